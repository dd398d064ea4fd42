/*
 * Create form model: it inherits both progress counts and adds which info and which day the record
 * belongs to.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;


namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningDailyProgress.ViewModels
{
    public class CreateTunnelPositioningDailyProgressViewModel:EditTunnelPositioningDailyProgressViewModel
    {
        /// <summary>
        /// Unlike the filter's Guid?, this Guid is non-nullable. The blank option cannot bind to
        /// null, so model binding reports an error instead.
        /// </summary>
        [SelectItems("InfoList")]
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "TunnelPositioningDailyProgressInfoId")]
        public Guid InfoId { get; set; }

        /// <summary>
        /// Renders a date-only input, so the bound DateTime has a midnight time part.
        /// </summary>
        [DataType(DataType.Date)]
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "TunnelPositioningDailyProgressDays")]
        public DateTime Date { get; set; }

    }
}
