// Stand-in for ABP's setting system (Volo.Abp.Settings): a setting's value is read from
// "Settings:<name>" in the host settings.
using Microsoft.Extensions.Configuration;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Settings;

public interface ISettingProvider
{
    Task<T> GetAsync<T>(string name, T defaultValue = default);
}

public class ConfigurationSettingProvider : ISettingProvider, ITransientDependency
{
    private readonly IConfiguration _configuration;

    public ConfigurationSettingProvider(IConfiguration configuration)
    {
        _configuration = configuration;
    }

    public Task<T> GetAsync<T>(string name, T defaultValue = default) => Task.FromResult(_configuration.GetValue("Settings:" + name, defaultValue));
}
