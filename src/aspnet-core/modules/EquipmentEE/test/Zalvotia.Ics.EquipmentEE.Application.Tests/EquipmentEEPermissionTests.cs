using System;
using System.Collections.Generic;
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
        var names = group.Permissions.SelectMany(p => p.Children.Prepend(p)).Select(p => p.Name);
        Assert.Equal(EquipmentEEPermissions.GetAll().Except([group.Name]).Order(), names.Order());
        Assert.All(group.Permissions, p => Assert.All(p.Children, c => Assert.StartsWith(p.Name + ".", c.Name)));
    }

    [Fact]
    public void Contracts_module_and_its_dependencies_load()
    {
        var modules = new List<Type> { typeof(EquipmentEEApplicationContractsModule) };
        for (var i = 0; i < modules.Count; i++)
        {
            Assert.IsAssignableFrom<AbpModule>(Activator.CreateInstance(modules[i]));
            modules.AddRange(modules[i].GetCustomAttribute<DependsOnAttribute>()?.DependedTypes ?? []);
        }
        Assert.Contains(typeof(EquipmentEEDomainSharedModule), modules);
    }
}
