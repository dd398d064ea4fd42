using Volo.Abp.Modularity;
using Zalvotia.Ics.TunnelPositioning;
using Zalvotia.Ics.TunnelPositioning.Web;

namespace Zalvotia.Ics.TunnelPositioning.Web.Host;

/// <summary>
/// The example host: the web module and the application module under it.
/// </summary>
[DependsOn(
    typeof(TunnelPositioningWebModule),
    typeof(TunnelPositioningApplicationModule))]
public class TunnelPositioningWebHostModule : AbpModule
{
}
