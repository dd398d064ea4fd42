/* The module's list pages: a DataTable over the list API, filtered by the page's filter form (and
   the fixed input, such as the site), with Edit on each row, New and Edit modals, and the list
   reloaded after a save. */
var tunnelPositioning = tunnelPositioning || {};
tunnelPositioning.l = abp.localization.getResource('TunnelPositioning');

tunnelPositioning.listPage = function (options) {
    var l = tunnelPositioning.l;
    var pages = abp.appPath + 'TunnelPositioning/Infos/' + options.name + '/';
    var createModal = new abp.ModalManager(pages + 'CreateModal');
    var editModal = new abp.ModalManager(pages + 'EditModal');
    var $table = $('#' + options.name + 'Table');
    var dataTable = $table.DataTable({
        serverSide: true,
        paging: true,
        searching: false,
        ordering: false,
        ajax: abp.libs.datatables.createAjax(abp.appPath + 'api/ics/tunnel-positioning/infos/' + options.api, function () {
            return $.extend(abp.formInput('#' + options.name + 'Filter'), options.input);
        }),
        columns: [{
            title: l('Actions'),
            data: null,
            render: function (row) {
                return '<button type="button" class="btn btn-sm btn-primary edit" data-id="' + row.id + '">' + l('Edit') + '</button>' +
                    (options.actions ? options.actions(row) : '');
            }
        }].concat(options.columns)
    });
    var reload = function () {
        dataTable.ajax.reload();
    };
    createModal.onResult(reload);
    editModal.onResult(reload);
    $table.on('click', '.edit', function () {
        editModal.open({ id: $(this).data('id') });
    });
    $('#New' + options.name + 'Button').on('click', function (e) {
        e.preventDefault();
        createModal.open(options.input);
    });
    $('#' + options.name + 'Filter').on('submit', function (e) {
        e.preventDefault();
        reload();
    });
};
