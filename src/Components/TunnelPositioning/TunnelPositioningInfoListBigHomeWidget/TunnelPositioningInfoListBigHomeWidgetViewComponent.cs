/*
 * Renders a home widget that lists every tunnel positioning info record. InvokeAsync fetches the
 * full list from the injected app service, picks a current record, and hands both to the widget's
 * Razor view, which comes with its own script and style.
 */
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningInfoListBigHomeWidget
{
    [Widget(ScriptFiles = new[] { "/Components/TunnelPositioning/TunnelPositioningInfoListBigHomeWidget/index.js" },
        StyleFiles = new[] { "/Components/TunnelPositioning/TunnelPositioningInfoListBigHomeWidget/index.css" })]
    public class TunnelPositioningInfoListBigHomeWidgetViewComponent : AbpViewComponent
    {
        private readonly ITunnelPositioningInfoAppService InfoService;

        public TunnelPositioningInfoListBigHomeWidgetViewComponent(ITunnelPositioningInfoAppService infoService)
        {
            InfoService = infoService;
        }

        public virtual async Task<IViewComponentResult> InvokeAsync()
        {
            var infoListDto = await InfoService.GetAllListAsync();
            var infoList = infoListDto.Items.ToList();
            // When the service returns no items, Info becomes a fresh empty DTO instead of null,
            // so the view always receives an object. When there are items, the first one in
            // service order is shown as current.
            var model = new TunnelPositioningInfoListBigHomeWidgetWidgetViewModel
            {
                InfoList = infoList,
                Info = infoList != null && infoList.Count > 0 ? infoList[0] : new TunnelPositioningInfoDto(),
            };
            return View($"~/Components/TunnelPositioning/TunnelPositioningInfoListBigHomeWidget/Default.cshtml", model);
        }
    }

    public class TunnelPositioningInfoListBigHomeWidgetWidgetViewModel
    {
        public List<TunnelPositioningInfoDto> InfoList { get; set; }
        public TunnelPositioningInfoDto Info { get; set; }

    }
}
