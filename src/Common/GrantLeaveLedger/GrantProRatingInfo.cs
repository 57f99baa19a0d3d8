/*
 * Records how a cycle's grant was pro-rated: the full and pro-rated entitlement, the effective
 * date, the total and remaining calendar days of the cycle, and the rounding rule, unit and
 * minimum threshold that were used.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;

[BsonIgnoreExtraElements]
public class GrantProRatingInfo
{
    public bool IsProRated { get; set; }

    public int FullEntitlementDays { get; set; }

    public int ProRatedDays { get; set; }

    /// <summary>
    /// Decimal128 keeps the unrounded fraction, while ProRatedDays holds a whole number.
    /// </summary>
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal RawProRatedDays { get; set; }

    [BsonDateTimeOptions(Kind = DateTimeKind.Utc)]
    public DateTime ProRatingEffectiveDate { get; set; }

    public int CycleTotalCalendarDays { get; set; }

    public int CycleRemainingCalendarDays { get; set; }

    public GrantRoundingRuleEnum RoundingRuleApplied { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal RoundingUnit { get; set; }

    public bool MinimumThresholdApplied { get; set; }
}
