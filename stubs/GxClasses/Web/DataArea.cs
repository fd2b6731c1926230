// Stand-in for the runtime's page bases (GeneXus.Http.GXDataArea, GXMasterPage): a page (web panel
// or transaction) is a data area that its master page runs. The master page calls the page's
// ExecuteStartEvent (start, posted values) and, unless an event was handled there, its
// DispatchEvents (the event named in the posted _EventName field); then it renders the page's
// headers, open form, content and close form around its own frame, or redirects when the page
// asked to go elsewhere (CallWebObject). The end of the form carries the commands queued by the
// events and the fields that have a validation, which the page answers as an Ajax call (dyncall).
using System;
using System.Collections.Generic;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;

namespace GeneXus.Http
{
   public abstract class GXDataArea : GXHttpHandler
   {
      public GXMasterPage MasterPageObj;
      readonly Dictionary<string, string> eventMetadata = new Dictionary<string, string>();

      // ---- the parts that the generated page overrides ----
      protected virtual void createObjects() { }
      public virtual void initialize_properties() { }
      public virtual void InitializeDynEvents() { }
      protected virtual bool IsSpaSupported() { return true; }
      public virtual short ExecuteStartEvent() { return 0; }
      public virtual void DispatchEvents() { }
      public virtual void RenderHtmlHeaders() { }
      public virtual void RenderHtmlOpenForm() { }
      public virtual void RenderHtmlContent() { }
      public virtual void RenderHtmlCloseForm() { }
      public virtual bool HasEnterEvent() { return false; }
      public virtual GXWebForm GetForm() { return null; }
      public virtual string GetSelfLink() { return ""; }
      public virtual string GetPgmname() { return GetType().Name; }
      public virtual string GetPgmdesc() { return GetType().Name; }

      /// <summary>A page used as a component of another: its parameters, then its rendering.</summary>
      public virtual void setparameters(object[] obj) { }
      public virtual string getresponse(string sGXDynURL) { return ""; }

      /// <summary>Single-page-application requests are not made here (isSpaRequest is false), so
      /// every request may render the whole page.</summary>
      protected void ValidateSpaRequest()
      {
         if (context.isSpaRequest() && !IsSpaSupported())
            context.wjLoc = GetSelfLink();
      }

      // ---- values and properties of the page's controls, for an Ajax answer ----
      protected void AssignAttri(string prefix, bool global, string name, object value)
      {
         context.httpAjaxContext.ajax_rsp_assign_attri(prefix, global, name, value);
      }

      protected void AssignProp(string prefix, bool global, string control, string property, object value, bool sendAjax)
      {
         context.httpAjaxContext.ajax_rsp_assign_prop(prefix, global, control, property, value);
      }

      protected void setEventMetadata(string eventName, string json)
      {
         string s;
         eventMetadata.TryGetValue(eventName, out s);
         eventMetadata[eventName] = s + json;
      }

      protected void executeUsercontrolMethod(string prefix, bool global, string container, string method, string input, object[] parms)
      {
         context.httpAjaxContext.Commands.Add(new JObject { ["exomethod"] = container + "." + method, ["parms"] = JArray.FromObject(parms ?? new object[0]) });
      }

      /// <summary>Reads a structured value that came back in its hidden field (JSON).</summary>
      protected void ajax_req_read_hidden_sdt(string json, object sdt)
      {
         var s = sdt as IGxSerializable;
         if (s != null && !string.IsNullOrWhiteSpace(json))
            s.FromJToken(JToken.Parse(json));
      }

      // ---- the head of the page ----
      protected void AddStyleSheetFile(string name, string queryString, bool isCustom)
      {
         context.AddStyleSheet(name + queryString);
      }

      protected void AddThemeStyleSheetFile(string folder, string name, string queryString)
      {
         context.AddStyleSheet((string.IsNullOrEmpty(folder) ? "" : folder + "/") + name + queryString);
      }

      // ---- the end of the form: what the Ajax client would need; the full post carries its
      // values in the form's own fields ----
      protected void SendAjaxEncryptionKey() { }
      protected void SendSecurityToken(string prefix) { }
      protected void SendComponentObjects() { }

      /// <summary>The commands queued while the page answered (pop-ups, user control methods,
      /// redirects, and the return of a page that ends with nUserReturn 1), in the hidden field
      /// GX_ServerCommands that the browser script carries out when the page loads.</summary>
      protected void SendServerCommands()
      {
         JArray commands = context.httpAjaxContext.Commands;
         if (context.nUserReturn == 1)
            commands.Add(new JObject { ["return"] = JArray.FromObject(context.WebReturnParms) });
         if (commands.Count > 0)
            GxWebStd.gx_hidden_field(context, "GX_ServerCommands", commands.ToString(Newtonsoft.Json.Formatting.None));
      }

      /// <summary>The fields that have a validation (VALID_FIELD with fields to read or send back)
      /// and the handler of each, in the hidden field GX_Validations: the browser script calls it
      /// (dyncall) when the field changes.</summary>
      protected void SendState()
      {
         var handlers = new JObject();
         foreach (var e in DynEvents())
            if ((e.Value["iparms"].HasValues || e.Value["oparms"].HasValues) && Handler((string)e.Value["handler"]) != null)
               handlers[e.Key.Substring(6)] = e.Value["handler"];
         if (handlers.HasValues)
            GxWebStd.gx_hidden_field(context, "GX_Validations", handlers.ToString(Newtonsoft.Json.Formatting.None));
      }

      /// <summary>The page's event metadata (InitializeDynEvents) of the VALID_ events.</summary>
      Dictionary<string, JObject> DynEvents()
      {
         if (eventMetadata.Count == 0) InitializeDynEvents();
         var events = new Dictionary<string, JObject>();
         foreach (var e in eventMetadata)
            if (e.Key.StartsWith("VALID_"))
               events[e.Key] = JObject.Parse(e.Value);
         return events;
      }

      MethodInfo Handler(string name)
      {
         return GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase, null, Type.EmptyTypes, null);
      }

      FieldInfo Field(string name)
      {
         return GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
      }

      /// <summary>An Ajax call of a field's validation by its handler's name (one that the page's
      /// VALID_ metadata names; any other call answers nothing): the fields that its metadata reads
      /// (iparms) are set from the posted form, a combo box's CurrentValue from its field (its
      /// NAME_Internalname, a grid cell's unsuffixed name), it runs, and the answer gives what it
      /// sends back (ToValidationJSonString).</summary>
      protected void dyncall(string method)
      {
         MethodInfo m = Handler(method);
         JObject ev = null;
         foreach (JObject e in DynEvents().Values)
            if (string.Equals((string)e["handler"], method, StringComparison.OrdinalIgnoreCase)) ev = e;
         if (m == null || ev == null) return;
         foreach (JToken p in ev["iparms"])
         {
            string fld = (string)p["fld"], pic = (string)p["pic"];
            FieldInfo field = Field((string)p["av"]);
            var combo = field?.GetValue(this) as GeneXus.WebControls.GXWebListControl;
            if (fld == null && combo != null) fld = Field(p["av"] + "_Internalname")?.GetValue(this) as string;
            string value = fld == null ? null : context.HttpContext.Request.Unvalidated.Form[fld];
            if (field == null || value == null) continue;
            if (combo != null) { combo.CurrentValue = value; continue; }
            if (field.FieldType == typeof(string)) field.SetValue(this, pic == "@!" ? StringUtil.Upper(value) : value);
            else if (field.FieldType == typeof(DateTime)) field.SetValue(this, context.localUtil.CToD(value, 2));
            else field.SetValue(this, Convert.ChangeType(context.localUtil.CToN(value, ",", "."), field.FieldType));
         }
         m.Invoke(this, null);
         enableOutput();
         context.HttpContext.Response.ContentType = "application/json";
         AddString(context.httpAjaxContext.ToValidationJSonString(ev["oparms"], name => Field(name)?.FieldType == typeof(decimal)));
      }
   }

   public interface IGxMasterPage
   {
      void setDataArea(GXDataArea dataArea, bool isSpa);
      void webExecute();
      void master_styles();
   }

   /// <summary>The frame of pages: it runs and renders the data area it is given.</summary>
   public abstract class GXMasterPage : GXDataArea, IGxMasterPage
   {
      GXDataArea dataArea;

      public void setDataArea(GXDataArea dataArea, bool isSpa)
      {
         this.dataArea = dataArea;
         context.GX_msglist.InWeb = true;
      }

      public GXDataArea getDataAreaObject() { return dataArea; }

      public virtual void master_styles() { }
   }
}

namespace GeneXus.Utils
{
   /// <summary>What a page tells about its content for a search index (none here).</summary>
   public class GxContentInfo
   {
   }

   public static class CSSHelper
   {
      /// <summary>A style attribute value with its declarations trimmed and joined by ";".</summary>
      public static string Prettify(string style)
      {
         var parts = new List<string>();
         foreach (string p in (style ?? "").Split(';'))
            if (p.Trim().Length > 0) parts.Add(p.Trim());
         return string.Join(";", parts);
      }
   }
}
