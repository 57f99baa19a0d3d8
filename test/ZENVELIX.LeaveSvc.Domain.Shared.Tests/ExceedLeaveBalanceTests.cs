/*
 * Checks how ResolveNegativeFloorDays turns the cap settings into the number of days a balance may
 * fall below zero, using a monthly accrual of 2 throughout.
 */
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;

namespace ZENVELIX.LeaveSvc.Tests;

public class ExceedLeaveBalanceTests
{
    /// <summary>
    /// FixedDays returns the cap itself, and AccrualPeriod multiplies months by the monthly
    /// accrual: 1 year gives 12 × 2 = 24 and 3 months give 3 × 2 = 6.
    /// </summary>
    [Theory]
    [InlineData(ExceedCapType.FixedDays, 10, ExceedCapUnit.None, 10)]
    [InlineData(ExceedCapType.AccrualPeriod, 1, ExceedCapUnit.Years, 24)]
    [InlineData(ExceedCapType.AccrualPeriod, 3, ExceedCapUnit.Months, 6)]
    [InlineData(ExceedCapType.None, 10, ExceedCapUnit.None, 0)]
    public void Negative_floor_follows_the_cap_type_and_unit(ExceedCapType capType, int capValue, ExceedCapUnit capUnit, int expected)
    {
        var exceed = new ExceedLeaveBalance { IsAllowed = true, CapType = capType, CapValue = capValue, CapUnit = capUnit };

        Assert.Equal(expected, exceed.ResolveNegativeFloorDays(monthlyAccrual: 2m));
    }

    [Fact]
    public void Unlimited_has_no_floor_and_nothing_is_allowed_while_not_allowed()
    {
        var unlimited = new ExceedLeaveBalance { IsAllowed = true, AllowedOption = LeaveExceedLimitOptionEnum.UnLimited };
        var notAllowed = new ExceedLeaveBalance { IsAllowed = false, CapType = ExceedCapType.FixedDays, CapValue = 10 };

        // Unlimited reports decimal.MaxValue; when not allowed, the cap of 10 is ignored and the
        // floor is 0.
        Assert.Equal(decimal.MaxValue, unlimited.ResolveNegativeFloorDays(2m));
        Assert.Equal(0m, notAllowed.ResolveNegativeFloorDays(2m));
    }

    [Fact]
    public void An_option_set_while_not_allowed_is_dropped()
    {
        // An option given while not allowed does not survive turning IsAllowed on, so the fixed
        // cap of 3 applies.
        var exceed = new ExceedLeaveBalance { IsAllowed = false, AllowedOption = LeaveExceedLimitOptionEnum.UnLimited };
        exceed.IsAllowed = true;
        exceed.CapType = ExceedCapType.FixedDays;
        exceed.CapValue = 3;

        Assert.Equal(LeaveExceedLimitOptionEnum.NotApplicable, exceed.AllowedOption);
        Assert.Equal(3m, exceed.ResolveNegativeFloorDays(2m));
    }
}
