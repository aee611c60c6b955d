/*
 * Provides read-only HTTP access to temperature and humidity records: a single record, a paged
 * list, and a report list. Each call is forwarded unchanged to
 * ISparyCuringTempHumidityRecordAppService.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Zalvotia.Ics.SprayCuring.Records.Dtos;
using System.Collections.Generic;

namespace Zalvotia.Ics.SprayCuring.Records;

[RemoteService(IsEnabled = true, Name = "SprayCuring")]
[Route("/api/spray-curing/spary-curing-temp-humidity-record")]
public class SparyCuringTempHumidityRecordController : SprayCuringController, ISparyCuringTempHumidityRecordAppService
{
    private readonly ISparyCuringTempHumidityRecordAppService _service;

    public SparyCuringTempHumidityRecordController(ISparyCuringTempHumidityRecordAppService service)
    {
        _service = service;
    }

    /// <summary>
    /// The literal segment report-list outranks {id} in routing. The request fields bind from the
    /// query string, and the result is a plain list rather than a paged result.
    /// </summary>
    [HttpGet]
    [Route("report-list")]
    public virtual Task<List<SparyCuringTempHumidityRecordReportDto>> GetReportListAsync(SparyCuringTempHumidityRecordReportRequestDto input)
    {
        return _service.GetReportListAsync(input);
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<SparyCuringTempHumidityRecordDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    /// <summary>
    /// The paging and filter fields bind from the query string.
    /// </summary>
    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<SparyCuringTempHumidityRecordDto>> GetListAsync(SparyCuringTempHumidityRecordPagedAndSortedResultRequestDto input)
    {
        return _service.GetListAsync(input);
    }
}
