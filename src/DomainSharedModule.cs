/*
 * Declares an empty ABP module whose only role is to depend on the validation, common
 * shared-domain and task-management shared-domain modules.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Threading;
using Volo.Abp.Validation;
using Volo.Abp.VirtualFileSystem;
using ZENVELIX.Common.Domain.Shared;
using ZENVELIX.LeaveSvc.Common;
using ZENVELIX.LeaveSvc.Leave;
using ZENVELIX.TaskMgmtSvc.Shared.Domain.Shared;

namespace ZENVELIX.LeaveSvc;

/// <summary>
/// ABP loads these listed modules before this one.
/// </summary>
[DependsOn(
    typeof(AbpValidationModule),
    typeof(CommonDomainSharedModule),
    typeof(ZWTaskMgmtSharedDomainSharedModule)
)]
public class DomainSharedModule : AbpModule
{
}
