// Stand-in for the runtime's delimited-file writer (GeneXus.Utils.GxFileIO): dfwpnum with the
// number of decimals given as a decimal, as the generated code casts it.
namespace GeneXus.Utils
{
   public partial class GxFileIO
   {
      public short dfwpnum(decimal value, decimal dec) { return dfwpnum(value, (int)dec); }
   }
}
