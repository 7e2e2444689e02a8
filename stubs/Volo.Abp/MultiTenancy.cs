// Stand-in for the ABP framework (Volo.Abp.MultiTenancy), which no registry here serves.
using System;

namespace Volo.Abp.MultiTenancy;

[Flags]
public enum MultiTenancySides : byte
{
    Tenant = 1,
    Host = 2,
    Both = Tenant | Host
}
