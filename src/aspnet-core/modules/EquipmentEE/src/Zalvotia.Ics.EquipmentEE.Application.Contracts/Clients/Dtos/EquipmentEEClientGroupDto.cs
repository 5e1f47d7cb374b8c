/*
 * Client group as returned to callers, with its Id and full audit fields inherited from
 * FullAuditedEntityDto.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Clients.Dtos;

[Serializable]
public class EquipmentEEClientGroupDto : FullAuditedEntityDto<Guid>
{
    public string Name { get; set; } = null!;
    public string? Remark { get; set; }



}
