/*
 * Paged, sorted query for clients. The base class supplies skip count, max result count and
 * sorting, and every filter here is nullable.
 */
using Zalvotia.Ics.EquipmentEE.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Clients.Dtos;

[Serializable]
public class EquipmentEEClientGetListInput : PagedAndSortedResultRequestDto
{
    public string? Name { get; set; }
    public string? Code { get; set; }
    public EquipmentEEDirection? Direction { get; set; }
    public Guid? GroupId { get; set; }



}
