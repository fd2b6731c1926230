// Stand-in for the maker's browser scripts that the pages load (gxgral.js, gxcfg.js, jquery.js,
// messages, calendar, the pages' own NAME.js, ...; the web host serves this one file for each of
// them): the gx.* functions the rendered HTML calls. A button or image posts the whole form with
// its event in _EventName, as the page's Process/EVT code reads it; grids that the page sent as
// JSON (NAMEContainerData) are written into their div (a changed cell marks its row changed); a
// rich text editor control is a plain text area; the page is shown and the focus set.
(function () {
  if (window.gx) return;
  var gx = window.gx = {};
  var gridEvt = '';
  function form() { return document.forms['MAINFORM'] || document.forms[0]; }
  function set(f, name, value) { if (f.elements[name]) f.elements[name].value = value; }
  function noop() { return true; }

  gx.evt = {
    // execEvt(control, validate, 'EEVENT.' or 'EGRID.EVENT.0001', element): post the form.
    execEvt: function (ctrl, validate, evt, el) {
      var f = form();
      if (!f || f.getAttribute('data-gx-posting')) return false;
      f.setAttribute('data-gx-posting', '1');
      set(f, '_EventName', evt);
      set(f, '_EventGridId', gridEvt);
      var row = /\.(\d{4})$/.exec(evt);
      set(f, '_EventRowId', row ? row[1] : '');
      f.submit();
      return false;
    },
    setGridEvt: function (gridId) { gridEvt = String(gridId); },
    onfocus: noop, onblur: noop, onchange: noop, onkeypress: noop
  };
  gx.num = { valid_integer: noop, valid_decimal: noop };
  gx.date = { valid_date: noop };
  gx.fn = { checkboxClick: noop, setCtrlProperty: noop,
    setControlValue: function (name, value) { var f = form(); if (f) set(f, name, value); } };

  // A grid sent as JSON: {Props, Columns, Rows: [{Cells: [html...]}]} into NAMEContainerDiv. A grid
  // inside a row of another (a data-gx-subfile cell) comes in NAMEContainerData_ROW, ROW being the
  // row's number in four digits followed by the parent row's, and goes into that cell.
  function pad(n) { return ('000' + n).slice(-4); }
  function fillGrids() {
    var done = {}, again = true;
    while (again) {
      again = false;
      var inputs = document.querySelectorAll('input[name*="ContainerData"]');
      for (var i = 0; i < inputs.length; i++) {
        var m = /^(.*)ContainerData(_\d+)?$/.exec(inputs[i].name);
        if (!m || done[inputs[i].name]) continue;
        var div = document.getElementById(m[1] + 'ContainerDiv' + (m[2] || ''));
        if (!div) continue;
        done[inputs[i].name] = again = true;
        var grid = JSON.parse(inputs[i].value || '{}'), html = '<table class="' + ((grid.Props || {}).Class || 'Grid') + '">';
        var cols = grid.Columns || [], titles = '';
        for (var c = 0; c < cols.length; c++) titles += '<th>' + (cols[c].Title || '') + '</th>';
        if (titles.replace(/<\/?th>/g, '')) html += '<tr>' + titles + '</tr>';
        var rows = grid.Rows || [];
        for (var r = 0; r < rows.length; r++) {
          var row = pad(r + 1) + (m[2] ? m[2].substring(1) : '');
          html += '<tr><td>' + (rows[r].Cells || []).join('</td><td>').replace(/data-gx-subfile="(\w+)Container"/g, 'id="$1ContainerDiv_' + row + '"') + '</td></tr>';
        }
        div.innerHTML = html + '</table>';
      }
    }
  }

  // The rich text editor control (user control "fckeditor", div NAMEContainer): a plain text
  // area that edits the form's field NAME, the one its attribute travels in.
  function fillEditors() {
    var f = form(), divs = document.querySelectorAll('div.fckeditor');
    for (var i = 0; i < divs.length; i++) {
      var field = f && f.elements[divs[i].id.replace(/Container$/, '')];
      if (!field) continue;
      var ta = document.createElement('textarea');
      ta.id = divs[i].id.replace(/Container$/, '') + '_editor';
      ta.rows = 6; ta.cols = 80; ta.value = field.value;
      ta.readOnly = divs[i].getAttribute('data-enabled') === 'False';
      ta.addEventListener('input', (function (fd) { return function () { fd.value = this.value; }; })(field));
      divs[i].appendChild(ta);
    }
  }

  document.addEventListener('DOMContentLoaded', function () {
    fillGrids();
    // A changed grid cell runs its data-gxoch1 code (it marks its row modified: nIsMod_..).
    document.addEventListener('change', function (e) {
      var code = e.target && e.target.getAttribute && e.target.getAttribute('data-gxoch1');
      if (code) new Function(code).call(e.target);
    });
    document.body.style.opacity = 1;
    var f = form(), focus = f && f.elements['GX_FocusControl'] && f.elements['GX_FocusControl'].value;
    var el = focus && document.getElementById(focus);
    if (el && el.focus) el.focus();
    // Enter in a field confirms the form of a page that has an Enter event.
    if (f && document.body.getAttribute('data-hasenter') === 'true')
      f.addEventListener('keydown', function (e) {
        if (e.key === 'Enter' && e.target.tagName === 'INPUT') { e.preventDefault(); gx.evt.execEvt('', false, 'EENTER.', e.target); }
      });
  });
})();
