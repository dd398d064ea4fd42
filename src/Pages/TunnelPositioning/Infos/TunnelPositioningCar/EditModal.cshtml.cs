/*
 * Backs the modal that edits one car. The GET handler loads the car by Id and maps it into the
 * edit view model. The POST handler maps the posted form back to an update DTO and sends it with
 * the same Id.
 */
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningCar.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningCar
{
    public class EditModalModel : TunnelPositioningPageModel
    {
        private readonly ITunnelPositioningCarAppService _service;
        /// <summary>
        /// Id is bound from the query string on GET and from the hidden input on POST, which is how
        /// the POST knows which car to update.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }
        [BindProperty]
        public EditTunnelPositioningCarViewModel ViewModel { get; set; }

        public EditModalModel(ITunnelPositioningCarAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var model = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<TunnelPositioningCarDto, EditTunnelPositioningCarViewModel>(model);
        }

        /// <summary>
        /// Only the fields on the edit view model reach the update DTO, and the response is 204
        /// with no body.
        /// </summary>
        public virtual async Task<IActionResult> OnPostAsync()
        {
            var model = ObjectMapper.Map<EditTunnelPositioningCarViewModel, UpdateTunnelPositioningCarDto>(ViewModel);
            await _service.UpdateAsync(Id, model);
            return NoContent();
        }
    }
}
