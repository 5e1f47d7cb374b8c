/*
 * Names for this module's remote service and for the module identifier.
 */
namespace Zalvotia.Ics.EquipmentEE;

public class EquipmentEERemoteServiceConsts
{
    public const string RemoteServiceName = "EquipmentEE";

    public const string ModuleName = "equipmentEE";
}
