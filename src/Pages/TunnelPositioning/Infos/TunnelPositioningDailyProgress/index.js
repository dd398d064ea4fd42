$(function () {
    var l = tunnelPositioning.l;
    tunnelPositioning.listPage({
        name: 'TunnelPositioningDailyProgress',
        api: 'tunnel-positioning-daily-progress',
        columns: [
            { title: l('TunnelPositioningDailyProgressInfoId'), data: 'infoName' },
            { title: l('TunnelPositioningDailyProgressDays'), data: null, render: function (row) { return row.years + '-' + row.months + '-' + row.days; } },
            { title: l('TunnelPositioningDailyProgressLeftProgress'), data: 'leftProgress' },
            { title: l('TunnelPositioningDailyProgressRightProgress'), data: 'rightProgress' }
        ]
    });
});
