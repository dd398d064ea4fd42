/*
 * Builds the choices for the list page's info filter. It loads every tunnel positioning info,
 * turns each into a select item with the name as text and the Id as value, and puts a blank entry
 * first. The filter's InfoId links to InfoList by name through SelectItems.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.TunnelPositioning.Infos;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using Microsoft.AspNetCore.Mvc.Rendering;


namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningDailyProgress
{
    public class IndexModel : TunnelPositioningPageModel
    {
        public List<SelectListItem> InfoList { get; set; }
        public TunnelPositioningDailyProgressFilterInput TunnelPositioningDailyProgressFilter { get; set; }

        private readonly ITunnelPositioningInfoAppService _service;
        public IndexModel(ITunnelPositioningInfoAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var output = await _service.GetAllListAsync();
            InfoList = output.Items.Select(item => new SelectListItem(item.Name, item.Id.ToString())).ToList();
            // The blank entry at index 0 is the default choice. Its empty value binds to null in
            // the nullable InfoId, leaving the filter unset.
            InfoList.Insert(0, new SelectListItem("", ""));
        }
    }

    public class TunnelPositioningDailyProgressFilterInput
    {
        /// <summary>
        /// The string must match the InfoList property name for the dropdown to find its items.
        /// </summary>
        [SelectItems("InfoList")]
        [FormControlSize(AbpFormControlSize.Small)]
        [Display(Name = "TunnelPositioningDailyProgressInfoId")]
        public Guid? InfoId { get; set; }
    }
}
