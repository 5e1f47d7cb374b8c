// Stands in for the ABP Framework (Volo.Abp.*).
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization;

public class AbpAuthorizationModule : AbpModule
{
}
