using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.AccrualLeaveLedger;

/// <summary>
/// Snapshot of a posting made under the negative balance rule; the limit is copied at posting time,
/// so later policy edits do not change it.
/// </summary>
[BsonIgnoreExtraElements]
public sealed class NegativeBalanceInfo
{
    /// <summary>True when negative balance posting rule was applied.</summary>
    public bool IsNegativeBalanceApplied { get; init; }

    /// <summary>Balance before posting.</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal BalanceBeforePosting { get; init; }

    /// <summary>Balance after posting.</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal BalanceAfterPosting { get; init; }

    /// <summary>Policy negative balance limit at posting time.</summary>
    [BsonRepresentation(BsonType.Decimal128)]
    public decimal NegativeBalanceLimit { get; init; }
}
