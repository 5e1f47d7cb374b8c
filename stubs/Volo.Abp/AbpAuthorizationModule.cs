// Stands in for the ABP Framework (Volo.Abp.*): only the members that the module calls.
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization;

public class AbpAuthorizationModule : AbpModule
{
}
