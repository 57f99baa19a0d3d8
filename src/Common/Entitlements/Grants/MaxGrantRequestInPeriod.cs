/*
 * Holds a flag and two integers, Period and Limit, with no logic or validation, so any values are
 * accepted.
 */
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.LeaveSvc.Common.Entitlements.Resets;
using ZENVELIX.LeaveSvc.Leave;

namespace ZENVELIX.LeaveSvc.Common.Entitlements.Grants
{
    public class MaxGrantRequestInPeriod
    {
        public bool IsAllowed { get; set; }
        public int Period { get; set; }
        public int Limit { get; set; }
    }
}
