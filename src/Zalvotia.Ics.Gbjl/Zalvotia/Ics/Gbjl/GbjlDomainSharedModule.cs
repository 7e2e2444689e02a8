/*
 * Registers GbjlResource for localization with English as its default culture, reading its texts
 * from embedded JSON under /Localization/Gbjl.
 */
using Zalvotia.Ics.Gbjl.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Gbjl;

[DependsOn(typeof(AbpLocalizationModule))]
public class GbjlDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<GbjlResource>("en")
                .AddVirtualJson("/Localization/Gbjl");
        });
    }
}
