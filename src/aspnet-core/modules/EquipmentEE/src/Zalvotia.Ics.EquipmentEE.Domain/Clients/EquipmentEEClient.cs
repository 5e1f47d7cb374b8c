/*
 * A scanning device: callers find it by Code, its Direction goes onto each scan, and GroupId joins
 * devices for group counts.
 */
using Zalvotia.Ics.EquipmentEE.Enums;
using System;

namespace Zalvotia.Ics.EquipmentEE.Clients;

public class EquipmentEEClient
{
    public Guid Id { get; set; }
    public string Name { get; set; } = null!;
    public string Code { get; set; } = null!;
    public EquipmentEEDirection Direction { get; set; }
    public Guid? GroupId { get; set; }
    public string? Remark { get; set; }
}
