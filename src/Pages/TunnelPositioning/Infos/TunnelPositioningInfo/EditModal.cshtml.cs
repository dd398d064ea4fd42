/*
 * Edits one tunnel positioning info record in a modal. Id is bound from the query string on GET
 * and from the hidden form field on POST, so both handlers act on the same record. GET loads the
 * record's DTO and maps it into the view model. POST maps the posted view model back and sends it,
 * with Id, to the update call.
 */
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningInfo.ViewModels;
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningInfo
{
    public class EditModalModel : TunnelPositioningPageModel
    {
        [HiddenInput] [BindProperty(SupportsGet = true)] public Guid Id { get; set; }

        [BindProperty] public CreateEditTunnelPositioningInfoViewModel ViewModel { get; set; }

        private readonly ITunnelPositioningInfoAppService _service;

        public EditModalModel(ITunnelPositioningInfoAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var dto = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<TunnelPositioningInfoDto, CreateEditTunnelPositioningInfoViewModel>(dto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            // As on create, both device numbers are blanked, so the update always carries empty
            // strings for them.
            ViewModel.LeftDeviceNo = "";
            ViewModel.RightDeviceNo = "";

            var dto = ObjectMapper.Map<CreateEditTunnelPositioningInfoViewModel, CreateUpdateTunnelPositioningInfoDto>(ViewModel);
            await _service.UpdateAsync(Id, dto);
            return NoContent();
        }
    }
}
