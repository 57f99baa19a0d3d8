/*
 * Leave application approval states, implicitly numbered 0 to 8 by declaration order.
 */
namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

public enum LeaveApplicationApprovalStatusEnum
{
    NotApplicable,
    UnAssigned,
    Pending,
    Rejected,
    InProgress,
    PartiallyApproved,
    Approved,
    Cancelled,
    Withdraw
}
