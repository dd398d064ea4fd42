/*
 * Runs the example host in memory, with in-memory settings layered over its configuration and a
 * new database file path for each factory instance. Helper extensions drive the host the way a
 * browser does: they post forms with the antiforgery token from the page and read JSON results
 * from the API. CreateSiteAsync uses both, first posting the create modal and then finding the new
 * site by name through the API.
 */
using System.Text.Json;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;

namespace Zalvotia.Ics.TunnelPositioning.Web.Tests;

/// <summary>
/// The example host with its own database file and, where a test says so, other host settings.
/// </summary>
public class TunnelPositioningWebFactory : WebApplicationFactory<Program>
{
    /// <summary>
    /// Base path of the info API; callers append the resource name and query.
    /// </summary>
    public const string Api = "/api/ics/tunnel-positioning/infos/";

    /// <summary>
    /// A Guid-named file in the temp folder gives each factory its own database; tests may add or
    /// override keys until the host is built.
    /// </summary>
    public Dictionary<string, string> Settings { get; } = new()
    {
        ["ConnectionStrings:Default"] = $"Data Source={Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db")}"
    };

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // Settings is read once, when the host is built, so later changes to the dictionary have
        // no effect.
        builder.ConfigureAppConfiguration(configuration => configuration.AddInMemoryCollection(Settings));
    }

    /// <summary>
    /// Redirects are not followed, so tests see the status code the app returned instead of the
    /// page it pointed to.
    /// </summary>
    public HttpClient Client() => CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
}

public static class TunnelPositioningHttp
{
    /// <summary>
    /// Opens the page as a browser does, then posts the fields with the antiforgery token it gave.
    /// </summary>
    public static async Task<HttpResponseMessage> PostFormAsync(this HttpClient client, string page, string query, Dictionary<string, string> fields)
    {
        var html = await client.GetStringAsync(page + query);
        // The token is scraped from the hidden input of the GET response, and the same client
        // sends both requests so the token pairs with that response.
        fields["__RequestVerificationToken"] = Regex.Match(html, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        // The form posts to the page path without the query.
        return await client.PostAsync(page, new FormUrlEncodedContent(fields));
    }

    public static async Task<JsonElement> GetJsonAsync(this HttpClient client, string url) =>
        JsonDocument.Parse(await client.GetStringAsync(url)).RootElement;

    /// <summary>
    /// Reads the response's "items" array and returns each element's named member as a string.
    /// </summary>
    public static async Task<string[]> GetListAsync(this HttpClient client, string url, string member) =>
        (await client.GetJsonAsync(url)).GetProperty("items").EnumerateArray().Select(i => i.GetProperty(member).ToString()).ToArray();

    public static async Task<Guid> CreateSiteAsync(this HttpClient client, string name)
    {
        var response = await client.PostFormAsync("/TunnelPositioning/Infos/TunnelPositioningInfo/CreateModal", "",
            new() { ["ViewModel.Name"] = name, ["ViewModel.HomeStyle"] = "Default" });
        // A successful create through the modal answers 204 No Content.
        Assert.Equal(System.Net.HttpStatusCode.NoContent, response.StatusCode);
        var sites = await client.GetJsonAsync(TunnelPositioningWebFactory.Api + "tunnel-positioning-info?name=" + name);
        // The first item of the name filter is taken as the new site.
        return sites.GetProperty("items")[0].GetProperty("id").GetGuid();
    }
}
