// Stand-in for the ABP Framework.
using System;

namespace Volo.Abp.Modularity;

public abstract class AbpModule
{
}

public class DependsOnAttribute(params Type[] dependedTypes) : Attribute
{
    public Type[] DependedTypes => dependedTypes;
}
