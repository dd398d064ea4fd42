/*
 * Holds the two progress counts that can be changed on an existing record. The create model
 * inherits them.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;


namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningDailyProgress.ViewModels
{
    public class EditTunnelPositioningDailyProgressViewModel
    {
        /// <summary>
        /// Non-nullable int, so MVC treats it as required: an empty field gives a validation error
        /// rather than zero.
        /// </summary>
        [Display(Name = "TunnelPositioningDailyProgressLeftProgress")]
        public int LeftProgress { get; set; }

        [Display(Name = "TunnelPositioningDailyProgressRightProgress")]
        public int RightProgress { get; set; }
    }
}
