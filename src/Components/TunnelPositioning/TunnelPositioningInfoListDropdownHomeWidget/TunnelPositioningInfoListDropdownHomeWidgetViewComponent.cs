/*
 * Renders the dropdown variant of the tunnel info widget. It loads the full info list from the app
 * service, selects the first record (or an empty DTO when the list is empty), and passes both to
 * its own Default.cshtml.
 */
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningInfoListDropdownHomeWidget
{
    /// <summary>
    /// AutoInitialize asks the ABP widget system to run the widget's script initialization on page
    /// load, so the page does not have to call it.
    /// </summary>
    [Widget(ScriptFiles = new[] { "/Components/TunnelPositioning/TunnelPositioningInfoListDropdownHomeWidget/index.js" },
        StyleFiles = new[] { "/Components/TunnelPositioning/TunnelPositioningInfoListDropdownHomeWidget/index.css" },
        AutoInitialize = true)]
    public class TunnelPositioningInfoListDropdownHomeWidgetViewComponent : AbpViewComponent
    {
        // The service is resolved from the lazy service provider when this property is read, so
        // the component needs no constructor injection.
        private ITunnelPositioningInfoAppService InfoService => LazyServiceProvider.LazyGetRequiredService<ITunnelPositioningInfoAppService>();

        public async Task<IViewComponentResult> InvokeAsync()
        {
            var infoListDto = await InfoService.GetAllListAsync();
            var infoList = infoListDto.Items.ToList();
            var model = new TunnelPositioningInfoAutoHomeWidgetViewModel
            {
                InfoList = infoList,
                Info = infoList != null && infoList.Count > 0 ? infoList[0] : new TunnelPositioningInfoDto(),
            };
            return View($"~/Components/TunnelPositioning/TunnelPositioningInfoListDropdownHomeWidget/Default.cshtml", model);
        }
    }

    public class TunnelPositioningInfoAutoHomeWidgetViewModel
    {
        public List<TunnelPositioningInfoDto> InfoList { get; set; }
        public TunnelPositioningInfoDto Info { get; set; }

    }

}
