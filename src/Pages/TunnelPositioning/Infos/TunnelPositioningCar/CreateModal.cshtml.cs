/*
 * Backs the modal that creates a car under one tunnel info record. The GET handler prefills the
 * info id and name. The POST handler maps the bound view model to a create DTO and passes it to
 * the car service.
 */
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningCar.ViewModels;
using System.Threading.Tasks;
using System;
namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningCar
{
    public class CreateModalModel : TunnelPositioningPageModel
    {
        private readonly ITunnelPositioningCarAppService _service;
        private readonly ITunnelPositioningInfoAppService _infoService;
        [BindProperty]
        public CreateTunnelPositioningCarViewModel ViewModel { get; set; }

        public CreateModalModel(ITunnelPositioningCarAppService service, ITunnelPositioningInfoAppService infoService)
        {
            _service = service;
            _infoService = infoService;
        }

        /// <summary>
        /// The info is fetched only so its name can appear in the read-only field. An unknown
        /// infoId fails at this lookup, before the form is built.
        /// </summary>
        public virtual async Task OnGetAsync(Guid infoId)
        {
            var info = await _infoService.GetAsync(infoId);
            ViewModel = new CreateTunnelPositioningCarViewModel()
            {
                InfoId = infoId,
                InfoName = info.Name,
            };
            await Task.CompletedTask;
        }

        /// <summary>
        /// ViewModel is filled from the posted form through BindProperty, including the hidden
        /// InfoId. A 204 response carries no body, so the modal receives nothing to render.
        /// </summary>
        public virtual async Task<IActionResult> OnPostAsync()
        {
            var model = ObjectMapper.Map<CreateTunnelPositioningCarViewModel, CreateTunnelPositioningCarDto>(ViewModel);
            await _service.CreateAsync(model);
            return NoContent();
        }
    }
}
