// Stands in for the ABP Framework (Volo.Abp.*).
using System;

namespace Volo.Abp.Modularity;

public abstract class AbpModule
{
}

[AttributeUsage(AttributeTargets.Class)]
public class DependsOnAttribute(params Type[] dependedTypes) : Attribute
{
    public Type[] DependedTypes => dependedTypes;
}
