/*
 * Supplies the SQL Server cursor definitions for one program and copies each fetched row into the
 * caller's buffers. getCursors builds the definitions once into a static array shared by every
 * instance, then wraps each in a ForEachCursor in index order, so an array position is the cursor
 * number callers use. getResults is called per row with that same number and fills buf slots in
 * SELECT column order, following each nullable column with its wasNull flag.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of trabajarmodelos: 0 pages the accessories linked to the model, 1 reads the parts
   /// catalogue under the part number and text filters, 2 and 3 are the matching counts.
   /// </summary>
   public class trabajarmodelos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, since def stays null until the first call builds it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Built on the first call to cursorDefinitions and reused afterwards, so the SQL text and
    /// parameter lists are created only once per process.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00152;
          // The NChar widths match the key column sizes, and the two paging integers come last to
          // feed OFFSET and FETCH NEXT.
          prmH00152 = new Object[] {
          new ParDef("@AV19tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV21tbFabrikat",GXType.NChar,2,0) ,
          new ParDef("@AV20tbModGrup",GXType.NChar,3,0) ,
          new ParDef("@AV9temodcode",GXType.NChar,8,0) ,
          new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
          new ParDef("@GXPagingTo2",GXType.Int32,9,0)
          };
          Object[] prmH00153;
          prmH00153 = new Object[] {
          new ParDef("@lV17ZubPartNumberf",GXType.NChar,25,0) ,
          new ParDef("@lV18ZubTextf",GXType.NChar,100,0)
          };
          Object[] prmH00154;
          prmH00154 = new Object[] {
          new ParDef("@AV19tbCountry",GXType.NChar,3,0) ,
          new ParDef("@AV21tbFabrikat",GXType.NChar,2,0) ,
          new ParDef("@AV20tbModGrup",GXType.NChar,3,0) ,
          new ParDef("@AV9temodcode",GXType.NChar,8,0)
          };
          Object[] prmH00155;
          prmH00155 = new Object[] {
          new ParDef("@lV17ZubPartNumberf",GXType.NChar,25,0) ,
          new ParDef("@lV18ZubTextf",GXType.NChar,100,0)
          };
          // Cursor 0 skips GXPagingFrom2 rows and returns GXPagingTo2 rows, or effectively all
          // remaining rows when GXPagingTo2 is zero or negative; for example, From 20 and To 10
          // returns rows 21 to 30. The two COUNT cursors repeat the WHERE clauses of cursors 0 and
          // 1 without ORDER BY or paging, so their totals cover the full filtered sets that the
          // paged or listed rows come from.
          def= new CursorDef[] {
              new CursorDef("H00152", "SELECT T2.[ZubSalesPriceNetto], T2.[ZubTextId], T2.[ZubText], T1.[ZubOwner], T1.[ZubPartNumber], T1.[teModCode], T1.[tbModGrup], T1.[tbCountry], T1.[tbFabrikat] FROM ([ErpAccesoriosModelos] T1 WITH (NOLOCK) INNER JOIN [ErpAccesorios] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[ZubPartNumber] = T1.[ZubPartNumber] AND T2.[ZubOwner] = T1.[ZubOwner]) WHERE T1.[tbCountry] = @AV19tbCountry and T1.[tbFabrikat] = @AV21tbFabrikat and T1.[tbModGrup] = @AV20tbModGrup and T1.[teModCode] = @AV9temodcode ORDER BY T1.[tbCountry], T1.[tbFabrikat], T1.[tbModGrup], T1.[teModCode]  OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00152, 26, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00153", "SELECT [VUCDAT], [VUNPRC], [VUSALP], [VUDESC], [VUPRDC], [VUAGRP] FROM [IBS_Z3OVU2] WITH (NOLOCK) WHERE ([VUPRDC] like @lV17ZubPartNumberf) AND ([VUDESC] like @lV18ZubTextf) ORDER BY [VUPRDC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00153, 100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00154", "SELECT COUNT(*) FROM ([ErpAccesoriosModelos] T1 WITH (NOLOCK) INNER JOIN [ErpAccesorios] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[ZubPartNumber] = T1.[ZubPartNumber] AND T2.[ZubOwner] = T1.[ZubOwner]) WHERE T1.[tbCountry] = @AV19tbCountry and T1.[tbFabrikat] = @AV21tbFabrikat and T1.[tbModGrup] = @AV20tbModGrup and T1.[teModCode] = @AV9temodcode ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00154, 1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00155", "SELECT COUNT(*) FROM [IBS_Z3OVU2] WITH (NOLOCK) WHERE ([VUPRDC] like @lV17ZubPartNumberf) AND ([VUDESC] like @lV18ZubTextf) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00155, 1, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // An unrecognised cursor number leaves buf unchanged.
       switch ( cursor )
       {
             // Slots 0 to 5 pair price, text id and text from the joined ErpAccesorios row with
             // null flags, while slots 6 to 11 hold the join and filter key columns with no null
             // flags.
             case 0 :
                ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 100);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((string[]) buf[6])[0] = rslt.getString(4, 5);
                ((string[]) buf[7])[0] = rslt.getString(5, 35);
                ((string[]) buf[8])[0] = rslt.getString(6, 8);
                ((string[]) buf[9])[0] = rslt.getString(7, 3);
                ((string[]) buf[10])[0] = rslt.getString(8, 3);
                ((string[]) buf[11])[0] = rslt.getString(9, 2);
                return;
             // The first four columns (VUCDAT as an int, the two amounts and VUDESC) each get a
             // null flag; VUPRDC and VUAGRP are read without one, capped at 35 and 4 characters.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((decimal[]) buf[2])[0] = rslt.getDecimal(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((string[]) buf[6])[0] = rslt.getString(4, 45);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((string[]) buf[8])[0] = rslt.getString(5, 35);
                ((string[]) buf[9])[0] = rslt.getString(6, 4);
                return;
             // Both count cursors return one row with a single COUNT(*) value, stored as a long in
             // buf[0].
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
       }
    }

 }

}
