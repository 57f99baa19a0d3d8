/*
 * Holds the off-cycle encashment switch and three optional decimal caps on how much balance may be
 * encashed or must remain.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common;

/// <summary>
/// Off-cycle leave encashment eligibility and caps (org policy).
/// </summary>
[BsonIgnoreExtraElements]
public class OffCycleEncashmentConfig
{
    [BsonElement("IsAllowed")]
    public bool IsAllowed { get; set; }

    /// <summary>
    /// Decimal128 keeps the exact decimal value in storage. A null cap is left out of the document
    /// and reads back as null.
    /// </summary>
    [BsonElement("MaxPercentageOfBalance")]
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    [BsonIgnoreIfNull]
    public decimal? MaxPercentageOfBalance { get; set; }

    [BsonElement("MaxDaysPerRequest")]
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    [BsonIgnoreIfNull]
    public decimal? MaxDaysPerRequest { get; set; }

    [BsonElement("MinBalanceToRetain")]
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    [BsonIgnoreIfNull]
    public decimal? MinBalanceToRetain { get; set; }
}
