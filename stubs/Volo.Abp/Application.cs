// Stand-in for the ABP framework (Volo.Abp.Ddd.Application.Contracts), which no registry here serves.
using Volo.Abp.Modularity;

namespace Volo.Abp.Application;

public class AbpDddApplicationContractsModule : AbpModule
{
}
