// Stand-in for the ABP package Volo.Abp.Validation, which no registry serves here: only the members this library uses.

using Volo.Abp.Modularity;

namespace Volo.Abp.Validation;

public class AbpValidationModule : AbpModule
{
}
