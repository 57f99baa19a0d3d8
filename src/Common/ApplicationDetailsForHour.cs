/*
 * One time slice of an hourly leave application, whose date reads back as midnight and whose end
 * time is derived from its start and duration.
 */
using System;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.Common;

public class ApplicationDetailsForHour
{
    private DateTime _date;

    /// <summary>
    /// Reads return only the date part, so a stored time of day is kept but never exposed.
    /// </summary>
    public DateTime Date
    {
        get => _date.Date;
        set => _date = value;
    }

    public DayTypeEnum DayType { get; set; }
    public IdMultiLingualNamesDict HolidayDetails { get; set; }
    public DateTime StartTime { get; set; }
    public TimeSpan Duration { get; set; }
    private DateTime _endTime;
    /// <summary>
    /// Setting EndTime ignores the assigned value and stores StartTime plus Duration as they stand
    /// at that moment. StartTime and Duration must be set first, and changing them later does not
    /// move EndTime.
    /// </summary>
    public DateTime EndTime
    {
        get => _endTime;
        set => _endTime = this.StartTime.Add(Duration);
    }
    public ItemStatusEnum ApprovalStatus { get; set; }
    public string Remarks { get; set; }

    /// <summary>
    /// Whether this slice is counted as leave.
    /// </summary>
    public bool isLeave { get; set; }
}
