using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// Tracks approval-based locking. Updated on application status change.
/// Owner: Leave Management. Freshness: during application workflow transitions.
/// </summary>
[BsonIgnoreExtraElements]
public class AccrualActiveApplicationLock
{
    public bool IsLocked { get; set; }

    [BsonIgnoreIfNull]
    public string? LockType { get; set; }

    [BsonIgnoreIfNull]
    public Guid? LockedByApplicationId { get; set; }

    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? LockedAt { get; set; }

    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? PlannedLeaveStartDate { get; set; }

    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? PlannedLeaveEndDate { get; set; }

    /// <summary>
    /// Stored explicitly as Int32, keeping the document type stable if this value is later typed as
    /// an enum.
    /// </summary>
    [BsonRepresentation(MongoDB.Bson.BsonType.Int32)]
    public int ApplicationApprovalStatus { get; set; }

    /// <summary>
    /// Updates the approval status and lock type on the active application lock.
    /// </summary>
    public void UpdateApprovalStatus(int newStatus, string newLockType)
    {
        ApplicationApprovalStatus = newStatus;
        LockType = newLockType;
    }
}
