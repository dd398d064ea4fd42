/*
 * Registers the SignalR widget view component with the dashboard, using the
 * TunnelPositioningResource localizer for its display name. It declares no parameters, and
 * BuildComponentParamsObject ignores the stored data and returns an empty object, which matches
 * the parameterless InvokeAsync of the view component.
 */
using System;
using System.Collections.Generic;
using Zalvotia.Ics.Dashboard.WidgetComponents;
using Zalvotia.Ics.Dashboard.WidgetComponents.Dtos;
using Zalvotia.Ics.TunnelPositioning.Infos;
using Zalvotia.Ics.TunnelPositioning.Localization;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Data;

namespace Zalvotia.Ics.TunnelPositioning.Web.Components.TunnelPositioning.TunnelPositioningSignalRWidget;

public class TunnelPositioningSignalRWidgetDashboardWidgetComponent : AbstractDashboardWidgetComponent<TunnelPositioningResource, TunnelPositioningSignalRWidgetViewComponent>
{
    public TunnelPositioningSignalRWidgetDashboardWidgetComponent(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        DisplayName = L["TunnelPositioningSignalRWidgetDashboardWidgetComponent"];
        ParamItems = new List<DashboardWidgetComponentParamItemDto>
        {
        };
    }

    public override object BuildComponentParamsObject(IHasExtraProperties data)
    {
        return new
        {
        };
    }
}
