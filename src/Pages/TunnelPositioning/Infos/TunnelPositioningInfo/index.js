$(function () {
    var l = tunnelPositioning.l;
    tunnelPositioning.listPage({
        name: 'TunnelPositioningInfo',
        api: 'tunnel-positioning-info',
        actions: function (row) {
            var pages = abp.appPath + 'TunnelPositioning/Infos/';
            return ' <a class="btn btn-sm btn-link" href="' + pages + 'TunnelPositioningLabel?infoId=' + row.id + '">' + l('TunnelPositioningLabel') + '</a>' +
                ' <a class="btn btn-sm btn-link" href="' + pages + 'TunnelPositioningCar?infoId=' + row.id + '">' + l('TunnelPositioningCar') + '</a>';
        },
        columns: [
            { title: l('TunnelPositioningInfoName'), data: 'name' },
            { title: l('TunnelPositioningInfoHomeStyle'), data: 'homeStyle' }
        ]
    });
});
