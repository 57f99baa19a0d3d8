using System;

namespace ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;

/// <summary>
/// Pure (no DB, no async) evaluator for whether an employee's active leave application lock
/// blocks a new leave application. Extracted to a static class so it can be unit-tested
/// directly without mocking MongoDB or the message bus.
///
/// Scenarios (bypass → AlreadyActive (non-InProgress) → DateOverlap (if dates intersect)):
///   • Not locked                                         → None
///   • Locked by same application (pre-lock update)       → None
///   • releaseOnUtilisation && plannedEnd &lt; today           → None (leave self-settled)
///   • LockType other than InProgress                     → AlreadyActive
///   • LockType = InProgress, dates overlap               → DateOverlap
///   • LockType = InProgress, dates DON'T overlap         → None
/// </summary>
public static class GrantApplicationLockEvaluator
{
    /// <summary>
    /// Evaluation order matters: lock absent, same application, lapsed plan, lock type, then date
    /// overlap.
    /// </summary>
    public enum BlockReason { None, AlreadyActive, DateOverlap }

    // Integer value of the InProgress lock type.
    private const int InProgress = 3;

    public static BlockReason Evaluate(
        bool isLocked,
        Guid? lockedByApplicationId,
        int? lockType,
        DateTime? plannedLeaveStart,
        DateTime? plannedLeaveEnd,
        Guid newApplicationId,
        DateTime newLeaveStart,
        DateTime newLeaveEnd,
        DateTime today,
        bool releaseOnUtilisation = true)
    {
        if (!isLocked)
            return BlockReason.None;

        // The same application may update while it holds its own lock.
        if (isLocked &&
            lockedByApplicationId.HasValue &&
            lockedByApplicationId == newApplicationId)
            return BlockReason.None;

        // A lock whose planned end is before today no longer blocks. Only calendar dates are
        // compared, so a plan ending today still blocks.
        if (releaseOnUtilisation && plannedLeaveEnd.HasValue)
        {
            if (plannedLeaveEnd.Value.Date < today.Date)
                return BlockReason.None;
        }

        // Any lock type other than InProgress always blocks (no dates to check).
        if (lockType != InProgress)
            return BlockReason.AlreadyActive;

        // InProgress: check date overlap; only block if dates intersect.
        var start = plannedLeaveStart?.Date ?? DateTime.MinValue;
        // A missing start or end is treated as open-ended, so a plan with no dates overlaps every
        // request.
        var end   = plannedLeaveEnd?.Date   ?? DateTime.MaxValue;

        // Both ends are inclusive. For example, a plan running 1–5 blocks a request running 5–7.
        if (newLeaveStart.Date <= end && newLeaveEnd.Date >= start)
            return BlockReason.DateOverlap;

        // Dates don't overlap — allow.
        return BlockReason.None;
    }
}
