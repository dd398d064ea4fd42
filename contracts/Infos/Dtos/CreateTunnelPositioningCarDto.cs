/*
 * Input for a new machine, mapped member by member onto TunnelPositioningCar; the service sets Id
 * and creation time itself.
 */
using Zalvotia.Ics.TunnelPositioning.Enums;

namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

public class CreateTunnelPositioningCarDto
{
    public Guid InfoId { get; set; }

    public string Name { get; set; }

    public TunnelPositioningLeftRight LeftRight { get; set; }

    public TunnelPositioningCarType CarType { get; set; }

    public int Position { get; set; }

    public string Remark { get; set; }
}
