/*
 * Holds the permission names as string constants, grouped in one nested class per entity. Each
 * name is built by concatenation from GroupName, so GbjlMember.Update is "Gbjl.GbjlMember.Update".
 * GetAll gathers every public constant in this class and its nested classes through ABP's
 * ReflectionHelper. That list includes GroupName "Gbjl" itself and GbjlDailyReport.Default as well
 * as the names the definition provider registers.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.Gbjl.Permissions;

public class GbjlPermissions
{
    public const string GroupName = "Gbjl";

    /// <summary>
    /// ReflectionHelper walks this type and its nested classes on each call, so a constant added to
    /// any nested class appears here without changing this method.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(GbjlPermissions));
    }

    public class Home
    {
        /// <summary>
        /// Evaluates to "Gbjl.Home".
        /// </summary>
        public const string Default = GroupName + ".Home";
    }

    public class GbjlMember
    {
        public const string Default = GroupName + ".GbjlMember";
        /// <summary>
        /// Update, Create and Delete extend Default, e.g. "Gbjl.GbjlMember.Update"; the same
        /// pattern repeats in each nested class below.
        /// </summary>
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }


    public class GbjlDailyRecord
    {
        public const string Default = GroupName + ".GbjlDailyRecord";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }


    public class GbjlProject
    {
        public const string Default = GroupName + ".GbjlProject";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class GbjlSection
    {
        public const string Default = GroupName + ".GbjlSection";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class GbjlDepartment
    {
        public const string Default = GroupName + ".GbjlDepartment";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class GbjlJob
    {
        public const string Default = GroupName + ".GbjlJob";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class GbjlRoad
    {
        public const string Default = GroupName + ".GbjlRoad";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class GbjlTunnel
    {
        public const string Default = GroupName + ".GbjlTunnel";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class GbjlMessageRecord
    {
        public const string Default = GroupName + ".GbjlMessageRecord";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class GbjlDailyReport
    {
        public const string Default = GroupName + ".GbjlDailyReport";
        /// <summary>
        /// Evaluates to "Gbjl.GbjlDailyReport.Monthly"; this class has no Create, Update or Delete
        /// names.
        /// </summary>
        public const string Monthly = Default + ".Monthly";

    }
}
