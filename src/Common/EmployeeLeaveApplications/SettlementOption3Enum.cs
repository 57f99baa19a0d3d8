/*
 * Three settlement choices, with NotApplicable as the zero default value.
 */
namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications
{
    public enum SettlementOption3Enum
    {
        NotApplicable,

        MarkAsLOP,

        DeductLeaveBalance
    }
}
