/*
 * A span given as separate year, month and day counts.
 */
namespace ZENVELIX.LeaveSvc.Common;

public class TimePeriod
{
    public int Years { get; set; }

    public int Months { get; set; }

    public int Days { get; set; }
}
