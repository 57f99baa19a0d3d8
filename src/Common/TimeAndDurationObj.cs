/*
 * A start time and a duration, both typed as DateTime.
 */
using System;

namespace ZENVELIX.LeaveSvc.Common;

public class TimeAndDurationObj
{
    public DateTime startTime { get; set; }

    public DateTime Duration { get; set; }
}
