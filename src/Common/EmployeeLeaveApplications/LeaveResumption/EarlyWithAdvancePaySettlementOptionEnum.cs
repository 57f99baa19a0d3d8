namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

/// <summary>
/// Value 30 is named CreditToLeaveLedger here, while the table below labels 30 as forfeiture.
/// </summary>
public enum EarlyWithAdvancePaySettlementOptionEnum
{
    NotApplicable = 0,
    AdditionalWorkingDays = 10,
    EncashUnusedLeaves = 20,
    CreditToLeaveLedger = 30
}
/* 
0	notApplicable	Not Applicable
10	AddWorkingDays	Additional Working Days
20	encashment	Encash Unused Leave
30	forfeiture	Forfeit Unused Leaves
*/
