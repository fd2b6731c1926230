// Stand-in for the runtime's HTML writer of pages (GeneXus.Http.GxWebStd): the combo box call of
// pages generated without the "extra" argument (web panels such as tlog_ccsgrupo).
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public static partial class GxWebStd
   {
      public static void gx_combobox_ctrl1(IGxContext context, GXWebListControl cmb, string name, string value, int rows, string jsonclick, int kind, string eventArgs, string dataType, string tooltip, int visible, int enabled, int p12, int p13, int width, string widthUnit, int height, string heightUnit, string style, string cls, string p20, string p21, string tags, string p23, bool p24, int p25, string help)
      {
         context.WriteHtmlText(Combo(cmb, name, value, tags, cls, visible, enabled));
      }
   }
}
