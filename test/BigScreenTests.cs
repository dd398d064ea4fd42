/*
 * Checks the tunnel positioning big-screen pages end to end through an in-memory host: which site
 * the home page shows, its redirect and permission refusal, the 3D and replay pages, the employee
 * portal redirect with its signed key, widget wrapping and the dashboard listing. Each test builds
 * and disposes its own TunnelPositioningWebFactory and relies on it starting with no sites, so
 * "first" means the first site that test made. Settings are changed per factory through its
 * Settings dictionary; keys under "Settings:" are the ones the configuration setting provider
 * reads by setting name. Redirect and Forbidden answers are asserted directly, so Client() must
 * hand them back rather than follow them.
 */
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;

namespace Zalvotia.Ics.TunnelPositioning.Web.Tests;

public class BigScreenTests
{
    [Fact]
    public async Task Home_renders_the_first_site_by_default_and_the_chosen_one_by_id()
    {
        using var factory = new TunnelPositioningWebFactory();
        var client = factory.Client();
        // Before any site exists, the page shows only its muted empty-state text.
        Assert.Contains("class=\"text-muted\"", await client.GetStringAsync("/TunnelPositioning/Home"));
        var first = await client.CreateSiteAsync("First");
        var second = await client.CreateSiteAsync("Second");

        // With no id, the home page shows the site created first, which here is also first by
        // name.
        Assert.Contains($"tp-big-home\" data-info-id=\"{first}\"", await client.GetStringAsync("/TunnelPositioning/Home"));
        var chosen = await client.GetStringAsync("/TunnelPositioning/Home?id=" + second);
        Assert.Contains($"tp-big-home\" data-info-id=\"{second}\"", chosen);
        // The chosen site's name closes the page title.
        Assert.Contains(" - Second</div>", chosen);
    }

    [Fact]
    public async Task Home_redirects_to_Home3D_with_HomeStyle_1_and_is_refused_without_its_permission()
    {
        // HomeStyle 1 makes the home page redirect to the 3D home instead of rendering.
        using var style3D = new TunnelPositioningWebFactory { Settings = { ["Settings:TunnelPositioning.HomeStyle"] = "1" } };
        var response = await style3D.Client().GetAsync("/TunnelPositioning/Home");
        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        Assert.Equal("/TunnelPositioning/Home3D", response.Headers.Location!.ToString());

        // A signed-in user without the Home permission gets 403, not a sign-in redirect.
        using var refused = new TunnelPositioningWebFactory { Settings = { ["Permissions:TunnelPositioning.Home"] = "false" } };
        Assert.Equal(HttpStatusCode.Forbidden, (await refused.Client().GetAsync("/TunnelPositioning/Home")).StatusCode);
    }

    [Fact]
    public async Task Home3D_Replay_and_Replay3D_list_the_sites_and_show_the_chosen_one()
    {
        using var factory = new TunnelPositioningWebFactory();
        var client = factory.Client();
        var first = await client.CreateSiteAsync("First");
        var second = await client.CreateSiteAsync("Second");

        var home3D = await client.GetStringAsync("/TunnelPositioning/Home3D?id=" + second);
        // The site links are relative ?id= links, and the chosen one is marked active.
        Assert.Contains($"active\" href=\"?id={second}\"", home3D);
        Assert.Contains("data-widget-name=\"TunnelMap3DWidget\"", home3D);
        // Without an id, Replay3D marks the first site active.
        Assert.Contains($"active\" href=\"?id={first}\"", await client.GetStringAsync("/TunnelPositioning/Replay3D"));

        var replay = await client.GetStringAsync("/TunnelPositioning/Replay");
        Assert.Contains($"<option value=\"{first}\">First</option>", replay);
        Assert.Contains($"<option value=\"{second}\">Second</option>", replay);
        Assert.Contains("data-widget-name=\"TunnelUwbReplayBigHomeWidget\"", replay);
    }

    [Fact]
    public async Task UserInfo_needs_sign_in_and_redirects_an_employee_with_a_phone_to_the_portal_else_answers_the_reason()
    {
        using var factory = new TunnelPositioningWebFactory();
        var client = factory.Client();
        const string page = "/TunnelPositioning/Home/UserInfoModel?id=";

        var response = await client.GetAsync(page + "3a1f0c1e-0000-4000-8000-000000000001");
        var url = response.Headers.Location!.ToString();
        // The timestamp must end in 000, that is whole seconds written as milliseconds, and the
        // key must be 32 lowercase hex digits, the length of an MD5 hash.
        var match = Regex.Match(url, "^https://portal.example/bims/.*\\?mobile=13800000001&timestamp=(\\d+000)&key=([0-9a-f]{32})$");
        Assert.True(match.Success, url);
        // The key must be the MD5 of timestamp=<t>&requestCode=<phone>&pk=<project key>, in
        // lowercase hex; Convert.ToHexString gives uppercase, hence ToLower.
        var expected = MD5.HashData(Encoding.UTF8.GetBytes($"timestamp={match.Groups[1]}&requestCode=13800000001&pk=YOUR_PROJECT_KEY"));
        Assert.Equal(Convert.ToHexString(expected).ToLower(), match.Groups[2].Value);

        // An employee with no phone gets a 200 answer whose text says the phone number is empty,
        // not a redirect.
        Assert.Equal("电话号码为空", await client.GetStringAsync(page + "3a1f0c1e-0000-4000-8000-000000000003"));
        var unknown = Guid.NewGuid().ToString();
        // An id that matches no employee is answered with the id itself.
        Assert.Equal(unknown, await client.GetStringAsync(page + unknown));

        // A visitor who has not signed in is sent to sign in, not to the employee's details.
        var visitor = factory.WithWebHostBuilder(host => host.ConfigureTestServices(services => services.AddAuthentication("Visitor").AddCookie("Visitor")))
            .CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
        // The Visitor cookie scheme, made the default, finds no cookie, so its challenge redirects
        // to the cookie handler's default login path.
        var refused = await visitor.GetAsync(page + "3a1f0c1e-0000-4000-8000-000000000001");
        Assert.Equal("/Account/Login", refused.Headers.Location!.AbsolutePath);
    }

    [Fact]
    public async Task Home_widgets_are_wrapped_with_their_options_and_each_file_is_put_on_the_page_once()
    {
        using var factory = new TunnelPositioningWebFactory();
        var client = factory.Client();
        var site = await client.CreateSiteAsync("Site");
        var html = await client.GetStringAsync("/TunnelPositioning/Home");

        // The info widget's wrapper says it starts itself in the browser; the progress widget's
        // wrapper says it does not.
        Assert.Contains("data-widget-name=\"TunnelPositioningInfoHomeWidget\" data-widget-auto-init=\"true\"", html);
        Assert.Contains($"data-info-id=\"{site}\" data-show-progress=\"true\"", html);
        Assert.Contains("data-widget-name=\"TunnelProgressHomeWidget\" data-widget-auto-init=\"false\"", html);
        // Both the big home and the progress widget name ECharts.
        Assert.Single(Regex.Matches(html, "<script src=\"/libs/echarts/dist/echarts.min.js\">"));
        // The widget script is served from the module's embedded files at its project path.
        Assert.Contains("abp.widgets.TunnelPositioningInfoHomeWidget",
            await client.GetStringAsync("/Components/TunnelPositioning/TunnelPositioningInfoHomeWidget/index.js"));
    }

    [Fact]
    public async Task Dashboard_lists_the_SignalR_widget_without_parameters_and_renders_it()
    {
        using var factory = new TunnelPositioningWebFactory();
        // Razor writes the Chinese heading as character references, so the page is decoded before
        // matching.
        var html = WebUtility.HtmlDecode(await factory.Client().GetStringAsync("/Dashboard"));
        // The SignalR widget's card reports zero parameters and shows the widget's display name.
        Assert.Matches("data-param-count=\"0\">\\s*<h4>隧道定位实时消息</h4>", html);
        Assert.Contains("data-widget-name=\"TunnelPositioningSignalRWidget\"", html);
    }
}
