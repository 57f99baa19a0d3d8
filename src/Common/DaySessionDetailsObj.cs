/*
 * Pairs a day-session type with the detail object that describes that session.
 */
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Objects.Leave;

namespace ZENVELIX.LeaveSvc.Common;

public class DaySessionDetailsObj
{
    public DaySessionTypeEnum daySessionType { get; set; }
    public DaySessionDetail DaySessionDetails { get; set; }
}
