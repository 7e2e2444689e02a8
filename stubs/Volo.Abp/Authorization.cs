// Stand-in for the ABP framework (Volo.Abp.Authorization), which no registry here serves.
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization;

public class AbpAuthorizationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddSingleton<IPermissionDefinitionManager, PermissionDefinitionManager>();
    }
}
