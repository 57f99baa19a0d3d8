namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>
/// Lifecycle of an opening balance; None is 0, so a new state has no active opening grant.
/// </summary>
public enum OpeningBalanceStatus
{
    None = 0,
    Active,
    Superseded
}
