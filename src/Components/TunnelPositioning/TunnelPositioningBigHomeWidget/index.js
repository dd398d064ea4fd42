/* The big home places the site's widgets; their live data (UWB positions, gas, access control,
   face events) comes from systems outside this module, so its init has nothing of its own to start. */
abp.widgets.TunnelPositioningBigHomeWidget = function ($wrapper) {
    return {
        init: function () {
        }
    };
};
