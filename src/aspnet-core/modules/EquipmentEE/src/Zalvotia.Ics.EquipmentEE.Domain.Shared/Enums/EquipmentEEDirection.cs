/*
 * Direction a client stamps on its scans; In and Out are counted separately.
 */
namespace Zalvotia.Ics.EquipmentEE.Enums;

public enum EquipmentEEDirection
{
    In,
    Out
}
