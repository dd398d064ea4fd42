/* Shows the site of the page (?id=, else the first) and switches the page to the chosen site. */
abp.widgets.TunnelPositioningInfoListDropdownHomeWidget = function ($wrapper) {
    var init = function () {
        var $select = $wrapper.find('select');
        var id = new URLSearchParams(location.search).get('id');
        if (id) {
            $select.val(id);
        }
        $select.on('change', function () {
            location.href = location.pathname + '?id=' + $select.val();
        });
    };
    return { init: init };
};
