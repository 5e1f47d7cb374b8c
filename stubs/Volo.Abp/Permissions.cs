// Stand-in for the ABP Framework.
using System.Collections.Generic;
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions;

public abstract class PermissionDefinitionProvider
{
    public abstract void Define(IPermissionDefinitionContext context);
}

public interface IPermissionDefinitionContext
{
    PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
}

public class PermissionDefinitionContext : IPermissionDefinitionContext
{
    public Dictionary<string, PermissionGroupDefinition> Groups { get; } = new();

    /// <summary>
    /// Adding a group name twice silently replaces the earlier group here, whereas ABP throws for
    /// an existing group name.
    /// </summary>
    public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName) => Groups[name] = new(name, displayName);
}

public class PermissionGroupDefinition(string name, LocalizableString displayName)
{
    public string Name => name;
    public LocalizableString DisplayName => displayName;
    public List<PermissionDefinition> Permissions { get; } = new();

    public PermissionDefinition AddPermission(string name, LocalizableString displayName)
    {
        Permissions.Add(new(name, displayName));
        return Permissions[^1];
    }
}

public class PermissionDefinition(string name, LocalizableString displayName)
{
    public string Name => name;
    public LocalizableString DisplayName => displayName;
    public List<PermissionDefinition> Children { get; } = new();

    public PermissionDefinition AddChild(string name, LocalizableString displayName)
    {
        // Children here get no Parent link; ABP's AddChild sets the child's Parent to this
        // permission.
        Children.Add(new(name, displayName));
        return Children[^1];
    }
}
