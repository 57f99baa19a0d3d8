namespace ZENVELIX.LeaveSvc.Common;

/// <summary>
/// The file is named DurationTypeEnum but declares ApplyWithEnum. notApplicable is 0, so an unset
/// field reads as not applicable.
/// </summary>
public enum ApplyWithEnum
{
    notApplicable,
    startTimeAndDuration,
    startTimeAndEndTime
}
