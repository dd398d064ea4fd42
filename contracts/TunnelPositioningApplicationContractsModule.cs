using Volo.Abp.Modularity;

namespace Zalvotia.Ics.TunnelPositioning;

/// <summary>
/// The module's DTOs, service interfaces and localization resource, shared by the web and
/// application modules.
/// </summary>
public class TunnelPositioningApplicationContractsModule : AbpModule
{
}
