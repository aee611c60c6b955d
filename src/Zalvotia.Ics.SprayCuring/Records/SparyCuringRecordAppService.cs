/*
 * Record services built on the CRUD base, with the record type as its own create input. The base
 * supplies get by id and the paged list over the whole table, since none overrides the filter. Its
 * public create, update and delete go beyond these interfaces.
 */
using Volo.Abp.Application.Services;
using Zalvotia.Ics.SprayCuring.Records.Dtos;

namespace Zalvotia.Ics.SprayCuring.Records;

public class SparyCuringRecordAppService(SprayCuringDbContext db)
    : CrudAppService<SparyCuringRecordDto, SparyCuringRecordPagedAndSortedResultRequestDto, SparyCuringRecordDto>(db), ISparyCuringRecordAppService;

public class SparyCuringTempHumidityRecordAppService(SprayCuringDbContext db)
    : CrudAppService<SparyCuringTempHumidityRecordDto, SparyCuringTempHumidityRecordPagedAndSortedResultRequestDto, SparyCuringTempHumidityRecordDto>(db), ISparyCuringTempHumidityRecordAppService
{
    public Task<List<SparyCuringTempHumidityRecordReportDto>> GetReportListAsync(SparyCuringTempHumidityRecordReportRequestDto input) => throw new NotImplementedException();
}

public class SparyCuringWaterRecordAppService(SprayCuringDbContext db)
    : CrudAppService<SparyCuringWaterRecordDto, SparyCuringWaterRecordPagedAndSortedResultRequestDto, SparyCuringWaterRecordDto>(db), ISparyCuringWaterRecordAppService
{
    public Task<List<SparyCuringWaterRecordReportDto>> GetReportListAsync(SparyCuringWaterRecordReportRequestDto input) => throw new NotImplementedException();

    public Task<List<SparyCuringWaterTimeRecordReportDto>> GetTimeReportListAsync(SparyCuringWaterRecordReportRequestDto input) => throw new NotImplementedException();
}
