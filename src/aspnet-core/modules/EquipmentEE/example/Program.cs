/*
 * Demo run: prints the permission tree, seeds a SQLite file database, then records one scan
 * through the entry gate and prints the group's list total and today's counts.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Authorization.Permissions;
using Zalvotia.Ics.EquipmentEE.Clients;
using Zalvotia.Ics.EquipmentEE.EntityFrameworkCore;
using Zalvotia.Ics.EquipmentEE.Permissions;
using Zalvotia.Ics.EquipmentEE.Records;
using static Zalvotia.Ics.EquipmentEE.Enums.EquipmentEEDirection;

var permissions = new PermissionDefinitionContext();
new EquipmentEEPermissionDefinitionProvider().Define(permissions);
// Each top-level permission is printed with its direct children only; deeper descendants are not
// listed.
foreach (var permission in permissions.Groups.Values.SelectMany(g => g.Permissions))
    Console.WriteLine($"{permission.Name}: {string.Join(", ", permission.Children.Select(c => c.Name))}");

using var db = new EquipmentEEDbContext(new DbContextOptionsBuilder<EquipmentEEDbContext>().UseSqlite("Data Source=equipment-ee.db").Options);
// EnsureCreated returns true only when it creates the database, so seeding happens on the first
// run only; later runs reuse the file and each adds one more record, so the totals grow.
if (db.Database.EnsureCreated())
{
    var groupId = Guid.NewGuid();
    db.AddRange(new EquipmentEEClient { Name = "Entry gate", Code = "GATE-IN", Direction = In, GroupId = groupId },
        new EquipmentEEClient { Name = "Exit gate", Code = "GATE-OUT", Direction = Out, GroupId = groupId },
        new EquipmentEEInfo { Name = "Drill", QrUrl = "qr://drill" });
    db.SaveChanges();
}

var records = new EquipmentEERecordAppService(db);
var appInfo = new EquipmentEEAppInfoAppService(db);
var client = await appInfo.GetClientAsync("GATE-IN");
var record = await appInfo.SubmitAsync(client.Code, "qr://drill");
Console.WriteLine($"{client.Name}: {record.RecordTime} {record.Name} {record.Direction}");
var list = await records.GetListAsync(new() { ClientGroupId = client.GroupId });
// GroupId is set on both seeded clients, so the null-forgiving Value holds for GATE-IN.
var count = await records.GetTodayCountAsync(client.GroupId!.Value);
Console.WriteLine($"Group records: {list.TotalCount}; today In {count.In}, Out {count.Out}; Current {count.Current}");
