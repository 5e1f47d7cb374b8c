/*
 * Input shared by the create and update calls for a client group. It holds a name and an optional
 * remark.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.EquipmentEE.Clients.Dtos;

[Serializable]
public class CreateUpdateEquipmentEEClientGroupDto
{
    public string Name { get; set; } = null!;
    public string? Remark { get; set; }



}
