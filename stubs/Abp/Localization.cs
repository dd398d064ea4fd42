// Stand-in for ABP's localization (Volo.Abp.Localization): a resource's texts come from the JSON
// file embedded beside the resource class ({"culture": "...", "texts": {"key": "text"}}); one
// culture. A missing key is shown as itself.
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Localization;
using Volo.Abp.AspNetCore.Mvc.Localization;

namespace Volo.Abp.Localization;

public class JsonStringLocalizerFactory : IStringLocalizerFactory
{
    private readonly ConcurrentDictionary<Type, JsonStringLocalizer> _localizers = new();

    public IStringLocalizer Create(Type resourceSource) => _localizers.GetOrAdd(resourceSource, type => new JsonStringLocalizer(LoadTexts(type)));

    public IStringLocalizer Create(string baseName, string location) => new JsonStringLocalizer(new Dictionary<string, string>());

    private static Dictionary<string, string> LoadTexts(Type resourceType)
    {
        using var stream = resourceType.Assembly.GetManifestResourceStream(resourceType.FullName + ".json");
        if (stream == null)
        {
            return new Dictionary<string, string>();
        }
        using var document = JsonDocument.Parse(stream);
        // Only this one file's texts are read, whatever its culture says; ABP instead picks the
        // texts of the current UI culture and looks in base resources for a key it lacks.
        return document.RootElement.GetProperty("texts").Deserialize<Dictionary<string, string>>();
    }
}

public class JsonStringLocalizer : IStringLocalizer
{
    private readonly Dictionary<string, string> _texts;

    public JsonStringLocalizer(Dictionary<string, string> texts)
    {
        _texts = texts;
    }

    public LocalizedString this[string name] =>
        _texts.TryGetValue(name, out var text) ? new LocalizedString(name, text) : new LocalizedString(name, name, resourceNotFound: true);

    public LocalizedString this[string name, params object[] arguments] =>
        new LocalizedString(name, string.Format(this[name].Value, arguments), this[name].ResourceNotFound);

    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => _texts.Select(t => new LocalizedString(t.Key, t.Value));
}

/// <summary>
/// The texts of the resources registered for [Display] names, for the browser:
/// abp.localization.values["TunnelPositioning"] for TunnelPositioningResource.
/// </summary>
[Route("Abp/ApplicationLocalizationScript")]
public class AbpApplicationLocalizationScriptController : Controller
{
    [HttpGet]
    public IActionResult Get([FromServices] AbpMvcDataAnnotationsLocalizationOptions options, [FromServices] IStringLocalizerFactory factory)
    {
        var script = string.Concat(options.AssemblyResources.Values.Distinct().Select(resource =>
            $"abp.localization.values[{JsonSerializer.Serialize(resource.Name.Replace("Resource", ""))}] = " +
            JsonSerializer.Serialize(factory.Create(resource).GetAllStrings(false).ToDictionary(s => s.Name, s => s.Value)) + ";\n"));
        return Content(script, "application/javascript");
    }
}
