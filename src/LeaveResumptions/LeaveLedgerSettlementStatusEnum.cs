namespace ZENVELIX.LeaveSvc.LeaveResumptions;

/// <summary>
/// Credits use 10-29 and deductions use 30-49. In each pair, the initiated state is one below the
/// completed state.
/// </summary>
public enum LeaveLedgerSettlementStatusEnum
{
    NotApplicable           = 0, // --=>notApplicable

    // ---------- Credit to Ledger (10-29) ----------
    InitiateCreditUnusedLeaveToLedger = 10, // --=>initiateCreditUnusedLeaveToLedger
    CreditedUnusedLeaveToLedger       = 11, // --=>creditedUnusedLeaveToLedger

    // ---------- Deduction from Ledger (30-49) ----------
    InitiatedDeductionOfLeaveFromLedger = 30, // --=>initiatedDeductionOfLeaveFromLedger
    DeductedUnusedLeaveFromLedger       = 31  // --=>deductedUnusedLeaveFromLedger
}
/* 
0	notApplicable	*NotApplicable
10	initiateCreditUnusedLeaveToLedger	initiateCreditUnusedLeaveToLedger
11	creditedUnusedLeaveToLedger	creditedUnusedLeaveToLedger
30	initiatedDeductionOfLeaveFromLedger	initiatedDeductionOfLeaveFromLedger
31	deductedUnusedLeaveFromLedger	deductedUnusedLeaveFromLedger
*/
