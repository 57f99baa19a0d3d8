/*
 * Starts the DomainSharedModule application and checks that it loads last, with the validation,
 * common domain-shared and task-management shared modules before it, then shuts the application
 * down.
 */
using Volo.Abp;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using ZENVELIX.Common.Domain.Shared;
using ZENVELIX.TaskMgmtSvc.Shared.Domain.Shared;

namespace ZENVELIX.LeaveSvc.Tests;

public class DomainSharedModuleTests
{
    [Fact]
    public void Module_starts_after_its_dependencies_and_shuts_down()
    {
        using var application = AbpApplicationFactory.Create<DomainSharedModule>();
        application.Initialize();

        var loaded = application.Modules.Select(module => module.Type).ToList();
        var self = loaded.IndexOf(typeof(DomainSharedModule));
        Assert.Equal(loaded.Count - 1, self);
        // The range 0..self−1 also fails for a dependency that did not load, because IndexOf then
        // returns −1.
        Assert.All(
            new[] { typeof(AbpValidationModule), typeof(CommonDomainSharedModule), typeof(ZWTaskMgmtSharedDomainSharedModule) },
            dependency => Assert.InRange(loaded.IndexOf(dependency), 0, self - 1));

        application.Shutdown();
    }
}
