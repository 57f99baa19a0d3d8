/*
 * Holds just NotApplicable, valued zero, which unset fields read as.
 */
namespace ZENVELIX.LeaveSvc.Leave;

public enum GrantCycleStatusEnum
{
    NotApplicable = 0
}
