using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// Persisted Service Tenure–driven policy transition posting.
/// </summary>
[BsonIgnoreExtraElements]
public sealed class PolicyTransitionPostingNode
{
    /// <summary>Prior policy sequence before the slab change.</summary>
    public int FromPolicySequence { get; set; }

    /// <summary>New policy sequence after the slab change.</summary>
    public int ToPolicySequence { get; set; }

    /// <summary>Effective date of the policy slab change.</summary>
    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime TransitionDate { get; set; }

    /// <summary>Leave balance on the old policy immediately before the transition.</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal PreviousPolicyBalance { get; set; }

    /// <summary>Whether the maximum-balance cap was applied in the carry-forward.</summary>
    public bool MaximumBalanceApplied { get; set; }

    /// <summary>The new policy's Maximum Balance cap.</summary>
    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? NewPolicyMaximumBalance { get; set; }

    /// <summary>Quantity actually carried forward.</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal FinalCarriedQuantity { get; set; }

    /// <summary>Surplus above the cap that was not carried forward.</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal NonCarriedQuantity { get; set; }

    /// <summary>
    /// Quantity lapsed at the transition.
    /// </summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal LapsedQuantity { get; set; }

    /// <summary>
    /// Reason of the lapse; <c>null</c> when no lapse fired.
    /// </summary>
    [BsonIgnoreIfNull]
    public string? LapseReason { get; set; }

    /// <summary>Old policy object id (scope key).</summary>
    public string FromEntitlementPolicyId { get; set; } = string.Empty;

    /// <summary>New policy object id (scope key).</summary>
    public string ToEntitlementPolicyId { get; set; } = string.Empty;

    /// <summary>Revision reason, e.g. <c>ServiceTenureSlabChange</c>.</summary>
    public string TransitionReason { get; set; } = "ServiceTenureSlabChange";

    /// <summary>Employee service duration at the transition.</summary>
    public EmployeeServiceDurationInfo EmployeeServiceDuration { get; set; } = new();

    /// <summary>Carry-over of the previous policy balance.</summary>
    public CarryOverConfig CarryOverPreviousPolicyBalance { get; set; } = new();
}
