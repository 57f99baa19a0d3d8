/*
 * Checks whether an existing lock from a plan blocks a new application for days 5 to 7, giving
 * None, AlreadyActive or DateOverlap.
 */
using ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;
using ZENVELIX.LeaveSvc.Leave;
using BlockReason = ZENVELIX.LeaveSvc.Common.GrantLeaveLedger.GrantApplicationLockEvaluator.BlockReason;

namespace ZENVELIX.LeaveSvc.Tests;

public class GrantApplicationLockEvaluatorTests
{
    private const int InProgress = (int)GrantApplicationLockTypeEnum.InProgress;
    private const int OtherLock = 1;
    private static readonly Guid LockingApplication = Guid.NewGuid();

    /// <summary>
    /// Every date is at 10:00 in January 2026, so only the day number varies.
    /// </summary>
    private static DateTime Day(int day) => new(2026, 1, day, 10, 0, 0);

    /// <summary>
    /// No lock and the same application do not block; another lock type blocks unless its plan
    /// ended before today; InProgress blocks when the plan reaches day 5.
    /// </summary>
    [Theory]
    [InlineData(false, false, InProgress, 1, 5, 3, BlockReason.None)]
    [InlineData(true, true, OtherLock, 1, 5, 3, BlockReason.None)]
    [InlineData(true, false, OtherLock, 1, 4, 5, BlockReason.None)]
    [InlineData(true, false, OtherLock, 1, 5, 5, BlockReason.AlreadyActive)]
    [InlineData(true, false, InProgress, 1, 5, 3, BlockReason.DateOverlap)]
    [InlineData(true, false, InProgress, 1, 4, 3, BlockReason.None)]
    public void Lock_blocks_a_new_application_by_the_header_scenarios(bool isLocked, bool sameApplication, int lockType, int planStart, int planEnd, int today, BlockReason expected)
    {
        var result = GrantApplicationLockEvaluator.Evaluate(
            isLocked, LockingApplication, lockType, Day(planStart), Day(planEnd),
            sameApplication ? LockingApplication : Guid.NewGuid(), Day(5), Day(7), Day(today));

        Assert.Equal(expected, result);
    }

    /// <summary>
    /// With release on utilisation off, a plan that ended on day 2 still blocks on day 6.
    /// </summary>
    [Fact]
    public void An_ended_plan_keeps_blocking_when_not_released_on_utilisation()
    {
        var result = GrantApplicationLockEvaluator.Evaluate(
            true, LockingApplication, OtherLock, Day(1), Day(2), Guid.NewGuid(), Day(5), Day(7), Day(6), releaseOnUtilisation: false);

        Assert.Equal(BlockReason.AlreadyActive, result);
    }
}
