using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// Records how an accrual first repays a negative running balance. The decimal fields stay null,
/// and are left out of the document, when no set-off happened.
/// </summary>
[BsonIgnoreExtraElements]
public sealed class NegativeBalanceSetOffInfo
{
    /// <summary>True when balance was negative immediately before accrual posting.</summary>
    public bool HadNegativeBalanceBeforePosting { get; set; }

    /// <summary>Running balance immediately before the accrual posting that triggered set-off.</summary>
    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? BalanceBeforePosting { get; set; }

    /// <summary>Portion of accrual quantity credited to repay the negative balance.</summary>
    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? AccrualUsedToSetOffNegativeBalance { get; set; }

    /// <summary>Positive balance remaining after set-off, carried forward.</summary>
    [BsonIgnoreIfNull]
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal? PositiveBalanceAfterSetOff { get; set; }

    /// <summary>Create a no-set-off instance (positive or zero balance before accrual).</summary>
    public static NegativeBalanceSetOffInfo None() => new()
    {
        HadNegativeBalanceBeforePosting = false,
    };
}
