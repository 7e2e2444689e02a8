/*
 * Starts the application from GbjlApplicationContractsModule and prints the modules in load order.
 * It then prints every permission group and, recursively, each permission with its localized
 * display name and tenancy side, indenting two more spaces for each child level.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Zalvotia.Ics.Gbjl;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;

using var application = AbpApplicationFactory.Create<GbjlApplicationContractsModule>();
// Initialize builds the service provider, so it must run before the service lookups below.
application.Initialize();

Console.WriteLine("Modules:");
foreach (var module in application.Modules)
{
    Console.WriteLine($"  {module.Type.FullName}");
}

var localizerFactory = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();
var permissionDefinitionManager = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();
foreach (var group in permissionDefinitionManager.GetGroups())
{
    Console.WriteLine($"Permission group {group.Name}: {group.DisplayName.Localize(localizerFactory)}");
    foreach (var permission in group.Permissions)
    {
        Print(permission, "  ");
    }
}

void Print(PermissionDefinition permission, string indent)
{
    Console.WriteLine($"{indent}{permission.Name}: {permission.DisplayName.Localize(localizerFactory)} ({permission.MultiTenancySide})");
    foreach (var child in permission.Children)
    {
        Print(child, indent + "  ");
    }
}
