/*
 * Early-resumption settlement choices without advance pay, numbered in steps of ten.
 */
namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

public enum EarlyResumptionNoAdvancePaySettlementOptionEnum
{
    NotApplicable = 0,
    EncashUnusedLeaves = 10,
    CreditToLeaveLedger = 20,
    
}
