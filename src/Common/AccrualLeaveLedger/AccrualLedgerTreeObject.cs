using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson.Serialization.Options;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// Extra stored fields are ignored on read, so documents written with more fields still deserialize
/// into this shape.
/// </summary>
[BsonIgnoreExtraElements]
public class AccrualSlabHistoryRecord
{
    public string SlabId { get; set; } = string.Empty;
    public int SlabSequence { get; set; }

    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime SlabStartDate { get; set; }

    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime SlabEndDate { get; set; }

    /// <summary>
    /// Decimal128 keeps leave quantities exact in storage; a double would drift on values like 0.1
    /// or 1.25.
    /// </summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal TotalAccruedInSlab { get; set; }

    [BsonRepresentation(BsonType.Decimal128)]
    public decimal TotalConsumedInSlab { get; set; }

    [BsonRepresentation(BsonType.Decimal128)]
    public decimal TotalLapsedInSlab { get; set; }

    /// <summary>
    /// Left out of the document while null, so a slab still running stores no closing balance
    /// rather than a zero.
    /// </summary>
    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? ClosingBalanceCarriedToNextSlab { get; set; }

    /// <summary>Active | Completed | PartiallyLapsed.</summary>
    public string SlabStatus { get; set; } = "Active";
}

/// <summary>
/// Preview of a move from one slab to the next; the flag records whether the move has been carried
/// out yet.
/// </summary>
[BsonIgnoreExtraElements]
public class AccrualPolicyTransitionPreview
{
    public string FromSlabId { get; set; } = string.Empty;
    public string ToSlabId { get; set; } = string.Empty;
    public int FromSlabSequence { get; set; }
    public int ToSlabSequence { get; set; }

    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime TransitionDate { get; set; }

    public bool IsTransitionExecuted { get; set; }
}

// ── Accrual posting tree node ─────────────────────────────────────────────────
// Emitted when a monthly accrual job posts earned leave units to an employee.
// Captures full audit context: the earning period, the accrual period, proration
// detail, maximum balance cap, and sign-off quantity.

/// <summary>Captures the proration calculation applied when employee joined mid-cycle.</summary>
[BsonIgnoreExtraElements]
public sealed class AccrualProrationInfo
{
    /// <summary>
    /// Prorated and not-prorated postings share this shape; the nullable fields are filled only by
    /// the factory used.
    /// </summary>
    public bool IsProrated { get; set; }
    public string ProrationMode { get; set; } = "DoNotProrate";

    [BsonIgnoreIfNull] [BsonRepresentation(BsonType.Decimal128)]
    public decimal? BaseAccrualQuantity { get; set; }

    [BsonIgnoreIfNull] [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? EligibleFromDate { get; set; }

    [BsonIgnoreIfNull] [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? EligibleToDate { get; set; }

    [BsonIgnoreIfNull] public int? EligibleDays { get; set; }
    [BsonIgnoreIfNull] public int? TotalDaysInAccrualPeriod { get; set; }
    [BsonIgnoreIfNull] [BsonRepresentation(BsonType.Decimal128)]
    public decimal? ProratedAccrualQuantity { get; set; }
    /// <summary>
    /// Defaults match the Prorated factory: two decimal places, half-up.
    /// </summary>
    public int RoundingPrecision { get; set; } = 2;
    public string RoundingMode { get; set; } = "HalfUp";

    /// <summary>
    /// Only the base quantity is set; the eligibility window, day counts and prorated quantity stay
    /// null and are left out of storage.
    /// </summary>
    public static AccrualProrationInfo NotProrated(decimal baseQty)
        => new() { IsProrated = false, ProrationMode = "DoNotProrate", BaseAccrualQuantity = baseQty };

    /// <summary>
    /// Stores the prorated quantity as passed in and does not compute it. For example, a base of
    /// 2.5 over 15 of 30 eligible days would be passed as 1.25.
    /// </summary>
    public static AccrualProrationInfo Prorated(
        decimal baseQty, decimal proratedQty,
        DateTime eligibleFrom, DateTime eligibleTo,
        int eligibleDays, int totalDaysInPeriod,
        ZENVELIX.LeaveSvc.Leave.ProrateAccrualOption mode)
        => new()
        {
            IsProrated = true,
            ProrationMode = mode.ToString(),
            BaseAccrualQuantity = baseQty,
            ProratedAccrualQuantity = proratedQty,
            EligibleFromDate = eligibleFrom,
            EligibleToDate = eligibleTo,
            EligibleDays = eligibleDays,
            TotalDaysInAccrualPeriod = totalDaysInPeriod,
            RoundingPrecision = 2,
            RoundingMode = "HalfUp"
        };
}

/// <summary>
/// Defaults are never null, so readers can reach sub-objects without null checks even when a
/// posting left them unset.
/// </summary>
[BsonIgnoreExtraElements]
public sealed class AccrualPostingNode
{
    public string AccrualRunId { get; set; } = string.Empty;
    public int PolicySequence { get; set; }
    public string EntitlementPolicyId { get; set; } = string.Empty;
    /// <summary>CurrentAccrual | AdvanceAccrual | BackAccrual | CatchUpAccrual — determines which cycle bucket is credited.</summary>
    public string AccrualApplicationMode { get; set; } = "CurrentAccrual";
    public AccrualPeriodRange EarningPeriod { get; set; } = new();
    public AccrualPeriodRange AccrualPeriod { get; set; } = new();

    /// <summary>
    /// Defaults to not prorated with a zero base until the posting sets real values.
    /// </summary>
    public AccrualProrationInfo Proration { get; set; } = AccrualProrationInfo.NotProrated(0m);
    public MaximumBalanceRuleInfo MaximumBalanceRule { get; set; } = new();
    public NegativeBalanceSetOffInfo NegativeBalanceSetOff { get; set; } = NegativeBalanceSetOffInfo.None();
}

// ── Restriction tracking node ──────────────────────────────────────────────
// Embedded in the employee's EL/HPL ledger tree. Tracks state required to
// enforce min-gap, application-limit, and joining-confirmation restrictions.

/// <summary>Maintains a sliding application-count window for restrictions with MaxCount &gt; 1.</summary>
[BsonIgnoreExtraElements]
public class ApplicationCountWindowInfo
{
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime WindowStartDate { get; set; }
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime WindowEndDate { get; set; }
    /// <summary>
    /// A count against a maximum within the window; the window bounds are stored as UTC dates.
    /// </summary>
    public int ApplicationsInWindow { get; set; }
    public int MaximumAllowed { get; set; }
}

/// <summary>Tracks min-gap, application-limit, and joining-confirmation state forward from each leave event.</summary>
[BsonIgnoreExtraElements]
public class AccrualRestrictionTracking
{
    /// <summary>End date of the most recently sanctioned leave — used for min-gap enforcement.</summary>
    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? LastApplicationEndDate { get; set; }

    /// <summary>
    /// Null until the first leave has been recorded, and left out of the document while null.
    /// </summary>
    [BsonIgnoreIfNull]
    public Guid? LastApplicationId { get; set; }

    public ApplicationCountWindowInfo ApplicationCountWindow { get; set; } = new();

    /// <summary>Last posted rejoining confirmation date — extends the min-gap enforcement window.</summary>
    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? LastRejoiningConfirmedDate { get; set; }

    /// <summary>
    /// Paired with the current application id, which stays null and unstored while this is false.
    /// </summary>
    public bool IsCurrentlyOnLeave { get; set; }

    [BsonIgnoreIfNull]
    public Guid? CurrentLeaveApplicationId { get; set; }
}

/// <summary>Length of an employee's service, broken down into years, months and days.</summary>
[BsonIgnoreExtraElements]
public sealed class EmployeeServiceDurationInfo
{
    /// <summary>
    /// Three separate parts of one length, such as 3 years 2 months 5 days, not three totals of the
    /// same span.
    /// </summary>
    public int TotalYears { get; set; }
    public int TotalMonths { get; set; }
    public int TotalDays { get; set; }
}

// ── Cycle reset posting node ──────────────────────────────────────────────────
// Emitted at reset point on the leave ledger tree.
// Captures the full breakdown: balance at reset, carry-forward rule applied,
// lapse calculation, and carry-forward expiry chain.

/// <summary>Captures the balance position at the reset point.</summary>
[BsonIgnoreExtraElements]
public sealed class BalanceAtResetInfo
{
    /// <summary>
    /// Every figure is a snapshot at the reset point and is not recomputed later.
    /// </summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal TotalAvailableBalance { get; set; }

    [BsonRepresentation(BsonType.Decimal128)]
    public decimal AccruedInCycle { get; set; }

    [BsonRepresentation(BsonType.Decimal128)]
    public decimal ConsumedInCycle { get; set; }

    /// <summary>Carry-forward balance from the prior leave year (positive = credit, negative = debit).</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal CarryForwardFromPreviousCycle { get; set; }
}

/// <summary>Captures the carry-forward mode, percentage/unit applied, and effective limits.</summary>
[BsonIgnoreExtraElements]
public sealed class CarryForwardRuleInfo
{
    [BsonIgnoreIfNull]
    public string? CarryForwardType { get; set; }   // None | Unit | Percentage

    [BsonIgnoreIfNull]
    public string? UnitOrPercentage { get; set; }   // e.g. "30%" or "10 Days" — human-readable: Unit | Percentage 

    /// <summary>
    /// This is the raw admin setting; the text field beside it holds the display form with its
    /// unit.
    /// </summary>
    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? ConfiguredValue { get; set; }   // Value of the percentage: what % or units days has been provide by admins

    /// <summary>Base amount the % is applied on.</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal EligibleUnusedBalance { get; set; }

    /// <summary>Allowed carry-forward quantity passed to next cycle</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal CarriedForwardQuantity { get; set; }

    /// <summary>
    /// Expiry is stored both as a date and as a value with a period; either may be missing.
    /// </summary>
    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? ExpiryDate { get; set; }

    [BsonIgnoreIfNull]
    public int? ExpiresInValue { get; set; }

    [BsonIgnoreIfNull]
    public int? ExpiryPeriod { get; set; }

    /// <summary>Whether an overall maximum cap was applied on top of the %.</summary>
    public bool OverallLimitApplied { get; set; }

    /// <summary>
    /// Set only when an overall limit was applied on top of the percentage.
    /// </summary>
    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? OverallLimitQuantity { get; set; }
}

/// <summary>Captures the carry-over setting and the quantity calculated from it.</summary>
[BsonIgnoreExtraElements]
public sealed class CarryOverConfig
{
    public bool IsEnabled { get; set; }

    [BsonIgnoreIfNull]
    public string? UnitOrPercentage { get; set; }

    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? ConfiguredValue { get; set; }

    /// <summary>
    /// Always stored, even when carry-over is disabled, and then usually zero.
    /// </summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal CalculatedCarryOverQuantity { get; set; }
}

/// <summary>Captures how much of the previously carried-forward balance was consumed and what lapsed.</summary>
[BsonIgnoreExtraElements]
public sealed class LapseRuleInfo
{
    [BsonIgnoreIfNull]
    public string? LapseReason { get; set; }  // e.g. "Lapsed on expiry of 30% C/F"; no lapse of an unconsumed pure carry-forward

    [BsonRepresentation(BsonType.Decimal128)]
    public decimal EligibleUnusedBalance { get; set; }

    /// <summary>
    /// For example, 12 unused with 5 allowed to carry forward gives 7 lapsed.
    /// </summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal AllowedCarryForwardQuantity { get; set; }

    [BsonRepresentation(BsonType.Decimal128)]
    public decimal LapsedQuantity { get; set; }
}

/// <summary>Captures the original carry-forward being expired and how much was consumed before expiring.</summary>
[BsonIgnoreExtraElements]
public sealed class CarryForwardExpiryRuleInfo
{
    [BsonIgnoreIfNull]
    public string? OriginalCarryForwardJournalId { get; set; }

    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? OriginalCarryForwardQuantity { get; set; }

    /// <summary>
    /// For example, 10 carried forward with 4 consumed before expiry gives 6 expired.
    /// </summary>
    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? ConsumedBeforeExpiry { get; set; }

    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? ExpiredQuantity { get; set; }

    [BsonIgnoreIfNull]
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime? ExpiryDate { get; set; }
}

/// <summary>Root node on the leave ledger tree at cycle reset — wraps all reset sub-objects.</summary>
[BsonIgnoreExtraElements]
public sealed class CycleResetPostingNode
{
    /// <summary>
    /// Every sub-object is created by default, so a reset node always holds the full breakdown,
    /// even where a rule did not apply.
    /// </summary>
    public ResetCycleInfo ResetCycle { get; set; } = new();
    public BalanceAtResetInfo BalanceAtResetPoint { get; set; } = new();
    public CarryForwardRuleInfo CarryForwardRule { get; set; } = new();
    public LapseRuleInfo LapseRule { get; set; } = new();
    public CarryForwardExpiryRuleInfo CarryForwardExpiryRule { get; set; } = new();
}

// ── Leave application posting node ────────────────────────────────────────────
// Emitted at routing time when a leave application creates a balance hold.
// Captures the full chain: application → workflow task → ledger entry.

/// <summary>Snapshot of duration calculation inputs applied at posting time.</summary>
[BsonIgnoreExtraElements]
public sealed class LeaveApplicationPostingNode
{
    /// <summary>
    /// Init-only properties fix the snapshot once the node is built.
    /// </summary>
    public Guid LeaveApplicationId { get; init; }

    /// <summary>
    /// Enums here are stored as integers, so reordering or renumbering their members changes how
    /// older documents read.
    /// </summary>
    [BsonRepresentation(BsonType.Int32)]
    public ZENVELIX.Common.Enums.Leave.LeaveUnit PostingUnit { get; init; } = ZENVELIX.Common.Enums.Leave.LeaveUnit.Day;

    /// <summary>"ApplicationAggregate" for now; "SessionPair" reserved for future correction(s)/reversal(s) replay.</summary>
    public string PostingGranularity { get; init; } = "ApplicationAggregate";

    [BsonRepresentation(BsonType.Int32)]
    public ZENVELIX.Common.Enums.Leave.LeaveApplicationApprovalsStatusEnum ApplicationApprovalStatusAtPosting { get; init; }

    [BsonIgnoreIfNull]
    public Guid? ApprovalTaskId { get; init; }

    [BsonIgnoreIfNull]
    public string? WorkflowInstanceId { get; init; }

    [BsonRepresentation(BsonType.Decimal128)]
    public decimal RequestedLeaveUnits { get; init; }

    /// <summary>
    /// Posted units can differ from requested units, for example when sandwich rules add days.
    /// </summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal PostedLeaveUnits { get; init; }

    [BsonRepresentation(BsonType.Decimal128)]
    public decimal SandwichAffectedUnits { get; init; }

    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime LeaveStartDate { get; init; }

    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime LeaveEndDate { get; init; }

    /// <summary>
    /// Snapshot of WHICH calendar days of the inclusive [LeaveStartDate, LeaveEndDate] span
    /// count as paid leave.
    /// </summary>
    [BsonRepresentation(BsonType.Int32)]
    public ZENVELIX.Common.Enums.Leave.LeaveApplicationDateClassificationEnum DateClassification { get; init; }

    [BsonIgnoreIfNull]
    public ZENVELIX.Common.Objects.Leave.DaySessionProperty? DaySession { get; init; }

    [BsonRepresentation(BsonType.Int32)]
    public ZENVELIX.Common.Enums.Leave.DaySessionTypeEnum DaySessionType { get; init; } = ZENVELIX.Common.Enums.Leave.DaySessionTypeEnum.NormalAccountCycle;

    public bool PreCutoverApplication { get; init; }

    public SandwichPolicyImpactInfo SandwichPolicyImpact { get; init; } = new();

    public ExceedLeaveBalanceInfo ExceedLeaveBalance { get; init; } = new();

    public NegativeBalanceInfo NegativeBalance { get; init; } = new();

    /// <summary>Links this delta entry to its original LeaveApplicationEvent ledger entry for amendment chain traversal.</summary>
    [BsonIgnoreIfNull]
    public Guid? OriginalLeaveApplicationId { get; init; }

    /// <summary>ID of the LeaveApplicationEvent entry that this delta replaces; null for the first leave posting.</summary>
    [BsonIgnoreIfNull]
    public Guid? PreviousLedgerEntryId { get; init; }

    /// <summary>True if this entry represents the delta (change) for an amendment; false for original postings.</summary>
    public bool IsAmendmentDelta { get; init; }

    /// <summary>
    /// The three amendment figures are filled only on amendment deltas; the delta is new minus
    /// previous, e.g. 3 - 2 = 1.
    /// </summary>
    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? AmendmentPreviousPostedUnits { get; init; }

    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? AmendmentNewPostedUnits { get; init; }

    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? AmendmentDeltaUnits { get; init; }
}

// ── Exceed leave balance node ─────────────────────────────────────────────────
// Captures whether an employee was allowed to exceed their leave balance,
// what limit was configured, and what the balance impact was.

/// <summary>Records an employee's exceed-balance entitlement setting at the time of application posting.</summary>
[BsonIgnoreExtraElements]
public sealed class ExceedLeaveBalanceInfo
{
    public bool IsExceedBalanceAllowed { get; init; }
    [BsonIgnoreIfNull] public string? AllowedOption { get; init; }
    [BsonIgnoreIfNull] [BsonRepresentation(BsonType.Decimal128)] public decimal? ConfiguredNegativeLimit { get; init; }
    /// <summary>
    /// For example, a balance of 2 with 5 requested gives a shortfall of 3 and a balance after
    /// posting of -3.
    /// </summary>
    [BsonRepresentation(BsonType.Decimal128)] public decimal BalanceBeforePosting { get; init; }
    [BsonRepresentation(BsonType.Decimal128)] public decimal RequestedUnits { get; init; }
    [BsonRepresentation(BsonType.Decimal128)] public decimal ShortfallUnits { get; init; }
    [BsonRepresentation(BsonType.Decimal128)] public decimal BalanceAfterPosting { get; init; }
    public bool WillRecoverThroughFutureAccrual { get; init; }
}

// Emitted at routing time when a leave application cancellation is detected
// or the Workflow Engine directly reverses a pre-approved leave.
// Chains from the original hold/consume event on the employee's ledger tree.

/// <summary>Snapshot of unit-level duration at reversal time — forward-compatible for day/hrs/min/sec reversal.</summary>
[BsonIgnoreExtraElements]
public sealed class LeaveApplicationReversalNode
{
    /// <summary>
    /// Both ids are kept so the reversal can be chained back to the original application and to its
    /// exact ledger entry.
    /// </summary>
    public Guid OriginalLeaveApplicationId { get; init; }
    public Guid OriginalLedgerId { get; init; }

    /// <summary>
    /// The original transaction type is stored as a plain int together with its name, not as an
    /// enum.
    /// </summary>
    [BsonRepresentation(BsonType.Int32)]
    public int OriginalTransactionType { get; init; }
    public string OriginalTransactionName { get; init; } = string.Empty;

    [BsonRepresentation(BsonType.Int32)]
    public ZENVELIX.Common.Enums.Leave.LeaveApplicationLedgerReversalReasonEnum ReversalReason { get; init; } // left to respective use case to interpret correctly

    [BsonRepresentation(BsonType.Int32)]
    public ZENVELIX.Common.Enums.Leave.LeaveApplicationReversalScopeEnum ReversalScope { get; init; } = ZENVELIX.Common.Enums.Leave.LeaveApplicationReversalScopeEnum.FullLeave;

    [BsonRepresentation(BsonType.Int32)]
    public ZENVELIX.Common.Enums.Leave.LeaveApplicationApprovalsStatusEnum ApplicationApprovalStatusAtPosting { get; init; } // left to respective use case to interpret correctly

    [BsonRepresentation(BsonType.Decimal128)]
    public decimal ReversedLeaveUnits { get; init; }

    [BsonRepresentation(BsonType.Decimal128)]
    public decimal RestoredUnits { get; init; } // left to respective use case to interpret correctly

    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime LeaveStartDate { get; init; }

    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime LeaveEndDate { get; init; }

    [BsonRepresentation(BsonType.Int32)]
    public ZENVELIX.Common.Enums.Leave.LeaveApplicationDateClassificationEnum DateClassification { get; init; }

    /// <summary>True when this entry is the counter-record of an approved-amendment delta reversal.
    /// Net per application: original hold + amendment delta hold + this Restoration cancels both entries;
    /// the rejected amendment itself formally leaves no balance-affecting trace.</summary>
    public bool IsAmendmentDeltaReversal { get; init; }

    [BsonIgnoreIfNull]
    public string? WorkflowActionId { get; init; }

    [BsonIgnoreIfNull]
    public ZENVELIX.Common.Objects.Shared.ActionByEntity? WorkflowActionBy { get; init; }
}
