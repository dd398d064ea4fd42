/*
 * Adds the site of a new member, picked from the page's InfoList options, to the name, phone and
 * remark fields it inherits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningMenber.ViewModels
{
    public class CreateTunnelPositioningMenberViewModel : EditTunnelPositioningMenberViewModel
    {
        [SelectItems("InfoList")]
        [Display(Name = "TunnelPositioningMenberInfoId")]
        public Guid InfoId { get; set; }
    }
}
