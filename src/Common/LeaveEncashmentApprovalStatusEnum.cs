/*
 * Encashment approval states, implicitly numbered 0 to 8, with NotApplicable as default.
 */
namespace ZENVELIX.LeaveSvc.Common;

public enum LeaveEncashmentApprovalStatusEnum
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
