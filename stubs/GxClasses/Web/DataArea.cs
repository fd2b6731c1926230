// Stand-in for the runtime's page bases (GeneXus.Http.GXDataArea, GXMasterPage): a page (web panel
// or transaction) is a data area that its master page runs. The master page calls the page's
// ExecuteStartEvent (start, posted values) and, unless an event was handled there, its
// DispatchEvents (the event named in the posted _EventName field); then it renders the page's
// headers, open form, content and close form around its own frame, or redirects when the page
// asked to go elsewhere (CallWebObject).
using System;
using System.Collections.Generic;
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
      protected void SendServerCommands() { }
      protected void SendState() { }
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
