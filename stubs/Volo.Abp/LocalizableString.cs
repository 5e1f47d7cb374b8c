// Stands in for the ABP Framework (Volo.Abp.*): only the members that the module calls.
using System;

namespace Volo.Abp.Localization;

public class LocalizableString(Type resourceType, string name)
{
    public Type ResourceType { get; } = resourceType;
    public string Name { get; } = name;

    public static LocalizableString Create<TResource>(string name) => new(typeof(TResource), name);
}
