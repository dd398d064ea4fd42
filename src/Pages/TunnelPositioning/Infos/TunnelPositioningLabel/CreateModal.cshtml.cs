/*
 * Creates a label under a given info record. GET looks up the parent info by the infoId argument
 * and seeds the view model with its id and name and an empty Name. POST maps the posted view model
 * to a create DTO, passes it to the label service and returns 204.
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
    public class CreateModalModel : TunnelPositioningPageModel
    {
        private readonly ITunnelPositioningLabelAppService _service;
        private readonly ITunnelPositioningInfoAppService _infoService;
        [BindProperty] public CreateTunnelPositioningLabelViewModel ViewModel { get; set; }

        public CreateModalModel(ITunnelPositioningLabelAppService service, ITunnelPositioningInfoAppService infoService)
        {
            _service = service;
            _infoService = infoService;
        }

        public virtual async Task OnGetAsync(Guid infoId)
        {

            TunnelPositioningInfoDto info = await _infoService.GetAsync(infoId);
            // InfoId and InfoName are taken from the loaded DTO rather than from the request.
            ViewModel = new CreateTunnelPositioningLabelViewModel
            {
                InfoId = info.Id,
                InfoName = info.Name,
                Name = "",
            };
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateTunnelPositioningLabelViewModel, CreateTunnelPositioningLabelDto>(ViewModel);
            // By default, model binding turns an empty posted string into null, so Name is reset
            // to an empty string to keep it non-null in the DTO.
            dto.Name = ViewModel.Name == null ? "" : ViewModel.Name;
            await _service.CreateAsync(dto);
            return NoContent();
        }
    }
    }
