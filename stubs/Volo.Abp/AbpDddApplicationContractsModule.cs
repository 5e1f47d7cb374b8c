// Stands in for the ABP Framework (Volo.Abp.*): only the members that the module calls.
using Volo.Abp.Modularity;

namespace Volo.Abp.Application;

public class AbpDddApplicationContractsModule : AbpModule
{
}
