namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

/// <summary>
/// Shares the 10/20/30/40/50/60 numbers with LeaveApplicationRejoiningStatusEnum, but that enum
/// uses 11 for ResumptionCreatedInWait and 10 for InitiatedResumptionDataCreation. A direct cast
/// between the two is wrong at those values.
/// </summary>
public enum LeaveResumptionRejoiningStatusEnum
{
    NotApplicable = 0,
    ResumptionCreatedInWait = 10,
    ResumptionActivated = 20,
    ResumptionDue = 30,
    OnTimeJoining = 40,
    EarlyJoining = 50,
    LateJoining = 60
}
/* 
0	notApplicable	Not Applicable
10	ResumptionCreatedInWait	ResumptionCreatedInWait Resumption waiting for activation
20	ResumptionActivated	ResumptionActivated
30	ResumptionDue	Resumption due
40	employeeOnTimeToResume	Employee on time to resume
50	employeeEarlyToResume	Employee early to resume
60	employeeLateToResume	Employee late to resume
*/
