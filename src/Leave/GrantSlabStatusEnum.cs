/*
 * Holds only NotApplicable at zero, the value a default field takes.
 */
namespace ZENVELIX.LeaveSvc.Leave;

public enum GrantSlabStatusEnum
{
    NotApplicable = 0
}
