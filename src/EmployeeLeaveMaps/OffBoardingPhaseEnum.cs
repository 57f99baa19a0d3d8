namespace ZENVELIX.LeaveSvc.EmployeeLeaveMaps;

/// <summary>
/// Reverted (5) comes before Offboarded (6) numerically, so phase order is not a forward-only
/// sequence.
/// </summary>
public enum OffBoardingPhaseEnum
{
    NotApplicable = 0,
    NotificationofTermination = 1,
    RetentionAttempt = 2,
    NoticePeriod = 3,
    FullandFinalSettlement = 4,
    Reverted = 5,
    Offboarded = 6
}
/* 
0	notApplicable	Not Applicable	NA	
1	notificationofTermination	Notification of Termination	Notification of Termination	
2	retentionAttempt	Retention Attempt	Retention Attempt	
3	noticePeriod	Notice Period	Notice Period	
4	fullandFinalSettlement	Full and Final Settlement	Full and Final Settlement	
5	reverted	Reverted	Reverted	
6	offboarded	Offboarded	Offboarded	
*/
