/*
 * Creates a tunnel positioning info record from a modal form. GET gives the view a blank view
 * model. POST takes the bound view model, maps it to a create DTO and passes it to the info app
 * service. It answers with an empty 204 response instead of a page.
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
    public class CreateModalModel : TunnelPositioningPageModel
    {
        private readonly ITunnelPositioningInfoAppService _service;
        [BindProperty] public CreateEditTunnelPositioningInfoViewModel ViewModel { get; set; }

        public CreateModalModel(ITunnelPositioningInfoAppService service)
        {
            _service = service;
        }

        public virtual Task OnGetAsync()
        {
            ViewModel = new CreateEditTunnelPositioningInfoViewModel();
            return Task.CompletedTask;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            // Both device numbers are overwritten with empty strings before mapping, so values
            // posted for them never reach the service.
            ViewModel.LeftDeviceNo = "";
            ViewModel.RightDeviceNo = "";

            var dto = ObjectMapper.Map<CreateEditTunnelPositioningInfoViewModel, CreateUpdateTunnelPositioningInfoDto>(ViewModel);
            await _service.CreateAsync(dto);
            return NoContent();
        }
    }
    }
