/*
 * Checks LeaveBalanceAdjustmentReasonRules: which directions each adjustment reason may take, and
 * the sentence that describes them.
 */
using ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Tests;

public class LeaveBalanceAdjustmentReasonRulesTests
{
    /// <summary>
    /// None as a reason is refused both ways, PolicyUpsurge is credit-only and
    /// EmploymentExitRecovery is debit-only. Import takes either direction, but a None direction is
    /// refused even for Import.
    /// </summary>
    [Theory]
    [InlineData(LeaveBalanceAdjustmentCategoryEnum.None, LeaveBalanceAdjustmentDirectionEnum.Credit, false)]
    [InlineData(LeaveBalanceAdjustmentCategoryEnum.None, LeaveBalanceAdjustmentDirectionEnum.Debit, false)]
    [InlineData(LeaveBalanceAdjustmentCategoryEnum.PolicyUpsurge, LeaveBalanceAdjustmentDirectionEnum.Credit, true)]
    [InlineData(LeaveBalanceAdjustmentCategoryEnum.PolicyUpsurge, LeaveBalanceAdjustmentDirectionEnum.Debit, false)]
    [InlineData(LeaveBalanceAdjustmentCategoryEnum.EmploymentExitRecovery, LeaveBalanceAdjustmentDirectionEnum.Debit, true)]
    [InlineData(LeaveBalanceAdjustmentCategoryEnum.EmploymentExitRecovery, LeaveBalanceAdjustmentDirectionEnum.Credit, false)]
    [InlineData(LeaveBalanceAdjustmentCategoryEnum.Import, LeaveBalanceAdjustmentDirectionEnum.Credit, true)]
    [InlineData(LeaveBalanceAdjustmentCategoryEnum.Import, LeaveBalanceAdjustmentDirectionEnum.Debit, true)]
    [InlineData(LeaveBalanceAdjustmentCategoryEnum.Import, LeaveBalanceAdjustmentDirectionEnum.None, false)]
    public void A_reason_is_allowed_only_in_the_directions_its_set_permits(LeaveBalanceAdjustmentCategoryEnum reason, LeaveBalanceAdjustmentDirectionEnum direction, bool expected)
    {
        Assert.Equal(expected, LeaveBalanceAdjustmentReasonRules.IsDirectionAllowed(reason, direction));
    }

    /// <summary>
    /// The sentence names the reason and then either its single direction or both:
    /// LadderBalanceReturn is debit-only, PolicyUpsurge is credit-only and Rollover is two-way.
    /// </summary>
    [Theory]
    [InlineData(LeaveBalanceAdjustmentCategoryEnum.LadderBalanceReturn, "LadderBalanceReturn can only be used as a Debit.")]
    [InlineData(LeaveBalanceAdjustmentCategoryEnum.PolicyUpsurge, "PolicyUpsurge can only be used as a Credit.")]
    [InlineData(LeaveBalanceAdjustmentCategoryEnum.Rollover, "Rollover accepts either Credit or Debit.")]
    public void Allowed_directions_are_described_for_each_kind_of_reason(LeaveBalanceAdjustmentCategoryEnum reason, string expected)
    {
        Assert.Equal(expected, LeaveBalanceAdjustmentReasonRules.DescribeAllowedDirections(reason));
    }
}
