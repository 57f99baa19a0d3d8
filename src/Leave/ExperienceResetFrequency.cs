/*
 * The only member is NotApplicable at zero, so defaults map to it.
 */
namespace ZENVELIX.LeaveSvc.Leave;

public enum ExperienceResetFrequency
{
    NotApplicable = 0
}
