// Stand-in for the ABP framework (Volo.Abp.Modularity), which no registry here serves.
using System;

namespace Volo.Abp.Modularity;

public abstract class AbpModule
{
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
