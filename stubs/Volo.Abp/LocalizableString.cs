// Stand-in for the ABP Framework.
using System;

namespace Volo.Abp.Localization;

/// <summary>
/// Only holds the resource type and name; unlike ABP's class, it cannot localize them.
/// </summary>
public class LocalizableString(Type resourceType, string name)
{
    public Type ResourceType => resourceType;
    public string Name => name;

    public static LocalizableString Create<TResource>(string name) => new(typeof(TResource), name);
}
