// Stand-in for the web members of the runtime's context (GeneXus.Application.IGxContext): the
// request, response, cookies and session of Mono's System.Web, the page output, redirects, the
// pieces of the page head, image and script addresses, and the Ajax response helper. The state
// of a request (events handled, pending redirect, scripts written) lives with the HTTP request,
// so the context of a page and the one it builds for its master page see the same.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;

namespace GeneXus.Application
{
   public abstract partial class IGxContext
   {
      class RequestState
      {
         public int wbHandled, wbGlbDoneStart, nUserReturn;
         public string wjLoc = "";
         public bool Redirected;
         public readonly HashSet<string> Written = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
      }

      readonly RequestState own = new RequestState();
      GxHttpAjaxContext ajax;

      RequestState State
      {
         get
         {
            if (HttpContext == null)
               return own;
            var s = HttpContext.Items["GxRequestState"] as RequestState;
            if (s == null)
               HttpContext.Items["GxRequestState"] = s = new RequestState();
            return s;
         }
      }

      /// <summary>1 once an event of the posted form was dispatched.</summary>
      public int wbHandled { get { return State.wbHandled; } set { State.wbHandled = value; } }
      public int wbGlbDoneStart { get { return State.wbGlbDoneStart; } set { State.wbGlbDoneStart = value; } }
      public int nUserReturn { get { return State.nUserReturn; } set { State.nUserReturn = value; } }
      /// <summary>The address the request goes on to (CallWebObject); empty when it stays.</summary>
      public string wjLoc { get { return State.wjLoc; } set { State.wjLoc = value ?? ""; } }
      public int wjLocDisableFrm;
      /// <summary>Set by disableOutput: what the page writes is dropped.</summary>
      public bool OutputEnabled = true;
      bool wrapped;

      HttpRequest Request { get { return HttpContext?.Request; } }
      HttpResponse Response { get { return HttpContext?.Response; } }

      public GxHttpAjaxContext httpAjaxContext { get { return ajax ?? (ajax = new GxHttpAjaxContext(this)); } }
      public GxHttpResponse GX_webresponse { get { return new GxHttpResponse(this); } }

      public string GetMessage(string id, object[] args)
      {
         string text = GetMessage(id, "");
         for (int i = args.Length; i >= 1; i--)
            text = text.Replace("%" + i, Convert.ToString(args[i - 1]));
         return text;
      }

      // ---- request ----
      public string GetRequestMethod() { return Request == null ? "GET" : Request.HttpMethod; }
      public bool isAjaxRequest() { return Request != null && Request.Headers["GxAjaxRequest"] == "1"; }
      public bool isSpaRequest() { return false; }
      public short GetHttpSecure() { return (short)(Request != null && Request.IsSecureConnection ? 1 : 0); }
      public int GetBrowserType() { return 0; }
      public string GetBrowserVersion() { return Request?.Browser?.Version ?? ""; }
      public bool IsLocalStorageSupported() { return true; }
      public bool ExposeMetadata() { return false; }
      public void PushCurrentUrl() { }
      public string GetButtonType() { return "button"; }

      // ---- cookies and session ----
      /// <summary>The cookie's value: one set earlier in this request, else the browser's.</summary>
      public string GetCookie(string name)
      {
         if (HttpContext == null) return "";
         foreach (string key in Response.Cookies.AllKeys)
            if (key == name)
               return HttpUtility.UrlDecode(Response.Cookies.Get(key).Value ?? "");
         HttpCookie c = Request.Cookies.Get(name);
         return c == null ? "" : HttpUtility.UrlDecode(c.Value ?? "");
      }

      public short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure)
      {
         if (HttpContext == null) return 0;
         var c = new HttpCookie(name, HttpUtility.UrlEncode(value ?? "")) { HttpOnly = true, Secure = secure != 0 };
         if (!string.IsNullOrEmpty(path)) c.Path = path;
         if (!string.IsNullOrEmpty(domain)) c.Domain = domain;
         if (expires != DateTime.MinValue) c.Expires = expires;
         Response.Cookies.Remove(name);
         Response.Cookies.Add(c);
         return 0;
      }

      public IGxSession GetSession() { return new GxWebSession(HttpContext?.Session); }

      // ---- output ----
      public void WriteHtmlText(string text)
      {
         if (!OutputEnabled || State.Redirected || Response == null || text == null) return;
         Response.Write(text);
      }

      public void WriteHtmlTextNl(string text) { WriteHtmlText(text + "\n"); }
      public void SendWebValue(string text) { WriteHtmlText(HttpUtility.HtmlEncode(text ?? "")); }
      public void skipLines(int n) { WriteHtmlText(new string('\n', Math.Max(0, n))); }
      public void CloseHtmlHeader() { WriteHtmlTextNl("</head>"); }
      public void SetWrapped(bool value) { wrapped = value; }
      public bool isWrapped() { return wrapped; }

      /// <summary>Writes a script tag once per request; a name without folder is taken beside the
      /// page (the web host serves the maker's scripts from one stand-in script).</summary>
      public void AddJavascriptSource(string name, string queryString, bool isCustom, bool isDeferred)
      {
         if (string.IsNullOrEmpty(name) || !State.Written.Add("js:" + name)) return;
         WriteHtmlTextNl("<script type=\"text/javascript\" src=\"" + HttpUtility.HtmlAttributeEncode(name + (queryString ?? "")) + "\"></script>");
      }

      public void AddStyleSheet(string url)
      {
         if (string.IsNullOrEmpty(url) || !State.Written.Add("css:" + url)) return;
         WriteHtmlTextNl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode(url) + "\"/>");
      }

      public string GetScriptsPath() { return ""; }
      public string GetBuildNumber(int build) { return build.ToString(); }

      /// <summary>The address of an image of the theme by its id (served as a placeholder when
      /// the file is missing); a file name is kept as it is.</summary>
      public string GetImagePath(string id, string name, string theme)
      {
         if (string.IsNullOrEmpty(id)) return name ?? "";
         return id.IndexOf('.') >= 0 || id.IndexOf('/') >= 0 ? id : "Resources/" + id + ".png";
      }

      public string GetImageSrcSet(string url) { return ""; }
      public string convertURL(string url) { return url ?? ""; }
      public string PathToRelativeUrl(string path) { return (path ?? "").Replace('\\', '/'); }
      public string PathToUrl(string path) { return PathToRelativeUrl(path); }
      public string BuildHTMLColor(int color) { return "#" + (color & 0xFFFFFF).ToString("X6"); }

      public string FileToBase64(string path)
      {
         string file = GeneXus.Configuration.Config.MapPath(path);
         return System.IO.File.Exists(file) ? Convert.ToBase64String(System.IO.File.ReadAllBytes(file)) : "";
      }

      // ---- going elsewhere ----
      public bool WillRedirect() { return !string.IsNullOrEmpty(wjLoc); }

      /// <summary>Answers the request with a redirect (302) to url; nothing written after it is
      /// sent.</summary>
      public void Redirect(string url)
      {
         if (string.IsNullOrEmpty(url) || Response == null || State.Redirected) return;
         if (isAjaxRequest())
         {
            httpAjaxContext.Commands.Add(new JObject { ["redirect"] = url });
            return;
         }
         Response.ClearContent();
         Response.StatusCode = 302;
         Response.RedirectLocation = url;
         State.Redirected = true;
      }

      public void DispatchAjaxCommands() { }
      public void DoAjaxRefresh() { httpAjaxContext.Commands.Add(new JObject { ["refresh"] = "POST" }); }
      public string getJSONResponse() { return httpAjaxContext.ToJSonString(); }
      /// <summary>Opens a pop-up at the window's URL; "returns" names the form fields of the
      /// variables that get the values it returns (AV14tbCountry is the field vTBCOUNTRY).</summary>
      public void NewWindow(GXWindow window)
      {
         var fields = new JArray();
         foreach (object name in window.ReturnParms)
         {
            var m = System.Text.RegularExpressions.Regex.Match(Convert.ToString(name), "^(AV|A)\\d+(.*)$");
            fields.Add(m.Success ? (m.Groups[1].Value == "AV" ? "v" : "") + m.Groups[2].Value.ToUpperInvariant() : Convert.ToString(name));
         }
         httpAjaxContext.Commands.Add(new JObject { ["popup"] = window.Url, ["returns"] = fields });
      }

      /// <summary>The values a page returns to the page that opened it (with nUserReturn 1).</summary>
      public object[] WebReturnParms = new object[0];
      public void setWebReturnParms(object[] parms) { WebReturnParms = parms; }
      public void setWebReturnParmsMetadata(object[] names) { }
   }

   public partial class msglist
   {
      public void addItem(string text, int type, string att, bool focus) { addItem(text, "", type, att); }
   }

   /// <summary>A popup window that a page opens (context.NewWindow).</summary>
   public class GXWindow
   {
      public string Url = "";
      public int Autoresize;
      internal object[] ReturnParms = new object[0];
      public void SetReturnParms(object[] names) { ReturnParms = names; }
   }

   /// <summary>The answer of an Ajax request: the values and properties the page assigned and
   /// the commands it sent. On a full post it writes the hidden structured values of the form.</summary>
   public class GxHttpAjaxContext
   {
      readonly IGxContext context;
      readonly JObject values = new JObject(), props = new JObject(), hidden = new JObject(), grids = new JObject();
      internal readonly JArray Commands = new JArray();

      public GxHttpAjaxContext(IGxContext context) { this.context = context; }

      public void ajax_rsp_assign_attri(string prefix, bool global, string name, object value)
      {
         values[prefix + name] = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
      }

      public void ajax_rsp_assign_prop(string prefix, bool global, string control, string property, object value)
      {
         var p = props[prefix + control] as JObject ?? (JObject)(props[prefix + control] = new JObject());
         p[property] = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
      }

      public void ajax_rsp_assign_sdt_attri(string prefix, bool global, string name, object sdt)
      {
         values[prefix + name] = ToJ(sdt);
      }

      /// <summary>A structured value that travels in the form: written as a hidden field of its
      /// JSON, read back with ajax_req_read_hidden_sdt.</summary>
      public void ajax_rsp_assign_hidden_sdt(string name, object sdt)
      {
         hidden[name] = ToJ(sdt);
         if (!context.isAjaxRequest())
            GxWebStd.gx_hidden_field(context, name, ToJ(sdt).ToString(Newtonsoft.Json.Formatting.None));
      }

      public void ajax_rsp_assign_hidden(string name, string value) { hidden[name] = value; }

      /// <summary>A grid that the page drew: the answer carries it as a full post does, in
      /// NAMEContainerData, and each grid in one of its rows in NAMEContainerData_ROW (ROW the row's
      /// number in four digits followed by the parent row's).</summary>
      public void ajax_rsp_assign_grid(string name, object grid, string control)
      {
         if (context.isAjaxRequest() && grid is GeneXus.WebControls.GXWebGrid g) AddGrid(name.TrimStart('_'), JObject.Parse(g.ToJavascriptSource()), "");
      }

      void AddGrid(string name, JObject grid, string row)
      {
         grids[name + "ContainerData" + (row.Length > 0 ? "_" + row : "")] = grid.ToString(Newtonsoft.Json.Formatting.None);
         var rows = (JArray)grid["Rows"];
         for (int i = 0; i < rows.Count; i++)
            foreach (var g in (JObject)rows[i]["Grids"])
               AddGrid(g.Key, (JObject)g.Value, (i + 1).ToString("0000") + row);
      }

      public void ajax_sending_grid_row(object row) { }
      public string getJSONContainerResponse(object grid) { return grid is GeneXus.WebControls.GXWebGrid g ? g.ToJavascriptSource() : ""; }

      static JToken ToJ(object sdt) { return sdt is IGxSerializable s ? s.ToJToken() : new JValue(Convert.ToString(sdt)); }

      public string ToJSonString()
      {
         return new JObject { ["gxValues"] = values, ["gxProps"] = props, ["gxHiddens"] = hidden, ["gxCommands"] = Commands }.ToString(Newtonsoft.Json.Formatting.None);
      }

      /// <summary>The answer of a field's validation: the values it sends back (its oparms) by the
      /// names of their form fields, the properties of controls that its oparms name, the hidden
      /// values, the grids it drew, the messages and the commands. A number of a decimal variable
      /// (isDecimal of its name) goes as the page draws it, with "," before its decimals.</summary>
      public string ToValidationJSonString(JToken oparms, Func<string, bool> isDecimal)
      {
         Func<string, JToken, JToken> form = (name, v) => v.Type == JTokenType.String && isDecimal(name) ? new JValue(((string)v).Replace('.', ',')) : v;
         var fields = new JObject();
         var controls = new JObject();
         var hiddens = new JObject();
         foreach (var h in hidden)
            hiddens[h.Key] = form(h.Key, h.Value);
         foreach (JToken p in oparms ?? new JArray())
            if (p["fld"] != null && values[(string)p["av"]] != null)
               fields[(string)p["fld"]] = form((string)p["av"], values[(string)p["av"]]);
            else if (p["ctrl"] != null && props[(string)p["ctrl"]]?[(string)p["prop"]] is JToken v)
               (controls[(string)p["ctrl"]] as JObject ?? (JObject)(controls[(string)p["ctrl"]] = new JObject()))[(string)p["prop"]] = v;
         var messages = new JArray();
         foreach (msglist.Item m in context.GX_msglist)
            messages.Add(new JObject { ["text"] = m.Text, ["type"] = m.Type });
         return new JObject { ["gxValues"] = fields, ["gxProps"] = controls, ["gxHiddens"] = hiddens, ["gxGrids"] = grids, ["gxMessages"] = messages, ["gxCommands"] = Commands }.ToString(Newtonsoft.Json.Formatting.None);
      }
   }
}

namespace GeneXus.Http
{
   /// <summary>The web session of the user, as the pages read and write it.</summary>
   public interface IGxSession
   {
      string Get(string key);
      void Set(string key, string value);
   }

   public class GxWebSession : IGxSession
   {
      readonly System.Web.SessionState.HttpSessionState session;
      public GxWebSession(System.Web.SessionState.HttpSessionState session) { this.session = session; }
      public string Get(string key) { return session?[key] as string ?? ""; }
      public void Set(string key, string value) { if (session != null) session[key] = value; }
      public void Remove(string key) { session?.Remove(key); }
      public void Destroy() { session?.Abandon(); }
   }
}
