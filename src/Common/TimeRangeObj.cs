/*
 * A time range given by start and end DateTime values.
 */
using System;

namespace ZENVELIX.LeaveSvc.Common;

public class TimeRangeObj
{
    public DateTime StartTime { get; set; }

    public DateTime EndTime { get; set; }
}
