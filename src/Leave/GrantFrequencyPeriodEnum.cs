/*
 * Its sole member, NotApplicable, is zero, so defaults match it.
 */
namespace ZENVELIX.LeaveSvc.Leave;

public enum GrantFrequencyPeriodEnum
{
    NotApplicable = 0
}
