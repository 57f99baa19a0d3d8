/*
 * Holds the single weekday setting for a bi-weekly reset.
 */
using ZENVELIX.Common.Enums.Shared;

namespace ZENVELIX.LeaveSvc.Common;

public class BiWeeklyReset
{
    public WeekdaysEnum ResetOn { get; set; }
}
