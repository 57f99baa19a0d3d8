/*
 * Settlement classification for a resumption by joining timing; None is zero.
 */
namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

public enum ResumptionSettlementTypeEnum
{        
    None=0,
    OnTimeJoining =1,
    EarlyJoining =2,
    LateJoining =3
}
