using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningMenber.ViewModels
{
    /// <summary>
    /// Base of the create model; the site of a member is not changed here.
    /// </summary>
    public class EditTunnelPositioningMenberViewModel
    {
        [Display(Name = "TunnelPositioningMenberName")]
        public string Name { get; set; }

        [Display(Name = "TunnelPositioningMenberPhone")]
        public string Phone { get; set; }

        [Display(Name = "TunnelPositioningMenberRemark")]
        public string Remark { get; set; }
    }
}
