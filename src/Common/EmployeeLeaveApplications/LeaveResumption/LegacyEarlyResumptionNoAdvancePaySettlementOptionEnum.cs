namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

/// <summary>
/// The numbers are persisted, so existing values must never be renumbered.
/// </summary>
public enum LegacyEarlyResumptionNoAdvancePaySettlementOptionEnum
{
    /// <summary>
    /// Used when an advance-pay auto-apply path hits an encashable-leave type but the user is on
    /// the manual extender flow (no advance-pay back-link). Reserved on the persisted enum so the
    /// discriminant numbering stays stable across releases — the value is never carried by a live
    /// request and the BLL throws if one shows up.
    /// </summary>
    NotApplicable = 0,

    /// <summary>
    /// Gaps of ten leave room for new options between existing ones.
    /// </summary>
    EncashUnusedLeaves = 10,

    CreditToLeaveLedger = 20
}
