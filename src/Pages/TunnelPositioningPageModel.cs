/*
 * Base for this module's Razor pages, so their localizer uses TunnelPositioningResource and their
 * object mapper uses this web module's AutoMapper context.
 */
using Zalvotia.Ics.TunnelPositioning.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages;

public abstract class TunnelPositioningPageModel : AbpPageModel
{
    protected TunnelPositioningPageModel()
    {
        LocalizationResourceType = typeof(TunnelPositioningResource);
        ObjectMapperContext = typeof(TunnelPositioningWebModule);
    }
}
