namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>
/// Reason for a manual balance adjustment; None is never a valid reason. Import and Rollover are free in either direction.
/// </summary>
public enum LeaveBalanceAdjustmentCategoryEnum
{
    None = 0,
    PolicyUpsurge,
    AccruedLeaveSuspension,
    EmploymentExitRecovery,
    LadderBalanceReturn,
    Import,
    Rollover
}
