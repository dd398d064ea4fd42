// Stand-in for ABP's navigation (Volo.Abp.UI.Navigation): the menu contributors registered in
// AbpNavigationOptions build a named menu; the layout shows the "Main" one.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Authorization;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.UI.Navigation;

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public class AbpNavigationOptions
{
    public List<IMenuContributor> MenuContributors { get; } = new();
}

public class ApplicationMenuItem
{
    public string Name { get; }

    public string DisplayName { get; }

    public string Url { get; }

    public List<ApplicationMenuItem> Items { get; } = new();

    /// <summary>
    /// Any name and display name are taken here, null included; ABP's ApplicationMenuItem throws
    /// for a null or blank name or display name.
    /// </summary>
    public ApplicationMenuItem(string name, string displayName, string url = null)
    {
        Name = name;
        DisplayName = displayName;
        Url = url;
    }

    public ApplicationMenuItem AddItem(ApplicationMenuItem item)
    {
        Items.Add(item);
        return this;
    }
}

public class ApplicationMenu : ApplicationMenuItem
{
    public ApplicationMenu(string name) : base(name, name)
    {
    }
}

public class MenuConfigurationContext
{
    public ApplicationMenu Menu { get; }

    public IServiceProvider ServiceProvider { get; }

    public MenuConfigurationContext(ApplicationMenu menu, IServiceProvider serviceProvider)
    {
        Menu = menu;
        ServiceProvider = serviceProvider;
    }

    public IStringLocalizer GetLocalizer<T>() => ServiceProvider.GetRequiredService<IStringLocalizer<T>>();

    public Task<bool> IsGrantedAsync(string name) => ServiceProvider.GetRequiredService<IPermissionChecker>().IsGrantedAsync(name);
}

public interface IMenuManager
{
    Task<ApplicationMenu> GetAsync(string name);
}

public class MenuManager : IMenuManager, ITransientDependency
{
    private readonly IServiceProvider _serviceProvider;
    private readonly AbpNavigationOptions _options;

    public MenuManager(IServiceProvider serviceProvider, IOptions<AbpNavigationOptions> options)
    {
        _serviceProvider = serviceProvider;
        _options = options.Value;
    }

    public async Task<ApplicationMenu> GetAsync(string name)
    {
        var context = new MenuConfigurationContext(new ApplicationMenu(name), _serviceProvider);
        foreach (var contributor in _options.MenuContributors)
        {
            await contributor.ConfigureMenuAsync(context);
        }
        return context.Menu;
    }
}
