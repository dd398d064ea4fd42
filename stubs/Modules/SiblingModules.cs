// Stand-ins for the other modules of the larger application that the web module depends on. Their
// live data (gas, monitoring, UWB positions, access control, equipment) comes from devices and
// servers outside this project, so they are empty modules here.
using Volo.Abp.Modularity;

namespace Bangle.Abp.TagHelperPlus
{
    public class BangleAbpTagHelperPlusModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.TunnelGas.Web
{
    public class TunnelGasWebModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.Monitor.Web
{
    public class MonitorWebModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.Uwb.Web
{
    public class UwbWebModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.AccessControl.Web
{
    public class AccessControlWebModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.EquipmentEE.Web
{
    public class EquipmentEEWebModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.Theme.Home
{
    /// <summary>
    /// The theme: Pages/Shared/_Layout.cshtml of this project, set for every page by
    /// Pages/_ViewStart.cshtml.
    /// </summary>
    public class ZalvotiaIcsThemeHomeModule : AbpModule
    {
    }
}
