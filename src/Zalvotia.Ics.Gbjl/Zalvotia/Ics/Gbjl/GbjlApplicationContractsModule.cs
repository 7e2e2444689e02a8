/*
 * ABP module for the application contracts layer; its DependsOn list makes ABP initialize the
 * domain-shared, DDD application contracts and authorization modules first.
 */
using Zalvotia.Ics.Gbjl.Permissions;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Gbjl;

[DependsOn(
    typeof(GbjlDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
    )]
public class GbjlApplicationContractsModule : AbpModule
{
    
}
