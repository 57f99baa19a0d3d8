/*
 * Holds three flags recording whether advance pay, an air ticket or a visa is requested.
 */
namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

public class AnnualVacationKSADetailsObj
{
    public bool IsAdvancePayRequested { get; set; }
    public bool IsAirTicketRequested { get; set; }
    public bool IsVisaRequested { get; set; }
}
