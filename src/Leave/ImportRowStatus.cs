namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>
/// Outcome of one row of an opening-balance import.
/// </summary>
public enum ImportRowStatus
{
    Applied,
    Skipped,
    Failed,
    Invalid
}
