// Stand-in for the runtime's HTML writer of pages (GeneXus.Http.GxWebStd): the check box of a form
// (gx_checkbox_ctrl), posted as its checked value or "0".
using GeneXus.Application;

namespace GeneXus.Http
{
   public static partial class GxWebStd
   {
      public static void gx_checkbox_ctrl(IGxContext context, string name, string value, string link, string tooltip, int visible, int enabled, string checkedValue, string caption, string style, string cls, string p11, string p12, string tags)
      {
         context.WriteHtmlText(Check(name, value, checkedValue, "0", tags, cls, visible, enabled) + (string.IsNullOrEmpty(caption) ? "" : "<label for=\"" + A(name) + "\">" + H(caption) + "</label>"));
      }
   }
}
