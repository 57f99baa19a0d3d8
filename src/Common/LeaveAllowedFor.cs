/*
 * Pairs the past-date and future-date restrictions for leave applications.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common
{
    public class LeaveAllowedFor
    {
        public RestrictionPastDates PastDates { get; set; }
        public RestrictionFutureDates FutureDates { get; set; }
    }
}
