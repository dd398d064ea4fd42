// Stand-in for ABP's AbpPageModel (Volo.Abp.AspNetCore.Mvc.UI): the page model base with the
// localizer, object mapper and settings the module's pages use.
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Settings;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    public IAbpLazyServiceProvider LazyServiceProvider => HttpContext.RequestServices.GetRequiredService<IAbpLazyServiceProvider>();

    protected Type LocalizationResourceType { get; set; }

    protected Type ObjectMapperContext { get; set; }

    protected IStringLocalizer L => LazyServiceProvider.LazyGetRequiredService<IStringLocalizerFactory>().Create(LocalizationResourceType);

    protected IObjectMapper ObjectMapper => (IObjectMapper)LazyServiceProvider.LazyGetRequiredService(
        ObjectMapperContext == null ? typeof(IObjectMapper) : typeof(IObjectMapper<>).MakeGenericType(ObjectMapperContext));

    protected ISettingProvider SettingProvider => LazyServiceProvider.LazyGetRequiredService<ISettingProvider>();

    /// <summary>
    /// The answer of a modal's successful post: the modal closes itself.
    /// </summary>
    protected NoContentResult NoContent() => new();
}
