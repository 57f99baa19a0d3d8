namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

/// <summary>
/// Values rise with progress through the flow, so ordinal comparisons such as status &gt;= Approved
/// depend on this ordering. The gaps leave room to insert stages.
/// </summary>
public enum LeaveResumptionApprovalStatusEnum
{
    NotApplicable = 0, // Zero is always reserved for Not Applicable / Invalid Options / Missing

    // Resumption activation states
    ResumptionCreatedInWait = 10,
    ResumptionActivated = 20,
    ResumptionDue = 30,
    ToDoCreationInitiated = 55,           // after ResumptionActivated-resumptionDueDate, before mapped/task creation

    // Task / workflow states
    ApprovalTaskCreationInitiated = 100,
    ApprovalTaskCreated = 110,
    ResumptionApprovalInProgress = 111,
    AutoApprovedInWorkflow = 120,
    Approved = 150,

    // Terminal outcomes
    Rejected = 160,
    Cancelled = 170,
    Withdrawn = 180,

    // Actual resumption flows
    Completed = 190,//(on time, early, late)
    Closed = 195
}

/* 
0	notApplicable	Not Applicable
10	resumptionCreatedInWait	Resumption created in wait
20	resumptionActivated	Resumption activated
30	resumptionDue	Resumption due
55	toDoCreationInitiated	To-do creation initiated
100	approvalTaskCreationInitiated	Approval task creation initiated
110	approvalTaskCreated	Approval task created
111	resumptionApprovalInProgress	Resumption approval in progress
120	autoApprovedInWorkflow	Auto approved in workflow
150	approved	Approved
160	rejected	Rejected
170	cancelled	Cancelled
180	withdrawn	Withdrawn
190	completed	Completed
195	closed	Closed
*/
