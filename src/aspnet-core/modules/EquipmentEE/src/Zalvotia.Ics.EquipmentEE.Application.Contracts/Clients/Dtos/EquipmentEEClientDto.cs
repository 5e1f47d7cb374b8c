/*
 * Client as returned to callers. The FullAuditedEntityDto base adds the Guid Id and the creation,
 * modification and soft-deletion audit fields.
 */
using Zalvotia.Ics.EquipmentEE.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Clients.Dtos;

[Serializable]
public class EquipmentEEClientDto : FullAuditedEntityDto<Guid>
{
    public string Name { get; set; } = null!;
    public string Code { get; set; } = null!;
    public EquipmentEEDirection Direction { get; set; }
    public Guid? GroupId { get; set; }
    public string? Remark { get; set; }


}
