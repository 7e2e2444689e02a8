// Stand-in for the ABP framework (Volo.Abp.Core), which no registry here serves:
// the host's part of a start, loading the DependsOn graph and configuring each module's services.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp;

public static class AbpApplicationFactory
{
    public static AbpApplicationWithInternalServiceProvider Create<TStartupModule>()
        where TStartupModule : AbpModule
    {
        return new AbpApplicationWithInternalServiceProvider(typeof(TStartupModule));
    }
}

public class AbpApplicationWithInternalServiceProvider : IModuleContainer, IDisposable
{
    public IServiceCollection Services { get; } = new ServiceCollection();

    public IReadOnlyList<AbpModuleDescriptor> Modules { get; }

    public IServiceProvider ServiceProvider { get; private set; }

    internal AbpApplicationWithInternalServiceProvider(Type startupModuleType)
    {
        var modules = new List<AbpModuleDescriptor>();
        LoadModule(startupModuleType, modules);
        Modules = modules;

        Services.AddSingleton<IModuleContainer>(this);
        var context = new ServiceConfigurationContext(Services);
        // Only ConfigureServices runs here, unlike ABP, which also runs each module's
        // PreConfigureServices and PostConfigureServices.
        foreach (var module in Modules)
        {
            module.Instance.ServiceConfigurationContext = context;
            module.Instance.ConfigureServices(context);
        }
    }

    public void Initialize()
    {
        // Only builds the provider, whereas ABP's Initialize also runs each module's
        // OnApplicationInitialization.
        ServiceProvider = Services.BuildServiceProvider();
    }

    public void Dispose()
    {
        (ServiceProvider as IDisposable)?.Dispose();
    }

    private static void LoadModule(Type moduleType, List<AbpModuleDescriptor> modules)
    {
        if (modules.Any(module => module.Type == moduleType))
        {
            return;
        }

        foreach (var dependency in moduleType.GetCustomAttributes<DependsOnAttribute>().SelectMany(a => a.DependedTypes))
        {
            LoadModule(dependency, modules);
        }

        modules.Add(new AbpModuleDescriptor(moduleType, (AbpModule)Activator.CreateInstance(moduleType)));
    }
}
