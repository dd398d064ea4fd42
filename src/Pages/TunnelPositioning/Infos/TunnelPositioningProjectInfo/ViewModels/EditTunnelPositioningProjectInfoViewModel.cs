/*
 * Form for renaming a project; its name is the only field.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningProjectInfo.ViewModels
{
    public class EditTunnelPositioningProjectInfoViewModel
    {
        [Display(Name = "TunnelPositioningProjectInfoName")]
        public string Name { get; set; }
    }
}
