/*
 * Provides read-only HTTP access to spray-curing records, by id or as a filtered, paged list, by
 * forwarding each call to ISparyCuringRecordAppService.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Zalvotia.Ics.SprayCuring.Records.Dtos;

namespace Zalvotia.Ics.SprayCuring.Records;

[RemoteService(IsEnabled = true, Name = "SprayCuring")]
[Route("/api/spray-curing/spary-curing-record")]
public class SparyCuringRecordController : SprayCuringController, ISparyCuringRecordAppService
{
    private readonly ISparyCuringRecordAppService _service;

    public SparyCuringRecordController(ISparyCuringRecordAppService service)
    {
        _service = service;
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<SparyCuringRecordDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// The filter, paging and sorting fields of the request object bind from the query string.
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<SparyCuringRecordDto>> GetListAsync(SparyCuringRecordPagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }
}
