namespace ZENVELIX.LeaveSvc.Leave;

/// <summary>
/// How granted quantities are rounded.
/// </summary>
public enum GrantRoundingRuleEnum
{
    RoundHalfUp
}
