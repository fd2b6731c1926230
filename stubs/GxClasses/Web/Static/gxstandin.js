// Stand-in for the maker's browser scripts that the pages load (gxgral.js, gxcfg.js, jquery.js,
// messages, calendar, the pages' own NAME.js, ...; the web host serves this one file for each of
// them): the gx.* functions the rendered HTML calls. A button or image posts the whole form with
// its event in _EventName, as the page's Process/EVT code reads it; grids that the page sent as
// JSON (NAMEContainerData) are written into their div (a changed cell marks its row changed, a
// row that the page can delete gets a check box that marks it deleted); a rich text editor control
// is a plain text area; the commands the page queued (GX_ServerCommands) are carried out; a field
// with a validation (GX_Validations) runs it on the server when it changes; the page is shown and
// the focus set.
(function () {
  if (window.gx) return;
  var gx = window.gx = {};
  var gridEvt = '';
  function form() { return document.forms['MAINFORM'] || document.forms[0]; }
  // A field; a read-only combo is a select and a hidden field of one name: both are set.
  function set(f, name, value) { var e = f.elements[name]; if (e instanceof RadioNodeList) for (var i = 0; i < e.length; i++) e[i].value = value; else if (e) e.value = value; }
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
      // What it posts, kept for a pop-up that the answer opens (see gx.popupReturn).
      var posted = [];
      new FormData(f).forEach(function (v, k) { if (typeof v === 'string') posted.push([k, v]); });
      sessionStorage.setItem('gxPosted:' + location.pathname, JSON.stringify(posted));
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
  // row's number in four digits followed by the parent row's, and goes into that cell. Given the
  // fields of a validation's answer (only), it draws only the grids among them, their divs emptied
  // first so that a grid inside a row of another is drawn after that one.
  function pad(n) { return ('000' + n).slice(-4); }
  function fillGrids(only) {
    var done = {}, again = true;
    for (var k in only || {}) { var d = document.getElementById(k.replace('ContainerData', 'ContainerDiv')); if (d) d.innerHTML = ''; }
    while (again) {
      again = false;
      var inputs = document.querySelectorAll('input[name*="ContainerData"]');
      for (var i = 0; i < inputs.length; i++) {
        var m = /^(.*)ContainerData(_\d+)?$/.exec(inputs[i].name);
        if (!m || done[inputs[i].name] || (only && !(inputs[i].name in only))) continue;
        var div = document.getElementById(m[1] + 'ContainerDiv' + (m[2] || ''));
        if (!div) continue;
        done[inputs[i].name] = again = true;
        var grid = JSON.parse(inputs[i].value || '{}'), html = '<table class="' + ((grid.Props || {}).Class || 'Grid') + '">';
        var cols = grid.Columns || [], titles = '';
        for (var c = 0; c < cols.length; c++) titles += '<th>' + (cols[c].Title || '') + '</th>';
        if (titles.replace(/<\/?th>/g, '')) html += '<tr>' + titles + '</tr>';
        var rows = grid.Rows || [];
        for (var r = 0; r < rows.length; r++) {
          var row = pad(r + 1) + (m[2] ? m[2].substring(1) : ''), cells = (rows[r].Cells || []).join('</td><td>');
          // A row of a level that the page deletes on Confirmar (its hidden nRcdDeleted_LEVEL_ROW)
          // gets a check box: it sets that field and marks the row changed as its cells do.
          var mod = new RegExp('data-gxoch1="([^"]*nIsMod_(\\d+)_' + row + "'[^\"]*)\"").exec(cells), del = mod && 'nRcdDeleted_' + mod[2] + '_' + row;
          if (del && form().elements[del])
            cells += '</td><td><input type="checkbox" id="' + del + '_check" title="Eliminar" data-gxoch1="gx.fn.setControlValue(\'' + del + '\',this.checked?1:0);' + mod[1] + '"/>';
          html += '<tr><td>' + cells.replace(/data-gx-subfile="(\w+)Container"/g, 'id="$1ContainerDiv_' + row + '"') + '</td></tr>';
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

  // The commands of an answer: a pop-up opened at its URL (in the page, over it), a message
  // control's ShowMessage(title, text) shown in its div, a redirect followed, and the return of a
  // page opened as a pop-up (it closes, see gx.popupReturn) or by another page (see openedBy; a
  // page that opens a pop-up in the same answer stays under it).
  function runCommands(cmds) {
    var stays = (cmds || []).some(function (c) { return c.popup; });
    for (var i = 0; i < (cmds || []).length; i++) {
      var c = cmds[i], method = (c.exomethod || '').split('.'), div = document.getElementById(method[0]);
      if (c.popup) popup(c.popup, c.returns || []);
      else if (c.redirect) location.href = c.redirect;
      else if (method[1] === 'ShowMessage' && div) {
        var box = document.createElement('div'), title = document.createElement('strong');
        box.className = 'gxui-message-box ' + (div.getAttribute('data-icon') || '');
        title.textContent = c.parms[0];
        box.appendChild(title);
        box.appendChild(document.createTextNode(' ' + c.parms[1]));
        div.appendChild(box);
      } else if (c['return'] && window.frameElement && window.frameElement.gxReturns) parent.gx.popupReturn(window.frameElement, c['return']);
      else if (c['return'] && openedBy && !stays) back(openedBy);
    }
  }

  // The page that opened this one: the referrer, when it is another page that posted the event
  // which brought the browser here (its posted fields are kept, see execEvt); it stays known for
  // this page's own posts. A page opened by its address has none.
  var openedBy = (function () {
    var key = 'gxOpener:' + location.pathname, ref = document.referrer ? new URL(document.referrer) : null;
    if (!ref) sessionStorage.removeItem(key);
    else if (ref.pathname !== location.pathname && sessionStorage.getItem('gxPosted:' + ref.pathname)) sessionStorage.setItem(key, ref.href);
    return sessionStorage.getItem(key);
  })();

  // Back to the opener, drawn anew: it is posted without an event, with the fields it posted then.
  // This page's own posted fields go, so that the opener does not take it for its own opener.
  function back(url) {
    var f = document.createElement('form'), posted = JSON.parse(sessionStorage.getItem('gxPosted:' + new URL(url).pathname) || '[]');
    sessionStorage.removeItem('gxPosted:' + location.pathname);
    f.method = 'post'; f.action = url;
    document.body.appendChild(f);
    for (var p = 0; p < posted.length; p++)
      if (!/^_Event/.test(posted[p][0])) field(f, posted[p][0], posted[p][1]);
    f.submit();
  }

  function popup(url, returns) {
    var box = document.createElement('div'), close = document.createElement('a'), frame = document.createElement('iframe');
    box.className = 'gx-popup';
    box.style.cssText = 'position:fixed;top:5%;left:10%;width:80%;height:85%;background:#fff;border:1px solid #888;z-index:1000';
    close.href = '#'; close.textContent = 'Cerrar';
    close.onclick = function () { gx.popupReturn(frame, []); return false; };
    frame.src = url; frame.gxReturns = returns;
    frame.style.cssText = 'width:100%;height:95%;border:0';
    box.appendChild(close); box.appendChild(frame);
    document.body.appendChild(box);
  }

  function field(f, name, value) {
    if (!f.elements[name]) f.insertAdjacentHTML('beforeend', '<input type="hidden" name="' + name + '"/>');
    set(f, name, value);
  }

  // A pop-up that closes (it returned, or Cerrar): the values it returned go into the opener's
  // fields that the pop-up command names (added when the page lacks them), and the opener is
  // posted again without an event, so that it is drawn anew. The fields that the opener posted
  // with the event that opened the pop-up and that its answer did not draw (a page that ends with
  // nUserReturn 1 draws none) go with their values of then.
  gx.popupReturn = function (frame, values) {
    var f = form(), posted = JSON.parse(sessionStorage.getItem('gxPosted:' + location.pathname) || '[]');
    for (var p = 0; p < posted.length; p++)
      if (!f.elements[posted[p][0]]) field(f, posted[p][0], posted[p][1]);
    for (var i = 0; i < values.length && i < frame.gxReturns.length; i++) field(f, frame.gxReturns[i], values[i]);
    frame.parentNode.parentNode.removeChild(frame.parentNode);
    gx.evt.execEvt('', false, '', null);
  };

  // A control's properties that an answer sets, as GxWebStd renders them: Visible 0 hides it,
  // Enabled 0 greys an image (disables a button) and keeps its click code in data-gx-onclick.
  function setProps(el, p) {
    if (!el) return;
    if (p.Visible) el.style.display = p.Visible === '0' ? 'none' : '';
    if (!p.Enabled) return;
    var on = p.Enabled !== '0', click = el.getAttribute('onclick') || el.getAttribute('data-gx-onclick');
    if (el.tagName === 'IMG') { el.style.opacity = on ? '' : 0.4; el.style.cursor = on && click ? 'pointer' : ''; }
    else if (el.type === 'button') el.disabled = !on;
    if (click) { el.removeAttribute(on ? 'data-gx-onclick' : 'onclick'); el.setAttribute(on ? 'onclick' : 'data-gx-onclick', click); }
  }

  // A field's validation: the page's handler runs on the server with the form's values
  // (NAME.aspx?dyncall,HANDLER, an Ajax request); the values it sends back go into the form, the
  // properties into its controls and its messages into the page's message list. For a grid cell
  // (FIELD_ROW, ROW a nested row's number followed by its parent's) the fields of its row and of
  // the rows it is in go under their unsuffixed names, which the handler reads, and the values
  // come back into that row's fields.
  function validate(handler, row) {
    var f = form(), xhr = new XMLHttpRequest(), data = new FormData(f), seen = {};
    for (var r = row; r; r = r.substring(4))
      new FormData(f).forEach(function (v, k) {
        var n = k.slice(0, -r.length - 1);
        if (k === n + '_' + r && !seen[n]) { seen[n] = 1; data.set(n, v); }
      });
    xhr.open('POST', location.pathname + '?dyncall,' + handler);
    xhr.setRequestHeader('GxAjaxRequest', '1');
    xhr.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
    xhr.onload = function () {
      var a = JSON.parse(xhr.responseText), k, viewer = document.getElementById('gxErrorViewer');
      for (k in a.gxValues) set(f, row && f.elements[k + '_' + row] ? k + '_' + row : k, a.gxValues[k]);
      for (k in a.gxProps) setProps(document.getElementById(k), a.gxProps[k]);
      // Hidden values (a row's added when the form lacks it), then the grids the handler drew.
      for (k in a.gxHiddens) field(f, k, typeof a.gxHiddens[k] === 'string' ? a.gxHiddens[k] : JSON.stringify(a.gxHiddens[k]));
      for (k in a.gxGrids) field(f, k, a.gxGrids[k]);
      fillGrids(a.gxGrids);
      if (viewer) {
        viewer.innerHTML = '';
        for (k = 0; k < a.gxMessages.length; k++) {
          var msg = document.createElement('div');
          msg.className = a.gxMessages[k].type === 1 ? 'gx-error-message' : 'gx-warning-message';
          if (a.gxMessages[k].type === 1) msg.style.color = '#c00';
          msg.textContent = a.gxMessages[k].text;
          viewer.appendChild(msg);
        }
      }
      runCommands(a.gxCommands);
    };
    xhr.send(new URLSearchParams(data).toString());
  }

  document.addEventListener('DOMContentLoaded', function () {
    fillGrids();
    var f = form(), valid = JSON.parse((f && f.elements['GX_Validations'] && f.elements['GX_Validations'].value) || '{}');
    // A changed grid cell runs its data-gxoch1 code (it marks its row modified: nIsMod_..); a
    // field with a validation runs it, a grid cell (FIELD_ROW) that of its FIELD.
    document.addEventListener('change', function (e) {
      var code = e.target && e.target.getAttribute && e.target.getAttribute('data-gxoch1');
      if (code) new Function(code).call(e.target);
      var cell = /^(.*)_((?:\d{4})+)$/.exec(e.target.name) || [];
      if (valid[e.target.name]) validate(valid[e.target.name], '');
      else if (valid[cell[1]]) validate(valid[cell[1]], cell[2]);
    });
    document.body.style.opacity = 1;
    runCommands(JSON.parse((f && f.elements['GX_ServerCommands'] && f.elements['GX_ServerCommands'].value) || '[]'));
    var focus = f && f.elements['GX_FocusControl'] && f.elements['GX_FocusControl'].value;
    var el = focus && document.getElementById(focus);
    if (el && el.focus) el.focus();
    // Enter in a field confirms the form of a page that has an Enter event.
    if (f && document.body.getAttribute('data-hasenter') === 'true')
      f.addEventListener('keydown', function (e) {
        if (e.key === 'Enter' && e.target.tagName === 'INPUT') { e.preventDefault(); gx.evt.execEvt('', false, 'EENTER.', e.target); }
      });
  });
})();
