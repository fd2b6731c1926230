// Stand-in for the runtime's user controls (GeneXus.WebControls.GXUserControl) and for the structured
// types of the outside toolbar control (gxui.toolbar: SdtgxuiToolbar, SdtgxuiButton). A page sets the
// control's properties and renders it into a div NAMEContainer; its properties travel as data-*
// attributes of that div. A toolbar (property Data) is written as plain HTML: each button a link that
// puts its id into the page's field NAME_Buttonpressedid and posts the form with the event
// ENAME.BUTTONPRESSED. (the stand-in browser script's gx.evt.execEvt), a menu its caption with its
// items, a separator a bar, a fill an empty stretch.
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   public class GXUserControl
   {
      readonly Dictionary<string, object> props = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

      public void SetProperty(string name, object value) { props[name] = value; }

      public object GetProperty(string name) { object v; return props.TryGetValue(name, out v) ? v : null; }

      /// <summary>A property changed by an event: kept, and sent in the Ajax answer.</summary>
      public void SendProperty(IGxContext context, string prefix, bool global, string internalName, string property, object value)
      {
         props[property] = value;
         context.httpAjaxContext.ajax_rsp_assign_prop(prefix, global, internalName, property, value);
      }

      public void Render(IGxContext context, string type, string internalName, string containerName)
      {
         var sb = new StringBuilder("<div id=\"").Append(A(containerName)).Append("\" class=\"").Append(A(type.Replace('.', '-'))).Append('"');
         foreach (var p in props)
            if (!(p.Value is IGxSerializable))
               sb.Append(" data-").Append(A(p.Key.ToLowerInvariant())).Append("=\"").Append(A(Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture))).Append('"');
         sb.Append('>');
         var toolbar = GetProperty("Data") as SdtgxuiToolbar;
         if (toolbar != null)
            foreach (SdtgxuiButton b in toolbar.gxTpr_Buttons)
               Button(sb, b, internalName);
         context.WriteHtmlText(sb.Append("</div>").ToString());
      }

      static string A(string value) { return HttpUtility.HtmlAttributeEncode(value ?? ""); }
      static string H(string value) { return HttpUtility.HtmlEncode(value ?? ""); }

      static void Button(StringBuilder sb, SdtgxuiButton b, string control)
      {
         string type = (b.gxTpr_Type ?? "").Trim();
         if (type == "Separator") { sb.Append("<span class=\"gxui-separator\"> | </span>"); return; }
         if (type == "Fill") { sb.Append("<span class=\"gxui-fill\" style=\"display:inline-block;width:2em\"></span>"); return; }
         string icon = string.IsNullOrEmpty(b.gxTpr_Icon) ? "" : "<img src=\"" + A(b.gxTpr_Icon) + "\" alt=\"\" style=\"width:16px;height:16px\"/> ";
         if (type == "Menu")
         {
            sb.Append("<span class=\"gxui-menu\" id=\"").Append(A(control + "_" + b.gxTpr_Id)).Append("\">").Append(icon).Append(H(b.gxTpr_Text)).Append(" [");
            foreach (SdtgxuiButton item in b.gxTpr_Items)
               Button(sb, item, control);
            sb.Append("]</span> ");
            return;
         }
         string field = HttpUtility.JavaScriptStringEncode(control + "_Buttonpressedid");
         string js = "var f=document.forms['MAINFORM']||document.forms[0],e=f.elements['" + field + "'];"
            + "if(!e){e=document.createElement('input');e.type='hidden';e.name='" + field + "';f.appendChild(e);}"
            + "if(e.length)for(var i=0;i<e.length;i++)e[i].value='" + HttpUtility.JavaScriptStringEncode(b.gxTpr_Id) + "';else e.value='" + HttpUtility.JavaScriptStringEncode(b.gxTpr_Id) + "';"
            + "return gx.evt.execEvt('',false,'E" + HttpUtility.JavaScriptStringEncode(control) + ".BUTTONPRESSED.',this);";
         sb.Append("<a href=\"#\" class=\"gxui-button\" id=\"").Append(A(control + "_" + b.gxTpr_Id)).Append("\" data-id=\"").Append(A(b.gxTpr_Id))
            .Append("\" onclick=\"").Append(A(js)).Append("\">").Append(icon).Append(H(b.gxTpr_Text)).Append("</a> ");
      }
   }
}

namespace GeneXus.Utils
{
   /// <summary>A toolbar of the gxui.toolbar control: its buttons, in order.</summary>
   public class SdtgxuiToolbar : GxUserType
   {
      public SdtgxuiToolbar() { }
      public SdtgxuiToolbar(IGxContext context) : base(context) { }

      public GXBaseCollection<SdtgxuiButton> gxTpr_Buttons { get; set; } = new GXBaseCollection<SdtgxuiButton>(null, "gxuiButton", "");
   }

   /// <summary>An entry of a toolbar: a button, a menu (with its items), a separator or a fill.</summary>
   public class SdtgxuiButton : GxUserType
   {
      public SdtgxuiButton() { }
      public SdtgxuiButton(IGxContext context) : base(context) { }

      public string gxTpr_Id { get; set; } = "";
      public string gxTpr_Text { get; set; } = "";
      public string gxTpr_Type { get; set; } = "";
      public string gxTpr_Icon { get; set; } = "";
      public GXBaseCollection<SdtgxuiButton> gxTpr_Items { get; set; } = new GXBaseCollection<SdtgxuiButton>(null, "gxuiButton", "");
   }
}
