/*
 * Holds the reset point for a half-yearly cycle as two enum choices, both stored as Int32 in BSON,
 * with unknown stored fields ignored on read.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using System;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

[BsonIgnoreExtraElements]
public class HalfYearlyReset
{
    [BsonElement("ResetOn")]
    [BsonRepresentation(BsonType.Int32)]
    public DatesAndPolicyEnum ResetOn { get; set; }

    [BsonElement("ResetOnOption")]
    [BsonRepresentation(BsonType.Int32)]
    public HMonthlyAndPolicyEnum ResetOnOption { get; set; }
}
