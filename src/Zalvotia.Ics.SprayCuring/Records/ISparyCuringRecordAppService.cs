/*
 * Read-only contracts for the three record tables, each with a get by id and a paged, sorted list.
 * The temperature/humidity and water contracts add report queries, and the water contract's two
 * report queries share one request type.
 */
using Volo.Abp.Application.Services;
using Zalvotia.Ics.SprayCuring.Records.Dtos;

namespace Zalvotia.Ics.SprayCuring.Records;

public interface ISparyCuringRecordAppService : IReadOnlyAppService<SparyCuringRecordDto, Guid, SparyCuringRecordPagedAndSortedResultRequestDto>;

public interface ISparyCuringTempHumidityRecordAppService : IReadOnlyAppService<SparyCuringTempHumidityRecordDto, Guid, SparyCuringTempHumidityRecordPagedAndSortedResultRequestDto>
{
    Task<List<SparyCuringTempHumidityRecordReportDto>> GetReportListAsync(SparyCuringTempHumidityRecordReportRequestDto input);
}

public interface ISparyCuringWaterRecordAppService : IReadOnlyAppService<SparyCuringWaterRecordDto, Guid, SparyCuringWaterRecordPagedAndSortedResultRequestDto>
{
    Task<List<SparyCuringWaterRecordReportDto>> GetReportListAsync(SparyCuringWaterRecordReportRequestDto input);
    Task<List<SparyCuringWaterTimeRecordReportDto>> GetTimeReportListAsync(SparyCuringWaterRecordReportRequestDto input);
}
