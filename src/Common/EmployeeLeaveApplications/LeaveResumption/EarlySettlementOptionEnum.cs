namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

/// <summary>
/// Selects which settlement option enum applies: WithAdvancePay leads to
/// EarlyWithAdvancePaySettlementOptionEnum, and WithoutAdvancePay to
/// EarlyResumptionNoAdvancePaySettlementOptionEnum.
/// </summary>
public enum EarlySettlementOptionEnum
{
    NotApplicable = 0,
    WithAdvancePay = 10,
    WithoutAdvancePay = 20,
    
}
/* 
0	notApplicable	Not Applicable
10	earlyResumptionWithAdvPay	Early Resumption With Advance Pay
20	earlyResumptionWithInAdvPay	Early Resumption Without Advance Pay
*/
