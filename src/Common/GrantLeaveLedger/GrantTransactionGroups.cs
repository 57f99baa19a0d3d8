/*
 * Names the grant ledger's transaction groups as strings made with nameof, so each value equals
 * its identifier. Seven current groups come first. Four more are marked Obsolete. The compiler
 * warns wherever those four are referenced, but their values stay available.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;

public static class GrantTransactionGroups
{
    public const string GrantLifecycleMarker = nameof(GrantLifecycleMarker);

    public const string GrantCyclePosting = nameof(GrantCyclePosting);

    public const string GrantPolicyReconciliation = nameof(GrantPolicyReconciliation);

    public const string LeaveApplicationDebit = nameof(LeaveApplicationDebit);

    public const string LeaveApplicationReversal = nameof(LeaveApplicationReversal);

    public const string ManualLeavePosting = nameof(ManualLeavePosting);

    public const string Resumption = nameof(Resumption);

    /// <summary>
    /// Because these values come from nameof, renaming any obsolete constant would change its
    /// string and stop it equalling text already stored under the old name.
    /// </summary>
    [Obsolete("Use GrantLifecycleMarker. Kept for backward-compat reading of older entries.")]
    public const string LifecycleMarker = nameof(LifecycleMarker);

    [Obsolete("Split into GrantCyclePosting (TT 70/71) and GrantPolicyReconciliation (TT 72/73).")]
    public const string GrantPosting = nameof(GrantPosting);

    [Obsolete("Use GrantCyclePosting, which takes in CycleReset.")]
    public const string CycleReset = nameof(CycleReset);

    [Obsolete("Split into GrantCyclePosting (TT 90/91/92) and GrantPolicyReconciliation (TT 100/101/102/103).")]
    public const string BalanceAdjustment = nameof(BalanceAdjustment);
}
