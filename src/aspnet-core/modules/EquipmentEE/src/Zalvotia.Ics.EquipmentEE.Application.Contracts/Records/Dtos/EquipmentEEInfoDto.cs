/*
 * Info entry as returned to callers. Unlike the client DTOs, EntityDto adds only the Guid Id and
 * no audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Records.Dtos;

[Serializable]
public class EquipmentEEInfoDto : EntityDto<Guid>
{
    public string? SrcId { get; set; }
    public string? Name { get; set; }
    public string? Type { get; set; }
    public string? Operation { get; set; }

    public string? QrUrl { get; set; }
    public string? QrJson { get; set; }
}
