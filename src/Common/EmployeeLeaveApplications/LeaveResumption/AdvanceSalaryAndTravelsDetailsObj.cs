/*
 * Holds three flags recording whether a salary advance, an air ticket or a visa is requested.
 */
namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

public class AdvanceSalaryAndTravelsDetailsObj
{
    public bool IsSalaryAdvanceRequested { get; set; }
    public bool IsAirTicketRequested { get; set; }
    public bool IsVisaRequested { get; set; }
}
