// Stand-in for ABP's MVC modules (Volo.Abp.AspNetCore.Mvc, .UI.Theme.Shared): adds MVC, runs the
// modules' PreConfigure<IMvcBuilder> actions, resolves [Display] names of registered assemblies
// through their localization resource, refuses posts with an invalid model state, renders widgets
// and serves the modules' embedded files.
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using Volo.Abp.AspNetCore.Mvc.UI.Widgets;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Authorization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.AspNetCore.Mvc
{
    public class AbpAspNetCoreMvcModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var services = context.Services;
            var localization = services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>();
            services.AddSingleton(localization);
            services.Replace(ServiceDescriptor.Singleton<IStringLocalizerFactory, JsonStringLocalizerFactory>());
            services.Replace(ServiceDescriptor.Transient(typeof(IStringLocalizer<>), typeof(StringLocalizer<>)));

            var mvcBuilder = services.AddMvc(options => options.Filters.Add<ModelStateValidationFilter>())
                .AddDataAnnotationsLocalization(options => options.DataAnnotationLocalizerProvider = (type, factory) =>
                    factory.Create(localization.AssemblyResources.GetValueOrDefault(type.Assembly) ?? type));
            mvcBuilder.AddApplicationPartIfNotExists(typeof(AbpAspNetCoreMvcModule).Assembly);
            services.ExecutePreConfiguredActions(mvcBuilder);

            services.AddTransient<DefaultViewComponentHelper>();
            services.Replace(ServiceDescriptor.Transient<IViewComponentHelper, WidgetViewComponentHelper>());

            services.AddAuthentication(LocalUserAuthenticationHandler.SchemeName)
                .AddScheme<AuthenticationSchemeOptions, LocalUserAuthenticationHandler>(LocalUserAuthenticationHandler.SchemeName, null);
            services.AddAuthorization();
            services.AddSingleton<IAuthorizationPolicyProvider, PermissionPolicyProvider>();
            services.AddTransient<IAuthorizationHandler, PermissionRequirementHandler>();

            Configure<AbpVirtualFileSystemOptions>(options => options.FileSets.AddEmbedded<AbpAspNetCoreMvcModule>("Stubs"));
        }

        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            // Static files of the web root are served together with the modules' embedded files.
            var environment = context.ServiceProvider.GetRequiredService<IWebHostEnvironment>();
            var fileSets = context.ServiceProvider.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
            environment.WebRootFileProvider = new CompositeFileProvider(fileSets.Prepend(environment.WebRootFileProvider));
        }
    }

    public abstract class AbpViewComponent : ViewComponent
    {
        public IAbpLazyServiceProvider LazyServiceProvider => HttpContext.RequestServices.GetRequiredService<IAbpLazyServiceProvider>();
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared
{
    /// <summary>
    /// Empty in this stub, whereas ABP's shared theme module also configures the theme's bundles
    /// and embedded files.
    /// </summary>
    [DependsOn(typeof(AbpAspNetCoreMvcModule))]
    public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
    {
    }
}

namespace Volo.Abp.AspNetCore.Mvc.Localization
{
    public class AbpMvcDataAnnotationsLocalizationOptions
    {
        public Dictionary<System.Reflection.Assembly, Type> AssemblyResources { get; } = new();

        /// <summary>
        /// Passing no assemblies registers nothing here, whereas ABP's version then registers the
        /// resource type's own assembly.
        /// </summary>
        public void AddAssemblyResource(Type resourceType, params System.Reflection.Assembly[] assemblies)
        {
            foreach (var assembly in assemblies)
            {
                AssemblyResources[assembly] = resourceType;
            }
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpMvcBuilderExtensions
    {
        public static void AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, System.Reflection.Assembly assembly)
        {
            if (!mvcBuilder.PartManager.ApplicationParts.OfType<Microsoft.AspNetCore.Mvc.ApplicationParts.AssemblyPart>().Any(p => p.Assembly == assembly))
            {
                mvcBuilder.AddApplicationPart(assembly);
            }
        }
    }
}
