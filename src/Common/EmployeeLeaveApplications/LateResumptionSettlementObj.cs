/*
 * Mutable holder pairing a settlement option with two fractional day counts and an optional record
 * of deducted leaves.
 */
using System.ComponentModel.DataAnnotations.Schema;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.Common.EmployeeLeaveApplications;

public class LateResumptionSettlementObj
{
    public SettleOptLateResumeEnum SettlementOption { get; set; }
    public double NoOfLOPDays { get; set; }
    public double NoOfLeaveDeduction { get; set; }
    /// <summary>
    /// Stays null unless assigned.
    /// </summary>
    public IdMultiLingualNamesDict? DeductedLeavesFrom { get; set; }



    public LateResumptionSettlementObj()
    {
    }

}
