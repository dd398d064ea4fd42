/*
 * Prepares the site filter of the member list page. The GET turns every site from the info service
 * into a name and id option and puts a blank one first. TunnelPositioningMenberFilterInput names
 * that list in its SelectItems attribute, so its InfoId renders as the filter select.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Rendering;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using Zalvotia.Ics.TunnelPositioning.Infos;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningMenber
{
    /// <summary>
    /// Members of every site, filtered by site; the list data is fetched by the page script.
    /// </summary>
    public class IndexModel : TunnelPositioningPageModel
    {
        public List<SelectListItem> InfoList { get; set; }
        /// <summary>
        /// Not assigned in this class, so the filter form renders with an empty value.
        /// </summary>
        public TunnelPositioningMenberFilterInput TunnelPositioningMenberFilter { get; set; }

        private readonly ITunnelPositioningInfoAppService _service;
        public IndexModel(ITunnelPositioningInfoAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var output = await _service.GetAllListAsync();
            InfoList = output.Items.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
            // The blank first entry means every site.
            InfoList.Insert(0, new SelectListItem("", ""));
        }
    }

    public class TunnelPositioningMenberFilterInput
    {
        /// <summary>
        /// Nullable so that the blank first option binds to null, meaning no site is chosen.
        /// </summary>
        [SelectItems("InfoList")]
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "TunnelPositioningMenberInfoId")]
        public Guid? InfoId { get; set; }
    }
}
