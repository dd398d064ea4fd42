/* Charts the left and right advance of each day of the site, in date order. */
$(function () {
    var l = abp.localization.getResource('TunnelPositioning');
    var url = abp.appPath + 'api/ics/tunnel-positioning/infos/tunnel-positioning-daily-progress';
    $('.tp-progress-chart').each(function () {
        var element = this;
        var input = { infoId: $(element).data('infoId'), maxResultCount: 0 };
        $.getJSON(url, input, function (count) {
            input.maxResultCount = count.totalCount;
            $.getJSON(url, input, function (result) {
                var items = result.items.sort(function (a, b) {
                    return (a.years - b.years) || (a.months - b.months) || (a.days - b.days);
                });
                var series = function (name, key) {
                    return { name: l(key), type: 'bar', data: items.map(function (item) { return item[name]; }) };
                };
                echarts.init(element).setOption({
                    tooltip: { trigger: 'axis' },
                    legend: {},
                    xAxis: { type: 'category', data: items.map(function (item) { return item.years + '-' + item.months + '-' + item.days; }) },
                    yAxis: { type: 'value' },
                    series: [
                        series('leftProgress', 'TunnelPositioningDailyProgressLeftProgress'),
                        series('rightProgress', 'TunnelPositioningDailyProgressRightProgress')
                    ]
                });
            });
        });
    });
});
