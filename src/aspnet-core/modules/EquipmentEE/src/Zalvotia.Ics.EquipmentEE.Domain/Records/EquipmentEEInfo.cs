/*
 * A scannable item, found by exact QrUrl at submit time; its text fields are copied into each
 * record.
 */
using System;

namespace Zalvotia.Ics.EquipmentEE.Records;

public class EquipmentEEInfo
{
    public Guid Id { get; set; }
    public string? Name { get; set; }
    public string? Type { get; set; }
    public string? Operation { get; set; }
    public string? QrUrl { get; set; }
}
