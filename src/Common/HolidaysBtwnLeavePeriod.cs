/*
 * Holds whether holidays in a leave period count as leave, along with a CountedAfter value.
 */
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common
{
    public class HolidaysBtwnLeavePeriod
    {
        private int _countedAfter;
        public bool IsCountedAsLeave { get; set; }
        public int CountedAfter
        {
            get { return _countedAfter; }
            // Writes are dropped unless IsCountedAsLeave is already true, so set the flag first.
            // Otherwise the value stays unchanged, 0 by default.
            set
            {
                if(IsCountedAsLeave)
                    _countedAfter = value;
            }
        }
    }
}
