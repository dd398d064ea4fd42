$(function () {
    var l = tunnelPositioning.l;
    tunnelPositioning.listPage({
        name: 'TunnelPositioningMenber',
        api: 'tunnel-positioning-menber',
        columns: [
            { title: l('TunnelPositioningMenberInfoId'), data: 'infoName' },
            { title: l('TunnelPositioningMenberName'), data: 'name' },
            { title: l('TunnelPositioningMenberPhone'), data: 'phone' },
            { title: l('TunnelPositioningMenberRemark'), data: 'remark' }
        ]
    });
});
