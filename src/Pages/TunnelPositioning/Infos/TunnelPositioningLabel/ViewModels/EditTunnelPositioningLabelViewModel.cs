/*
 * Holds the fields of the label edit form, filled by mapping the stored label DTO. It has no id of
 * its own; the edit page's Id property identifies the label.
 */
using Zalvotia.Ics.OrganizationUnit.Web.Selectors;
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningLabel.ViewModels
{
    public class EditTunnelPositioningLabelViewModel
    {
        [HiddenInput]
        [Display(Name = "TunnelPositioningLabelInfoId")]
        public Guid InfoId { get; set; }


        /// <summary>
        /// Code is rendered read-only here, unlike the create form, where it is required input.
        /// </summary>
        [ReadOnlyInput]
        [Display(Name = "TunnelPositioningLabelCode")]
        public string Code { get; set; }

        [HiddenInput]
        [Display(Name = "TunnelPositioningLabelName")]
        public string Name { get; set; }

        /// <summary>
        /// Uses the same selector arguments as the create view model.
        /// </summary>
        [EmployeeEasySelector("/api/ics/organization-unit/employees/employee", "/api/ics/organization-unit/employees/employee/{id}", "id", "name", "departmentName", "items", "TunnelPositioning", "filter", 10, true, false)]
        [Display(Name = "TunnelPositioningLabelEmployeeId")]
        public Guid? EmployeeId { get; set; }


        [Display(Name = "TunnelPositioningLabelRemark")]
        public string Remark { get; set; }
    }
}
