// Stand-in for the maker's shared library that holds ZENVELIX.Common.Domain.Shared, which no registry serves here: only the members this library uses.

using Volo.Abp.Modularity;

namespace ZENVELIX.Common.Domain.Shared;

public class CommonDomainSharedModule : AbpModule
{
}
