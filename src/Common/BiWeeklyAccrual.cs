/*
 * Settings for accruals on a two-week cycle: the weekday it falls on, a month option, the amount,
 * and where the amount is added.
 */
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Enums.Shared;

namespace ZENVELIX.LeaveSvc.Common;

public class BiWeeklyAccrual
{
    public WeekdaysEnum AccrualOn { get; set; }
    public MonthsAndPolicyEnum AccrualOnOptions { get; set; }
    /// <summary>
    /// Decimal128 in BSON keeps the quantity as an exact decimal rather than a double.
    /// </summary>
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal Quantity { get; set; }
    public EntitlementAccrualIn AddedTo { get; set; }
};
