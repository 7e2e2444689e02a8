using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Gbjl;

public class GbjlDomainSharedModule : AbpModule
{
    
}
