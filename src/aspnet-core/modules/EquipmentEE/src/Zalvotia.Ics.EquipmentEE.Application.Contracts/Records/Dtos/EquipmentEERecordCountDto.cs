/*
 * Three integer counts, In, Out and Current, returned together as one result.
 */
using System;

namespace Zalvotia.Ics.EquipmentEE.Records.Dtos;

[Serializable]
public class EquipmentEERecordCountDto
{
    public int In { get; set; }
    public int Out { get; set; }
    public int Current { get; set; }
}
