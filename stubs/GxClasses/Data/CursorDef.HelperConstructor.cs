// Stand-in for the runtime's cursor definitions (GeneXus.Data.NTier.ADO.CursorDef): the old form
// that also names its helper, without parameter definitions (the values are bound to the
// markers of the text in the order they stand).
using GeneXus.Data.NTier;

namespace GeneXus.Data.NTier.ADO
{
   public partial class CursorDef
   {
      public CursorDef(string name, string sql, bool forUpdate, GxErrorMask mask, bool hold, IDataStoreHelper parent, int blockSize, int kind, bool a, bool b)
         : this(name, sql, forUpdate, mask, hold, blockSize, kind, a, b) { }
   }
}
