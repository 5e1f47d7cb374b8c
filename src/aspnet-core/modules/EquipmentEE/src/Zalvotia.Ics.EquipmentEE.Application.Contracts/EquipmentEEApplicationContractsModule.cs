/*
 * ABP module for the contracts layer. DependsOn makes the listed modules load before this one, and
 * its empty body adds nothing of its own.
 */
using Zalvotia.Ics.EquipmentEE.Permissions;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.EquipmentEE;

[DependsOn(
    typeof(EquipmentEEDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
    )]
public class EquipmentEEApplicationContractsModule : AbpModule
{

}
