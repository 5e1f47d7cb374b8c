/*
 * Paged, sorted query for client groups. It adds optional name and remark filters to the base
 * paging fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.EquipmentEE.Clients.Dtos;

[Serializable]
public class EquipmentEEClientGroupGetListInput : PagedAndSortedResultRequestDto
{
    public string? Name { get; set; }
    public string? Remark { get; set; }



}
