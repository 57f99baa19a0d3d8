// Stand-in for the maker's shared library that holds ZENVELIX.TaskMgmtSvc.Shared.Domain.Shared, which no registry serves here: only the members this library uses.

using Volo.Abp.Modularity;

namespace ZENVELIX.TaskMgmtSvc.Shared.Domain.Shared;

public class ZWTaskMgmtSharedDomainSharedModule : AbpModule
{
}
