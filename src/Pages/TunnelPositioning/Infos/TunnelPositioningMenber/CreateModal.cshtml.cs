/*
 * Backs the modal that adds a member. The GET loads every site into InfoList as name and id pairs
 * for the site select and starts an empty form. The POST maps the bound form to a create DTO,
 * passes it to the member service and answers 204 No Content.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningMenber.ViewModels;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningMenber
{
    public class CreateModalModel : TunnelPositioningPageModel
    {
        /// <summary>
        /// The create view model's InfoId names this property in its SelectItems attribute, and the
        /// form reads it by reflection, so renaming it breaks the select; only the GET fills it.
        /// </summary>
        public List<SelectListItem> InfoList { get; set; }

        [BindProperty]
        public CreateTunnelPositioningMenberViewModel ViewModel { get; set; }

        private readonly ITunnelPositioningMenberAppService _service;
        private readonly ITunnelPositioningInfoAppService _infoService;

        public CreateModalModel(ITunnelPositioningMenberAppService service, ITunnelPositioningInfoAppService infoService)
        {
            _service = service;
            _infoService = infoService;
        }

        public virtual async Task OnGetAsync()
        {
            var output = await _infoService.GetAllListAsync();
            // Each option shows the site name and carries the Id as a string, which binds back to
            // the Guid InfoId on post.
            InfoList = output.Items.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
            ViewModel = new CreateTunnelPositioningMenberViewModel();
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateTunnelPositioningMenberViewModel, CreateTunnelPositioningMenberDto>(ViewModel);
            await _service.CreateAsync(dto);
            return NoContent();
        }
    }
}
