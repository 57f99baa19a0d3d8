namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>
/// Lifecycle of a grant opening balance; None is 0, so a new state has no active opening balance.
/// </summary>
public enum GrantOpeningBalanceStatus
{
    None = 0,
    Active
}
