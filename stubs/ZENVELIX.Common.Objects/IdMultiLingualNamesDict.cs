// Stand-in for the maker's shared library that holds ZENVELIX.Common.Objects.Shared, which no registry serves here: only the members this library uses.

namespace ZENVELIX.Common.Objects.Shared;

public class IdMultiLingualNamesDict
{
}
