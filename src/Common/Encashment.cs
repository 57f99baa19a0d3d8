/*
 * Stores an encashment rule as a quantity, a unit enum kept as Int32 in BSON, and a maximum limit.
 * Unknown stored fields are ignored on read.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

[BsonIgnoreExtraElements]
public class Encashment
{
    [BsonElement("Quantity")]
    public int Quantity { get; set; }

    [BsonElement("Unit")]
    [BsonRepresentation(BsonType.Int32)]
    public UnitAndPercentEnum Unit { get; set; }

    [BsonElement("MaxLimit")]
    public int MaxLimit { get; set; }
}
