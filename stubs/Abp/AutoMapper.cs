// Stand-in for ABP's AutoMapper integration (Volo.Abp.AutoMapper, Volo.Abp.ObjectMapping): one
// mapper over the maps the modules add; the profiles added with validate: true are checked when
// the application starts, so a map with unfilled destination members stops the start.
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.ObjectMapping
{
    public interface IObjectMapper
    {
        TDestination Map<TSource, TDestination>(TSource source);

        TDestination Map<TSource, TDestination>(TSource source, TDestination destination);
    }

    public interface IObjectMapper<TContext> : IObjectMapper
    {
    }
}

namespace Volo.Abp.AutoMapper
{
    public class AbpAutoMapperOptions
    {
        public List<Action<IMapperConfigurationExpression>> Configurators { get; } = new();

        public List<Type> ValidatingProfiles { get; } = new();

        public void AddMaps<TModule>(bool validate = false)
        {
            var assembly = typeof(TModule).Assembly;
            Configurators.Add(configuration => configuration.AddMaps(assembly));
            if (validate)
            {
                ValidatingProfiles.AddRange(assembly.GetTypes().Where(t => typeof(Profile).IsAssignableFrom(t) && !t.IsAbstract));
            }
        }
    }

    public class AbpAutoMapperModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddSingleton<IMapper>(serviceProvider =>
            {
                var options = serviceProvider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value;
                var configuration = new MapperConfiguration(expression =>
                {
                    foreach (var configurator in options.Configurators)
                    {
                        configurator(expression);
                    }
                });
                foreach (var profile in options.ValidatingProfiles)
                {
                    ((global::AutoMapper.Internal.IGlobalConfiguration)configuration).AssertConfigurationIsValid(profile.FullName);
                }
                return configuration.CreateMapper(serviceProvider.GetService);
            });
        }

        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            context.ServiceProvider.GetRequiredService<IMapper>();
        }
    }

    public class AutoMapperObjectMapper<TContext> : IObjectMapper<TContext>
    {
        private readonly IMapper _mapper;

        public AutoMapperObjectMapper(IMapper mapper)
        {
            _mapper = mapper;
        }

        /// <summary>
        /// This stub always uses AutoMapper. ABP first looks for a registered
        /// IObjectMapper&lt;TSource, TDestination&gt; for the pair.
        /// </summary>
        public TDestination Map<TSource, TDestination>(TSource source) => _mapper.Map<TSource, TDestination>(source);

        public TDestination Map<TSource, TDestination>(TSource source, TDestination destination) => _mapper.Map(source, destination);
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpAutoMapperServiceCollectionExtensions
    {
        public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services)
        {
            return services.AddTransient<IObjectMapper<TContext>, AutoMapperObjectMapper<TContext>>();
        }
    }
}
