/*
 * Flags for which leave durations are permitted: full day, half day, quarter day and hourly.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common
{
    public class LeaveDurationsAllowed
    {
        public bool IsFullDayAllowed { get; set; }
        public bool IsHalfDayAllowed { get; set; }
        public bool IsQuarterDayAllowed { get; set; }
        public bool IsHourlyAllowed { get; set; }
    }
}
