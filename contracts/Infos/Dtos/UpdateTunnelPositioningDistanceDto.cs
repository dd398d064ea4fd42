/*
 * Input holding an end of the tunnel and a decimal distance.
 */
using Zalvotia.Ics.TunnelPositioning.Enums;

namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

public class UpdateTunnelPositioningDistanceDto
{
    public TunnelPositioningHole Hole { get; set; }

    public decimal Distance { get; set; }
}
