/* Loads the site, and with showProgress sums the left and right advance of all its daily progress. */
abp.widgets.TunnelPositioningInfoHomeWidget = function ($wrapper) {
    var api = abp.appPath + 'api/ics/tunnel-positioning/infos/';
    var init = function () {
        var $info = $wrapper.find('.tp-info');
        var infoId = $info.data('infoId');
        $.getJSON(api + 'tunnel-positioning-info/' + infoId, function (info) {
            $info.find('.tp-info-name').text(info.name);
            $info.find('.tp-info-left-device').text(info.leftDeviceNo || '');
            $info.find('.tp-info-right-device').text(info.rightDeviceNo || '');
        });
        if ($info.data('showProgress')) {
            var input = { infoId: infoId, maxResultCount: 0 };
            $.getJSON(api + 'tunnel-positioning-daily-progress', input, function (count) {
                input.maxResultCount = count.totalCount;
                $.getJSON(api + 'tunnel-positioning-daily-progress', input, function (result) {
                    var sum = function (name) {
                        return result.items.reduce(function (total, item) { return total + item[name]; }, 0);
                    };
                    $info.find('.tp-info-left-progress').text(sum('leftProgress'));
                    $info.find('.tp-info-right-progress').text(sum('rightProgress'));
                });
            });
        }
    };
    return { init: init };
};
