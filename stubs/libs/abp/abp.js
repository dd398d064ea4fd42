/* Stand-in for ABP's browser scripts: abp.appPath, abp.ModalManager, the DataTables ajax helper,
   the employee selector and the init of AutoInitialize widgets. */
var abp = abp || {};
abp.appPath = '/';
abp.widgets = abp.widgets || {};
abp.libs = abp.libs || {};

/* Filled by /Abp/ApplicationLocalizationScript; a missing key is shown as itself. */
abp.localization = { values: {} };
abp.localization.getResource = function (name) {
    return function (key) {
        var texts = abp.localization.values[name] || {};
        return texts[key] !== undefined ? texts[key] : key;
    };
};

/* Loads a modal page with its arguments, posts its form with the antiforgery token it carries,
   closes on success and calls back; a refused post shows its messages in the modal. */
abp.ModalManager = function (viewUrl) {
    var resultCallbacks = [];

    this.open = function (args) {
        $.get(viewUrl, args || {}, function (html) {
            var $modal = $('<div class="modal fade" tabindex="-1"><div class="modal-dialog"><div class="modal-content"></div></div></div>').appendTo('body');
            $modal.find('.modal-content').html(html);
            abp.initEmployeeSelectors($modal);
            var modal = new bootstrap.Modal($modal[0]);
            $modal.find('form').on('submit', function (e) {
                e.preventDefault();
                var $form = $(this);
                $.post(viewUrl, $form.serialize())
                    .done(function () {
                        modal.hide();
                        resultCallbacks.forEach(function (callback) { callback(); });
                    })
                    .fail(function (xhr) {
                        var error = xhr.responseJSON && xhr.responseJSON.error;
                        $form.find('.modal-error').text(error && error.validationErrors
                            ? error.validationErrors.map(function (v) { return v.message; }).join(' ')
                            : xhr.statusText);
                    });
            });
            $modal.on('hidden.bs.modal', function () {
                $modal.remove();
            });
            modal.show();
        });
    };

    this.onResult = function (callback) {
        resultCallbacks.push(callback);
    };
};

/* DataTables server-side ajax over a list API answering { items, totalCount }. */
abp.libs.datatables = {
    createAjax: function (url, inputAction) {
        return function (data, callback) {
            var input = $.extend({}, inputAction ? inputAction() : {}, { skipCount: data.start, maxResultCount: data.length });
            $.getJSON(url, input, function (result) {
                callback({ draw: data.draw, recordsTotal: result.totalCount, recordsFiltered: result.totalCount, data: result.items });
            });
        };
    }
};

/* The form's fields named "<prefix>.<Name>" and not empty, as { name: value }. */
abp.formInput = function (formSelector) {
    var input = {};
    $(formSelector).serializeArray().forEach(function (field) {
        var dot = field.name.indexOf('.');
        if (dot > 0 && field.value !== '') {
            var name = field.name.substring(dot + 1);
            input[name.charAt(0).toLowerCase() + name.substring(1)] = field.value;
        }
    });
    return input;
};

abp.initEmployeeSelectors = function ($container) {
    $container.find('select[data-employee-selector]').each(function () {
        var $select = $(this);
        var options = $select.data('employeeSelector');
        var current = $select.val();
        var text = function (item) {
            return item[options.textField] + (options.subTextField ? ' (' + (item[options.subTextField] || '') + ')' : '');
        };
        var input = { maxResultCount: options.maxResultCount };
        input[options.filterField] = '';
        $.getJSON(options.url, input, function (result) {
            $select.empty();
            if (options.allowClear) {
                $select.append($('<option value=""></option>'));
            }
            result[options.itemsField].forEach(function (item) {
                $select.append($('<option></option>').val(item[options.valueField]).text(text(item)));
            });
            if (current && !$select.find('option[value="' + current + '"]').length) {
                $.getJSON(options.getUrl.replace('{id}', current), function (item) {
                    $select.append($('<option></option>').val(item[options.valueField]).text(text(item))).val(current);
                });
            }
            $select.val(current || '');
        });
    });
};

$(function () {
    abp.initEmployeeSelectors($(document));
    $('.abp-widget-wrapper[data-widget-auto-init="true"]').each(function () {
        var widget = abp.widgets[$(this).data('widgetName')];
        if (widget) {
            var api = widget($(this));
            if (api && api.init) {
                api.init();
            }
        }
    });
});
