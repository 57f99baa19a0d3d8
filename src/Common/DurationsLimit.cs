/*
 * A stored switch that says whether a duration is allowed, with its limit kept as Decimal128 in
 * MongoDB.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common;
[BsonIgnoreExtraElements]
public class DurationsLimit
{
    [BsonElement("IsAllowed")]
    public bool IsAllowed { get; set; }

    [BsonElement("Limit")]
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal Limit { get; set; }
}
