using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TunnelPositioning.Enums;

namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

/// <summary>
/// A machine of a site; InfoName is the name of its site.
/// </summary>
public class TunnelPositioningCarDto : EntityDto<Guid>
{
    public Guid InfoId { get; set; }

    public string InfoName { get; set; }

    public string Name { get; set; }

    public TunnelPositioningLeftRight LeftRight { get; set; }

    public TunnelPositioningCarType CarType { get; set; }

    public int Position { get; set; }

    public string Remark { get; set; }
}
