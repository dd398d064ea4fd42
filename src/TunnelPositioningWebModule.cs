/*
 * Sets up the tunnel positioning web layer as an ABP module that loads after the modules it
 * depends on. It registers data annotation localization, this assembly as an MVC application part,
 * the navigation menu contributor, the assembly's embedded files and the AutoMapper object mapper
 * with this assembly's profiles. Pre-configuration runs before ConfigureServices, so the MVC
 * builder and annotation localization options are in place before MVC is built.
 */
using Bangle.Abp.TagHelperPlus;
using Zalvotia.Ics.AccessControl.Web;
using Zalvotia.Ics.Dashboard;
using Zalvotia.Ics.EquipmentEE.Web;
using Zalvotia.Ics.Face.Web;
using Zalvotia.Ics.Monitor.Web;
using Zalvotia.Ics.OrganizationUnit.Web;
using Zalvotia.Ics.Theme.Home;
using Zalvotia.Ics.TunnelGas.Web;
using Zalvotia.Ics.TunnelPositioning.Localization;
using Zalvotia.Ics.TunnelPositioning.Web.Menus;
using Zalvotia.Ics.Uwb.Web;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.TunnelPositioning.Web;

[DependsOn(
    typeof(TunnelPositioningApplicationContractsModule),
    typeof(AbpAspNetCoreMvcUiThemeSharedModule),
    typeof(AbpAutoMapperModule))]
[DependsOn(
    typeof(BangleAbpTagHelperPlusModule))]
[DependsOn(
    typeof(OrganizationUnitWebModule))]
[DependsOn(
    typeof(ZalvotiaIcsThemeHomeModule))]
[DependsOn(
    typeof(FaceWebModule))]
[DependsOn(
    typeof(TunnelGasWebModule))]
[DependsOn(
    typeof(MonitorWebModule))]
[DependsOn(
    typeof(UwbWebModule))]
[DependsOn(
    typeof(AccessControlWebModule))]
[DependsOn(
    typeof(EquipmentEEWebModule))]
[DependsOn(typeof(DashboardApplicationContractsModule))]
public class TunnelPositioningWebModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            // Validation and display attribute text in this assembly's models is localized with
            // TunnelPositioningResource.
            options.AddAssemblyResource(
                typeof(TunnelPositioningResource),
                typeof(TunnelPositioningWebModule).Assembly
            );
        });

        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // The part is added only if absent, so the pages here are discovered without being
            // registered twice.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(TunnelPositioningWebModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {

        Configure<AbpNavigationOptions>(options =>
        {
            options.MenuContributors.Add(new TunnelPositioningMenuContributor());
        });

        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Makes the assembly's embedded files available through ABP's virtual file system.
            options.FileSets.AddEmbedded<TunnelPositioningWebModule>();
        });

        // Registers the object mapper under this module's context, which
        // TunnelPositioningPageModel selects through ObjectMapperContext.
        context.Services.AddAutoMapperObjectMapper<TunnelPositioningWebModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // With validate set to true, the maps in this assembly's profiles are checked for
            // configuration errors at startup.
            options.AddMaps<TunnelPositioningWebModule>(validate: true);
        });

        Configure<RazorPagesOptions>(options =>
        {

        });
    }
}
