namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>
/// Where a grant opening balance came from.
/// </summary>
public enum GrantOpeningBalanceSource
{
    MasterImport
}
