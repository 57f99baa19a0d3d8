/*
 * Early-resume options without advance pay, implicitly numbered 0, 1, 2 by position.
 */
namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

public enum SettleOptEarlyResumeNoAdvPayEnum
{
    NotApplicable,
    CreditLeaveBalance,
    EncashUnusedLeaves

}
