namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>
/// Health band of a leave balance, from the lowest to the highest, as LeaveHealthEvaluator gives it.
/// </summary>
public enum LeaveHealthStatusEnum
{
    Critical,
    Low,
    Moderate,
    Adequate
}
