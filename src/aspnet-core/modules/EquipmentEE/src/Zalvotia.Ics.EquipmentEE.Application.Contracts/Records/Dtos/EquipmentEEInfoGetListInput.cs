/*
 * Paged, sorted query for info entries, with optional filters on source id, name, type and
 * operation.
 */
using Zalvotia.Ics.EquipmentEE.Enums;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Records.Dtos;

[Serializable]
public class EquipmentEEInfoGetListInput : PagedAndSortedResultRequestDto
{
    public string? SrcId { get; set; }
    public string? Name { get; set; }
    public string? Type { get; set; }
    public string? Operation { get; set; }
}
