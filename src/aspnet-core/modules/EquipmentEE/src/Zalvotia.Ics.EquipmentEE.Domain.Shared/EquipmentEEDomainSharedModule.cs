/*
 * Empty ABP module that the application contracts module depends on.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.EquipmentEE;

public class EquipmentEEDomainSharedModule : AbpModule
{

}
