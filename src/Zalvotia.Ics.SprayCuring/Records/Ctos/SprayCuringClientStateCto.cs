/*
 * Latest client reading kept in the memory cache; the subclass adds the ClientId that keys the
 * cache and tags the stored rows.
 */
namespace Zalvotia.Ics.SprayCuring.Records.Ctos;

public class SprayCuringClientStateCto
{
    public double Temperature { get; set; }
    public double Humidity { get; set; }
    public double Water { get; set; }
    public DateTime CreationTime { get; set; }
}

public class SprayCuringClientSetClientStateDto : SprayCuringClientStateCto
{
    public Guid ClientId { get; set; }
}
