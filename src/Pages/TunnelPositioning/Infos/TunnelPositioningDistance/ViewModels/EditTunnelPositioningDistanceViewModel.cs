/*
 * Form model for editing a distance: a TunnelPositioningHole value and a decimal distance, each
 * labelled through a display-name key.
 */
using Zalvotia.Ics.TunnelPositioning.Enums;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.TunnelPositioning.Web.Pages.TunnelPositioning.Infos.TunnelPositioningDistance.ViewModels
{
    public class EditTunnelPositioningDistanceViewModel
    {
        [Display(Name = "TunnelPositioningDistanceHole")]
        public TunnelPositioningHole Hole { get; set; }

        [Display(Name = "TunnelPositioningDistanceDistance")]
        public decimal Distance { get; set; }
    }
}
