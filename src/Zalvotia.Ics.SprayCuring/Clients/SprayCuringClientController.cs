/*
 * Serves the spray-curing client application service over HTTP under
 * /api/spray-curing/spray-curing-client. Each action passes its arguments unchanged to the
 * injected ISprayCuringClientAppService and returns that task, so the controller holds no logic or
 * state of its own. Because the controller implements the same interface, a change to the service
 * contract has to be made here as well.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Zalvotia.Ics.SprayCuring.Clients.Dtos;
using Zalvotia.Ics.SprayCuring.Records.Ctos;

namespace Zalvotia.Ics.SprayCuring.Clients;

[RemoteService(IsEnabled = true, Name = "SprayCuring")]
[Route("/api/spray-curing/spray-curing-client")]
public class SprayCuringClientController : SprayCuringController, ISprayCuringClientAppService
{
    /// <summary>
    /// Injected through the constructor; every action below delegates to it.
    /// </summary>
    private readonly ISprayCuringClientAppService _service;

    public SprayCuringClientController(ISprayCuringClientAppService service)
    {
        _service = service;
    }

    [HttpPost]
    [Route("")]
    public virtual Task<SprayCuringClientDto> CreateAsync([FromBody] CreateUpdateSprayCuringClientDto input)
    {
        return _service.CreateAsync(input);
    }

    [HttpPut]
    [Route("{id}")]
    public virtual Task<SprayCuringClientDto> UpdateAsync(Guid id, [FromBody] CreateUpdateSprayCuringClientDto input)
    {
        return _service.UpdateAsync(id, input);
    }

    /// <summary>
    /// ASP.NET Core routing ranks literal segments such as list, by-device-no and tenat-list above
    /// the {id} parameter, so a GET to list never reaches GetAsync.
    /// </summary>
    [HttpGet]
    [Route("list")]
    public virtual Task<ListResultDto<SprayCuringClientDto>> GetAllListAsync()
    {
        return _service.GetAllListAsync();
    }

    /// <summary>
    /// deviceNo has no binding attribute, so it is read from the query string, for example
    /// by-device-no?deviceNo=A1.
    /// </summary>
    [HttpGet]
    [Route("by-device-no")]
    public virtual Task<SprayCuringClientDto> GetByDeviceNoAsync(string deviceNo)
    {
        return _service.GetByDeviceNoAsync(deviceNo);
    }

    [HttpGet]
    [Route("tenat-list")]
    public virtual Task<List<SprayCuringClientDto>> GetAllTenatListAsync()
    {
        return _service.GetAllTenatListAsync();
    }

    [Route("set-state")]
    [HttpPost]
    public virtual Task SetStateAsync([FromBody] SprayCuringClientSetClientStateDto input)
    {
        return _service.SetStateAsync(input);
    }

    [HttpGet]
    [Route("current-state/{clientId}")]
    public virtual Task<SprayCuringClientStateCto> GetCurrentStateAsync(Guid clientId)
    {
        return _service.GetCurrentStateAsync(clientId);
    }

    [HttpDelete]
    [Route("{id}")]
    public virtual Task DeleteAsync(Guid id)
    {
        return _service.DeleteAsync(id);
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<SprayCuringClientDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// The paging and sorting fields bind from the query string, because the parameter has no
    /// [FromBody].
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<SprayCuringClientDto>> GetListAsync(PagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }

    /// <summary>
    /// clientId has no [FromBody], so this POST reads it from the query string rather than the
    /// body.
    /// </summary>
    [HttpPost]
    [Route("set-user-home-clientid")]
    public Task<Guid> SetUserHomeClientIdAsync(Guid clientId)
    {
        return _service.SetUserHomeClientIdAsync(clientId);
    }
}
