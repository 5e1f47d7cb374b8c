/*
 * Reads stored scans: GetListAsync narrows records by an optional client group and any set
 * filters, counts the matches, then sorts and pages them; GetTodayCountAsync counts a group's
 * scans by direction. OfGroup ties records to clients by ClientId and is shared by both.
 */
using Zalvotia.Ics.EquipmentEE.EntityFrameworkCore;
using Zalvotia.Ics.EquipmentEE.Enums;
using Zalvotia.Ics.EquipmentEE.Records.Dtos;
using System;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Mapster;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Records;

public class EquipmentEERecordAppService(EquipmentEEDbContext dbContext) : IEquipmentEERecordAppService
{
    public async Task<EquipmentEERecordDto> GetAsync(Guid id)
    {
        // SingleAsync throws InvalidOperationException when no record has this id.
        return (await dbContext.EquipmentEERecords.SingleAsync(x => x.Id == id)).Adapt<EquipmentEERecordDto>();
    }

    public async Task<PagedResultDto<EquipmentEERecordDto>> GetListAsync(EquipmentEERecordGetListInput input)
    {
        // The group filter, when given, is the base query; every further set filter is added to it
        // with AND.
        var query = input.ClientGroupId.HasValue ? OfGroup(input.ClientGroupId.Value) : dbContext.EquipmentEERecords;
        if (input.ClientId.HasValue) query = query.Where(x => x.ClientId == input.ClientId);
        if (input.InfoId.HasValue) query = query.Where(x => x.InfoId == input.InfoId);
        if (input.RecordTimeStart.HasValue) query = query.Where(x => x.RecordTime >= input.RecordTimeStart);
        // Both time bounds are inclusive and compare full timestamps, so an end of today's
        // midnight excludes anything later that day.
        if (input.RecordTimeEnd.HasValue) query = query.Where(x => x.RecordTime <= input.RecordTimeEnd);
        if (!string.IsNullOrEmpty(input.Name)) query = query.Where(x => x.Name!.Contains(input.Name));
        if (!string.IsNullOrEmpty(input.Type)) query = query.Where(x => x.Type!.Contains(input.Type));
        if (!string.IsNullOrEmpty(input.Operation)) query = query.Where(x => x.Operation!.Contains(input.Operation));
        if (!string.IsNullOrEmpty(input.QrUrl)) query = query.Where(x => x.QrUrl!.Contains(input.QrUrl));
        if (input.Direction.HasValue) query = query.Where(x => x.Direction == input.Direction);

        // Counted before Skip and Take, so TotalCount covers all matches, not just the page.
        var totalCount = await query.CountAsync();
        var items = await query
            .OrderBy(string.IsNullOrWhiteSpace(input.Sorting) ? "RecordTime desc" : input.Sorting)
            .Skip(input.SkipCount).Take(input.MaxResultCount).ToListAsync();
        return new PagedResultDto<EquipmentEERecordDto>(totalCount, items.Adapt<EquipmentEERecordDto[]>());
    }

    public async Task<EquipmentEERecordCountDto> GetTodayCountAsync(Guid groupId)
    {
        var records = OfGroup(groupId);
        // Today starts at local midnight; Current counts all the group's records ever, so it is In
        // minus Out over all time and can go below zero, e.g. 3 In and 1 Out gives 2.
        var today = records.Where(x => x.RecordTime >= DateTime.Today);
        return new EquipmentEERecordCountDto
        {
            In = await today.CountAsync(x => x.Direction == EquipmentEEDirection.In),
            Out = await today.CountAsync(x => x.Direction == EquipmentEEDirection.Out),
            Current = await records.CountAsync(x => x.Direction == EquipmentEEDirection.In)
                - await records.CountAsync(x => x.Direction == EquipmentEEDirection.Out)
        };
    }

    private IQueryable<EquipmentEERecord> OfGroup(Guid groupId)
    {
        // Records whose client is missing or has a null GroupId never match a group.
        return dbContext.EquipmentEERecords.Where(x => dbContext.EquipmentEEClients.Any(c => c.Id == x.ClientId && c.GroupId == groupId));
    }
}
