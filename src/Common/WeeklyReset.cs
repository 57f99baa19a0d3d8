/*
 * Holds the single weekday setting for a weekly reset.
 */
using ZENVELIX.Common.Enums.Shared;

namespace ZENVELIX.LeaveSvc.Common;

public class WeeklyReset
{
    public WeekdaysEnum ResetOn {  get; set; }
}
