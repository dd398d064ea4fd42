/*
 * Backs the car list page for one tunnel info record. It loads that info and builds a filter
 * object whose fields drive a generated search form. The filter's InfoId is preset so searches
 * stay scoped to the chosen record.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using Zalvotia.Ics.TunnelPositioning.Enums;
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using System;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningCar
{
    public class IndexModel : TunnelPositioningPageModel
    {
        private readonly ITunnelPositioningInfoAppService _service;
        public TunnelPositioningCarFilterInput TunnelPositioningCarFilter { get; set; }
        public TunnelPositioningInfoDto InfoDto { get; set; }
        public IndexModel(ITunnelPositioningInfoAppService service)
        {
            _service = service;
        }

        /// <summary>
        /// An unknown infoId fails at the info lookup. The filter is created only after that lookup
        /// succeeds.
        /// </summary>
        public virtual async Task OnGetAsync(Guid infoId)
        {
            InfoDto = await _service.GetAsync(infoId);
            TunnelPositioningCarFilter = new TunnelPositioningCarFilterInput()
            {
                InfoId = infoId
            };
            await Task.CompletedTask;
        }
    }

    /// <summary>
    /// Every field is nullable, so an empty form field means that criterion is not applied rather
    /// than matching a default enum value.
    /// </summary>
    public class TunnelPositioningCarFilterInput
    {
        /// <summary>
        /// DynamicFormIgnore leaves InfoId out of the generated form controls. SupportsGet lets it
        /// still bind from the query string on GET requests.
        /// </summary>
        [DynamicFormIgnore]
        [BindProperty(SupportsGet = true)]
        public Guid? InfoId { get; set; }
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "TunnelPositioningCarLeftRight")]
        public TunnelPositioningLeftRight? LeftRight { get; set; }
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "TunnelPositioningCarName")]
        public string? Name { get; set; }
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "TunnelPositioningCarCarType")]
        public TunnelPositioningCarType? CarType { get; set; }
    }
}
