/*
 * Checks that GbjlPermissions.GetAll gathers names from its nested classes by sampling four known
 * names, and that it returns 40 distinct names.
 */
using System.Linq;
using Zalvotia.Ics.Gbjl.Permissions;
using Xunit;

namespace Zalvotia.Ics.Gbjl;

public class GbjlPermissionsTests
{
    [Fact]
    public void GetAll_returns_every_permission_name_of_the_nested_classes()
    {
        var names = GbjlPermissions.GetAll();

        Assert.Contains("Gbjl.Home", names);
        Assert.Contains("Gbjl.GbjlMember.Create", names);
        Assert.Contains("Gbjl.GbjlMessageRecord.Delete", names);
        Assert.Contains("Gbjl.GbjlDailyReport.Monthly", names);
        Assert.Equal(40, names.Distinct().Count());
    }
}
