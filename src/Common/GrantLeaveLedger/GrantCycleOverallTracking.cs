/*
 * Cycle-wide totals of granted, consumed and available days, each stored as Decimal128 so
 * fractional days stay exact.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;

[BsonIgnoreExtraElements]
public class GrantCycleOverallTracking
{
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal GrantedDays { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal ConsumedDays { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal AvailableBalance { get; set; }
}
