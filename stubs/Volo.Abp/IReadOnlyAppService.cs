// Stand-in for the ABP Framework.
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Volo.Abp.Application.Services;

/// <summary>
/// Unlike ABP's interface, this stub does not extend IApplicationService.
/// </summary>
public interface IReadOnlyAppService<TEntityDto, in TKey, in TGetListInput>
{
    Task<TEntityDto> GetAsync(TKey id);
    Task<PagedResultDto<TEntityDto>> GetListAsync(TGetListInput input);
}
