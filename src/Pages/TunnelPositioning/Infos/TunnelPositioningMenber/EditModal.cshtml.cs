/*
 * Backs the modal that edits one member, chosen by Id. The GET loads that member and maps it into
 * the form. The POST maps the form to an update DTO and saves it under the same Id, then answers
 * 204 No Content.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningMenber.ViewModels;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningMenber
{
    public class EditModalModel : TunnelPositioningPageModel
    {
        /// <summary>
        /// SupportsGet lets the GET take the Id from the request as well as the POST, so both
        /// handlers work on the same member.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public EditTunnelPositioningMenberViewModel ViewModel { get; set; }

        private readonly ITunnelPositioningMenberAppService _service;

        public EditModalModel(ITunnelPositioningMenberAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var dto = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<TunnelPositioningMenberDto, EditTunnelPositioningMenberViewModel>(dto);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<EditTunnelPositioningMenberViewModel, UpdateTunnelPositioningMenberDto>(ViewModel);
            await _service.UpdateAsync(Id, dto);
            return NoContent();
        }
    }
}
