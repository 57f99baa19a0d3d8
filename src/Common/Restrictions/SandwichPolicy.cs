/*
 * Sandwich rules for weekends and holidays. Each has an applied flag and an optional rule giving
 * how the day is counted, the rule kind and a CountedAfter value.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.Restrictions;

[BsonIgnoreExtraElements]
public class SandwichPolicy
{
    /// <summary>
    /// WEEKEND
    /// </summary>
    public bool IsWeekendRuleApplied { get; set; }

    /// <summary>
    /// A null rule is left out of the document. The flag and the rule are stored separately.
    /// </summary>
    [BsonIgnoreIfNull]
    public SandwichRule? WeekendRule { get; set; }

    /// <summary>
    /// HOLIDAY
    /// </summary>
    public bool IsHolidayRuleApplied { get; set; }

    [BsonIgnoreIfNull]
    public SandwichRule? HolidayRule { get; set; }
}

[BsonIgnoreExtraElements]
public class SandwichRule
{
    [BsonRepresentation(MongoDB.Bson.BsonType.Int32)]
    public CalendarDayTypeEnum CountDayAs { get; set; }

    [BsonRepresentation(MongoDB.Bson.BsonType.Int32)]
    public SandwichPolicyRuleEnum PolicyRule { get; set; }

    public int CountedAfter { get; set; }
}
