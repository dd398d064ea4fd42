/*
 * Holds string constants that serve both as menu item names and as the permission names checked
 * when the menu is built. Every value except Prefix is Prefix followed by a dot and a suffix.
 */
namespace Zalvotia.Ics.TunnelPositioning.Web.Menus;

public class TunnelPositioningMenus
{
    /// <summary>
    /// Used as the name of the parent menu group.
    /// </summary>
    public const string Prefix = "TunnelPositioning";

    /// <summary>
    /// This value must stay equal to the literal in the Authorize attribute on the Home page model.
    /// If they diverge, the menu entry and the page access check will use different permissions.
    /// </summary>
    public const string Home = "TunnelPositioning.Home";

    public const string Home3D = "TunnelPositioning.Home3D";

    public const string TunnelPositioningInfo = "TunnelPositioning.TunnelPositioningInfo";

    public const string TunnelPositioningLabel = "TunnelPositioning.TunnelPositioningLabel";

    //projectInfo
    public const string TunnelPositioningProjectInfo = "TunnelPositioning.TunnelPositioningProjectInfo";

    public const string TunnelPositioningFaceRecord = "TunnelPositioning.TunnelPositioningFaceRecord";

    public const string TunnelPositioningDistance = "TunnelPositioning.TunnelPositioningDistance";

    public const string TunnelPositioningReplay = "TunnelPositioning.TunnelPositioningReplay";

    public const string TunnelPositioningReplay3D = "TunnelPositioning.TunnelPositioningReplay3D";
    public const string TunnelPositioningCar = "TunnelPositioning.TunnelPositioningCar";

    public const string TunnelPositioningDailyProgress= "TunnelPositioning.TunnelPositioningDailyProgress";

    //相关人员
    public const string TunnelPositioningMenber = "TunnelPositioning.TunnelPositioningMenber";
}
