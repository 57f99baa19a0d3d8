// Stand-in for the maker's shared library that holds ZENVELIX.Common.Enums.Leave, which no registry serves here: only the members this library uses.

namespace ZENVELIX.Common.Enums.Leave;

/// <summary>
/// Jan..Dec carry the month numbers 1..12; the policy options follow them.
/// </summary>
public enum MonthsAndPolicyEnum
{
    Jan = 1,
    Feb,
    Mar,
    Apr,
    May,
    Jun,
    Jul,
    Aug,
    Sep,
    Oct,
    Nov,
    Dec,
    ApprovedPersonalPullDate,
    CurrentCycleDate,
    DateOfJoining,
    BirthDate,
}
