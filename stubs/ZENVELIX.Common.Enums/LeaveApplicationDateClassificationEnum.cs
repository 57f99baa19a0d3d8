// Stand-in for the maker's shared library that holds ZENVELIX.Common.Enums.Leave, which no registry serves here: only the members this library uses.

namespace ZENVELIX.Common.Enums.Leave;

public enum LeaveApplicationDateClassificationEnum
{
    NotApplicable = 0,
}
