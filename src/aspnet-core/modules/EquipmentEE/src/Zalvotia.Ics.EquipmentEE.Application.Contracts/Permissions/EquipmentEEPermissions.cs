/*
 * Permission names are built by joining strings, so EquipmentEEClient.Create becomes
 * "EquipmentEE.EquipmentEEClient.Create". The definition provider registers these same names.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.EquipmentEE.Permissions;

public class EquipmentEEPermissions
{
    public const string GroupName = "EquipmentEE";

    public class EquipmentEEClient
    {
        public const string Default = GroupName + ".EquipmentEEClient";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class EquipmentEEInfo
    {
        public const string Default = GroupName + ".EquipmentEEInfo";
    }

    public class EquipmentEERecord
    {
        public const string Default = GroupName + ".EquipmentEERecord";
    }

    public class EquipmentEEClientGroup
    {
        public const string Default = GroupName + ".EquipmentEEClientGroup";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    /// <summary>
    /// Uses reflection to collect every public constant string in this class and its nested
    /// classes, GroupName included, into one array.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(EquipmentEEPermissions));
    }
}
