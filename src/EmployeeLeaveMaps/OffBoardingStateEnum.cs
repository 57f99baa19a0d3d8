namespace ZENVELIX.LeaveSvc.EmployeeLeaveMaps;

/// <summary>
/// The numbers are not in workflow order. PendingReview (8) follows InputCompleted (3), and
/// PendingRecordPay (14) comes after Completed (13), so compare states by name rather than by
/// range.
/// </summary>
public enum OffBoardingStateEnum
{
    None = 0,
    PendingCreate = 1,
    InputProgress = 2,
    InputCompleted = 3,
    PayrollProcessed = 4,
    ReferBack = 5,
    InitiatedInputModification = 6,
    CompletedInputModification = 7,
    PendingReview = 8,
    PendingApprove = 9,
    PendingReleasePayroll = 10,
    PendingReleasePay = 11,
    ReleasedForPayment = 12,
    Completed = 13,
    PendingRecordPay = 14
}
/* 
0	none	None	NA	
1	pendingCreate	Pending Create	Created Record And Ready For Input	
2	inputProgress	Input Progress	After Some Data Is Saved	
3	inputCompleted	Input Completed	After Data Is Completed	
4	payrollProcessed	Payroll Processed	After Payroll Processed	
5	referBack	Refer Back	After Finance Approver Sends Back	
6	initiatedInputModification	Initiated Input Modification
	After Second Input Cycle Is Started(means payroll processed	
	happened once)
	
7	completedInputModification	Completed Input Modification	After Second Input Cycle Is Completed	
8	pendingReview	Pending Review	After First Input Cycle Is Completed	
9	pendingApprove	Pending Approve	Just After Clicking Review(without finance sequence approver)	
10	pendingReleasePayroll	Pending Release Payroll	After Approval Just Before Releasing To Payroll	
11	pendingReleasePay	Pending Release Pay	After Approval (only in the absence of finance approver)	
12	releasedForPayment	Released For Payment	After releasing to payroll	
13	completed	Completed	After F and F paid to Employee	
14	pendingRecordPay	Pending Record Pay	Recording Payment Made	
*/
