/*
 * Prepares the 3D replay page. On GET it loads all tunnel positioning records, picks the requested
 * one or falls back to the first, and fetches that record's full details. It then exposes the
 * list, the chosen record and its id to the view.
 */
using Zalvotia.Ics.TunnelPositioning.Enums;
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Zalvotia.Ics.TunnelPositioning.Localization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Replay3D
{
    public class IndexModel : TunnelPositioningPageModel
    {
        private readonly ITunnelPositioningInfoAppService _infoService;
        public Guid? InfoId { get; set; }
        public List<TunnelPositioningInfoDto>? InfoList { get; set; }
        public TunnelPositioningLeftRight LeftRight { get; set; }
        public TunnelPositioningInfoDto? Info { get; set; }

        public IndexModel(ITunnelPositioningInfoAppService infoService)
        {
            // These are the same values the TunnelPositioningPageModel constructor already sets,
            // so assigning them again changes nothing.
            LocalizationResourceType = typeof(TunnelPositioningResource);
            ObjectMapperContext = typeof(TunnelPositioningWebModule);
            _infoService = infoService;
        }

        public async Task OnGetAsync(Guid? id = null)
        {
            var data = await _infoService.GetAllListAsync();
            InfoList = data.Items.ToList();

            // If no records exist, Info stays null and InfoId keeps whatever id was passed,
            // possibly null. Otherwise a missing id defaults to the first record's Id: with no
            // query id and records A and B, A is loaded.
            if (InfoList != null && InfoList.Count > 0)
            {
                if (id == null) id = InfoList[0].Id;
                Info = await _infoService.GetAsync(id.Value);
            }

            InfoId = id;
        }
    }

}
