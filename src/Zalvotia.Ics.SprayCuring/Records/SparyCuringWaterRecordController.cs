/*
 * Provides read-only HTTP access to water records: a single record, a paged list, and two report
 * lists. Each call is forwarded unchanged to ISparyCuringWaterRecordAppService.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp;
using Zalvotia.Ics.SprayCuring.Records.Dtos;
using System.Collections.Generic;

namespace Zalvotia.Ics.SprayCuring.Records;

[RemoteService(IsEnabled = true, Name = "SprayCuring")]
[Route("/api/spray-curing/spary-curing-water-record")]
public class SparyCuringWaterRecordController : SprayCuringController, ISparyCuringWaterRecordAppService
{
    private readonly ISparyCuringWaterRecordAppService _service;

    public SparyCuringWaterRecordController(ISparyCuringWaterRecordAppService service)
    {
        _service = service;
    }

    /// <summary>
    /// report-list and time-report-list are literal segments, so they take precedence over the {id}
    /// route below.
    /// </summary>
    [HttpGet]
    [Route("report-list")]
    public virtual Task<List<SparyCuringWaterRecordReportDto>> GetReportListAsync(SparyCuringWaterRecordReportRequestDto input)
    {
        return _service.GetReportListAsync(input);
    }

    /// <summary>
    /// Takes the same request type as report-list; only the service method and the shape of each
    /// row differ.
    /// </summary>
    [HttpGet]
    [Route("time-report-list")]
    public virtual Task<List<SparyCuringWaterTimeRecordReportDto>> GetTimeReportListAsync(SparyCuringWaterRecordReportRequestDto input)
    {
        return _service.GetTimeReportListAsync(input);
    }

    [HttpGet]
    [Route("{id}")]
    public virtual Task<SparyCuringWaterRecordDto> GetAsync(Guid id)
    {
        return _service.GetAsync(id);
    }

    [HttpGet]
    [Route("")]
    public virtual Task<PagedResultDto<SparyCuringWaterRecordDto>> GetListAsync(SparyCuringWaterRecordPagedAndSortedResultRequestDto input)
    {
        // Paging and filter fields bind from the query string.
        return _service.GetListAsync(input);
    }
}
