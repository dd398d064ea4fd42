/*
 * Backs the info list page: the GET handler does no work, and the page exposes a filter type with
 * a single Name field.
 */
using Zalvotia.Ics.OrganizationUnit.Web.Selectors;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningInfo
{
    public class IndexModel : TunnelPositioningPageModel
    {

        public TunnelPositioningInfoFilterInput TunnelPositioningInfoFilter { get; set; }

        public virtual async Task OnGetAsync()
        {

            await Task.CompletedTask;
        }
    }

    public class TunnelPositioningInfoFilterInput
    {

        /// <summary>
        /// Display supplies the label text shown for the name filter field.
        /// </summary>
        [Display(Name = "TunnelPositioningInfoName")]
        public string Name { get; set; }

    }


}
