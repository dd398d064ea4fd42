/*
 * Razor page model that adds a daily progress record. GET fills the site drop-down from every site
 * and starts an empty view model; POST binds that view model, maps it to the create DTO and saves
 * it through the daily progress service. The drop-down list is built only on GET.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningDailyProgress.ViewModels;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningDailyProgress
{
    public class CreateModalModel : TunnelPositioningPageModel
    {
        /// <summary>
        /// The tunnels of the view model's SelectItems("InfoList").
        /// </summary>
        public List<SelectListItem> InfoList { get; set; }

        [BindProperty]
        public CreateTunnelPositioningDailyProgressViewModel ViewModel { get; set; }

        private readonly ITunnelPositioningDailyProgressAppService _service;
        private readonly ITunnelPositioningInfoAppService _infoService;

        public CreateModalModel(ITunnelPositioningDailyProgressAppService service, ITunnelPositioningInfoAppService infoService)
        {
            _service = service;
            _infoService = infoService;
        }

        public virtual async Task OnGetAsync()
        {
            var output = await _infoService.GetAllListAsync();
            // Option text is the site name and option value the site's Id as a string, so the
            // value posted back is the chosen site's id.
            InfoList = output.Items.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
            ViewModel = new CreateTunnelPositioningDailyProgressViewModel();
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            // The map splits the date into Years, Months and Days.
            var dto = ObjectMapper.Map<CreateTunnelPositioningDailyProgressViewModel, CreateTunnelPositioningDailyProgressDto>(ViewModel);
            await _service.CreateAsync(dto);
            // Success answers 204 with no body rather than rendering a page.
            return NoContent();
        }
    }
}
