/*
 * Ten accrual ledger transaction group names, all made with nameof, so each value is exactly its
 * identifier, such as "AccrualPosting", and renaming a constant changes its string.
 * LeaveApplicationDebit, LeaveApplicationReversal and Resumption hold the same text as the grant
 * ledger groups.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

public static class AccrualTransactionGroups
{
    public const string LifecycleMarker = nameof(LifecycleMarker);

    public const string AccrualPosting = nameof(AccrualPosting);

    public const string CycleReset = nameof(CycleReset);

    public const string PolicyTransition = nameof(PolicyTransition);

    public const string BalanceAdjustment = nameof(BalanceAdjustment);

    public const string OpeningBalance = nameof(OpeningBalance);

    public const string LeaveApplicationDebit = nameof(LeaveApplicationDebit);

    public const string LeaveApplicationReversal = nameof(LeaveApplicationReversal);

    public const string Resumption = nameof(Resumption);

    public const string Encashment = nameof(Encashment);
}
