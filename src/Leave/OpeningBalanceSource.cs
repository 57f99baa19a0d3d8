namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>
/// Where an opening balance came from.
/// </summary>
public enum OpeningBalanceSource
{
    Manual
}
