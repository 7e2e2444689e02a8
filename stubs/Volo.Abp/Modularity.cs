// Stand-in for the ABP framework (Volo.Abp.Modularity), which no registry here serves.
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.Modularity;

public abstract class AbpModule
{
    internal ServiceConfigurationContext ServiceConfigurationContext { get; set; }

    public virtual void ConfigureServices(ServiceConfigurationContext context)
    {
    }

    protected void Configure<TOptions>(Action<TOptions> configureOptions)
        where TOptions : class
    {
        // Outside ConfigureServices the context is null and this throws NullReferenceException,
        // whereas ABP throws its own exception there.
        ServiceConfigurationContext.Services.Configure(configureOptions);
    }
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class DependsOnAttribute : Attribute
{
    public Type[] DependedTypes { get; }

    public DependsOnAttribute(params Type[] dependedTypes)
    {
        DependedTypes = dependedTypes ?? Type.EmptyTypes;
    }
}

public class ServiceConfigurationContext
{
    public IServiceCollection Services { get; }

    public ServiceConfigurationContext(IServiceCollection services)
    {
        Services = services;
    }
}

public class AbpModuleDescriptor
{
    public Type Type { get; }

    public AbpModule Instance { get; }

    public AbpModuleDescriptor(Type type, AbpModule instance)
    {
        Type = type;
        Instance = instance;
    }
}

public interface IModuleContainer
{
    IReadOnlyList<AbpModuleDescriptor> Modules { get; }
}
