/*
 * Past-date restriction holding a flag and a limit.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common
{
    public class RestrictionPastDates
    {
        private int _limit { get; set; }
        public bool IsAllowed { get; set; }
        public int Limit
        {
            get { return _limit; }
            set
            {
                // When IsAllowed is false, the assignment is dropped silently rather than throwing
                // as RestrictionFutureDates does.
                if (IsAllowed)
                {
                    _limit = value;
                }
            }
        }

    }


}
