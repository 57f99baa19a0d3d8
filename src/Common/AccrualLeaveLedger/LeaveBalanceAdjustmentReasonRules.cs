using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// A reason may appear in at most one set; if it were in both, it would be rejected in either
/// direction.
/// </summary>
public static class LeaveBalanceAdjustmentReasonRules
{
    // Reasons that are only ever allowed as a credit — either the employee's
    // entitlement being increased or returned, or an enchashment credit.
    public static readonly IReadOnlySet<LeaveBalanceAdjustmentCategoryEnum> CreditOnly =
        new HashSet<LeaveBalanceAdjustmentCategoryEnum>
        {
            LeaveBalanceAdjustmentCategoryEnum.PolicyUpsurge,
        };

    // Reasons that are only ever allowed as a debit — a surrender (leave
    // returned to the unit) or an enchashment deduction.
    public static readonly IReadOnlySet<LeaveBalanceAdjustmentCategoryEnum> DebitOnly =
        new HashSet<LeaveBalanceAdjustmentCategoryEnum>
        {
            LeaveBalanceAdjustmentCategoryEnum.AccruedLeaveSuspension,
            LeaveBalanceAdjustmentCategoryEnum.EmploymentExitRecovery,
            LeaveBalanceAdjustmentCategoryEnum.LadderBalanceReturn,
        };

    /// True if this reason is permitted in this direction. Any reason not in
    /// DebitOnly/CreditOnly is free (e.g. Import/Rollover corrections legitimate
    /// from either side).
    public static bool IsDirectionAllowed(
        LeaveBalanceAdjustmentCategoryEnum reason, LeaveBalanceAdjustmentDirectionEnum direction)
    {
        // None is never a valid reason, whatever the direction.
        if (reason == LeaveBalanceAdjustmentCategoryEnum.None)
        {
            return false;
        }

        // A reason is blocked only by membership in the opposite set, and any direction value that
        // is not Credit or Debit is refused.
        return direction switch
        {
            LeaveBalanceAdjustmentDirectionEnum.Credit => !DebitOnly.Contains(reason),
            LeaveBalanceAdjustmentDirectionEnum.Debit => !CreditOnly.Contains(reason),
            _ => false
        };
    }

    /// Human-readable explanation of valid directions for a reason, for UI/error messages.
    public static string DescribeAllowedDirections(LeaveBalanceAdjustmentCategoryEnum reason)
    {
        // Checks DebitOnly first; a reason listed in both sets would be described as debit-only.
        if (DebitOnly.Contains(reason))
        {
            return $"{reason} can only be used as a Debit.";
        }

        if (CreditOnly.Contains(reason))
        {
            return $"{reason} can only be used as a Credit.";
        }

        return $"{reason} accepts either Credit or Debit.";
    }
}
