/*
 * Early-resume options with advance pay; values follow declaration order from zero.
 */
namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

public enum SettleOptEarlyResumeAdvPayEnum
{
    NotApplicable,
    AdditionalWorkingDays,
    EncashUnusedLeaves
}
