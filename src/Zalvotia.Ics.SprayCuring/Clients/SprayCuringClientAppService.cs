/*
 * Client and node services over the context's tables. A state push is cached in memory per client
 * for GetCurrentStateAsync and stored as one temperature/humidity row and one water row. Switching
 * a node opens or closes work records and saves them together with the node's flag.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Caching.Memory;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Zalvotia.Ics.SprayCuring.Clients.Dtos;
using Zalvotia.Ics.SprayCuring.Records.Ctos;
using Zalvotia.Ics.SprayCuring.Records.Dtos;

namespace Zalvotia.Ics.SprayCuring.Clients;

public class SprayCuringClientAppService(SprayCuringDbContext db, IMemoryCache cache)
    : CrudAppService<SprayCuringClientDto, PagedAndSortedResultRequestDto, CreateUpdateSprayCuringClientDto>(db), ISprayCuringClientAppService
{
    public async Task<ListResultDto<SprayCuringClientDto>> GetAllListAsync() => new() { Items = await GetAllTenatListAsync() };

    /// <summary>
    /// Unordered, so with duplicate device numbers the row returned is not fixed; null when none
    /// match.
    /// </summary>
    public Task<SprayCuringClientDto> GetByDeviceNoAsync(string deviceNo) => Repository.FirstOrDefaultAsync(c => c.DeviceNo == deviceNo);

    public Task<List<SprayCuringClientDto>> GetAllTenatListAsync() => Repository.ToListAsync();

    public async Task SetStateAsync(SprayCuringClientSetClientStateDto input)
    {
        // Server time replaces any sent time, so the cache and both rows share one stamp.
        input.CreationTime = DateTime.Now;
        // Set with no expiry, before saving. The cached object derives from
        // SprayCuringClientStateCto, so GetCurrentStateAsync can read it back as that type.
        cache.Set(input.ClientId, input);
        // SetValues copies same-named properties: ClientId, Temperature, Humidity and CreationTime
        // here, and ClientId, Water and CreationTime on the next line.
        db.Add(new SparyCuringTempHumidityRecordDto()).CurrentValues.SetValues(input);
        db.Add(new SparyCuringWaterRecordDto()).CurrentValues.SetValues(input);
        await db.SaveChangesAsync();
    }

    public Task<SprayCuringClientStateCto> GetCurrentStateAsync(Guid clientId) => Task.FromResult(cache.Get<SprayCuringClientStateCto>(clientId));

    public Task<Guid> SetUserHomeClientIdAsync(Guid clientId) => throw new NotImplementedException();
}

public class SprayCuringClientNodeAppService(SprayCuringDbContext db)
    : CrudAppService<SprayCuringClientNodeDto, SprayCuringClientPagedAndSortedResultRequestDto, CreateUpdateSprayCuringClientNodeDto>(db), ISprayCuringClientNodeAppService
{
    /// <summary>
    /// A null ClientId keeps every node; the base paged list and GetAllListAsync both go through
    /// this filter.
    /// </summary>
    protected override IQueryable<SprayCuringClientNodeDto> CreateFilteredQuery(SprayCuringClientPagedAndSortedResultRequestDto input) =>
        Repository.Where(n => input.ClientId == null || n.ClientId == input.ClientId);

    public async Task<ListResultDto<SprayCuringClientNodeDto>> GetAllListAsync(Guid? clientId) =>
        new() { Items = await CreateFilteredQuery(new() { ClientId = clientId }).ToListAsync() };

    public async Task SetWorkStateAsync(SprayCuringClientNodeSetWorkStateDto input)
    {
        var node = await GetAsync(input.Id);
        // Starting adds a record with EndTime null. Stopping closes every open record of the node,
        // so several starts are all closed by one stop.
        if (input.IsWork)
            db.Add(new SparyCuringRecordDto { ClientId = node.ClientId, NodeId = node.Id, CreationTime = DateTime.Now });
        else
            foreach (var record in db.Set<SparyCuringRecordDto>().Where(r => r.NodeId == node.Id && r.EndTime == null))
                record.EndTime = DateTime.Now;
        // Copies IsWork onto the tracked node; this one save also commits the record changes made
        // above.
        await SaveAsync(node, input);
    }

    public Task SetAsync(SprayCuringClientNodeSetWorkTimeDto input) => throw new NotImplementedException();

    public Task SetIsAutoTimeAsync(SetSprayCuringClientNodeIsAutoTimeDto input) => throw new NotImplementedException();

    public Task SetRuleAsync(Guid id, SprayCuringClientNodeSetRuleInpurtDto input) => throw new NotImplementedException();

    public Task SettingAsync(Guid id, SprayCuringClientNodeSettingInputDto input) => throw new NotImplementedException();
}
