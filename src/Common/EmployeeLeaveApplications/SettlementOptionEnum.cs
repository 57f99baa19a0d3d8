/*
 * Three settlement choices; an unset field holds the zero-valued NotApplicable.
 */
namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications
{
    public enum SettlementOptionEnum
    {
        NotApplicable,

        AdditionalWorkingDays,

        EncashUnusedLeaves
    }
}
