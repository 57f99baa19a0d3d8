/*
 * Models how leftover leave moves into the next cycle. CarryForward holds a type enum and up to
 * three alternative detail objects, and its constructor keeps only the one that matches the type,
 * nulling the others. Each detail property is skipped when null, so a stored document carries at
 * most the one detail block the type selects. Each detail class stores a quantity with a
 * unit-or-percentage enum and an optional MaxLimit whose setter keeps a value only for percentage
 * quantities. The expiry and overall-limit variants add their own extra fields.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

[BsonIgnoreExtraElements]
public class CarryForward
{
    /// <summary>
    /// The type decides which detail argument survives, and the other two arguments are dropped
    /// even if they are non-null. For NoCarryForward, or any enum value outside these cases,
    /// nothing is assigned, so all three details stay at their default null.
    /// </summary>
    public CarryForward(CarryForwardTypeEnum carryForwardType, CarryForwardOnly carryForwardOnly, CarryForwardWithExpiry carryForwardWithExpiry, CarryForwardWithOverallLimit carryForwardWithOverallLimit)
    {
        CarryForwardType = carryForwardType;
        switch (carryForwardType)
        {
            case CarryForwardTypeEnum.NoCarryForward:
                break;
            case CarryForwardTypeEnum.CarryForwardOnly:
                CarryForwardOnly = carryForwardOnly;
                CarryForwardWithExpiry = null;
                CarryForwardWithOverallLimit = null;
                break;
            case CarryForwardTypeEnum.CarryForwardWithExpiry:
                CarryForwardOnly = null;
                CarryForwardWithExpiry = carryForwardWithExpiry;
                CarryForwardWithOverallLimit = null;
                break;
            case CarryForwardTypeEnum.CarryForwardWithOverallLimit:
                CarryForwardOnly = null;
                CarryForwardWithExpiry = null;
                CarryForwardWithOverallLimit = carryForwardWithOverallLimit;
                break;
        }
    }

    [BsonElement("CarryForwardType")]
    [BsonRepresentation(BsonType.Int32)]
    public CarryForwardTypeEnum CarryForwardType { get; set; }

    [BsonElement("CarryForwardOnly")]
    [BsonIgnoreIfNull]
    public CarryForwardOnly CarryForwardOnly { get; set; }

    [BsonElement("CarryForwardWithExpiry")]
    [BsonIgnoreIfNull]
    public CarryForwardWithExpiry CarryForwardWithExpiry { get; set; }

    [BsonElement("CarryForwardWithOverallLimit")]
    [BsonIgnoreIfNull]
    public CarryForwardWithOverallLimit CarryForwardWithOverallLimit { get; set; }
}

[BsonIgnoreExtraElements]
public class CarryForwardOnly
{
    private int? _maxLimit;

    [BsonElement("UnitOrPercentage")]
    public UnitAndPercentEnum UnitOrPercentage { get; set; }

    [BsonElement("Quantity")]
    public int Quantity { get; set; }

    /// <summary>
    /// MaxLimit keeps a value only if UnitOrPercentage is already Percentage when it is assigned,
    /// so set UnitOrPercentage first. For example, setting Percentage and then MaxLimit 10 stores
    /// 10, while any other unit stores null. Switching the unit afterwards does not clear a value
    /// already stored.
    /// </summary>
    [BsonElement("MaxLimit")]
    [BsonIgnoreIfNull]
    public int? MaxLimit
    {
        get => _maxLimit;
        set => _maxLimit = UnitOrPercentage == UnitAndPercentEnum.Percentage ? value : null;
    }
}

[BsonIgnoreExtraElements]
public class CarryForwardWithExpiry
{
    private int? _maxLimit;

    [BsonElement("UnitOrPercentage")]
    public UnitAndPercentEnum UnitOrPercentage { get; set; }

    [BsonElement("Quantity")]
    public int Quantity { get; set; }

    [BsonElement("MaxLimit")]
    [BsonIgnoreIfNull]  
    public int? MaxLimit
    {
        get => _maxLimit;
        set => _maxLimit = UnitOrPercentage == UnitAndPercentEnum.Percentage ? value : null;
    }

    [BsonElement("ExpiresIn")]
    public int ExpiresIn { get; set; }

    [BsonElement("Period")]
    [BsonRepresentation(BsonType.Int32)]
    public MonthDayEnum Period { get; set; }
}

[BsonIgnoreExtraElements]
public class CarryForwardWithOverallLimit
{
    private int? _maxLimit;

    [BsonElement("UnitOrPercentage")]
    public UnitAndPercentEnum UnitOrPercentage { get; set; }

    [BsonElement("MaxLimit")]
    [BsonIgnoreIfNull]
    public int? MaxLimit
    {
        get => _maxLimit;
        set => _maxLimit = UnitOrPercentage == UnitAndPercentEnum.Percentage ? value : null;
    }

    [BsonElement("Quantity")]
    public int Quantity { get; set; }

    [BsonElement("OverallLimit")]
    public int OverallLimit { get; set; }
}
