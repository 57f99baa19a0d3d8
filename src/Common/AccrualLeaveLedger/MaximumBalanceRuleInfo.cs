using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// Persisted Maximum Balance rule snapshot.
/// </summary>
[BsonIgnoreExtraElements]
public sealed class MaximumBalanceRuleInfo
{
    /// <summary>True when maximum balance rule was applied.</summary>
    public bool IsMaximumBalanceApplied { get; set; }

    /// <summary>Resolved maximum balance; null when rule not applied.</summary>
    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? MaximumBalance { get; set; }

    /// <summary>Balance before accrual posting.</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal BalanceBeforePosting { get; set; }

    /// <summary>Configured accrual quantity in leave units.</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal ConfiguredAccrualQuantity { get; set; }

    /// <summary>Quantity actually credited to balance.</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal CreditedQuantity { get; set; }

    /// <summary>Quantity suppressed due to cap.</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal SuppressedQuantity { get; set; }

    /// <summary>True if the policy cap was overridden.</summary>
    public bool IsCapOverride { get; set; }
}
