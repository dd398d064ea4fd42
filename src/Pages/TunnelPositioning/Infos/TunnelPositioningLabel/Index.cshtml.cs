/*
 * Backs the label list for one info record. InfoId is bound from the query string. GET creates an
 * empty filter and loads the parent info DTO by that id, exposing it as InfoDto.
 */
using Zalvotia.Ics.OrganizationUnit.Web.Selectors;
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningLabel
{
    public class IndexModel : TunnelPositioningPageModel
    {
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid InfoId { get; set; }


        public TunnelPositioningInfoDto InfoDto { get; set; }
        private readonly ITunnelPositioningInfoAppService _service;
        public IndexModel(ITunnelPositioningInfoAppService service)
        {
            _service = service;
        }

        public async virtual Task OnGetAsync()
        {
            // A fresh filter is assigned on each request, so the filter fields start empty.
            TunnelPositioningLabelFilter = new TunnelPositioningLabelFilterInput();
            InfoDto = await _service.GetAsync(InfoId);

        }

        public TunnelPositioningLabelFilterInput TunnelPositioningLabelFilter { get; set; }

    }

    public class TunnelPositioningLabelFilterInput
    {
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "TunnelPositioningLabelCode")]
        public string Code { get; set; }


        /// <summary>
        /// Compared with the selector on the label view models, this one passes "id" instead of
        /// "departmentName", null instead of "TunnelPositioning", and true instead of false as the
        /// last argument.
        /// </summary>
        [EmployeeEasySelector("/api/ics/organization-unit/employees/employee", "/api/ics/organization-unit/employees/employee/{id}", "id", "name", "id", "items", null, "filter", 10, true, true)]
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "TunnelPositioningLabelEmployeeId")]
        public Guid? EmployeeId { get; set; }
    }
}
