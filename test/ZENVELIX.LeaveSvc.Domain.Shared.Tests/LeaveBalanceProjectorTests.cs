/*
 * Checks LeaveBalanceProjector against small tables of settings and balances: days that lapse at
 * reset, days encashable off-cycle, and days encashable at cycle end, each compared as one whole
 * number.
 */
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;
using ZENVELIX.LeaveSvc.Common.ExperienceBased;

namespace ZENVELIX.LeaveSvc.Tests;

public class LeaveBalanceProjectorTests
{
    /// <summary>
    /// Lapse is available days minus the carry-forward limit, so 12 − 5 = 7. With carry forward but
    /// no limit nothing lapses. Without carry forward all 12 lapse. With no reset, or nothing
    /// available, none lapse.
    /// </summary>
    [Theory]
    [InlineData(true, true, 5, 12, 7)]
    [InlineData(true, true, null, 12, 0)]
    [InlineData(true, false, null, 12, 12)]
    [InlineData(false, true, 5, 12, 0)]
    [InlineData(true, true, 5, 0, 0)]
    public void Projected_reset_days_lapse_what_the_carry_forward_does_not_keep(bool resets, bool carriesForward, int? limit, int available, int expected)
    {
        var slab = new AccrualActiveSlabInfo { IsResetAllowed = resets, IsCarryForwardAllowed = carriesForward, CarryForwardLimit = limit };

        Assert.Equal(expected, LeaveBalanceProjector.ProjectedResetDays(slab, available));
    }

    /// <summary>
    /// Caps are balance minus retained days (20 − 5 = 15), the percentage of the balance (50% of 20
    /// = 10) and the per-request maximum, so the rows give 6 and then 10. Retaining 25 of 20 clamps
    /// to 0, and a zero percentage is expected to cap nothing, leaving 20.
    /// </summary>
    [Theory]
    [InlineData(true, 5, 50, 6, 20, 6)]
    [InlineData(true, 5, 50, null, 20, 10)]
    [InlineData(true, 25, null, null, 20, 0)]
    [InlineData(true, null, 0, null, 20, 20)]
    [InlineData(false, null, null, null, 20, 0)]
    public void Encashable_days_take_the_smallest_cap_and_never_go_below_zero(bool allowed, int? retain, int? percentage, int? maxPerRequest, int available, int expected)
    {
        var config = new OffCycleEncashmentConfig
        {
            IsAllowed = allowed,
            MinBalanceToRetain = retain,
            MaxPercentageOfBalance = percentage,
            MaxDaysPerRequest = maxPerRequest,
        };

        Assert.Equal(expected, LeaveBalanceProjector.EncashableDays(config, available));
    }

    /// <summary>
    /// Half of 12 is 6; a MaxDays of 0 leaves it uncapped, while 4 cuts it to 4.
    /// </summary>
    [Theory]
    [InlineData(0, 6)]
    [InlineData(4, 4)]
    public void Cycle_end_encashment_is_the_percentage_of_the_balance_capped_at_max_days(double maxDays, int expected)
    {
        var policy = new CycleEndEncashmentPolicy { PercentageOfBalance = 50, MaxDays = maxDays };

        Assert.Equal(expected, LeaveBalanceProjector.CycleEndEncashableDays(policy, 12m));
    }
}
