/*
 * Builds the "Main" navigation menu's tunnel positioning group by adding one entry per permission
 * the current user holds. Each entry reuses a constant from TunnelPositioningMenus as both its
 * menu name and the permission it checks. Titles come from the TunnelPositioningResource
 * localizer. The group is attached to the menu only if at least one entry survived the checks.
 */
using Zalvotia.Ics.Face.Units;
using Zalvotia.Ics.TunnelPositioning.Localization;
using System.Threading.Tasks;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Ics.TunnelPositioning.Web.Menus;

public class TunnelPositioningMenuContributor : IMenuContributor
{
    /// <summary>
    /// Every menu other than the one named "Main" is left untouched.
    /// </summary>
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        if (context.Menu.Name == "Main")
        {
            await ConfigureMainMenuAsync(context);
        }
    }

    /// <summary>
    /// Entries appear in the order the checks run: home, 3D home, info, face records, replay, 3D
    /// replay, daily progress, members. Each permission check is awaited in turn, so a user who
    /// holds only the replay permission gets a group containing just the Replay entry.
    /// </summary>
    private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        var l = context.GetLocalizer<TunnelPositioningResource>();

        // The group is created before any check, but it stays invisible unless the count test at
        // the end passes.
        var group = new ApplicationMenuItem(TunnelPositioningMenus.Prefix, l["Menu:TunnelPositioning"]);

        //大屏首页
        var homeCheck = await context.IsGrantedAsync(TunnelPositioningMenus.Home);
        if (homeCheck)
        {
            group.AddItem(
                  new ApplicationMenuItem(
                      TunnelPositioningMenus.Home,
                      l["Menu:Home"],
                      "/TunnelPositioning/Home"
                  )
              );
        }
        //3d大屏首页
        var home3DCheck = await context.IsGrantedAsync(TunnelPositioningMenus.Home3D);
        if (home3DCheck)
        {
            group.AddItem(
                  new ApplicationMenuItem(
                      TunnelPositioningMenus.Home3D,
                      l["Menu:Home3D"],
                      "/TunnelPositioning/Home3D"
                  )
              );
        }
        //主信息
        var infoCheck = await context.IsGrantedAsync(TunnelPositioningMenus.TunnelPositioningInfo);
        if (infoCheck)
        {
            group.AddItem(
                  new ApplicationMenuItem(
                      TunnelPositioningMenus.TunnelPositioningInfo,
                      l["Menu:TunnelPositioningInfo"],
                      "/TunnelPositioning/Infos/TunnelPositioningInfo"
                  )
              );
        }
        //人脸识别记录
        var faceCheck = await context.IsGrantedAsync(TunnelPositioningMenus.TunnelPositioningFaceRecord);
        if (faceCheck)
        {
            // This entry's URL comes from FaceWebPageHelper with the "TunnelPositioning" argument
            // instead of a literal path. The item is appended to the Items collection directly
            // rather than through AddItem.
            group.Items.Add(
                  new ApplicationMenuItem(
                      TunnelPositioningMenus.TunnelPositioningFaceRecord,
                      l["Menu:TunnelPositioningFaceRecord"],
                      FaceWebPageHelper.GetUrl("TunnelPositioning")
                  )
              );
        }

        //回放
        var replayCheck = await context.IsGrantedAsync(TunnelPositioningMenus.TunnelPositioningReplay);
        if (replayCheck)
        {
            group.AddItem(
                  new ApplicationMenuItem(
                      TunnelPositioningMenus.TunnelPositioningReplay,
                      l["Menu:TunnelPositioningReplay"],
                      "/TunnelPositioning/Replay"
                  )
              );
        }
        // The 3D replay entry is gated separately from the plain replay entry, so a user can hold
        // either one without the other.
        var replay3DCheck = await context.IsGrantedAsync(TunnelPositioningMenus.TunnelPositioningReplay3D);
        if (replay3DCheck)
        {
            group.AddItem(
                  new ApplicationMenuItem(
                      TunnelPositioningMenus.TunnelPositioningReplay3D,
                      l["Menu:TunnelPositioningReplay3D"],
                      "/TunnelPositioning/Replay3D"
                  )
              );
        }

        var dailyProgressCheck = await context.IsGrantedAsync(TunnelPositioningMenus.TunnelPositioningDailyProgress);
        if (dailyProgressCheck)
        {
            group.AddItem(
                  new ApplicationMenuItem(
                      TunnelPositioningMenus.TunnelPositioningDailyProgress,
                      l["Menu:TunnelPositioningDailyProgress"],
                      "/TunnelPositioning/Infos/TunnelPositioningDailyProgress"
                  )
              );
        }
        var tunnelPositioningMenberCheck = await context.IsGrantedAsync(TunnelPositioningMenus.TunnelPositioningMenber);
        if (tunnelPositioningMenberCheck)
        {
            group.AddItem(
                  new ApplicationMenuItem(
                      TunnelPositioningMenus.TunnelPositioningMenber,
                      l["Menu:TunnelPositioningMenber"],
                      "/TunnelPositioning/Infos/TunnelPositioningMenber"
                  )
              );
        }

        // If the user holds none of the permissions, the group has no children and is not added,
        // so no empty heading shows.
        if (group.Items.Count > 0)
        {
            context.Menu.AddItem(group);
        }
    }
}
