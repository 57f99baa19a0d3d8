/*
 * Keeps the state of an employee's active application lock. Its flag, lock type, owning
 * application and planned dates line up with the inputs of GrantApplicationLockEvaluator.Evaluate,
 * and null members are left out of the stored document.
 */
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;

/// <summary>
/// Embedded on GrantLeaveLedger for O(1) concurrency checks.
/// </summary>
[BsonIgnoreExtraElements]
public class GrantActiveApplicationLock
{
    public bool IsLocked { get; set; }

    [BsonIgnoreIfNull]
    public GrantApplicationLockTypeEnum? LockType { get; set; }

    [BsonIgnoreIfNull]
    public Guid? LockedByApplicationId { get; set; }

    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? LockedAt { get; set; }

    /// <summary>
    /// In the evaluator, a null planned start counts as DateTime.MinValue and a null end as
    /// DateTime.MaxValue, so a missing bound makes the range open-ended.
    /// </summary>
    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? PlannedLeaveStartDate { get; set; }

    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? PlannedLeaveEndDate { get; set; }

    [BsonIgnoreIfNull]
    public List<Guid>? LockCycleIds { get; set; }
}
