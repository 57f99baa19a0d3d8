/*
 * One stored tier of conditional pay: a day range given by MinDays and MaxDays, and the percent of
 * salary payable within it.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common;

[BsonIgnoreExtraElements]
public class ConditionalPaySlab
{
    [BsonElement("MinDays")]
    public int MinDays { get; set; }

    [BsonElement("MaxDays")]
    public int MaxDays { get; set; }

    [BsonElement("SalaryPercentPayable")]
    public int SalaryPercentPayable { get; set; }
}
