// Stand-in for the ABP framework (Volo.Abp.Authorization), which no registry here serves.
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization;

public class AbpAuthorizationModule : AbpModule
{
}
