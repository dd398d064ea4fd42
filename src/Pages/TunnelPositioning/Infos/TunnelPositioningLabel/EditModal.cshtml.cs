/*
 * Edits one label in a modal. Id binds from the query string on GET and from the hidden field on
 * POST. GET loads the label and maps it into the edit view model. POST maps the view model to an
 * update DTO, sends it with Id to the label service and returns 204.
 */
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningLabel.ViewModels;
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningLabel
{
    public class EditModalModel : TunnelPositioningPageModel
    {
        [HiddenInput] [BindProperty(SupportsGet = true)] public Guid Id { get; set; }

        [BindProperty] public EditTunnelPositioningLabelViewModel ViewModel { get; set; }

        private readonly ITunnelPositioningLabelAppService _service;

        public EditModalModel(ITunnelPositioningLabelAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var dto = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<TunnelPositioningLabelDto, EditTunnelPositioningLabelViewModel>(dto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<EditTunnelPositioningLabelViewModel, UpdateTunnelPositioningLabelDto>(ViewModel);
            // This is the same null-to-empty step as on create, so an empty hidden Name field
            // reaches the service as an empty string.
            dto.Name = ViewModel.Name == null ? "" : ViewModel.Name;
            await _service.UpdateAsync(Id, dto);
            return NoContent();
        }
    }
}
