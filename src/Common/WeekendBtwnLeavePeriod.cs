/*
 * Holds whether weekends in a leave period count as leave, along with a CountedAfter value.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;

namespace ZENVELIX.LeaveSvc.Common
{
    public class WeekendBtwnLeavePeriod
    {
        private int _countedAfter { get; set; }

        public bool IsCountedAsLeave { get; set; }
        
        public int CountedAfter
        {
            get { return _countedAfter; }
            // With the flag on, any value is kept. With it off, only 0 is accepted, so 0 works in
            // either state while 2 throws. Set the flag before the count.
            set
            {
                if (IsCountedAsLeave)
                {
                    _countedAfter = value;
                }
                else if(!IsCountedAsLeave && value==0)
                {
                    _countedAfter = value;
                }
                else
                    throw new Exception("Boolean is not true. Value cannot be stored");
            }
        }
    }
}
