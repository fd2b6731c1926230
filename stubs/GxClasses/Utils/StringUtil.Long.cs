// Stand-in for the runtime's text functions (GeneXus.Utils.StringUtil): Str of a whole number
// held in a long (a folio), which the decimal and double forms would both take.
namespace GeneXus.Utils
{
   public static partial class StringUtil
   {
      public static string Str(long value, int len, int dec) { return Str((decimal)value, len, dec); }
   }
}
