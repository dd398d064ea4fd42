/*
 * On GET, loads every tunnel positioning record from the info app service and turns each into a
 * dropdown option. Each option shows the record's name and uses its id as the value, for the
 * replay page to bind.
 */
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.AspNetCore.Mvc.Rendering;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Replay
{
    public class IndexModel : TunnelPositioningPageModel
    {
        private readonly ITunnelPositioningInfoAppService _infoService;
        public List<SelectListItem>? InfoList { get; set; }


        public IndexModel(ITunnelPositioningInfoAppService infoService)
        {
            _infoService = infoService;
        }

        public async Task OnGetAsync()
        {
            var data = await _infoService.GetAllListAsync();

            // Option values are the Guid's string form, so a posted selection must be parsed back
            // to a Guid.
            InfoList = data.Items.Select(x => new SelectListItem(x.Name, x.Id.ToString())).ToList();
        }
    }
}
