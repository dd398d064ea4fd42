/*
 * Update input that changes only the two tube progress figures.
 */
namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

public class UpdateTunnelPositioningDailyProgressDto
{
    public int LeftProgress { get; set; }

    public int RightProgress { get; set; }
}
