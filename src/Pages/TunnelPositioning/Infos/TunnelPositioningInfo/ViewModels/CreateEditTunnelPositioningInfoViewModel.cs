using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningInfo.ViewModels
{
    /// <summary>
    /// One form for creating and editing a site; the device numbers are not entered here.
    /// </summary>
    public class CreateEditTunnelPositioningInfoViewModel
    {
        [Display(Name = "TunnelPositioningInfoName")]
        public string Name { get; set; }

        /// <summary>
        /// Names the big-home view of the site; Default is the one shipped.
        /// </summary>
        [Display(Name = "TunnelPositioningInfoHomeStyle")]
        public string HomeStyle { get; set; } = "Default";

        [HiddenInput]
        [Display(Name = "TunnelPositioningInfoLeftDeviceNo")]
        public string LeftDeviceNo { get; set; }

        [HiddenInput]
        [Display(Name = "TunnelPositioningInfoRightDeviceNo")]
        public string RightDeviceNo { get; set; }
    }
}
