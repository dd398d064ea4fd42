/*
 * Tests that the web host starts and serves a module page, that a validated AutoMapper map with
 * unfilled destination members stops startup, and that the main menu shows only items whose
 * permission setting is not "false". Each test builds its own TunnelPositioningWebFactory, so its
 * settings and database do not reach other tests. Settings must be changed before Client() is
 * called, because the host reads them when the first client builds it.
 */
using System.Net;
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.AutoMapper;
using Zalvotia.Ics.TunnelPositioning.Infos.Dtos;

namespace Zalvotia.Ics.TunnelPositioning.Web.Tests;

public class StartAndMenuTests
{
    /// <summary>
    /// Permission names of the menu items; the layout renders each one as an element with id
    /// "menu-" followed by the name.
    /// </summary>
    private static readonly string[] MenuItems =
    [
        "TunnelPositioning.Home", "TunnelPositioning.Home3D", "TunnelPositioning.TunnelPositioningInfo",
        "TunnelPositioning.TunnelPositioningFaceRecord", "TunnelPositioning.TunnelPositioningReplay",
        "TunnelPositioning.TunnelPositioningReplay3D", "TunnelPositioning.TunnelPositioningDailyProgress",
        "TunnelPositioning.TunnelPositioningMenber"
    ];

    [Fact]
    public async Task Host_starts_the_modules_and_serves_a_page_of_the_module()
    {
        using var factory = new TunnelPositioningWebFactory();
        var response = await factory.Client().GetAsync("/TunnelPositioning/Infos/TunnelPositioningInfo");
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
    }

    [Fact]
    public void A_validated_map_that_leaves_destination_members_unfilled_stops_the_start()
    {
        // AddMaps<StartAndMenuTests> scans this test assembly, which holds UnfillableProfile, and
        // validate: true makes configuration validation run during startup.
        using var factory = new TunnelPositioningWebFactory().WithWebHostBuilder(builder => builder.ConfigureServices(services =>
            services.Configure<AbpAutoMapperOptions>(options => options.AddMaps<StartAndMenuTests>(validate: true))));
        // The validation error surfaces wrapped in AbpInitializationException, thrown when
        // CreateClient first builds the host.
        var exception = Assert.Throws<AbpInitializationException>(() => factory.CreateClient());
        Assert.IsType<AutoMapperConfigurationException>(exception.InnerException);
    }

    [Fact]
    public async Task Main_menu_shows_the_items_whose_permission_is_held()
    {
        // The object initializer adds the key to Settings before any client exists, so only Home3D
        // is denied.
        using var factory = new TunnelPositioningWebFactory { Settings = { ["Permissions:TunnelPositioning.Home3D"] = "false" } };
        var html = WebUtility.HtmlDecode(await factory.Client().GetStringAsync("/TunnelPositioning/Infos/TunnelPositioningInfo"));
        Assert.Contains(">隧道人员定位</a>", html);
        foreach (var item in MenuItems)
        {
            // Each item's id must appear exactly when the item is not Home3D, so both missing and
            // extra items fail.
            Assert.Equal(item != "TunnelPositioning.Home3D", html.Contains($"id=\"menu-{item}\""));
        }
        Assert.Contains("href=\"/Face/FaceRecords?source=TunnelPositioning\"", html);
    }

    [Fact]
    public async Task Main_menu_has_no_group_when_no_permission_is_held()
    {
        using var factory = new TunnelPositioningWebFactory();
        foreach (var item in MenuItems)
        {
            // Every item is denied, so no menu id with the shared prefix may remain, including the
            // group's own.
            factory.Settings["Permissions:" + item] = "false";
        }
        var html = await factory.Client().GetStringAsync("/TunnelPositioning/Infos/TunnelPositioningInfo");
        Assert.DoesNotContain("menu-TunnelPositioning", html);
    }
}

/// <summary>
/// A map whose destination members the source can't fill.
/// </summary>
public class UnfillableProfile : Profile
{
    public UnfillableProfile()
    {
        // Under validation AutoMapper rejects this map, because the source type cannot fill the
        // destination's members.
        CreateMap<TunnelPositioningInfoDto, CreateTunnelPositioningLabelDto>();
    }
}
