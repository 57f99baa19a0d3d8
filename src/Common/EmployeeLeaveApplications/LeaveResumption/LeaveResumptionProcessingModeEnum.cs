namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

/// <summary>
/// The numbers match ProcessingModeEnum.
/// </summary>
public enum LeaveResumptionProcessingModeEnum
{
    NotApplicable = 0,
    RecordOnly = 1,
    TriggerWorkflowApproval = 2,
    AutoApprovedInWorkflow = 3
}
/* 
0	notApplicable	
1	recordOnly	Only records the leave and does not initiate any workflow
2	workFlowApproval	Triggers a sophisticated approval workflow for approval
3	autoApprovedInWorkflow	Flow goes through workflow but bypasses approval
*/
