// Stand-in for ABP's widget system (Volo.Abp.AspNetCore.Mvc.UI.Widgets, .Bundling, .Packages): a
// rendered [Widget] view component is wrapped in an element naming it, and its contributors' files,
// then its own, are put on the page once however many instances are placed.
using System.Reflection;
using Microsoft.AspNetCore.Html;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.Widgets
{
    [AttributeUsage(AttributeTargets.Class)]
    public class WidgetAttribute : Attribute
    {
        public Type[] ScriptTypes { get; set; }

        public string[] ScriptFiles { get; set; }

        public Type[] StyleTypes { get; set; }

        public string[] StyleFiles { get; set; }

        public bool AutoInitialize { get; set; }
    }

    /// <summary>
    /// The files of the widgets rendered in the current request, each once, in order of first use.
    /// </summary>
    public class PageWidgetResources : IScopedDependency
    {
        public List<string> Scripts { get; } = new();

        public List<string> Styles { get; } = new();

        public void Add(WidgetAttribute widget)
        {
            AddFiles(Scripts, widget.ScriptTypes, widget.ScriptFiles);
            AddFiles(Styles, widget.StyleTypes, widget.StyleFiles);
        }

        private static void AddFiles(List<string> files, Type[] contributorTypes, string[] ownFiles)
        {
            var context = new BundleConfigurationContext();
            foreach (var contributorType in contributorTypes ?? [])
            {
                ((BundleContributor)Activator.CreateInstance(contributorType)).ConfigureBundle(context);
            }
            foreach (var file in context.Files.Concat(ownFiles ?? []).Where(f => !files.Contains(f)))
            {
                files.Add(file);
            }
        }
    }

    public class WidgetViewComponentHelper : IViewComponentHelper, IViewContextAware
    {
        private readonly DefaultViewComponentHelper _inner;
        private readonly IViewComponentSelector _selector;
        private ViewContext _viewContext;

        public WidgetViewComponentHelper(DefaultViewComponentHelper inner, IViewComponentSelector selector)
        {
            _inner = inner;
            _selector = selector;
        }

        public void Contextualize(ViewContext viewContext)
        {
            _viewContext = viewContext;
            _inner.Contextualize(viewContext);
        }

        public Task<IHtmlContent> InvokeAsync(string name, object arguments) =>
            WrapAsync(_selector.SelectComponent(name)?.TypeInfo.AsType(), _inner.InvokeAsync(name, arguments));

        public Task<IHtmlContent> InvokeAsync(Type componentType, object arguments) =>
            WrapAsync(componentType, _inner.InvokeAsync(componentType, arguments));

        private async Task<IHtmlContent> WrapAsync(Type componentType, Task<IHtmlContent> content)
        {
            // ABP's view component helper returns empty content for a widget whose required
            // policies are not granted; this stub checks no policy, and its attribute has no
            // member for one.
            var widget = componentType?.GetCustomAttribute<WidgetAttribute>();
            if (widget == null)
            {
                return await content;
            }
            _viewContext.HttpContext.RequestServices.GetRequiredService<PageWidgetResources>().Add(widget);
            var name = ViewComponentConventions.GetComponentName(componentType.GetTypeInfo());
            return new HtmlContentBuilder()
                .AppendHtml($"<div class=\"abp-widget-wrapper\" data-widget-name=\"{name}\" data-widget-auto-init=\"{(widget.AutoInitialize ? "true" : "false")}\">")
                .AppendHtml(await content)
                .AppendHtml("</div>");
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bundling
{
    public class BundleConfigurationContext
    {
        public List<string> Files { get; } = new();
    }

    public abstract class BundleContributor
    {
        public abstract void ConfigureBundle(BundleConfigurationContext context);
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Packages.SignalR
{
    public class SignalRBrowserScriptContributor : BundleContributor
    {
        public override void ConfigureBundle(BundleConfigurationContext context) =>
            context.Files.Add("/libs/@microsoft/signalr/dist/browser/signalr.min.js");
    }
}

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts
{
    public class EchartsScriptContributor : BundleContributor
    {
        public override void ConfigureBundle(BundleConfigurationContext context) =>
            context.Files.Add("/libs/echarts/dist/echarts.min.js");
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Packages
{
    public class SdMapScriptContributor : BundleContributor
    {
        public override void ConfigureBundle(BundleConfigurationContext context) => context.Files.Add("/libs/sdmap/sdmap.js");
    }

    public class SdMapStyleContributor : BundleContributor
    {
        public override void ConfigureBundle(BundleConfigurationContext context) => context.Files.Add("/libs/sdmap/sdmap.css");
    }
}
