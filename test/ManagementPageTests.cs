/*
 * Drives the site, tag, car, daily progress and member management pages the way the browser posts
 * their modals, then reads the results back through the JSON API. All tests in the class share one
 * factory through IClassFixture, and each test takes a client from it, so stored rows outlive each
 * test. Every test therefore names its sites with a fresh Guid and lists only by its own site id
 * or name tag. PostAsync sends the form fields with the page's query and requires 204 No Content,
 * the answer of a successful modal post here. ListAsync returns one member, "name" unless told
 * otherwise, of each listed item in list order.
 */
using System.Net;

namespace Zalvotia.Ics.TunnelPositioning.Web.Tests;

/// <summary>
/// The list, create and edit jobs through the pages as the browser posts them, and the list rules
/// of the API the page scripts call.
/// </summary>
public class ManagementPageTests : IClassFixture<TunnelPositioningWebFactory>
{
    private const string Pages = "/TunnelPositioning/Infos/";
    private const string Api = TunnelPositioningWebFactory.Api;
    /// <summary>
    /// The employee id attached to a tag and then used as a list filter.
    /// </summary>
    private const string Employee = "3a1f0c1e-0000-4000-8000-000000000001";
    private readonly HttpClient _client;

    public ManagementPageTests(TunnelPositioningWebFactory factory)
    {
        _client = factory.Client();
    }

    private async Task PostAsync(string page, string query, Dictionary<string, string> fields)
    {
        var response = await _client.PostFormAsync(Pages + page, query, fields);
        Assert.Equal(HttpStatusCode.NoContent, response.StatusCode);
    }

    private Task<string[]> ListAsync(string url, string member = "name") => _client.GetListAsync(Api + url, member);

    [Fact]
    public async Task Sites_are_created_listed_filtered_by_name_paged_and_edited()
    {
        // The tag makes these names unique in the shared store, and the name filter matches it
        // inside each name.
        var tag = Guid.NewGuid().ToString("N");
        var north = await _client.CreateSiteAsync("North" + tag);
        await _client.CreateSiteAsync("South" + tag);
        await _client.CreateSiteAsync("West" + tag);

        // All three come back in creation order, which here is also name order.
        Assert.Equal(["North" + tag, "South" + tag, "West" + tag], await ListAsync("tunnel-positioning-info?name=" + tag));
        Assert.Equal(["South" + tag], await ListAsync("tunnel-positioning-info?name=South" + tag));
        // Skipping one and taking one yields only the second match, while totalCount still counts
        // all three.
        var page = await _client.GetJsonAsync(Api + $"tunnel-positioning-info?name={tag}&skipCount=1&maxResultCount=1");
        Assert.Equal(3, page.GetProperty("totalCount").GetInt32());
        Assert.Equal("South" + tag, page.GetProperty("items")[0].GetProperty("name").GetString());

        // Id and the ViewModel fields are posted as the edit modal's form sends them; HomeStyle
        // takes the enum member's name.
        await PostAsync("TunnelPositioningInfo/EditModal", "?id=" + north,
            new() { ["Id"] = north.ToString(), ["ViewModel.Name"] = "East" + tag, ["ViewModel.HomeStyle"] = "Default" });
        Assert.Equal("East" + tag, (await _client.GetJsonAsync(Api + "tunnel-positioning-info/" + north)).GetProperty("name").GetString());
    }

    [Fact]
    public async Task Tags_need_a_code_are_filtered_by_code_and_employee_and_keep_their_code_on_edit()
    {
        var site = await _client.CreateSiteAsync("Tags" + Guid.NewGuid());
        var form = WebUtility.HtmlDecode(await _client.GetStringAsync(Pages + "TunnelPositioningLabel/CreateModal?infoId=" + site));
        // The asterisk in the decoded label marks the code as required.
        Assert.Contains("标签编码 *</label>", form);

        var refused = await _client.PostFormAsync(Pages + "TunnelPositioningLabel/CreateModal", "?infoId=" + site,
            new() { ["ViewModel.InfoId"] = site.ToString(), ["ViewModel.Code"] = "" });
        // An empty code fails validation with 400 naming the field, and the empty list below shows
        // nothing was stored.
        Assert.Equal(HttpStatusCode.BadRequest, refused.StatusCode);
        Assert.Contains("ViewModel.Code", await refused.Content.ReadAsStringAsync());
        var list = $"tunnel-positioning-label?infoId={site}";
        Assert.Empty(await ListAsync(list, "code"));

        await PostAsync("TunnelPositioningLabel/CreateModal", "?infoId=" + site,
            new() { ["ViewModel.InfoId"] = site.ToString(), ["ViewModel.Code"] = "T-1", ["ViewModel.EmployeeId"] = Employee });
        await PostAsync("TunnelPositioningLabel/CreateModal", "?infoId=" + site,
            new() { ["ViewModel.InfoId"] = site.ToString(), ["ViewModel.Code"] = "T-2", ["ViewModel.EmployeeId"] = "" });
        // Empty code and employeeId parameters filter nothing.
        Assert.Equal(["T-1", "T-2"], await ListAsync(list + "&code=&employeeId=", "code"));
        // code=2 matches T-2 by a part of its code.
        Assert.Equal(["T-2"], await ListAsync(list + "&code=2", "code"));
        Assert.Equal(["T-1"], await ListAsync(list + "&employeeId=" + Employee, "code"));

        var id = (await ListAsync(list + "&code=1", "id"))[0];
        // The edit posts a new code, T-9, but the asserts below show the code stays T-1 while the
        // remark is saved.
        await PostAsync("TunnelPositioningLabel/EditModal", "?id=" + id,
            new() { ["Id"] = id, ["ViewModel.InfoId"] = site.ToString(), ["ViewModel.Code"] = "T-9", ["ViewModel.Remark"] = "gate" });
        var tag = await _client.GetJsonAsync(Api + "tunnel-positioning-label/" + id);
        Assert.Equal("T-1", tag.GetProperty("code").GetString());
        Assert.Equal("gate", tag.GetProperty("remark").GetString());
    }

    [Fact]
    public async Task Cars_carry_their_site_name_and_are_filtered_by_side_name_and_type()
    {
        var siteName = "Cars" + Guid.NewGuid();
        var site = await _client.CreateSiteAsync(siteName);
        // The car type select shows each type by its Chinese display name, decoded here from the
        // character references Razor writes.
        Assert.Contains(">钻孔台车</option>", WebUtility.HtmlDecode(await _client.GetStringAsync(Pages + "TunnelPositioningCar/CreateModal?infoId=" + site)));
        await PostAsync("TunnelPositioningCar/CreateModal", "?infoId=" + site, new()
            { ["ViewModel.InfoId"] = site.ToString(), ["ViewModel.Name"] = "Jumbo", ["ViewModel.LeftRight"] = "Left", ["ViewModel.CarType"] = "DrillJumbo" });
        await PostAsync("TunnelPositioningCar/CreateModal", "?infoId=" + site, new()
            { ["ViewModel.InfoId"] = site.ToString(), ["ViewModel.Name"] = "Trolley", ["ViewModel.LeftRight"] = "Right", ["ViewModel.CarType"] = "LiningTrolley" });

        var list = $"tunnel-positioning-car?infoId={site}";
        // Each listed car carries the name of its site.
        Assert.Equal([siteName, siteName], await ListAsync(list, "infoName"));
        Assert.Equal(["Trolley"], await ListAsync(list + "&leftRight=Right"));
        // name=umb finds Jumbo, so the name filter matches part of a name.
        Assert.Equal(["Jumbo"], await ListAsync(list + "&name=umb"));
        Assert.Equal(["Trolley"], await ListAsync(list + "&carType=LiningTrolley"));

        var id = (await ListAsync(list + "&name=Jumbo", "id"))[0];
        await PostAsync("TunnelPositioningCar/EditModal", "?id=" + id, new()
            { ["Id"] = id, ["ViewModel.Name"] = "Loader", ["ViewModel.LeftRight"] = "Left", ["ViewModel.CarType"] = "InvertTrestle", ["ViewModel.Position"] = "120" });
        // The edited car, now Loader, lists before Trolley, which fits both creation order and
        // name order.
        Assert.Equal(["Loader", "Trolley"], await ListAsync(list));
    }

    [Fact]
    public async Task Daily_progress_stores_the_date_split_lists_by_tunnel_and_edits_only_the_progress()
    {
        var first = await _client.CreateSiteAsync("Progress" + Guid.NewGuid());
        var second = await _client.CreateSiteAsync("Progress" + Guid.NewGuid());
        foreach (var (site, date) in new[] { (first, "2024-03-07"), (second, "2024-03-08") })
        {
            // The query is empty here: the site comes only from the ViewModel.InfoId field.
            await PostAsync("TunnelPositioningDailyProgress/CreateModal", "", new()
                { ["ViewModel.InfoId"] = site.ToString(), ["ViewModel.Date"] = date, ["ViewModel.LeftProgress"] = "5", ["ViewModel.RightProgress"] = "4" });
        }

        var item = (await _client.GetJsonAsync(Api + "tunnel-positioning-daily-progress?infoId=" + first)).GetProperty("items").EnumerateArray().Single();
        // The posted date comes back split into years, months and days members.
        Assert.Equal((2024, 3, 7), (item.GetProperty("years").GetInt32(), item.GetProperty("months").GetInt32(), item.GetProperty("days").GetInt32()));
        // An empty infoId lists every site's entries; the large page size keeps rows left by other
        // tests in this class from pushing these two off the page.
        var all = await ListAsync("tunnel-positioning-daily-progress?infoId=&maxResultCount=1000", "infoId");
        Assert.Contains(first.ToString(), all);
        Assert.Contains(second.ToString(), all);

        var id = item.GetProperty("id").GetString()!;
        // The edit posts only the two progress values.
        await PostAsync("TunnelPositioningDailyProgress/EditModal", "?id=" + id,
            new() { ["Id"] = id, ["ViewModel.LeftProgress"] = "9", ["ViewModel.RightProgress"] = "8" });
        var edited = await _client.GetJsonAsync(Api + "tunnel-positioning-daily-progress/" + id);
        // Days stays 7, so the edit leaves the date as it was.
        Assert.Equal((9, 8, 7), (edited.GetProperty("leftProgress").GetInt32(), edited.GetProperty("rightProgress").GetInt32(), edited.GetProperty("days").GetInt32()));
    }

    [Fact]
    public async Task Members_are_created_for_a_site_listed_by_site_and_edited()
    {
        var site = await _client.CreateSiteAsync("Members" + Guid.NewGuid());
        var other = await _client.CreateSiteAsync("Members" + Guid.NewGuid());
        // The member page offers the new site as an option of its site select.
        Assert.Contains($"<option value=\"{site}\"", await _client.GetStringAsync(Pages + "TunnelPositioningMenber"));
        foreach (var (infoId, name) in new[] { (site, "Zhang"), (site, "Li"), (other, "Wang") })
        {
            await PostAsync("TunnelPositioningMenber/CreateModal", "",
                new() { ["ViewModel.InfoId"] = infoId.ToString(), ["ViewModel.Name"] = name, ["ViewModel.Phone"] = "138" });
        }
        var list = "tunnel-positioning-menber?infoId=" + site;
        // Only this site's members are listed, in creation order; Wang, of the other site, is left
        // out.
        Assert.Equal(["Zhang", "Li"], await ListAsync(list));

        // The second id is Li's, per the list order just asserted.
        var id = (await ListAsync(list, "id"))[1];
        await PostAsync("TunnelPositioningMenber/EditModal", "?id=" + id, new() { ["Id"] = id, ["ViewModel.Name"] = "Liu", ["ViewModel.Phone"] = "139" });
        Assert.Equal(["Zhang", "Liu"], await ListAsync(list));
    }
}
