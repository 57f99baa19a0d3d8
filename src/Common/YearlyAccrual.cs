/*
 * Settings for yearly accruals: a day option, a month option, the amount stored as Decimal128, and
 * where the amount is added.
 */
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

public class YearlyAccrual
{
    public DatesAndPolicyEnum AccrualOn { get; set; }
    public MonthsAndPolicyEnum AccrualOnOption { get; set; }
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal Quantity { get; set; }
    public EntitlementAccrualIn AddedTo { get; set; }
};
