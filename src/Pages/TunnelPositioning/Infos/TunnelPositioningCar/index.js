$(function () {
    var l = tunnelPositioning.l;
    tunnelPositioning.listPage({
        name: 'TunnelPositioningCar',
        api: 'tunnel-positioning-car',
        input: { infoId: $('#TunnelPositioningCarTable').data('infoId') },
        columns: [
            { title: l('TunnelPositioningCarName'), data: 'name' },
            { title: l('TunnelPositioningCarLeftRight'), data: 'leftRight', render: function (value) { return l('Enum:TunnelPositioningLeftRight.' + value); } },
            { title: l('TunnelPositioningCarCarType'), data: 'carType', render: function (value) { return l('Enum:TunnelPositioningCarType.' + value); } },
            { title: l('TunnelPositioningCarPosition'), data: 'position' },
            { title: l('TunnelPositioningCarRemark'), data: 'remark' }
        ]
    });
});
