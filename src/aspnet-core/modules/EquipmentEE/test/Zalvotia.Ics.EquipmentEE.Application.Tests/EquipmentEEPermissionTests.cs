/*
 * Checks the permission provider and the contracts module wiring: the names the provider defines
 * must match GetAll minus the group name, and every dependency of the contracts module must be an
 * AbpModule creatable by a parameterless constructor.
 */
using System;
using System.Linq;
using System.Reflection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Modularity;
using Xunit;
using Zalvotia.Ics.EquipmentEE.Permissions;

namespace Zalvotia.Ics.EquipmentEE;

public class EquipmentEEPermissionTests
{
    [Fact]
    public void Define_adds_every_permission_of_GetAll()
    {
        var context = new PermissionDefinitionContext();
        new EquipmentEEPermissionDefinitionProvider().Define(context);

        var group = context.Groups[EquipmentEEPermissions.GroupName];
        // Only two levels are collected, each top-level permission plus its direct children.
        var names = group.Permissions.SelectMany(p => p.Children.Prepend(p)).Select(p => p.Name);
        // Except also drops duplicates from GetAll while names keeps them, so a permission defined
        // twice makes this fail.
        Assert.Equal(EquipmentEEPermissions.GetAll().Except([group.Name]).Order(), names.Order());
        // Every child name must start with its parent's name followed by a dot.
        Assert.All(group.Permissions, p => Assert.All(p.Children, c => Assert.StartsWith(p.Name + ".", c.Name)));
    }

    [Fact]
    public void Contracts_module_and_its_dependencies_load()
    {
        var dependencies = typeof(EquipmentEEApplicationContractsModule).GetCustomAttribute<DependsOnAttribute>()!.DependedTypes;
        Assert.Contains(typeof(EquipmentEEDomainSharedModule), dependencies);
        Assert.All(dependencies.Prepend(typeof(EquipmentEEApplicationContractsModule)), type => Assert.IsAssignableFrom<AbpModule>(Activator.CreateInstance(type)));
    }
}
