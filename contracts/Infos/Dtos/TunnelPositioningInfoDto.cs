using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

/// <summary>
/// A tunnel site; HomeStyle names the big-home view that shows it.
/// </summary>
public class TunnelPositioningInfoDto : EntityDto<Guid>
{
    public string Name { get; set; }

    public string HomeStyle { get; set; }

    public string LeftDeviceNo { get; set; }

    public string RightDeviceNo { get; set; }
}
