namespace ZENVELIX.LeaveSvc.Common;

/// <summary>
/// Values are implicit and run 0 to 10. Inserting a member in the middle renumbers every later one
/// and changes the meaning of stored ledger rows, so append at the end only.
/// </summary>
public enum LeaveLedgerTransactionTypeEnum
{
    None,
    Accrual,
    Reset,
    LeaveAttached,
    PolicyStart,
    CarryForwardExpiry,
    LeaveBooked,
    LeaveCancelled,
    LeaveBalanceReset,
    /// <summary>
    /// LeaveEncashment and LeaveEncashmentCancelled pair up like LeaveBooked and LeaveCancelled.
    /// </summary>
    LeaveEncashment,
    LeaveEncashmentCancelled
}

/*
//Attaching Leave type to employee will also create Balance records

Accrual = Balance record creation per applicable time period by accrual job 
Reset = Current leave balance to be made zero and reset if carry forward expiry is set
*/
