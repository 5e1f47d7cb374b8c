/*
 * Read-only record service. IReadOnlyAppService supplies get-by-id and a paged list that takes the
 * record filter input, and GetTodayCountAsync returns counts for one group.
 */
using Zalvotia.Ics.EquipmentEE.Records.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.EquipmentEE.Records;

public interface IEquipmentEERecordAppService :
    IReadOnlyAppService<
        EquipmentEERecordDto, 
        Guid, 
        EquipmentEERecordGetListInput>
{
    Task<EquipmentEERecordCountDto> GetTodayCountAsync(Guid groupId);
}
