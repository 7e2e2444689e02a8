// Stand-in for the ABP framework (Volo.Abp.Localization), which no registry here serves:
// resources read their texts from embedded JSON files ({ "culture": ..., "texts": { ... } }).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;

namespace Volo.Abp.Localization;

public class AbpLocalizationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddSingleton<IStringLocalizerFactory, AbpStringLocalizerFactory>();
    }
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        var resource = new LocalizationResource(typeof(TResource), defaultCultureName);
        Add(typeof(TResource), resource);
        return resource;
    }
}

public class LocalizationResource
{
    public Type ResourceType { get; }

    public string DefaultCultureName { get; }

    public List<string> VirtualJsonPaths { get; } = new();

    private readonly ConcurrentDictionary<string, Dictionary<string, string>> _textsByCulture = new();

    public LocalizationResource(Type resourceType, string defaultCultureName)
    {
        ResourceType = resourceType;
        DefaultCultureName = defaultCultureName;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }

    public string GetTextOrNull(string name)
    {
        // ABP also tries the parent culture (en for en-US) between these two; this stub skips it.
        foreach (var cultureName in new[] { CultureInfo.CurrentUICulture.Name, DefaultCultureName })
        {
            if (_textsByCulture.GetOrAdd(cultureName, ReadTexts).TryGetValue(name, out var text))
            {
                return text;
            }
        }

        return null;
    }

    private Dictionary<string, string> ReadTexts(string cultureName)
    {
        var texts = new Dictionary<string, string>();
        var assembly = ResourceType.Assembly;
        foreach (var virtualPath in VirtualJsonPaths)
        {
            // Resources are matched by manifest-name suffix with slashes turned into dots, whereas
            // ABP reads these paths through its virtual file system.
            var suffix = (virtualPath.TrimEnd('/') + "/" + cultureName + ".json").Replace('/', '.');
            var resourceName = assembly.GetManifestResourceNames().FirstOrDefault(name => name.EndsWith(suffix));
            if (resourceName == null)
            {
                continue;
            }

            using var stream = assembly.GetManifestResourceStream(resourceName);
            using var json = JsonDocument.Parse(stream);
            foreach (var text in json.RootElement.GetProperty("texts").EnumerateObject())
            {
                texts[text.Name] = text.Value.GetString();
            }
        }

        return texts;
    }
}

public class AbpStringLocalizerFactory : IStringLocalizerFactory
{
    private readonly AbpLocalizationOptions _options;

    public AbpStringLocalizerFactory(IOptions<AbpLocalizationOptions> options)
    {
        _options = options.Value;
    }

    public IStringLocalizer Create(Type resourceSource)
    {
        // An unregistered type throws KeyNotFoundException here, whereas ABP falls back to its
        // inner ASP.NET Core factory.
        return new AbpStringLocalizer(_options.Resources[resourceSource]);
    }

    public IStringLocalizer Create(string baseName, string location)
    {
        // ABP passes this overload to its inner factory instead of throwing.
        throw new NotSupportedException("Resources are found by their type.");
    }
}

public class AbpStringLocalizer : IStringLocalizer
{
    private readonly LocalizationResource _resource;

    public AbpStringLocalizer(LocalizationResource resource)
    {
        _resource = resource;
    }

    public LocalizedString this[string name]
    {
        get
        {
            var text = _resource.GetTextOrNull(name);
            return new LocalizedString(name, text ?? name, text == null);
        }
    }

    public LocalizedString this[string name, params object[] arguments]
    {
        get
        {
            var localized = this[name];
            return new LocalizedString(name, string.Format(localized.Value, arguments), localized.ResourceNotFound);
        }
    }

    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
    {
        throw new NotSupportedException("Texts are looked up by their name.");
    }
}

public class LocalizableString
{
    public Type ResourceType { get; }

    public string Name { get; }

    public LocalizableString(Type resourceType, string name)
    {
        ResourceType = resourceType;
        Name = name;
    }

    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }

    public LocalizedString Localize(IStringLocalizerFactory stringLocalizerFactory)
    {
        return stringLocalizerFactory.Create(ResourceType)[Name];
    }
}
