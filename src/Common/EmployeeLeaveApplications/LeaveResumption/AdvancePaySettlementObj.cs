/*
 * Declares no members, so an instance carries no data.
 */
namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

public class AdvancePaySettlementObj
{
}
