/*
 * Shapes for clients and their nodes. The two entity-derived classes are stored as tables, while
 * the create/update inputs carry only the editable properties, which the service base copies onto
 * entities by matching property names.
 */
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.SprayCuring.Clients.Dtos;

public class SprayCuringClientDto : EntityDto<Guid>
{
    public string Name { get; set; }
    public string DeviceNo { get; set; }
}

public class CreateUpdateSprayCuringClientDto
{
    public string Name { get; set; }
    public string DeviceNo { get; set; }
}

public class SprayCuringClientNodeDto : EntityDto<Guid>
{
    public Guid ClientId { get; set; }
    public string Name { get; set; }
    /// <summary>
    /// Absent from the node create/update input, so among the node service's working calls only the
    /// work-state one changes it.
    /// </summary>
    public bool IsWork { get; set; }
}

public class CreateUpdateSprayCuringClientNodeDto
{
    public Guid ClientId { get; set; }
    public string Name { get; set; }
}

public class SprayCuringClientPagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// Null lists every node; otherwise only that client's nodes.
    /// </summary>
    public Guid? ClientId { get; set; }
}

public class SprayCuringClientNodeSetWorkStateDto : EntityDto<Guid>
{
    public bool IsWork { get; set; }
}

public class SprayCuringClientNodeSetWorkTimeDto;

public class SetSprayCuringClientNodeIsAutoTimeDto;

public class SprayCuringClientNodeSetRuleInpurtDto;

public class SprayCuringClientNodeSettingInputDto;
