// Stand-in for the runtime's wrapped-text functions (GeneXus.Utils.LVCharUtil): the line count of
// a text wrapped at a width given as a decimal number.
namespace GeneXus.Utils
{
   public static partial class LVCharUtil
   {
      public static int LinesWrap(string text, decimal width) { return LinesWrap(text, (int)width); }
   }
}
