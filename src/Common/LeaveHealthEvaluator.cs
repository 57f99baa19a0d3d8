using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common;

/// <summary>
/// Classifier for leave balance health status.
///
/// Rules, evaluated in strict priority order:
///   1. Balance &lt;= 0   → Critical
///   2. Balance &lt; 5    → Low
///   3. (Balance / Entitlement) &lt; 40% → Moderate
///   4. Else            → Adequate
///
/// Example: Balance: 5, Entitlement: 20 → 5 &lt; 5 is FALSE → 25% &lt; 40% → Moderate.
/// </summary>
public static class LeaveHealthEvaluator
{
    /// <summary>The low-days threshold. Balance strictly below this is Low (after Critical).</summary>
    public const decimal LowDaysThreshold = 5m;

    /// <summary>The moderate/adequate percentage threshold. Percentage &lt; this is Moderate.</summary>
    public const decimal ModeratePercentThreshold = 40m;

    /// <summary>
    /// Evaluates the health status from two primitive inputs.
    /// </summary>
    /// <param name="leaveBalance">Current available balance in entitlement units.</param>
    /// <param name="entitlementDays">Total entitlement days. An entitlement of 0 or less
    /// is treated as 100% of entitlement remaining.</param>
    public static LeaveHealthStatusEnum Evaluate(decimal leaveBalance, decimal entitlementDays)
    {
        // RULE 1 — Critical: out of leave.
        if (leaveBalance <= 0m) return LeaveHealthStatusEnum.Critical;

        // RULE 2 — Low: short on leave by absolute count.
        if (leaveBalance < LowDaysThreshold) return LeaveHealthStatusEnum.Low;

        // RULE 3 — Moderate: low percentage of entitlement remaining.
        // Division guard: a zero entitlement counts as 100%.
        decimal percentOfEntitlement =
            entitlementDays > 0m ? (leaveBalance / entitlementDays) * 100m : 100m;

        // Worked example: 10 of 30 is about 33.3%, so Moderate; 12 of 30 is 40%, which is not
        // below the threshold, so Adequate.
        if (percentOfEntitlement < ModeratePercentThreshold)
            return LeaveHealthStatusEnum.Moderate;

        // RULE 4 — Adequate: the default.
        return LeaveHealthStatusEnum.Adequate;
    }
}
