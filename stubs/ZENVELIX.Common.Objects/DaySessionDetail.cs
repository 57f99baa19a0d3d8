// Stand-in for the maker's shared library that holds ZENVELIX.Common.Objects.Leave, which no registry serves here: only the members this library uses.

namespace ZENVELIX.Common.Objects.Leave;

public class DaySessionDetail
{
}
