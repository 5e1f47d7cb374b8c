/*
 * Resolves a device by its Code and turns a QR scan into a stored record: SubmitAsync finds the
 * client and the info by exact match, copies their fields into a new record, saves it and returns
 * it as a DTO. Both lookups throw ArgumentException naming the unknown value.
 */
using Zalvotia.Ics.EquipmentEE.Clients;
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;
using Zalvotia.Ics.EquipmentEE.EntityFrameworkCore;
using Zalvotia.Ics.EquipmentEE.Records.Dtos;
using System;
using System.Threading.Tasks;
using Mapster;
using Microsoft.EntityFrameworkCore;

namespace Zalvotia.Ics.EquipmentEE.Records;

public class EquipmentEEAppInfoAppService(EquipmentEEDbContext dbContext) : IEquipmentEEAppInfoAppService
{
    public async Task<EquipmentEEClientDto> GetClientAsync(string deviceNo)
    {
        return (await FindClientAsync(deviceNo)).Adapt<EquipmentEEClientDto>();
    }

    public async Task<EquipmentEERecordDto> SubmitAsync(string deviceNo, string qrurl)
    {
        var client = await FindClientAsync(deviceNo);
        var info = await dbContext.EquipmentEEInfos.FirstOrDefaultAsync(x => x.QrUrl == qrurl)
            ?? throw new ArgumentException($"Unknown QR url: {qrurl}", nameof(qrurl));
        var record = new EquipmentEERecord
        {
            Id = Guid.NewGuid(), ClientId = client.Id, Direction = client.Direction, RecordTime = DateTime.Now,
            InfoId = info.Id, Name = info.Name, Type = info.Type, Operation = info.Operation, QrUrl = info.QrUrl
        };
        dbContext.EquipmentEERecords.Add(record);
        await dbContext.SaveChangesAsync();
        return record.Adapt<EquipmentEERecordDto>();
    }

    private async Task<EquipmentEEClient> FindClientAsync(string deviceNo)
    {
        // With duplicate codes, whichever matching row the database returns first wins, as no
        // order is given.
        return await dbContext.EquipmentEEClients.FirstOrDefaultAsync(x => x.Code == deviceNo)
            ?? throw new ArgumentException($"Unknown device number: {deviceNo}", nameof(deviceNo));
    }
}
