/*
 * Registers this module's permissions with ABP under one group. Client and client-group
 * permissions each get create, update and delete children, while info and record get a single
 * permission each. Names come from EquipmentEEPermissions, and display names are localization
 * keys.
 */
using Zalvotia.Ics.EquipmentEE.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Zalvotia.Ics.EquipmentEE.Permissions;

public class EquipmentEEPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        var myGroup = context.AddGroup(EquipmentEEPermissions.GroupName, L("Permission:EquipmentEE"));

        var clientPermission = myGroup.AddPermission(EquipmentEEPermissions.EquipmentEEClient.Default, L("Permission:EquipmentEEClient"));
        // The three children use shared Create, Update and Delete keys, so both parents show the
        // same labels.
        clientPermission.AddChild(EquipmentEEPermissions.EquipmentEEClient.Create, L("Permission:Create"));
        clientPermission.AddChild(EquipmentEEPermissions.EquipmentEEClient.Update, L("Permission:Update"));
        clientPermission.AddChild(EquipmentEEPermissions.EquipmentEEClient.Delete, L("Permission:Delete"));

        // Info and record get only a Default permission, with no create, update or delete
        // children.
        myGroup.AddPermission(EquipmentEEPermissions.EquipmentEEInfo.Default, L("Permission:EquipmentEEInfo"));
        myGroup.AddPermission(EquipmentEEPermissions.EquipmentEERecord.Default, L("Permission:EquipmentEERecord"));

        var clientGroupPermission = myGroup.AddPermission(EquipmentEEPermissions.EquipmentEEClientGroup.Default, L("Permission:EquipmentEEClientGroup"));
        clientGroupPermission.AddChild(EquipmentEEPermissions.EquipmentEEClientGroup.Create, L("Permission:Create"));
        clientGroupPermission.AddChild(EquipmentEEPermissions.EquipmentEEClientGroup.Update, L("Permission:Update"));
        clientGroupPermission.AddChild(EquipmentEEPermissions.EquipmentEEClientGroup.Delete, L("Permission:Delete"));
    }

    /// <summary>
    /// Wraps a key as a LocalizableString tied to EquipmentEEResource, and the text is looked up
    /// when it is displayed.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<EquipmentEEResource>(name);
    }
}
