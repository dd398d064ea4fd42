$(function () {
    var l = tunnelPositioning.l;
    tunnelPositioning.listPage({
        name: 'TunnelPositioningLabel',
        api: 'tunnel-positioning-label',
        input: { infoId: $('#TunnelPositioningLabelTable').data('infoId') },
        columns: [
            { title: l('TunnelPositioningLabelCode'), data: 'code' },
            {
                title: l('TunnelPositioningLabelEmployeeId'),
                data: 'employeeId',
                render: function (employeeId) {
                    return employeeId ? '<span class="employee-name" data-id="' + employeeId + '">' + employeeId + '</span>' : '';
                }
            },
            { title: l('TunnelPositioningLabelRemark'), data: 'remark' }
        ]
    });
    // The list shows employees by name, loaded by id from the employee API.
    $('#TunnelPositioningLabelTable').on('draw.dt', function () {
        $(this).find('.employee-name').each(function () {
            var $name = $(this);
            $.getJSON(abp.appPath + 'api/ics/organization-unit/employees/employee/' + $name.data('id'), function (employee) {
                $name.text(employee.name);
            });
        });
    });
});
