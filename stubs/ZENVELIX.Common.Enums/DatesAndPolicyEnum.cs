// Stand-in for the maker's shared library that holds ZENVELIX.Common.Enums.Leave, which no registry serves here: only the members this library uses.

namespace ZENVELIX.Common.Enums.Leave;

/// <summary>
/// The days 1..31 are cast onto this enum unnamed; the symbolic options lie past them.
/// </summary>
public enum DatesAndPolicyEnum
{
    EndOfMonth = 32,
    DateOfJoining,
    BirthDate,
    DaysAfterMonthEnd,
}
