/*
 * Integration tests of both services over an in-memory SQLite database seeded in the constructor:
 * two clients in the tested group (one In, one Out), one In client in another group, two infos and
 * one In record from yesterday. Scans are submitted through the app-info service and read back
 * through the record service, covering filters, paging, sorting and today's counts.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Xunit;
using Zalvotia.Ics.EquipmentEE.Clients;
using Zalvotia.Ics.EquipmentEE.EntityFrameworkCore;
using Zalvotia.Ics.EquipmentEE.Records;
using Zalvotia.Ics.EquipmentEE.Records.Dtos;
using static Zalvotia.Ics.EquipmentEE.Enums.EquipmentEEDirection;

namespace Zalvotia.Ics.EquipmentEE;

public class EquipmentEERecordTests
{
    private readonly Guid _groupId = Guid.NewGuid();
    private readonly EquipmentEEAppInfoAppService _appInfo;
    private readonly EquipmentEERecordAppService _records;

    public EquipmentEERecordTests()
    {
        // An in-memory SQLite database lives only while its connection is open, so the connection
        // is opened here and handed to the context instead of letting EF Core open and close it.
        var connection = new SqliteConnection("Data Source=:memory:");
        connection.Open();
        var db = new EquipmentEEDbContext(new DbContextOptionsBuilder<EquipmentEEDbContext>().UseSqlite(connection).Options);
        db.Database.EnsureCreated();
        var inClient = Client("in-1", In, _groupId);
        db.AddRange(inClient, Client("out-1", Out, _groupId), Client("in-2", In, Guid.NewGuid()),
            new EquipmentEEInfo { Name = "Drill", QrUrl = "qr://drill" },
            new EquipmentEEInfo { Name = "Saw", Type = "Tool", Operation = "Cut", QrUrl = "qr://saw" },
            new EquipmentEERecord { ClientId = inClient.Id, Name = "Saw", Direction = In, RecordTime = DateTime.Now.AddDays(-1) });
        db.SaveChanges();
        _appInfo = new EquipmentEEAppInfoAppService(db);
        _records = new EquipmentEERecordAppService(db);
    }

    private static EquipmentEEClient Client(string code, Enums.EquipmentEEDirection direction, Guid groupId) =>
        new() { Id = Guid.NewGuid(), Name = code, Code = code, Direction = direction, GroupId = groupId };

    [Fact]
    public async Task Scans_are_recorded_with_the_client_direction_and_the_info_fields()
    {
        var client = await _appInfo.GetClientAsync("out-1");
        var before = DateTime.Now;
        var submitted = await _appInfo.SubmitAsync("out-1", "qr://saw");

        var record = await _records.GetAsync(submitted.Id);
        Assert.Equal((client.Id, Out, "Saw", "Tool", "Cut", "qr://saw"),
            (record.ClientId, record.Direction, record.Name, record.Type, record.Operation, record.QrUrl));
        Assert.InRange(record.RecordTime, before, DateTime.Now);
        // An unknown device and an unknown QR url both throw ArgumentException whose message names
        // the value passed.
        Assert.Contains("nope", (await Assert.ThrowsAsync<ArgumentException>(() => _appInfo.GetClientAsync("nope"))).Message);
        Assert.Contains("qr://none", (await Assert.ThrowsAsync<ArgumentException>(() => _appInfo.SubmitAsync("in-1", "qr://none"))).Message);
    }

    [Fact]
    public async Task List_filters_pages_and_sorts_and_today_counts_the_group()
    {
        await _appInfo.SubmitAsync("in-1", "qr://drill");
        await _appInfo.SubmitAsync("in-1", "qr://saw");
        await _appInfo.SubmitAsync("out-1", "qr://drill");
        await _appInfo.SubmitAsync("in-2", "qr://drill");

        // Sets the tested group on each input and returns only TotalCount, so paging does not
        // affect these checks.
        async Task<long> Count(EquipmentEERecordGetListInput input)
        {
            input.ClientGroupId = _groupId;
            return (await _records.GetListAsync(input)).TotalCount;
        }
        // Group records: yesterday's Saw plus three of today's four submits, since the in-2 scan
        // belongs to another group.
        Assert.Equal(4, await Count(new()));
        Assert.Equal(1, await Count(new() { Direction = Out }));
        Assert.Equal(3, await Count(new() { RecordTimeStart = DateTime.Today }));
        // Only yesterday's record lies at or before today's midnight.
        Assert.Equal(1, await Count(new() { RecordTimeEnd = DateTime.Today }));
        // Name filters by substring, so "aw" matches both Saw records.
        Assert.Equal(2, await Count(new() { Name = "aw" }));

        var newestFirst = (await _records.GetListAsync(new() { ClientGroupId = _groupId })).Items;
        Assert.Equal(newestFirst.OrderByDescending(x => x.RecordTime), newestFirst);
        var page = await _records.GetListAsync(new() { ClientGroupId = _groupId, Sorting = "Name", SkipCount = 1, MaxResultCount = 2 });
        Assert.Equal(4, page.TotalCount);
        // Sorted by name the four are Drill, Drill, Saw, Saw; skipping one and taking two leaves
        // Drill, Saw.
        Assert.Equal(["Drill", "Saw"], page.Items.Select(x => x.Name));

        var counts = await _records.GetTodayCountAsync(_groupId);
        // Today: two In scans by in-1 and one Out by out-1; Current is all-time In 3 (with
        // yesterday's) minus Out 1.
        Assert.Equal((2, 1, 2), (counts.In, counts.Out, counts.Current));
    }
}
