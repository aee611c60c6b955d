/*
 * Record tables for node work periods and for temperature/humidity and water readings. Each state
 * push writes one reading row of each kind, sharing that push's ClientId and CreationTime.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SprayCuring.Records.Dtos;

/// <summary>
/// ClientId and NodeId are copied from the node when the record is opened.
/// </summary>
public class SparyCuringRecordDto : EntityDto<Guid>
{
    public Guid ClientId { get; set; }
    public Guid NodeId { get; set; }
    public DateTime CreationTime { get; set; }
    /// <summary>
    /// Null while the node is working; set when it is switched off.
    /// </summary>
    public DateTime? EndTime { get; set; }
}

public class SparyCuringTempHumidityRecordDto : EntityDto<Guid>
{
    public Guid ClientId { get; set; }
    public double Temperature { get; set; }
    public double Humidity { get; set; }
    public DateTime CreationTime { get; set; }
}

public class SparyCuringWaterRecordDto : EntityDto<Guid>
{
    public Guid ClientId { get; set; }
    public double Water { get; set; }
    public DateTime CreationTime { get; set; }
}

public class SparyCuringRecordPagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto;

public class SparyCuringTempHumidityRecordPagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto;

public class SparyCuringWaterRecordPagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto;

public class SparyCuringTempHumidityRecordReportRequestDto;

public class SparyCuringWaterRecordReportRequestDto;

public class SparyCuringTempHumidityRecordReportDto;

public class SparyCuringWaterRecordReportDto;

public class SparyCuringWaterTimeRecordReportDto;
