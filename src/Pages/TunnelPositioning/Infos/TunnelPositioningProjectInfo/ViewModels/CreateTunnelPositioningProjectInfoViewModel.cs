/*
 * Form for adding a project to a site: the site Id travels as a hidden field and only the name is
 * typed in.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningProjectInfo.ViewModels
{
    public class CreateTunnelPositioningProjectInfoViewModel
    {
        [HiddenInput]
        [Display(Name = "TunnelPositioningProjectInfoInfoId")]
        public Guid InfoId { get; set; }

        [Display(Name = "TunnelPositioningProjectInfoName")]
        public string Name { get; set; }
    }
}
