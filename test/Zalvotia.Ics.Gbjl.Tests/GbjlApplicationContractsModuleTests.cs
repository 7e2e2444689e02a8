/*
 * Starts the application from GbjlApplicationContractsModule and checks the module load order and
 * the Gbjl permission tree: its names, its children and their tenancy side, and whether each
 * display name finds a text.
 */
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;
using Xunit;

namespace Zalvotia.Ics.Gbjl;

public class GbjlApplicationContractsModuleTests
{
    /// <summary>
    /// These entities' permissions must carry Create, Update and Delete children. The group holds
    /// these nine plus Home and GbjlDailyReport.Monthly, eleven in all.
    /// </summary>
    private static readonly string[] Entities =
    {
        "GbjlMember", "GbjlDailyRecord", "GbjlProject", "GbjlSection", "GbjlDepartment",
        "GbjlJob", "GbjlRoad", "GbjlTunnel", "GbjlMessageRecord"
    };

    [Fact]
    public void Start_loads_each_module_once_after_the_modules_it_depends_on()
    {
        using var application = AbpApplicationFactory.Create<GbjlApplicationContractsModule>();

        // Dependencies are loaded depth-first before the module that needs them. So
        // AbpLocalizationModule comes first, because GbjlDomainSharedModule depends on it, and the
        // startup module comes last.
        Assert.Equal(new[]
        {
            typeof(AbpLocalizationModule), typeof(GbjlDomainSharedModule), typeof(AbpDddApplicationContractsModule),
            typeof(AbpAuthorizationModule), typeof(GbjlApplicationContractsModule)
        }, application.Modules.Select(module => module.Type));
    }

    [Fact]
    public void Gbjl_group_defines_every_permission_and_its_children_on_both_sides_with_english_names()
    {
        using var application = AbpApplicationFactory.Create<GbjlApplicationContractsModule>();
        application.Initialize();
        var localizerFactory = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();

        var group = Assert.Single(application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>().GetGroups());

        Assert.Equal("Gbjl", group.Name);
        // Both sides are sorted, so only the set of top-level names is checked, not their order.
        Assert.Equal(
            new[] { "Gbjl.GbjlDailyReport.Monthly", "Gbjl.Home" }.Concat(Entities.Select(entity => "Gbjl." + entity)).OrderBy(name => name),
            group.Permissions.Select(permission => permission.Name).OrderBy(name => name));
        // Children are compared in order, so each entity must add Create, Update and Delete in
        // that sequence, and Home and Monthly must have none.
        Assert.All(group.Permissions, permission => Assert.Equal(
            Entities.Any(entity => permission.Name == "Gbjl." + entity)
                ? new[] { ".Create", ".Update", ".Delete" }.Select(action => permission.Name + action)
                : Enumerable.Empty<string>(),
            permission.Children.Select(child => child.Name)));
        var permissions = group.Permissions.Concat(group.Permissions.SelectMany(permission => permission.Children)).ToList();
        Assert.All(permissions, permission => Assert.Equal(MultiTenancySides.Both, permission.MultiTenancySide));
        // The localizer gives back the key itself when no text is found, so a different value
        // means a text exists. A null display name fails here too.
        Assert.All(permissions.Select(permission => permission.DisplayName).Append(group.DisplayName),
            displayName => Assert.NotEqual(displayName.Name, displayName.Localize(localizerFactory).Value));
    }
}
