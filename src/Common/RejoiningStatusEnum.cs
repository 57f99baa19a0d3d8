/*
 * Rejoining states; NotApplicable is implicitly zero, the rest explicitly numbered, mostly by
 * tens.
 */
namespace ZENVELIX.LeaveSvc.Common;

public enum RejoiningStatusEnum
{
    NotApplicable,
    InitiatedResumptionDataCreation=10,
    ResumptionCreatedInWait=11,
    ResumptionActivated=20,
    ResumptionDue=30,
    OnTimeJoining=40,
    EarlyJoining=50,
    LateJoining=60    
}
