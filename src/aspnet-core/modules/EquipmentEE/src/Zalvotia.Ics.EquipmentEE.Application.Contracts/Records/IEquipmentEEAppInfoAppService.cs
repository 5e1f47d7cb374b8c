/*
 * Contract for device calls. One method gets a client by device number, and the other submits a QR
 * URL under a device number and returns a record DTO.
 */
using Zalvotia.Ics.EquipmentEE.Clients.Dtos;
using Zalvotia.Ics.EquipmentEE.Enums;
using Zalvotia.Ics.EquipmentEE.Records.Dtos;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.EquipmentEE.Records;

public interface IEquipmentEEAppInfoAppService
{
    Task<EquipmentEEClientDto> GetClientAsync(string deviceNo);
    Task<EquipmentEERecordDto> SubmitAsync(string deviceNo, string qrurl);
}
