/*
 * One day of a leave application: the day's type, session and holiday details, its approval state
 * and remarks, and whether the day counts toward leave taken.
 */
using System;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Objects.Leave;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.LeaveSvc.Common;

public class ApplicationDetailsForDay
{
    public DateTime Date { get; set; }
    public DayTypeEnum DayType { get; set; }
    public DaySessionProperty DaySessionDetails { get; set; }
    public IdMultiLingualNamesDict HolidayDetails { get; set; }
    public ItemStatusEnum ApprovalStatus { get; set; }
    public string Remarks { get; set; }

    /// <summary>
    /// Whether this day is counted as leave.
    /// </summary>
    public bool IsConsideredLeave { get; set; }
}
