// Stand-in for the maker's shared library that holds ZENVELIX.Common.Enums.Shared, which no registry serves here: only the members this library uses.

namespace ZENVELIX.Common.Enums.Shared;

public enum WeekdaysEnum
{
    NotApplicable = 0,
}
