namespace ZENVELIX.LeaveSvc.EmployeeLeaveApplications;

/// <summary>
/// Casting to RejoiningStatusEnum keeps the meaning, because the numbers are identical.
/// </summary>
public enum LeaveApplicationRejoiningStatusEnum
{
    NotApplicable = 0,
    InitiatedResumptionDataCreation = 10,
    ResumptionCreatedInWait = 11,
    ResumptionActivated = 20,
    ResumptionDue = 30,
    OnTimeJoining = 40,
    EarlyJoining = 50,
    LateJoining = 60
}
/*
0	notApplicable	Not Applicable
10	initiatedResumptionDataCreation	InitiatedResumptionDataCreation
11	resumptionCreatedInWait	Resumption Created In Wait
20	resumptionActivated	Resumption Activated
30	resumptionDue	Resumption Due
40	onTimeJoining	On Time Joining
50	earlyJoining	Early Joining
60	lateJoining	Late Joining
*/
