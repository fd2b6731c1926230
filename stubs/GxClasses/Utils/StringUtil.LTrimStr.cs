// Stand-in for the runtime's text functions (GeneXus.Utils.StringUtil): LTrimStr of a whole number
// (a column width written as a literal), which the decimal and double forms would both take.
namespace GeneXus.Utils
{
   public static partial class StringUtil
   {
      public static string LTrimStr(long value, int len, int dec) { return LTrimStr((decimal)value, len, dec); }
   }
}
