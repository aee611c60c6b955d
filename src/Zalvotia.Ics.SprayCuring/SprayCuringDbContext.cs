/*
 * EF Core context that maps the DTO classes themselves as tables, one per set. Each uses its Guid
 * Id from EntityDto as key by naming convention, and startup creates the schema from these sets.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.SprayCuring.Clients.Dtos;
using Zalvotia.Ics.SprayCuring.Records.Dtos;

namespace Zalvotia.Ics.SprayCuring;

public class SprayCuringDbContext(DbContextOptions options) : DbContext(options)
{
    public DbSet<SprayCuringClientDto> Clients { get; set; }
    public DbSet<SprayCuringClientNodeDto> ClientNodes { get; set; }
    public DbSet<SparyCuringRecordDto> Records { get; set; }
    public DbSet<SparyCuringTempHumidityRecordDto> TempHumidityRecords { get; set; }
    public DbSet<SparyCuringWaterRecordDto> WaterRecords { get; set; }
}
