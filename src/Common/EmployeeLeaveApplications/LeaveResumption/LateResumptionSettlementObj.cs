/*
 * Records a late-resumption settlement: the chosen option, a possibly fractional day count, and
 * the leave the days are deducted from.
 */
using ZENVELIX.Common.Objects.Shared;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications.LeaveResumption;

public class LateResumptionSettlementObj
{
    public LateSettlementOptionEnum LateSettlementOption { get; set; }
    public double NoOfDays { get; set; }

    public IdNameDictObj DeductLeavesFrom { get; set; }
}
