/*
 * Leave type setup state: draft or complete, zero meaning not applicable.
 */
namespace ZENVELIX.LeaveSvc.CompanyLeaveTypes.LeaveTypes;

public enum ConfigurationStatusEnum
{
    NotApplicable,
    draft,
    complete
}
