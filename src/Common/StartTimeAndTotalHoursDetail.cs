/*
 * One day's leave slot given by a start time and a duration, with approval status and remarks
 * attached; Date returns only the day part.
 */
using System;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.Common;

public class StartTimeAndTotalHoursDetail
{
    private DateTime _date;
    private DateTime _endTime;

    public DateTime Date
    {
        get => _date.Date;
        set => _date = value;
    }
    public DayTypeEnum DayType { get; set; }
    public IdMultiLingualNamesDict HolidayDetails { get; set; }
    public DateTime StartTime { get; set; }
    public TimeSpan Duration { get; set; }
    /// <summary>
    /// Setting EndTime discards the assigned value and stores StartTime plus Duration as of that
    /// moment. Set StartTime and Duration first; later changes to them leave EndTime stale.
    /// </summary>
    public DateTime EndTime
    {
        get => _endTime;
        set => this._endTime = this.StartTime.Add(Duration);
    }
    public ApprovalStatusEnum ApprovalStatus { get; set; }
    public string Remarks { get; set; }
}
