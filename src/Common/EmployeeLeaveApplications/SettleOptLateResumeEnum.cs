/*
 * Late-resume settlement options; implicit values mean reordering changes each member's number.
 */
namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

public enum SettleOptLateResumeEnum
{
    NotApplicable,
    MarkAsLOP,
    DeductLeaveBalance
}
