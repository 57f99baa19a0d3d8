/*
 * Three settlement choices; NotApplicable is zero, so it is the default.
 */
namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications
{
    public enum SettlementOption2Enum
    {
        NotApplicable,

        CreditLeaveBalance,

        EncashUnusedLeaves
    }
}
