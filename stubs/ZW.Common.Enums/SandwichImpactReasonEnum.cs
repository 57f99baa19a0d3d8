// Stand-in for the maker's shared library that holds ZW.Common.Enums.Leave, which no registry serves here: only the members this library uses.

namespace ZW.Common.Enums.Leave;

public enum SandwichImpactReasonEnum
{
    NotApplicable = 0,
}
