/*
 * Contracts for the client and node services. Besides standard CRUD, clients push sensor readings
 * and read back the latest one, and nodes are switched on and off, which opens or closes work
 * records.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.SprayCuring.Clients.Dtos;
using Zalvotia.Ics.SprayCuring.Records.Ctos;

namespace Zalvotia.Ics.SprayCuring.Clients;

public interface ISprayCuringClientAppService : ICrudAppService<SprayCuringClientDto, Guid, PagedAndSortedResultRequestDto, CreateUpdateSprayCuringClientDto>
{
    Task<ListResultDto<SprayCuringClientDto>> GetAllListAsync();
    /// <summary>
    /// The implementation gives null when no client has the device number.
    /// </summary>
    Task<SprayCuringClientDto> GetByDeviceNoAsync(string deviceNo);
    Task<List<SprayCuringClientDto>> GetAllTenatListAsync();
    Task SetStateAsync(SprayCuringClientSetClientStateDto input);
    /// <summary>
    /// Reads the state last pushed through SetStateAsync for the client, or null if nothing has
    /// been cached for it.
    /// </summary>
    Task<SprayCuringClientStateCto> GetCurrentStateAsync(Guid clientId);
    Task<Guid> SetUserHomeClientIdAsync(Guid clientId);
}

public interface ISprayCuringClientNodeAppService : ICrudAppService<SprayCuringClientNodeDto, Guid, SprayCuringClientPagedAndSortedResultRequestDto, CreateUpdateSprayCuringClientNodeDto>
{
    Task<ListResultDto<SprayCuringClientNodeDto>> GetAllListAsync(Guid? clientId);
    Task SetWorkStateAsync(SprayCuringClientNodeSetWorkStateDto input);
    Task SetAsync(SprayCuringClientNodeSetWorkTimeDto input);
    Task SetIsAutoTimeAsync(SetSprayCuringClientNodeIsAutoTimeDto input);
    Task SetRuleAsync(Guid id, SprayCuringClientNodeSetRuleInpurtDto input);
    Task SettingAsync(Guid id, SprayCuringClientNodeSettingInputDto input);
}
