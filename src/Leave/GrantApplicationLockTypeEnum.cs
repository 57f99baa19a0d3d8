namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>
/// Type of an application lock; InProgress carries the value that GrantApplicationLockEvaluator checks.
/// </summary>
public enum GrantApplicationLockTypeEnum
{
    NotApplicable = 0,
    InProgress = 3
}
