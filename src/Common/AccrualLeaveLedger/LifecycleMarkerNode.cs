using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// Embedded marker node that represents the current lifecycle position of an
/// Accrual Leave Ledger row against a single Entitlement Policy.
/// </summary>
[BsonIgnoreExtraElements]
public sealed class LifecycleMarkerNode
{
    /// <summary>Object id of the active Entitlement Policy snapshot.</summary>
    [BsonIgnoreIfNull]
    public string? EntitlementPolicyId { get; set; }

    /// <summary>
    /// Policy Sequence Number of the slab the employee currently occupies.
    /// </summary>
    [BsonIgnoreIfNull]
    public int? PolicySequence { get; set; }

    /// <summary>
    /// Effective From Date of the current lifecycle position.
    /// </summary>
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime EffectiveFromDate { get; set; }

    /// <summary>
    /// End of the current lifecycle position. <c>null</c> while the position
    /// is the active one.
    /// </summary>
    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? EffectiveToDate { get; set; }

    /// <summary>
    /// Free-text reason that opened the current position.
    /// </summary>
    public string MarkerReason { get; set; } = string.Empty;
}
