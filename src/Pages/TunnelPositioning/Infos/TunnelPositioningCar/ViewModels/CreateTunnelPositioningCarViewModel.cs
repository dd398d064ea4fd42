/*
 * Carries the create-car form fields. The owning info id is hidden and its name is shown read-only
 * next to the editable name, side, type, position and remark.
 */
using Zalvotia.Ics.TunnelPositioning.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningCar.ViewModels
{
    public class CreateTunnelPositioningCarViewModel
    {
        /// <summary>
        /// The hidden InfoId is what the POST sends back. InfoName shares the same display key, so
        /// the visible label belongs to the read-only name field.
        /// </summary>
        [HiddenInput]
        [Display(Name = "TunnelPositioningCarInfoId")]
        public Guid InfoId { get; set; }
        [ReadOnlyInput]
        [Display(Name = "TunnelPositioningCarInfoId")]
        public string? InfoName { get; set; }
        [Display(Name = "TunnelPositioningCarName")]
        public string? Name { get; set; }

        [Display(Name = "TunnelPositioningCarLeftRight")]
        public TunnelPositioningLeftRight LeftRight { get; set; }

        [Display(Name = "TunnelPositioningCarCarType")]
        public TunnelPositioningCarType CarType { get; set; }
        /// <summary>
        /// Position is a plain int, so an empty form field binds to 0 unless validation rejects it.
        /// </summary>
        [Display(Name = "TunnelPositioningCarPosition")]
        public int Position { get; set; }
        [Display(Name = "TunnelPositioningCarRemark")]
        public string? Remark { get; set; }
    }
}
