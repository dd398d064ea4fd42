// Stand-in for the Dashboard module of the larger application: each dashboard widget component of
// the loaded modules is registered (by ABP's conventions, as IDashboardWidgetComponent), and the
// /Dashboard page lists and renders them.
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Data;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;
using Zalvotia.Ics.Dashboard.WidgetComponents.Dtos;

namespace Zalvotia.Ics.Dashboard
{
    public class DashboardApplicationContractsModule : AbpModule
    {
    }
}

namespace Zalvotia.Ics.Dashboard.WidgetComponents.Dtos
{
    public class DashboardWidgetComponentParamItemDto
    {
    }
}

namespace Zalvotia.Ics.Dashboard.WidgetComponents
{
    public interface IDashboardWidgetComponent
    {
        string DisplayName { get; }

        List<DashboardWidgetComponentParamItemDto> ParamItems { get; }

        Type ViewComponentType { get; }

        object BuildComponentParamsObject(IHasExtraProperties data);
    }

    public abstract class AbstractDashboardWidgetComponent<TResource, TViewComponent> : IDashboardWidgetComponent, ITransientDependency
        where TViewComponent : ViewComponent
    {
        protected IStringLocalizer<TResource> L { get; }

        public string DisplayName { get; protected set; }

        public List<DashboardWidgetComponentParamItemDto> ParamItems { get; protected set; } = new();

        public Type ViewComponentType => typeof(TViewComponent);

        protected AbstractDashboardWidgetComponent(IServiceProvider serviceProvider)
        {
            L = serviceProvider.GetRequiredService<IStringLocalizer<TResource>>();
        }

        /// <summary>
        /// The arguments of the view component, from the settings saved for the placed widget.
        /// </summary>
        public abstract object BuildComponentParamsObject(IHasExtraProperties data);
    }

    /// <summary>
    /// The saved settings of a placed widget.
    /// </summary>
    public class DashboardWidgetData : IHasExtraProperties
    {
        public Dictionary<string, object> ExtraProperties { get; } = new();
    }
}
