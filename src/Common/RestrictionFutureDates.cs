/*
 * Future-date restriction whose Limit and LeadTimeRequired throw unless IsAllowed is already true.
 * The lead time must stay below the limit.
 */
using MongoDB.Bson.Serialization.Attributes;
using System;

namespace ZENVELIX.LeaveSvc.Common
{
    public class RestrictionFutureDates
    {
        /// <summary>
        /// The private backing properties are stored under the public names, while the public ones
        /// are BsonIgnore. Reading a document therefore fills the values without running the setter
        /// checks.
        /// </summary>
        [BsonElement(nameof(Limit))]
        private int _limit { get; set; }
        [BsonElement(nameof(LeadTimeRequired))]
        private int _leadTimeRequired { get; set; }
        public bool IsAllowed { get; set; }
       
        [BsonIgnore]
        public int Limit 
        { 
            get { return _limit; }
            set 
            {
                if (IsAllowed) 
                {
                    _limit = value;
                }
                else
                {
                    throw new Exception("You're not allowed to set the Limit when IsAllowed is false");
                }
            }
        }

        [BsonIgnore]
        public int LeadTimeRequired
        {

            get { return _leadTimeRequired; }
            set
            {
                if (IsAllowed)
                {
                    // Set Limit before the lead time. With Limit 10, a lead time of 3 is kept, but
                    // 10 or 12 throws.
                    if (_limit > value)
                    {
                        _leadTimeRequired = value;
                    }
                    else
                        throw new Exception("Limit should be greater than the lead time.");
                }
                else
                    throw new Exception("You're not allowed to set the LeadTimeRequired when IsAllowed is false.");
            }

        }

    }
}
