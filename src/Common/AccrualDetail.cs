/*
 * Holds one slot per accrual frequency. AccrualProperty's constructor copies only the slot that
 * matches its Frequency, so the other slots stay null.
 */
namespace ZENVELIX.LeaveSvc.Common;

public class AccrualDetail
{
    public OneTimeAccrual OneTimeAccrual { get; set; }
    public WeeklyAccrual WeeklyAccrual { get; set; }
    public BiWeeklyAccrual BiWeeklyAccrual { get; set; }
    public MonthlyAccrual MonthlyAccrual { get; set; }
    public QuarterlyAccrual QuarterlyAccrual { get; set; }
    public HalfYearlyAccrual HalfYearlyAccrual { get; set; }
    public YearlyAccrual YearlyAccrual { get; set; }
}
