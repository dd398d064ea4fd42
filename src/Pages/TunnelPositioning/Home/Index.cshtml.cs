/*
 * Serves the 2D home page, which requires the "TunnelPositioning.Home" policy. The page first
 * reads the HomeStyle setting and may redirect to the 3D page. Otherwise it loads every tunnel
 * info record and then the details of the requested one, or of the first one when no id is given.
 */
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Home
{
    [Authorize("TunnelPositioning.Home")]
    public class IndexModel : TunnelPositioningPageModel
    {
        public List<TunnelPositioningInfoDto> InfoList { get; set; }
        public TunnelPositioningInfoDto Info { get; set; }
        private ITunnelPositioningInfoAppService InfoService =>
           LazyServiceProvider.LazyGetRequiredService<ITunnelPositioningInfoAppService>();

        public async Task<IActionResult> OnGetAsync(Guid? id)
        {
            // A missing setting falls back to 0, which keeps the 2D page. Only the value 1
            // triggers the redirect, and any other number also stays on the 2D page.
            var check = await SettingProvider.GetAsync<int>("TunnelPositioning.HomeStyle", 0);
            if (check==1)
            {
                return Redirect("/TunnelPositioning/Home3D");
            }
            var list = await InfoService.GetAllListAsync();

            InfoList = list.Items.ToList();
            // When no info records exist, Info stays null and the page still renders with an empty
            // InfoList.
            if (InfoList is not null && InfoList.Count > 0)
            {
                // Without an id the first record in the returned order is shown. A given id is
                // passed on to GetAsync without checking that it appears in InfoList.
                if (id is null) id = InfoList[0].Id;

                Info = await InfoService.GetAsync(id.Value);
            }
            return Page();
        }
    }
}
