/*
 * Period a limit applies over; NotApplicable (0) is the default value.
 */
namespace ZENVELIX.LeaveSvc.Common;

public enum LimitAndPeriodEnum
{
    NotApplicable,
    PerServicePeriod,
    PerYear
}
