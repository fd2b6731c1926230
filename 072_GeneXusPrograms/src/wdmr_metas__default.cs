/*
 * Defines the SQL text and parameter lists of five read-only SQL Server queries, and copies each
 * fetched row into typed one-element arrays. getCursors fills the definitions on first use and
 * wraps each one in a ForEachCursor, so the number a caller executes is the index in def.
 * getResults switches on that same number to pick which columns go into buf. Every query reads
 * WITH (NOLOCK). The paged month query H001H5 and the count query H001H6 share one filter, so the
 * count matches the rows that paging walks through.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of wdmr_metas: 0 the active brands (brand combo), 1 the goal years of a dealer and
   /// brand with their model group, order and yearly total, 2 one page of the months of a model
   /// group and 3 their count, 4 the DMR dealers of the country (dealer combo).
   /// </summary>
   public class wdmr_metas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions must run first so that def is filled. The position in the returned array
      /// is the cursor number callers execute and getResults switches on, so reordering this list
      /// or def breaks that pairing.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so it is shared by every instance; the null check in cursorDefinitions builds it
    /// only once.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH001H2;
          prmH001H2 = new Object[] {
          };
          // Each parameter list pairs in order with the @ names of its query. H001H2 takes none
          // because it filters only on the fixed state 0.
          Object[] prmH001H4;
          prmH001H4 = new Object[] {
          new ParDef("@AV14tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV7CodigoAgente",GXType.Int32,6,0) ,
          new ParDef("@AV8FABFAB",GXType.NChar,2,0) ,
          new ParDef("@AV6Ahno",GXType.Int16,4,0)
          };
          Object[] prmH001H5;
          // The two paging values feed OFFSET and FETCH NEXT. The first is how many rows to skip
          // and the second how many to return, not an end position. For example, 0 and 12 give the
          // first twelve month rows, and 12 and 12 give the next twelve.
          prmH001H5 = new Object[] {
          new ParDef("@AV14tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV7CodigoAgente",GXType.Int32,6,0) ,
          new ParDef("@AV8FABFAB",GXType.NChar,2,0) ,
          new ParDef("@AV15tbModGrup",GXType.NChar,3,0) ,
          new ParDef("@AV6Ahno",GXType.Int16,4,0) ,
          new ParDef("@GXPagingFrom4",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo4",GXType.Int32,9,0)
          };
          Object[] prmH001H6;
          // Uses the same five conditions as H001H5 but without paging, so COUNT(*) is the total
          // number of month rows a pager can reach.
          prmH001H6 = new Object[] {
          new ParDef("@AV14tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV7CodigoAgente",GXType.Int32,6,0) ,
          new ParDef("@AV8FABFAB",GXType.NChar,2,0) ,
          new ParDef("@AV15tbModGrup",GXType.NChar,3,0) ,
          new ParDef("@AV6Ahno",GXType.Int16,4,0)
          };
          Object[] prmH001H7;
          prmH001H7 = new Object[] {
          new ParDef("@AV14tbCountry",GXType.NChar,3,0)
          };
          // H001H4 joins each year row to its dealer, goal order and model group name. It adds the
          // sum of the month quantities through a LEFT JOIN, and COALESCE turns a year without
          // month rows into 0: months of 10 and 5 give 15, and no months give 0. Rows come sorted
          // by goal order, then model group. In H001H5, a paging count of 0 or less makes the CASE
          // ask for 1e9 rows, so all remaining rows are returned. H001H7 keeps only dealers whose
          // DMRAgente is 1.
          def= new CursorDef[] {
              new CursorDef("H001H2", "SELECT [tbCountry], [tbFabrikat], [tbFabrikatNameShort], [tbFabrikatEstado] FROM [Marcas] WITH (NOLOCK) WHERE [tbFabrikatEstado] = 0 ORDER BY [tbFabrikatNameShort] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001H2, 0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H001H4", "SELECT T1.[tbCountry], T1.[CODIGOAGENTE], T1.[tbFabrikat], T1.[tbYear], T2.[DMRAgente], T3.[tbModGrupMetaOrden], T4.[tbModGrupName], T1.[tbModGrup], COALESCE( T5.[TbTotal], 0) AS TbTotal FROM (((([AgenteMetasMarcasYear] T1 WITH (NOLOCK) INNER JOIN [AGENTE] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CODIGOAGENTE] = T1.[CODIGOAGENTE]) INNER JOIN [AgenteMetasMarcas] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[CODIGOAGENTE] = T1.[CODIGOAGENTE] AND T3.[tbFabrikat] = T1.[tbFabrikat] AND T3.[tbModGrup] = T1.[tbModGrup]) INNER JOIN [MarcasModelo] T4 WITH (NOLOCK) ON T4.[tbCountry] = T1.[tbCountry] AND T4.[tbFabrikat] = T1.[tbFabrikat] AND T4.[tbModGrup] = T1.[tbModGrup]) LEFT JOIN (SELECT SUM([tbCantidad]) AS TbTotal, [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) GROUP BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear] ) T5 ON T5.[tbCountry] = T1.[tbCountry] AND T5.[CODIGOAGENTE] = T1.[CODIGOAGENTE] AND T5.[tbFabrikat] = T1.[tbFabrikat] AND T5.[tbModGrup] = T1.[tbModGrup] AND T5.[tbYear] = T1.[tbYear]) WHERE (T1.[tbCountry] = @AV14tbCountry and T1.[CODIGOAGENTE] = @AV7CodigoAgente and T1.[tbFabrikat] = @AV8FABFAB) AND (T1.[tbYear] = @AV6Ahno) ORDER BY T3.[tbModGrupMetaOrden], T1.[tbModGrup] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001H4, 100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H001H5", "SELECT [tbMes], [tbYear], [tbModGrup], [tbFabrikat], [CODIGOAGENTE], [tbCountry], [tbCantidad] FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) WHERE [tbCountry] = @AV14tbCountry and [CODIGOAGENTE] = @AV7CodigoAgente and [tbFabrikat] = @AV8FABFAB and [tbModGrup] = @AV15tbModGrup and [tbYear] = @AV6Ahno ORDER BY [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes]  OFFSET @GXPagingFrom4 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo4 > 0 THEN @GXPagingTo4 ELSE 1e9 END) AS INTEGER) ROWS ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001H5, 13, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H001H6", "SELECT COUNT(*) FROM [AgenteMetasMarcasYearMes] WITH (NOLOCK) WHERE [tbCountry] = @AV14tbCountry and [CODIGOAGENTE] = @AV7CodigoAgente and [tbFabrikat] = @AV8FABFAB and [tbModGrup] = @AV15tbModGrup and [tbYear] = @AV6Ahno ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001H6, 1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H001H7", "SELECT [DMRAgente], [tbCountry], [RZAGENTE], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE ([tbCountry] = @AV14tbCountry) AND ([DMRAgente] = 1) ORDER BY [tbCountry], [CODIGOAGENTE] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001H7, 100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into slot 0 of the arrays in buf, in the column
    /// order of its SELECT. A nullable column's value is followed by its wasNull flag in the next
    /// slot. String widths follow the column sizes, such as 3 for the country and 2 for the brand.
    /// A cursor number outside 0 to 4 matches no case and leaves buf as it was.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((String[]) buf[1])[0] = rslt.getString(2, 2);
                ((String[]) buf[2])[0] = rslt.getString(3, 10);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                return;
             // Nine columns fill thirteen slots: the DMR flag, goal order, model group name and
             // total are each followed by a null flag.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 2);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((String[]) buf[8])[0] = rslt.getString(7, 30);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((String[]) buf[10])[0] = rslt.getString(8, 3);
                ((int[]) buf[11])[0] = rslt.getInt(9);
                ((bool[]) buf[12])[0] = rslt.wasNull(9);
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 2);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((String[]) buf[5])[0] = rslt.getString(6, 3);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                return;
             // The single COUNT(*) value is read as a long.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             // DMRAgente is still read along with its null flag, although the query has already
             // limited it to 1.
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getString(2, 3);
                ((String[]) buf[3])[0] = rslt.getString(3, 80);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((int[]) buf[5])[0] = rslt.getInt(4);
                return;
       }
    }

 }

}
