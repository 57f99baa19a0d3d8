/*
 * Checks LeaveHealthEvaluator.Evaluate on balance and entitlement pairs: a zero balance is
 * Critical, 4.5 and 5 out of 20 fall on either side of the Low/Moderate line, 12 of 30 is
 * Adequate, and 6 with zero entitlement still rates Adequate.
 */
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Tests;

public class LeaveHealthEvaluatorTests
{
    [Theory]
    [InlineData(0, 20, LeaveHealthStatusEnum.Critical)]
    [InlineData(4.5, 20, LeaveHealthStatusEnum.Low)]
    [InlineData(5, 20, LeaveHealthStatusEnum.Moderate)]
    [InlineData(12, 30, LeaveHealthStatusEnum.Adequate)]
    [InlineData(6, 0, LeaveHealthStatusEnum.Adequate)]
    public void Balance_health_follows_the_rules_in_priority_order(double balance, double entitlement, LeaveHealthStatusEnum expected)
    {
        Assert.Equal(expected, LeaveHealthEvaluator.Evaluate((decimal)balance, (decimal)entitlement));
    }
}
