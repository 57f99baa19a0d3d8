/*
 * Holds a monthly reset's single enum choice, stored as Int32 in BSON, with unknown stored fields
 * ignored.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

[BsonIgnoreExtraElements]
public class MonthlyReset
{
    [BsonElement("ResetOn")]
    [BsonRepresentation(BsonType.Int32)]
    public DatesAndPolicyEnum ResetOn { get; set; }
}
