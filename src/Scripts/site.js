// The site script: what the admin screens' markup asks of the browser.
(function ($) {
    // window.loading: the busy indicator; window.info: a message bar; window.leaveConfirm: asks before leaving an edited form.
    window.loading = {
        show: function () { $('body').addClass('loading'); },
        hide: function () { $('body').removeClass('loading'); }
    };
    window.info = {
        show: function (text, success) {
            var $bar = $('#info-bar');
            if (!$bar.length) { $bar = $('<div id="info-bar"></div>').prependTo('body'); }
            $bar.toggleClass('error', success === false).text(text).show();
        }
    };
    var dirty = false;
    window.leaveConfirm = {
        pass: function () { dirty = false; },
        watch: function (form) { $(form).on('change', ':input', function () { dirty = true; }); }
    };
    $(window).on('beforeunload', function () { if (dirty) { return 'Leave the page without saving?'; } });

    function returnUrl() {
        var match = /[?&]return=([^&]*)/i.exec(window.location.search);
        return match ? decodeURIComponent(match[1].replace(/\+/g, ' ')) : '';
    }

    function messages(data) {
        return $.isArray(data.Messages) ? data.Messages.join('\n') : (data.Message || '');
    }

    // What a posted form or command answered: JSON saying where to go or what went wrong, or a whole page.
    function handleResponse(data, stay) {
        window.loading.hide();
        if (typeof data === 'string') {
            try { data = $.parseJSON(data); } catch (e) { document.open(); document.write(data); document.close(); return; }
        }
        if (data && data.Success === false) { window.info.show(messages(data), false); return; }
        window.leaveConfirm.pass();
        var target = (data && data.RedirectUrl) || (stay ? '' : returnUrl());
        if (target) { window.location = target; } else { window.location.reload(); }
    }

    function checkedValues($scope) {
        return $scope.find('input.select:checked').map(function () { return this.value; }).get();
    }

    // Shows each toolbar command only while the number of checked rows fits its data-show-on-check.
    function updateCommands() {
        var count = $('input.select:checked').length;
        $('[data-show-on-check]').each(function () {
            var rule = $(this).data('show-on-check');
            var show = rule === 'Any' ? count > 0 : rule === 'Single' ? count === 1 : rule === 'Two' ? count === 2 : true;
            $(this).closest('li').addBack().first().toggle(show);
        });
    }

    $.fn.checkableTable = function () {
        return this.each(function () {
            var $table = $(this);
            if ($table.data('checkable')) { return; }
            $table.data('checkable', true);
            $table.on('change', 'input.select, input.select-all', function () {
                if ($(this).hasClass('select-all')) { $table.find('input.select').prop('checked', this.checked); }
                $table.find('input.select').each(function () {
                    if (this.checked) { $(this).attr('checked', 'checked'); } else { $(this).removeAttr('checked'); }
                    $(this).closest('tr').toggleClass('checked', this.checked);
                });
                updateCommands();
            });
            updateCommands();
        });
    };
    $.fn.mixedGrid = function () {
        return this.each(function () {
            $(this).on('mouseenter mouseleave', 'tr:has([data-tr-hover])', function (e) { $(this).toggleClass('hover', e.type === 'mouseenter').find('[data-tr-hover]').toggleClass('hide', e.type === 'mouseleave'); });
        });
    };
    $.fn.gridInlineEdit = function () {
        return this.each(function () {
            $(this).on('click', '[data-inline-action]', function () {
                var action = $(this).data('inline-action');
                if (action.show) { $(action.show).removeClass('hide').show(); }
                if (action.hide) { $(action.hide).addClass('hide'); }
                return false;
            });
        });
    };

    // Popups: pages opened in a dialog's frame; the framed page reaches its context through the parent window.
    var contexts = [];
    $.popContext = {
        open: function (url, options) {
            var context = $.extend({ title: '', onSelected: null }, options);
            var $frame = $('<iframe frameborder="0" style="width:100%;height:100%"></iframe>').attr('src', url);
            context.dialog = $('<div class="popup-dialog"></div>').append($frame).appendTo('body')
                .dialog({ modal: true, width: $(window).width() * 0.8, height: $(window).height() * 0.8, title: context.title, close: function () { context.close(); } });
            context.close = function () { contexts = $.grep(contexts, function (c) { return c !== context; }); context.dialog.dialog('destroy').remove(); };
            context.select = function (value) { if (context.onSelected) { context.onSelected(value); } };
            contexts.push(context);
            return context;
        },
        getCurrent: function () {
            if (window.parent !== window && window.parent.$ && window.parent.$.popContext) { return window.parent.$.popContext.getCurrent(); }
            return contexts[contexts.length - 1] || { close: function () { window.history.back(); }, select: function () { } };
        }
    };
    $.fn.pop = function (options) {
        return this.each(function () {
            $(this).click(function () { $.popContext.open(this.href, $.extend({ title: $(this).attr('title') }, options)); return false; });
        });
    };

    // The media library's selection mode hands the chosen file to the window or popup that opened it.
    window.mediaSelection = {
        select: function (file) {
            if (window.opener && window.opener.mediaSelected) { window.opener.mediaSelected(file); window.close(); return; }
            var context = $.popContext.getCurrent();
            context.select(file);
            context.close();
        },
        close: function () {
            if (window.opener) { window.close(); } else { $.popContext.getCurrent().close(); }
        }
    };

    $(function () {
        $('.content form').each(function () { window.leaveConfirm.watch(this); });

        // data-ajaxform: posts the link's own form (else the page's) to the link's address (or the form's own), then goes where the answer says.
        $(document).on('click', 'a[data-ajaxform]', function () {
            var $form = $(this).closest('form');
            if (!$form.length) { $form = $('.content form').first(); }
            if (!$form.length) { return false; }
            // The rules are read again: scripts (knockout) may have redrawn the form's fields since the page loaded.
            if ($.validator && $.validator.unobtrusive) { $form.removeData('validator').removeData('unobtrusiveValidation'); $.validator.unobtrusive.parse($form); }
            if ($.fn.valid && !$form.valid()) { return false; }
            window.loading.show();
            $.ajax({
                url: $(this).attr('href') || $form.attr('action') || window.location.href,
                type: 'POST', data: new FormData($form[0]), processData: false, contentType: false,
                success: function (data) { handleResponse(data, false); },
                error: function (xhr) { window.loading.hide(); window.info.show(xhr.statusText || 'Error', false); }
            });
            return false;
        });

        // data-command-type: acts on the checked rows after data-confirm.
        $(document).on('click', 'a[data-command-type]', function () {
            var $link = $(this), type = $link.data('command-type'), confirmText = $link.data('confirm');
            var values = checkedValues($('.content'));
            if (confirmText && !window.confirm(confirmText)) { return false; }
            var url = $link.attr('href');
            if (type === 'Redirect') {
                window.location = url + (url.indexOf('?') < 0 ? '?' : '&') + $.param({ select: values }, true);
            } else if (type === 'AjaxPost') {
                window.loading.show();
                $.ajax({ url: url, type: 'POST', traditional: true, data: { select: values }, success: function (data) { handleResponse(data, true); } });
            } else {
                var $form = $('<form method="post"></form>').attr('action', url).appendTo('body');
                $.each(values, function (i, v) { $('<input type="hidden" name="select" />').val(v).appendTo($form); });
                $form.submit();
                $form.remove();
            }
            return false;
        });

        // j_DropDown menus open and close on click.
        $(document).on('click', '.j_DropDown > a', function () {
            $(this).siblings('.j_DropDownContent').toggleClass('hide');
            return false;
        });
        $(document).on('click', function () { $('.j_DropDownContent').addClass('hide'); });

        $('table.datagrid').checkableTable();
        updateCommands();

        // The administrator's edit marks (front pages): each marked block gets a small link to its editor, which comes back to the page.
        $('[data-edit-config], [data-edit-content]').each(function () {
            var url = $(this).attr('data-edit-config') || $(this).attr('data-edit-content');
            $('<a class="edit-mark">Edit</a>').attr('href', url + '&return=' + encodeURIComponent(window.location.pathname + window.location.search)).prependTo(this);
        });
    });
})(jQuery);

// The media library's upload button sends its file as soon as one is chosen.
jQuery(document).on('change', '.upload-button input:file', function () { jQuery(this).closest('form').submit(); });

// Picking contents (select categories): "save" hands the checked contents to the window that opened the list.
jQuery(document).on('click', '.form-button.save', function () {
    var values = jQuery('.content input.select:checked').map(function () { return this.value; }).get();
    var context = jQuery.popContext.getCurrent();
    context.select(values);
    context.close();
    return false;
});
