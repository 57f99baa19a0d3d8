using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;

/// <summary>
/// Records an administrative override that bypassed one or more grant restriction validations
/// during a leave application. Embedded on the leave application document so the audit
/// follows the same lifecycle and is visible alongside the application in queries and reports.
/// </summary>
[BsonIgnoreExtraElements]
public class AdminBypassAudit
{
    /// <summary>
    /// When false, the other fields carry defaults and should be ignored.
    /// </summary>
    public bool IsAdminBypassApplied { get; set; }

    /// <summary>UserAccountCode of the admin who initiated the bypass.</summary>
    public Guid BypassedBy { get; set; }

    /// <summary>
    /// Read back with Utc kind.
    /// </summary>
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime BypassedAt { get; set; }

    /// <summary>
    /// Restriction codes whose validation was skipped. Empty array is meaningless — only populated
    /// when <see cref="IsAdminBypassApplied"/> is true.
    /// Values: MonthlyConsumptionLimit, MonthlyAccrualCap, CanAvailLeaveProRating, CanAvailInitialSlabDays.
    /// </summary>
    public string[] BypassedRestrictions { get; set; } = [];

    /// <summary>Admin-provided justification text. May be empty string if not required by policy.</summary>
    public string BypassRemarks { get; set; } = string.Empty;

    /// <summary>JTI of the single-use admin bypass token that authorised this override.</summary>
    public Guid BypassTokenId { get; set; }
}
