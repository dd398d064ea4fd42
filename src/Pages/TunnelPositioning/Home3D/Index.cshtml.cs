/*
 * Serves the 3D home page. It loads every tunnel info record and then the full details of the
 * requested one, falling back to the first record when no id is supplied. Unlike the 2D page, it
 * reads no setting and carries no policy attribute of its own.
 */
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Home3D
{
    public class IndexModel : TunnelPositioningPageModel
    {
        private readonly ITunnelPositioningInfoAppService _infoService;
        public List<TunnelPositioningInfoDto> InfoList { get; set; }
        public TunnelPositioningInfoDto Info { get; set; }

        public IndexModel(ITunnelPositioningInfoAppService infoService)
        {
            _infoService = infoService;
        }

        public async Task OnGetAsync(Guid? id)
        {
            var list = await _infoService.GetAllListAsync();

            InfoList = list.Items.ToList();
            // With an empty list, Info stays null. A supplied id is fetched without checking that
            // it appears in InfoList.
            if (InfoList is not null && InfoList.Count > 0)
            {
                if (id is null) id = InfoList[0].Id;
                Info = await _infoService.GetAsync(id.Value);
            }
        }
    }
}
