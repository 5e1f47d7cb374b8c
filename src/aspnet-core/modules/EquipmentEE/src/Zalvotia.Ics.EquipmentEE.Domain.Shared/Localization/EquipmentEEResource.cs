/*
 * Empty class with no members or behaviour of its own.
 */
namespace Zalvotia.Ics.EquipmentEE.Localization;

public class EquipmentEEResource
{

}
