/*
 * One day's leave slot given by a start time, an end time and a duration. The three are set
 * independently with no link between them, and Date returns only the day part.
 */
using System;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.Common;

public class StartTimeAndEndTimeDetail
{
    private DateTime _date;

    public DateTime Date
    {
        get => _date.Date;
        set => _date = value;
    }
    public DayTypeEnum DayType { get; set; }
    public IdMultiLingualNamesDict HolidayDetails { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime EndTime { get; set; }
    public TimeSpan Duration { get; set; }
}
