// Stands in for the ABP Framework (Volo.Abp.*): only the members that the module calls.
using System.Collections.Generic;
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions;

public abstract class PermissionDefinitionProvider
{
    public abstract void Define(IPermissionDefinitionContext context);
}

public interface IPermissionDefinitionContext
{
    PermissionGroupDefinition AddGroup(string name, LocalizableString? displayName = null);
}

public class PermissionDefinitionContext : IPermissionDefinitionContext
{
    public Dictionary<string, PermissionGroupDefinition> Groups { get; } = new();

    public PermissionGroupDefinition AddGroup(string name, LocalizableString? displayName = null)
    {
        var group = new PermissionGroupDefinition(name, displayName);
        Groups.Add(name, group);
        return group;
    }
}

public class PermissionGroupDefinition(string name, LocalizableString? displayName)
{
    public string Name { get; } = name;
    public LocalizableString? DisplayName { get; } = displayName;
    public List<PermissionDefinition> Permissions { get; } = new();

    public PermissionDefinition AddPermission(string name, LocalizableString? displayName = null)
    {
        var permission = new PermissionDefinition(name, displayName);
        Permissions.Add(permission);
        return permission;
    }
}

public class PermissionDefinition(string name, LocalizableString? displayName)
{
    public string Name { get; } = name;
    public LocalizableString? DisplayName { get; } = displayName;
    public List<PermissionDefinition> Children { get; } = new();

    public PermissionDefinition AddChild(string name, LocalizableString? displayName = null)
    {
        var child = new PermissionDefinition(name, displayName);
        Children.Add(child);
        return child;
    }
}
