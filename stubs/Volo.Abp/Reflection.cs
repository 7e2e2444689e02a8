// Stand-in for the ABP framework (Volo.Abp.Reflection), which no registry here serves.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Volo.Abp.Reflection;

public static class ReflectionHelper
{
    public static string[] GetPublicConstantsRecursively(Type type)
    {
        var values = new List<string>();
        AddPublicConstants(type, values);
        return values.Distinct().ToArray();
    }

    private static void AddPublicConstants(Type type, List<string> values)
    {
        values.AddRange(type
            .GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
            .Where(field => field.IsLiteral && !field.IsInitOnly)
            .Select(field => field.GetRawConstantValue()?.ToString()));

        foreach (var nestedType in type.GetNestedTypes(BindingFlags.Public))
        {
            AddPublicConstants(nestedType, values);
        }
    }
}
