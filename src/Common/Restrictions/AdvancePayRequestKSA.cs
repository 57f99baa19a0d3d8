/*
 * Advance-pay settings with minimum and maximum limits and air ticket and visa request flags.
 */
using MongoDB.Bson.Serialization.Attributes;
using ZENVELIX.LeaveSvc.Common.GrantLeaveLedger;

namespace ZENVELIX.LeaveSvc.Common.Restrictions;

public class AdvancePayRequestKSA
{
    public bool AllowAdvancePay { get; set; }
    public DurationsLimit MinimumAllowed { get; set; }
    public DurationsLimit MaximumAllowed { get; set; }
    public bool IsAirTicketRequestAllowed { get; set; }
    public bool IsVisaRequestAllowed { get; set; }

    public bool IsAllDefault()
    {
        // A null limit counts as default, so all flags false with both limits null or not allowed
        // returns true.
        return !AllowAdvancePay && !IsAirTicketRequestAllowed && !IsVisaRequestAllowed
            && (MinimumAllowed == null || !MinimumAllowed.IsAllowed)
            && (MaximumAllowed == null || !MaximumAllowed.IsAllowed);
    }
}
