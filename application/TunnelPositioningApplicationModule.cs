/*
 * ABP runs these hooks in order: PreConfigureServices, ConfigureServices, then
 * OnApplicationInitialization once the host is built, so the database exists before the host
 * starts serving.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Zalvotia.Ics.TunnelPositioning.EntityFrameworkCore;

namespace Zalvotia.Ics.TunnelPositioning;

/// <summary>
/// The module's storage (SQLite, connection string "Default"), its app services and the HTTP API
/// the page scripts and widgets call.
/// </summary>
[DependsOn(
    typeof(TunnelPositioningApplicationContractsModule),
    typeof(AbpAutoMapperModule))]
public class TunnelPositioningApplicationModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // Adds this assembly as an MVC application part so its controllers are discovered and
            // their routes mapped.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(TunnelPositioningApplicationModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddDbContext<TunnelPositioningDbContext>((serviceProvider, options) =>
            options.UseSqlite(serviceProvider.GetRequiredService<IConfiguration>().GetConnectionString("Default")));

        context.Services.AddAutoMapperObjectMapper<TunnelPositioningApplicationModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // validate makes AutoMapper check the profile at startup, so a DTO member with no
            // source fails before any request.
            options.AddMaps<TunnelPositioningApplicationModule>(validate: true);
        });
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        // A scope is needed to resolve the scoped context here; EnsureCreated builds the schema
        // from the model only when the database does not exist yet.
        using var scope = context.ServiceProvider.CreateScope();
        scope.ServiceProvider.GetRequiredService<TunnelPositioningDbContext>().Database.EnsureCreated();
    }
}
