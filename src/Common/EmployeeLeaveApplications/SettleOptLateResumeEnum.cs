namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

/// <summary>
/// The file sits outside the Common folder but uses the EmployeeLeaveApplications namespace.
/// </summary>
public enum SettleOptLateResumeEnum
{
    NotApplicable,
    MarkAsLOP,
    DeductLeaveBalance
}
