namespace ZENVELIX.LeaveSvc.LeaveResumptions;

/// <summary>
/// Completed is 4, the highest value, so Completed marks the end of processing.
/// </summary>
public enum ResumptionProcessingStatusEnum
{
    NotApplicable           = 0,

    // ---------- Pending ----------
    PendingProcessingInLedger = 1,             // --=>pendingProcessingInLedger
    ProcessedInLeave          = 2,             // --=>processedInLeave
    ProcessedInCB             = 3,             // --=>processedInCB

    // ---------- Completed ----------
    Completed                 = 4,            // --=>completed
}
/* 
0	notApplicable	--=>notApplicable
1	pendingProcessingInLedger	--=>pendingProcessingInLedger
2	processedInLeave	--=>processedInLeave
3	processedInCB	--=>processedInCB
4	completed	
*/
