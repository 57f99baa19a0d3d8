namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

/// <summary>
/// The numbers match LeaveResumptionProcessingModeEnum one to one.
/// </summary>
public enum ProcessingModeEnum
{
    NotApplicable = 0, // Zero is always reserved for Not Applicable / Invalid Options / Missing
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
