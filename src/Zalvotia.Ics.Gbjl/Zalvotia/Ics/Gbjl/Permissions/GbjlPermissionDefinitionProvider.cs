/*
 * Registers this module's permissions with ABP under one group. Define builds a two-level tree in
 * which each managed entity gets a parent permission with Create, Update and Delete children. Home
 * and the monthly daily report are single entries with no children. Every permission is declared
 * for both host and tenant sides. Every display name is a localization key resolved through L
 * against GbjlResource. The names come from the GbjlPermissions constants, so a new permission
 * needs a constant there and a registration here.
 */
using Zalvotia.Ics.Gbjl.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Gbjl.Permissions;

public class GbjlPermissionDefinitionProvider : PermissionDefinitionProvider
{
    /// <summary>
    /// ABP calls Define when it collects permission definitions. All names passed here are
    /// constants from GbjlPermissions. Grants are stored by name, so renaming a constant there
    /// changes the permission name, and grants kept under the old name no longer match.
    /// </summary>
    public override void Define(IPermissionDefinitionContext context)
    {
        // The group key is GroupName, "Gbjl", which also prefixes every permission name, e.g.
        // "Gbjl.GbjlMember".
        var gbjlGroup = context.AddGroup(GbjlPermissions.GroupName, L("Permission:Gbjl"));

        // Home gets no children, so it is a single on/off entry.
        gbjlGroup.AddPermission(GbjlPermissions.Home.Default, L("Permission:Home"), MultiTenancySides.Both);
        // Each entity parent is kept in a variable because AddChild is called on it; the children
        // appear beneath it in the permission tree.
        var gbjlMemberPermission = gbjlGroup.AddPermission(GbjlPermissions.GbjlMember.Default, L("Permission:GbjlMember"), MultiTenancySides.Both);
        // Child display names reuse the generic Permission:Create, Permission:Update and
        // Permission:Delete keys, so they read the same under every parent.
        gbjlMemberPermission.AddChild(GbjlPermissions.GbjlMember.Create, L("Permission:Create"), MultiTenancySides.Both);
        gbjlMemberPermission.AddChild(GbjlPermissions.GbjlMember.Update, L("Permission:Update"), MultiTenancySides.Both);
        gbjlMemberPermission.AddChild(GbjlPermissions.GbjlMember.Delete, L("Permission:Delete"), MultiTenancySides.Both);

        var gbjlDailyRecordPermission = gbjlGroup.AddPermission(GbjlPermissions.GbjlDailyRecord.Default, L("Permission:GbjlDailyRecord"), MultiTenancySides.Both);
        gbjlDailyRecordPermission.AddChild(GbjlPermissions.GbjlDailyRecord.Create, L("Permission:Create"), MultiTenancySides.Both);
        gbjlDailyRecordPermission.AddChild(GbjlPermissions.GbjlDailyRecord.Update, L("Permission:Update"), MultiTenancySides.Both);
        gbjlDailyRecordPermission.AddChild(GbjlPermissions.GbjlDailyRecord.Delete, L("Permission:Delete"), MultiTenancySides.Both);
        // The monthly report entry sits directly in the group with no parent or children; its name
        // is "Gbjl.GbjlDailyReport.Monthly".
        gbjlGroup.AddPermission(GbjlPermissions.GbjlDailyReport.Monthly, L("Permission:GbjlDailyReportMonthly"), MultiTenancySides.Both);
          // Project, section, department, job, road, tunnel and message record below all follow
          // the same parent-plus-three-children pattern as member and daily record.
          var gbjlProjectPermission = gbjlGroup.AddPermission(GbjlPermissions.GbjlProject.Default, L("Permission:GbjlProject"), MultiTenancySides.Both);
        gbjlProjectPermission.AddChild(GbjlPermissions.GbjlProject.Create, L("Permission:Create"), MultiTenancySides.Both);
        gbjlProjectPermission.AddChild(GbjlPermissions.GbjlProject.Update, L("Permission:Update"), MultiTenancySides.Both);
        gbjlProjectPermission.AddChild(GbjlPermissions.GbjlProject.Delete, L("Permission:Delete"), MultiTenancySides.Both);
        var gbjlSectionPermission = gbjlGroup.AddPermission(GbjlPermissions.GbjlSection.Default, L("Permission:GbjlSection"), MultiTenancySides.Both);
        gbjlSectionPermission.AddChild(GbjlPermissions.GbjlSection.Create, L("Permission:Create"), MultiTenancySides.Both);
        gbjlSectionPermission.AddChild(GbjlPermissions.GbjlSection.Update, L("Permission:Update"), MultiTenancySides.Both);
        gbjlSectionPermission.AddChild(GbjlPermissions.GbjlSection.Delete, L("Permission:Delete"), MultiTenancySides.Both);
        var gbjlDepartmentPermission = gbjlGroup.AddPermission(GbjlPermissions.GbjlDepartment.Default, L("Permission:GbjlDepartment"), MultiTenancySides.Both);
        gbjlDepartmentPermission.AddChild(GbjlPermissions.GbjlDepartment.Create, L("Permission:Create"), MultiTenancySides.Both);
        gbjlDepartmentPermission.AddChild(GbjlPermissions.GbjlDepartment.Update, L("Permission:Update"), MultiTenancySides.Both);
        gbjlDepartmentPermission.AddChild(GbjlPermissions.GbjlDepartment.Delete, L("Permission:Delete"), MultiTenancySides.Both);
        var gbjlJobPermission = gbjlGroup.AddPermission(GbjlPermissions.GbjlJob.Default, L("Permission:GbjlJob"), MultiTenancySides.Both);
        gbjlJobPermission.AddChild(GbjlPermissions.GbjlJob.Create, L("Permission:Create"), MultiTenancySides.Both);
        gbjlJobPermission.AddChild(GbjlPermissions.GbjlJob.Update, L("Permission:Update"), MultiTenancySides.Both);
        gbjlJobPermission.AddChild(GbjlPermissions.GbjlJob.Delete, L("Permission:Delete"), MultiTenancySides.Both);
        var gbjlRoadPermission = gbjlGroup.AddPermission(GbjlPermissions.GbjlRoad.Default, L("Permission:GbjlRoad"), MultiTenancySides.Both);
        gbjlRoadPermission.AddChild(GbjlPermissions.GbjlRoad.Create, L("Permission:Create"), MultiTenancySides.Both);
        gbjlRoadPermission.AddChild(GbjlPermissions.GbjlRoad.Update, L("Permission:Update"), MultiTenancySides.Both);
        gbjlRoadPermission.AddChild(GbjlPermissions.GbjlRoad.Delete, L("Permission:Delete"), MultiTenancySides.Both);
        var gbjlTunnelPermission = gbjlGroup.AddPermission(GbjlPermissions.GbjlTunnel.Default, L("Permission:GbjlTunnel"), MultiTenancySides.Both);
        gbjlTunnelPermission.AddChild(GbjlPermissions.GbjlTunnel.Create, L("Permission:Create"), MultiTenancySides.Both);
        gbjlTunnelPermission.AddChild(GbjlPermissions.GbjlTunnel.Update, L("Permission:Update"), MultiTenancySides.Both);
        gbjlTunnelPermission.AddChild(GbjlPermissions.GbjlTunnel.Delete, L("Permission:Delete"), MultiTenancySides.Both);
        var gbjlMessageRecordPermission = gbjlGroup.AddPermission(GbjlPermissions.GbjlMessageRecord.Default, L("Permission:GbjlMessageRecord"), MultiTenancySides.Both);
        gbjlMessageRecordPermission.AddChild(GbjlPermissions.GbjlMessageRecord.Create, L("Permission:Create"), MultiTenancySides.Both);
        gbjlMessageRecordPermission.AddChild(GbjlPermissions.GbjlMessageRecord.Update, L("Permission:Update"), MultiTenancySides.Both);
        gbjlMessageRecordPermission.AddChild(GbjlPermissions.GbjlMessageRecord.Delete, L("Permission:Delete"), MultiTenancySides.Both);
    }

    /// <summary>
    /// Builds a LocalizableString tied to GbjlResource; the key is looked up when the text is
    /// shown, not here.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<GbjlResource>(name);
    }
}
