// Stand-in for the runtime's HTML writer of pages (GeneXus.Http.GxWebStd): each gx_* call writes
// the HTML of one control into the page. Controls that raise an event (an image, a button) carry
// the event's arguments ("'',false,'EENTER.'") to the stand-in browser script, which posts the
// whole form with the event in its _EventName field. A disabled edit is written read-only, so its
// value still comes back with the form.
using System;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public static partial class GxWebStd
   {
      static string A(string value) { return HttpUtility.HtmlAttributeEncode(value ?? ""); }
      static string H(string value) { return HttpUtility.HtmlEncode(value ?? ""); }

      /// <summary>The click handler of a control whose event arguments name an event; a disabled
      /// control keeps it in data-gx-onclick, for the browser script to enable it.</summary>
      internal static string Click(string eventArgs, int enabled, string js = "")
      {
         if (string.IsNullOrEmpty(eventArgs) || eventArgs.TrimEnd().EndsWith("''")) return "";
         return (enabled == 0 ? " data-gx-onclick=\"" : " onclick=\"") + A(js + "gx.evt.execEvt(" + eventArgs + ",this);") + "\"";
      }

      static string Hidden(int visible) { return visible == 0 ? "display:none;" : ""; }

      internal static string Edit(string name, string value, string tags, string cls, string style, int visible, int enabled, string type, int size, string unit, int maxLength, string align)
      {
         var sb = new StringBuilder("<input type=\"").Append(A(string.IsNullOrEmpty(type) ? "text" : type)).Append('"');
         sb.Append(" id=\"").Append(A(name)).Append("\" name=\"").Append(A(name)).Append("\" value=\"").Append(A(value)).Append('"');
         // a width in characters is the field's size, one in pixels its CSS width
         if (size > 0 && unit != "px") sb.Append(" size=\"").Append(size).Append('"');
         if (maxLength > 0) sb.Append(" maxlength=\"").Append(maxLength).Append('"');
         sb.Append(" class=\"").Append(A(enabled == 0 ? "ReadonlyAttribute" : cls)).Append('"');
         string css = Hidden(visible) + (string.IsNullOrEmpty(align) ? "" : "text-align:" + align + ";") + (enabled == 0 ? "border:0;background:transparent;" : "") + (size > 0 && unit == "px" ? "width:" + size + "px;" : "") + style;
         if (css.Length > 0) sb.Append(" style=\"").Append(A(css)).Append('"');
         if (enabled == 0) sb.Append(" readonly tabindex=\"-1\"");
         else sb.Append(' ').Append(tags);
         return sb.Append("/>").ToString();
      }

      internal static string Combo(GXWebListControl cmb, string name, string value, string tags, string cls, int visible, int enabled)
      {
         var sb = new StringBuilder("<select id=\"").Append(A(name)).Append("\" name=\"").Append(A(name)).Append("\" class=\"").Append(A(cls)).Append('"');
         if (visible == 0) sb.Append(" style=\"display:none\"");
         if (enabled == 0) sb.Append(" disabled");
         else sb.Append(' ').Append(tags);
         sb.Append('>');
         // A combo the page gives no items still shows its value and posts it back.
         if (cmb.ItemCount == 0 && !string.IsNullOrEmpty(value))
            sb.Append("<option value=\"").Append(A(value)).Append("\" selected>").Append(H(value)).Append("</option>");
         foreach (var item in cmb.Items)
            sb.Append("<option value=\"").Append(A(item.Key)).Append('"').Append(GeneXus.Utils.StringUtil.StrCmp(item.Key, value) == 0 ? " selected" : "").Append('>').Append(H(item.Value)).Append("</option>");
         sb.Append("</select>");
         if (enabled == 0)
            sb.Append("<input type=\"hidden\" name=\"").Append(A(name)).Append("\" value=\"").Append(A(value)).Append("\"/>");
         return sb.ToString();
      }

      internal static string Bitmap(string name, string url, string tooltip, int visible, int enabled, string eventArgs, string style, string cls, string tags)
      {
         string click = Click(eventArgs, enabled);
         var sb = new StringBuilder("<img id=\"").Append(A(name)).Append("\" src=\"").Append(A(url)).Append("\" alt=\"").Append(A(tooltip)).Append("\" title=\"").Append(A(tooltip)).Append('"');
         sb.Append(" class=\"").Append(A(cls)).Append('"');
         string css = Hidden(visible) + (enabled == 0 ? "opacity:0.4;" : click.Length > 0 ? "cursor:pointer;" : "") + style;
         if (css.Length > 0) sb.Append(" style=\"").Append(A(css)).Append('"');
         return sb.Append(click).Append(' ').Append(tags).Append("/>").ToString();
      }

      internal static string Label(string name, string caption, string eventArgs, string cls, string style, int visible, int format)
      {
         string css = Hidden(visible) + style;
         return "<span id=\"" + A(name) + "\" class=\"" + A(cls) + "\"" + (css.Length > 0 ? " style=\"" + A(css) + "\"" : "") + Click(eventArgs, 1) + ">" + (format == 1 ? caption : H(caption)) + "</span>";
      }

      internal static string Check(string name, string value, string checkedValue, string uncheckedValue, string tags, string cls, int visible, int enabled)
      {
         bool on = GeneXus.Utils.StringUtil.StrCmp(value, checkedValue) == 0;
         return "<input type=\"hidden\" name=\"" + A(name) + "\" value=\"" + A(on ? checkedValue : uncheckedValue) + "\"/>"
            + "<input type=\"checkbox\" id=\"" + A(name) + "\" class=\"" + A(cls) + "\"" + (on ? " checked" : "") + (visible == 0 ? " style=\"display:none\"" : "") + (enabled == 0 ? " disabled" : "")
            + " onchange=\"" + A("this.previousSibling.value=this.checked?'" + HttpUtility.JavaScriptStringEncode(checkedValue) + "':'" + HttpUtility.JavaScriptStringEncode(uncheckedValue) + "';") + "\"/>";
      }

      /// <summary>A hidden field of the form; in the answer of an Ajax request, a hidden value.</summary>
      public static void gx_hidden_field(IGxContext context, string name, string value)
      {
         if (context.isAjaxRequest()) { context.httpAjaxContext.ajax_rsp_assign_hidden(name, value); return; }
         context.WriteHtmlTextNl("<input type=\"hidden\" name=\"" + A(name) + "\" id=\"" + A(name) + "\" value=\"" + A(value) + "\"/>");
      }

      /// <summary>The headers of an answer that is data, not a page.</summary>
      public static void set_html_headers(IGxContext context, int kind, string contentType, string charset)
      {
         if (context.HttpContext == null) return;
         context.HttpContext.Response.ContentType = string.IsNullOrEmpty(contentType) ? "application/json" : contentType;
         context.HttpContext.Response.AppendHeader("Cache-Control", "no-store");
      }

      /// <summary>
      /// The title argument is not written in this stub, and neither are meta tags beyond name and
      /// http-equiv ones, while the runtime's page head carries the page title.
      /// </summary>
      public static void gx_html_headers(IGxContext context, int kind, string title, string extra, GXWebListControl meta, GXWebListControl metaequiv, bool spa)
      {
         if (context.HttpContext != null)
         {
            context.HttpContext.Response.ContentType = "text/html";
            context.HttpContext.Response.Charset = "utf-8";
         }
         var sb = new StringBuilder("<!DOCTYPE html>\n<html>\n<head>\n<meta charset=\"utf-8\"/>\n");
         foreach (var m in meta.Items) sb.Append("<meta name=\"").Append(A(m.Key)).Append("\" content=\"").Append(A(m.Value)).Append("\"/>\n");
         foreach (var m in metaequiv.Items) sb.Append("<meta http-equiv=\"").Append(A(m.Key)).Append("\" content=\"").Append(A(m.Value)).Append("\"/>\n");
         context.WriteHtmlText(sb.ToString());
      }

      /// <summary>Redirects when the page asked to go elsewhere; true then, and nothing more is drawn.</summary>
      public static bool gx_redirect(IGxContext context)
      {
         if (!context.WillRedirect()) return false;
         context.Redirect(context.wjLoc);
         return true;
      }

      public static void ClassAttribute(IGxContext context, string cls)
      {
         context.WriteHtmlText(" class=\"" + A(cls) + "\"");
      }

      /// <summary>
      /// The visible argument is ignored here, so a hidden table is still shown, unlike the
      /// runtime, which hides a table whose visible is 0.
      /// </summary>
      public static void gx_table_start(IGxContext context, string id, string name, string tooltip, string cls, int border, string align, string style2, int cellpadding, int cellspacing, string style, string rules, string extra, int visible)
      {
         context.WriteHtmlText("<table id=\"" + A(id) + "\" class=\"" + A(cls) + "\" border=\"" + border + "\" cellpadding=\"" + cellpadding + "\" cellspacing=\"" + cellspacing + "\""
            + (string.IsNullOrEmpty(align) ? "" : " align=\"" + A(align) + "\"") + (string.IsNullOrEmpty(style) ? "" : " style=\"" + A(style) + "\"") + ">");
      }

      /// <summary>
      /// The width, height, align and valign arguments are ignored here; only the visibility and
      /// the style string reach the element, unlike the runtime, which sizes the element from width
      /// and height.
      /// </summary>
      public static void gx_div_start(IGxContext context, string id, int visible, int width, string widthUnit, int height, string heightUnit, string cls, string align, string valign, string tooltip, string style, string tag)
      {
         context.WriteHtmlText("<" + tag + (string.IsNullOrEmpty(id) ? "" : " id=\"" + A(id) + "\"") + " class=\"" + A(cls) + "\" style=\"" + A(Hidden(visible) + style) + "\">");
      }

      public static void gx_div_end(IGxContext context, string align, string valign, string tag)
      {
         context.WriteHtmlText("</" + tag + ">");
      }

      public static void gx_group_start(IGxContext context, string id, string caption, int visible, int width, string widthUnit, int height, string heightUnit, string cls, string style, string help)
      {
         context.WriteHtmlText("<fieldset id=\"" + A(id) + "\" class=\"" + A(cls) + "\"" + (visible == 0 ? " style=\"display:none\"" : "") + "><legend class=\"" + A(cls) + "Title\">" + H(caption) + "</legend>");
      }

      /// <summary>The messages of the page's message list: errors (type 1) and notices.</summary>
      public static void gx_msg_list(IGxContext context, string name, int displayMode, string style, string cls, string extra, string focus)
      {
         var sb = new StringBuilder("<div id=\"gxErrorViewer\" class=\"").Append(A(string.IsNullOrEmpty(cls) ? "ErrorViewer" : cls)).Append('"');
         if (!string.IsNullOrEmpty(style)) sb.Append(" style=\"").Append(A(style)).Append('"');
         sb.Append('>');
         foreach (msglist.Item m in context.GX_msglist)
            sb.Append("<div class=\"").Append(m.Type == 1 ? "gx-error-message" : "gx-warning-message").Append('"').Append(m.Type == 1 ? " style=\"color:#c00\"" : "").Append('>').Append(H(m.Text)).Append("</div>");
         context.WriteHtmlText(sb.Append("</div>").ToString());
      }

      /// <summary>
      /// The link, target and tooltip arguments are ignored in this stub, so a label with a link is
      /// plain text with no anchor and no title.
      /// </summary>
      public static void gx_label_ctrl(IGxContext context, string name, string caption, string link, string target, string jsonclick, string eventArgs, string tooltip, string cls, int kind, string style, int visible, int enabled, int format, int dummy, string help)
      {
         context.WriteHtmlText(Label(name, caption, eventArgs, cls, style, visible, format));
      }

      /// <summary>
      /// The placeholder, tooltip and eventArgs arguments are not written here, so the field has no
      /// placeholder, no title and no event, unlike the runtime's edit, which writes the
      /// placeholder and title.
      /// </summary>
      public static void gx_single_line_edit(IGxContext context, string name, string value, string formatted, string tags, string eventArgs, string link, string target, string tooltip, string placeholder, string jsonclick, int kind, string cls, string style, string roClass, string extra1, string extra2, int visible, int enabled, int numeric, string type, string inputMode, int width, string widthUnit, int height, string heightUnit, int maxLength, int p27, int p28, int p29, int p30, int p31, int p32, bool p33, string p34, string align, bool p36, string p37, string help)
      {
         context.WriteHtmlText(Edit(name, value, tags, cls, style, visible, enabled, type, width, widthUnit, maxLength, align));
      }

      public static void gx_html_textarea(IGxContext context, string name, string value, string link, string target, int kind, int visible, int enabled, int border, int cols, string colsUnit, int rows, string rowsUnit, int p13, string style, string cls, string roClass, string extra, string maxLength, int p19, int p20, string p21, string p22, int p23, bool p24, string p25, string eventArgs, int p27, string help)
      {
         context.WriteHtmlText("<textarea id=\"" + A(name) + "\" name=\"" + A(name) + "\" rows=\"" + rows + "\" cols=\"" + cols + "\" class=\"" + A(cls) + "\""
            + (string.IsNullOrEmpty(maxLength) ? "" : " maxlength=\"" + A(maxLength) + "\"") + (visible == 0 ? " style=\"display:none\"" : "") + (enabled == 0 ? " readonly" : "") + ">" + H(value) + "</textarea>");
      }

      public static void gx_combobox_ctrl1(IGxContext context, GXWebListControl cmb, string name, string value, int rows, string jsonclick, int kind, string eventArgs, string dataType, string tooltip, int visible, int enabled, int p12, int p13, int width, string widthUnit, int height, string heightUnit, string style, string cls, string p20, string p21, string tags, string p23, bool p24, int p25, string help)
      {
         context.WriteHtmlText(Combo(cmb, name, value, tags, cls, visible, enabled));
      }

      /// <summary>
      /// The link and target arguments are ignored in this stub, so an image with a link is not
      /// wrapped in an anchor; only an image whose eventArgs name an event reacts to a click.
      /// </summary>
      public static void gx_bitmap(IGxContext context, string name, string url, string link, string target, string p5, string theme, int visible, int enabled, string p9, string tooltip, int border, int p12, int width, string widthUnit, int height, string heightUnit, int p17, int p18, int kind, string jsonclick, string eventArgs, string style, string cls, string p24, string p25, string p26, string p27, string tags, string p29, string p30, int p31, bool isBlob, bool p33, string srcset, string help)
      {
         context.WriteHtmlText(Bitmap(name, url, tooltip, visible, enabled, eventArgs, style, cls, tags));
      }

      public static void gx_button_ctrl(IGxContext context, string name, string js, string caption, string jsonclick, int kind, string tooltip, string p7, string style, string cls, int visible, int enabled, string shape, string eventArgs, string tags, string p15, string buttonType, string help)
      {
         string click = Click(eventArgs, enabled, js);
         context.WriteHtmlText("<input type=\"button\" id=\"" + A(name) + "\" name=\"" + A(name) + "\" value=\"" + A(caption) + "\" title=\"" + A(tooltip) + "\" class=\"" + A(cls) + "\""
            + (visible == 0 || !string.IsNullOrEmpty(style) ? " style=\"" + A(Hidden(visible) + style) + "\"" : "") + (enabled == 0 ? " disabled" : "") + click + " " + tags + "/>");
      }
   }
}
