/*
 * Razor page model behind the daily-progress edit modal. On GET it loads one record by Id and maps
 * it into the edit view model that the form shows. On POST it maps the bound form back into an
 * update DTO and sends it to the service under the same Id. It returns 204 No Content with no
 * body.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers;
using Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningDailyProgress.ViewModels;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningDailyProgress
{
    public class EditModalModel : TunnelPositioningPageModel
    {
        /// <summary>
        /// The hidden field sends Id back with the POST. SupportsGet lets the query string fill it
        /// on the first GET.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public EditTunnelPositioningDailyProgressViewModel ViewModel { get; set; }

        private readonly ITunnelPositioningDailyProgressAppService _service;
        public EditModalModel(ITunnelPositioningDailyProgressAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            // Id must already be bound here, because it is the only key used to fetch the record.
            var output = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<TunnelPositioningDailyProgressDto, EditTunnelPositioningDailyProgressViewModel>(output);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            // The edit view model carries only LeftProgress and RightProgress, so those are the
            // only form values this mapping can take.
            var dto=ObjectMapper.Map<EditTunnelPositioningDailyProgressViewModel, UpdateTunnelPositioningDailyProgressDto>(ViewModel);
            await _service.UpdateAsync(Id, dto);
            return NoContent();
        }
    }
}
