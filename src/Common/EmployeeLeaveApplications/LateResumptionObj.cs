using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

/// <summary>
/// DeductedLeavesFrom is nullable and is expected only for deduction-based settlement options.
/// </summary>
public class LateResumptionObj
{
    public SettleOptLateResumeEnum SettlementOption { get; set; }
    public double NoOfDays { get; set; }
    public IdMultiLingualNamesDict? DeductedLeavesFrom { get; set; }
}

/// <summary>
/// Data transfer object for Late Resumption request.
/// Contains only the data needed for late resumption aggregation.
/// </summary>
public class LateResumptionDataObj
{
    public SettleOptLateResumeEnum SettlementOption { get; set; }
    public double NoOfDays { get; set; }

    /// <summary>
    /// Required when SettlementOption = DeductFromAnnualLeavesBalance
    /// </summary>
    public Guid EmployeeLeaveTypeID { get; set; }
}
