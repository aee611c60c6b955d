/*
 * Serves the client-node application service over HTTP under
 * /api/spray-curing/spray-curing-client-node. Each action forwards its route, query or body values
 * to the injected ISprayCuringClientNodeAppService and returns its task unchanged. The
 * node-specific operations include setting the work state, the work time, automatic timing, rules
 * and settings. Like the client controller, it implements the service interface it wraps, so both
 * have to change together.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Zalvotia.Ics.SprayCuring.Clients.Dtos;

namespace Zalvotia.Ics.SprayCuring.Clients;

[RemoteService(IsEnabled = true, Name = "SprayCuring")]
[Route("/api/spray-curing/spray-curing-client-node")]
public class SprayCuringClientNodeController : SprayCuringController, ISprayCuringClientNodeAppService
{
    /// <summary>
    /// Injected through the constructor; every action below delegates to it.
    /// </summary>
    private readonly ISprayCuringClientNodeAppService _service;

    public SprayCuringClientNodeController(ISprayCuringClientNodeAppService service)
    {
        _service = service;
    }

    /// <summary>
    /// clientId comes from the query string and may be absent; it is passed through as null, and
    /// any filtering is left to the service.
    /// </summary>
    [HttpGet]
    [Route("list")]
    public virtual Task<ListResultDto<SprayCuringClientNodeDto>> GetAllListAsync(Guid? clientId)
    {
        return _service.GetAllListAsync(clientId);
    }

    [Route("set-work-state")]
    [HttpPost]
    public virtual Task SetWorkStateAsync([FromBody] SprayCuringClientNodeSetWorkStateDto input)
    {
        return _service.SetWorkStateAsync(input);
    }

    [HttpPost]
    [Route("")]
    public virtual Task<SprayCuringClientNodeDto> CreateAsync([FromBody] CreateUpdateSprayCuringClientNodeDto input)
    {
        return _service.CreateAsync(input);
    }

    [HttpPut]
    [Route("{id}")]
    public virtual Task<SprayCuringClientNodeDto> UpdateAsync(Guid id, [FromBody] CreateUpdateSprayCuringClientNodeDto input)
    {
        return _service.UpdateAsync(id, input);
    }

    [HttpDelete]
    [Route("{id}")]
    public virtual Task DeleteAsync(Guid id)
    {
        return _service.DeleteAsync(id);
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<SprayCuringClientNodeDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// The filter and paging fields bind from the query string on this GET.
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<SprayCuringClientNodeDto>> GetListAsync(SprayCuringClientPagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }

    /// <summary>
    /// The route set-worktime is served by SetAsync.
    /// </summary>
    [HttpPost]
    [Route("set-worktime")]
    public Task SetAsync([FromBody] SprayCuringClientNodeSetWorkTimeDto input)
    {
        return _service.SetAsync(input);
    }

    [HttpPost]
    [Route("set-isautotime")]
    public Task SetIsAutoTimeAsync([FromBody] SetSprayCuringClientNodeIsAutoTimeDto input)
    {
        return _service.SetIsAutoTimeAsync(input);
    }

    /// <summary>
    /// id is bound explicitly from the {id} route segment and the rule from the body.
    /// </summary>
    [HttpPost]
    [Route("{id}/set-rule")]
    public Task SetRuleAsync([FromRoute]Guid id,[FromBody] SprayCuringClientNodeSetRuleInpurtDto input)
    {
        return _service.SetRuleAsync(id,input);
    }

    /// <summary>
    /// id has no attribute but matches the {id} route segment by name, so it binds from the route.
    /// </summary>
    [HttpPost]
    [Route("{id}/setting")]
    public Task SettingAsync(Guid id,[FromBody] SprayCuringClientNodeSettingInputDto input)
    {
        return _service.SettingAsync(id,input);
    }
}
