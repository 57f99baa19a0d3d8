namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

/// <summary>
/// Starts at 20 and has no value 10.
/// </summary>
public enum LateSettlementOptionEnum
{
    NotApplicable = 0,
    MarkAsAbsent = 20,
    DeductLeaveBalance = 30    
    
}
/* 
0	notApplicable	Not Applicable
20	markAsAbsent	Mark As Absent
30	deductLeaveBalance	Deduct Leave Balance
*/
