namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>
/// Whether an adjustment adds to or takes from the balance; None is refused.
/// </summary>
public enum LeaveBalanceAdjustmentDirectionEnum
{
    None = 0,
    Credit,
    Debit
}
