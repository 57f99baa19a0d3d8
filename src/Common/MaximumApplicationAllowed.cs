/*
 * Caps leave applications at Quantity within each Period of the given restriction frequency.
 */
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.Common.Enums.Leave;

namespace ZENVELIX.LeaveSvc.Common
{
    public class MaximumApplicationAllowed
    {
        public LeaveRestrictionFrequency Period { get; set; }
        public int Quantity { get; set; }
    }
}
