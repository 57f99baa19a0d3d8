namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// Journal transaction type integers that must never be reused
/// after the ledger journal flow is removed.
/// Kept for historical semantics and API/tooling references only.
/// </summary>
public static class AccrualLedgerRetiredTransactionTypeValues
{
    /// <summary>
    /// Legacy <c>TransactionTypeEnum</c> codes that no live engine path may emit.
    /// </summary>
    public static readonly IReadOnlySet<int> Values = new HashSet<int>
    {
        1, // OpeningBalance
        2, // AccrualCredit
        3, // ResetDebit
        4, // ResetCredit
        5, // CarryForwardCredit
        8, // CarryForwardExpiry
        18, // ApplicationReversal
        22  // UnusedLeaveResumptionAdjustment
    };
}
