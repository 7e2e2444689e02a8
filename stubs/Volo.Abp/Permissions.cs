// Stand-in for the ABP framework (Volo.Abp.Authorization.Permissions), which no registry here serves.
using System;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.MultiTenancy;

namespace Volo.Abp.Authorization.Permissions;

public abstract class PermissionDefinitionProvider
{
    public abstract void Define(IPermissionDefinitionContext context);
}

public interface IPermissionDefinitionContext
{
    PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null);
}

public class PermissionDefinitionContext : IPermissionDefinitionContext
{
    public Dictionary<string, PermissionGroupDefinition> Groups { get; } = new();

    public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null)
    {
        var group = new PermissionGroupDefinition(name, displayName);
        // A duplicate group name throws ArgumentException from Dictionary.Add, whereas ABP throws
        // its own exception naming the group.
        Groups.Add(name, group);
        return group;
    }
}

public interface IPermissionDefinitionManager
{
    IReadOnlyList<PermissionGroupDefinition> GetGroups();
}

// Collects the definitions of the PermissionDefinitionProviders in the loaded modules' assemblies.
public class PermissionDefinitionManager : IPermissionDefinitionManager
{
    private readonly List<PermissionGroupDefinition> _groups;

    public PermissionDefinitionManager(IModuleContainer moduleContainer)
    {
        var context = new PermissionDefinitionContext();
        // Providers are found by scanning the loaded modules' assemblies when the manager is
        // built, whereas ABP registers them during module loading and reads them from its
        // permission options.
        var providerTypes = moduleContainer.Modules
            .Select(module => module.Type.Assembly)
            .Distinct()
            .SelectMany(assembly => assembly.GetTypes())
            .Where(type => type.IsSubclassOf(typeof(PermissionDefinitionProvider)) && !type.IsAbstract);
        foreach (var providerType in providerTypes)
        {
            ((PermissionDefinitionProvider)Activator.CreateInstance(providerType)).Define(context);
        }

        _groups = context.Groups.Values.ToList();
    }

    public IReadOnlyList<PermissionGroupDefinition> GetGroups()
    {
        return _groups;
    }
}

public class PermissionGroupDefinition
{
    public string Name { get; }

    public LocalizableString DisplayName { get; }

    public List<PermissionDefinition> Permissions { get; } = new();

    public PermissionGroupDefinition(string name, LocalizableString displayName = null)
    {
        Name = name;
        DisplayName = displayName;
    }

    public PermissionDefinition AddPermission(string name, LocalizableString displayName = null,
        MultiTenancySides multiTenancySide = MultiTenancySides.Both)
    {
        var permission = new PermissionDefinition(name, displayName, multiTenancySide);
        Permissions.Add(permission);
        return permission;
    }
}

public class PermissionDefinition
{
    public string Name { get; }

    public LocalizableString DisplayName { get; }

    public MultiTenancySides MultiTenancySide { get; }

    public List<PermissionDefinition> Children { get; } = new();

    public PermissionDefinition(string name, LocalizableString displayName = null,
        MultiTenancySides multiTenancySide = MultiTenancySides.Both)
    {
        Name = name;
        DisplayName = displayName;
        MultiTenancySide = multiTenancySide;
    }

    public PermissionDefinition AddChild(string name, LocalizableString displayName = null,
        MultiTenancySides multiTenancySide = MultiTenancySides.Both)
    {
        var child = new PermissionDefinition(name, displayName, multiTenancySide);
        Children.Add(child);
        return child;
    }
}
