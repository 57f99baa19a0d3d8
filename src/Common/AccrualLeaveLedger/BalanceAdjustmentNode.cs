using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

// ── Balance adjustment node ───────────────────────────────────────────────
// Emitted by a direct PF admin ledger adjustment (credit/debit) on the same
// employee ledger tree, for balance corrections and/or policy shifts.

public sealed class BalanceAdjustmentNode
{
    /// <summary>
    /// Reason and direction are checked against each other by
    /// LeaveBalanceAdjustmentReasonRules.IsDirectionAllowed.
    /// </summary>
    public LeaveBalanceAdjustmentCategoryEnum Reason { get; set; }

    public LeaveBalanceAdjustmentDirectionEnum Direction { get; set; }

    public decimal Quantity { get; set; }

    /// <summary>
    /// For example, a debit of 2 from 10 gives a balance after of 8.
    /// </summary>
    public decimal BalanceBefore { get; set; }

    public decimal BalanceAfter { get; set; }

    /// <summary>Identity of the performing administrator — the single WHO
    /// used by the ledger statement, history and reversal flows.</summary>
    public Guid AdjustedByUserId { get; set; }

    /// <summary>Administrator display name, resolved by the leave service.</summary>
    public string AdjustedByName { get; set; } = string.Empty;

    /// <summary>The UI's idempotency TOKEN — a page-session key the client
    /// retains across page reloads so a re-submit of the same screen's state
    /// collapses to one file. It is a session-scoped key, NOT this
    /// adjustment's business identity: the entry's business identity is its
    /// own entity Id, and its effective date lives on its EffectiveTimeline.</summary>
    public Guid ClientRequestId { get; set; }

    /// <summary>
    /// Set only when the adjustment relates to a leave payment application.
    /// </summary>
    public Guid? RelatedLeavePaymentApplicationId { get; set; }
}
