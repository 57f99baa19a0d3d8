namespace ZENVELIX.LeaveSvc.Common;

/// <summary>
/// notApplicable is 0, so an unset field reads as not applicable.
/// </summary>
public enum ApplyWithEnum
{
    notApplicable,
    startTimeAndDuration,
    startTimeAndEndTime
}
