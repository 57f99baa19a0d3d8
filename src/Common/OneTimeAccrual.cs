/*
 * Settings for a single accrual: a day option, a month option and the amount stored as Decimal128,
 * with no field for where it is added.
 */
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common;

public class OneTimeAccrual
{
    public DatesAndPolicyEnum AccrualOn { get; set; }
    public MonthsAndPolicyEnum AccrualOnOptions { get; set; }
    [BsonRepresentation(MongoDB.Bson.BsonType.Decimal128)]
    public decimal Quantity { get; set; }
}
