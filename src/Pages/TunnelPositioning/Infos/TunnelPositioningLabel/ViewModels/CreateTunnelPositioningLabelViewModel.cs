/*
 * Holds the fields of the label create form. InfoId travels as a hidden field and InfoName is
 * shown read-only; the create page's GET fills both. Name is also hidden, so it posts back
 * whatever GET set.
 */
using Zalvotia.Ics.OrganizationUnit.Web.Selectors;
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningLabel.ViewModels
{
    public class CreateTunnelPositioningLabelViewModel
    {
        [HiddenInput]
        [Display(Name = "TunnelPositioningLabelInfoId")]
        public Guid InfoId { get; set; }

        /// <summary>
        /// Uses the same display name as InfoId.
        /// </summary>
        [ReadOnlyInput]
        [Display(Name = "TunnelPositioningLabelInfoId")]
        public string InfoName { get; set; }

        /// <summary>
        /// Required adds a validation rule to Code, the only field in this form marked so.
        /// </summary>
        [Required]
        [Display(Name = "TunnelPositioningLabelCode")]
        public string Code { get; set; }

        [HiddenInput]
        [Display(Name = "TunnelPositioningLabelName")]
        public string Name { get; set; }

        [EmployeeEasySelector("/api/ics/organization-unit/employees/employee", "/api/ics/organization-unit/employees/employee/{id}", "id", "name", "departmentName", "items", "TunnelPositioning", "filter", 10, true, false)]
        [Display(Name = "TunnelPositioningLabelEmployeeId")]
        public Guid? EmployeeId { get; set; }


        [Display(Name = "TunnelPositioningLabelRemark")]
        public string Remark { get; set; }
    }
}
