/*
 * A carry-forward amount stored in MongoDB as either a unit count or a percentage. Its cap applies
 * only to percentages and is left out of the stored document when null.
 */
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

[BsonIgnoreExtraElements]
public class CarryForwardValue
{
    [BsonElement("UnitOrPercentage")]
    [BsonRepresentation(MongoDB.Bson.BsonType.String)]
    public UnitAndPercentEnum UnitOrPercentage { get; set; }

    [BsonElement("Quantity")]
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal Quantity { get; set; }


    [BsonElement("MaxLimit")]
    [BsonIgnoreIfNull]
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal? MaxLimit { get; set; }


    /// <summary>
    /// MaxLimit becomes null unless the type is Percentage. For example, (Unit, 5, 10) keeps
    /// Quantity 5 with no cap, while (Percentage, 50, 10) keeps the cap of 10.
    /// </summary>
    public CarryForwardValue(UnitAndPercentEnum unitOrPercentage, decimal quantity, decimal? maxLimit)
    {
        UnitOrPercentage = unitOrPercentage;
        Quantity = quantity;
        MaxLimit = UnitOrPercentage == UnitAndPercentEnum.Percentage ? maxLimit : null;
    }

    /// <summary>
    /// Builds an empty instance that is filled through the setters; unlike the other constructor,
    /// it does not apply the MaxLimit rule.
    /// </summary>
    public CarryForwardValue()
    {
    }
}
