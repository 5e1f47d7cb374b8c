/*
 * Record as returned to callers. It has its Guid Id from EntityDto, the client and info ids, the
 * record time, the text fields, the QR URL and the direction.
 */
using Zalvotia.Ics.EquipmentEE.Enums;
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Records.Dtos;

[Serializable]
public class EquipmentEERecordDto : EntityDto<Guid>
{
    public Guid ClientId { get; set; }
    public Guid InfoId { get; set; }
    public DateTime RecordTime { get; set; }
    public string? Name { get; set; }
    public string? Type { get; set; }
    public string? Operation { get; set; }
    public string? QrUrl { get; set; }
    public EquipmentEEDirection Direction { get; set; }

}
