/*
 * One stored scan; Name, Type, Operation and QrUrl are copies taken at submit time, so later
 * changes to the info don't alter it.
 */
using Zalvotia.Ics.EquipmentEE.Enums;
using System;

namespace Zalvotia.Ics.EquipmentEE.Records;

public class EquipmentEERecord
{
    public Guid Id { get; set; }
    public Guid ClientId { get; set; }
    public Guid InfoId { get; set; }
    public DateTime RecordTime { get; set; }
    public string? Name { get; set; }
    public string? Type { get; set; }
    public string? Operation { get; set; }
    public string? QrUrl { get; set; }
    public EquipmentEEDirection Direction { get; set; }
}
