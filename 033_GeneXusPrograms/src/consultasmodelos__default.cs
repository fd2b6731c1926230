/*
 * Defines the two database queries behind a filtered, paged listing of vehicle models and hands
 * them to the GeneXus data layer. The queries join Modelos to Marcas on country and brand, and to
 * MarcasModelo on country, brand and model group. getCursors builds the query definitions on first
 * use and wraps each one in a ForEachCursor. Cursor 0 returns one page of rows and cursor 1 counts
 * every matching row. getResults copies each fetched row into the caller's buffers, and
 * setParameters hands parameter binding to the base class.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http.Server;
using GeneXus.Application;
using System.Data.Common;
using GeneXus.Printer;
namespace GeneXus.Programs {
   public class consultasmodelos__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is shared by every instance and filled only by the first call to
      /// cursorDefinitions.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Must run before def is indexed below, because def stays null until this first call.
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // Later calls skip this block, so the parameter lists and SQL text are built once per
         // process.
         if ( def == null )
         {
            Object[] prmH000Z2;
            // Both queries share the country and LIKE parameters, so the page and the count cover
            // the same rows. Only the page query adds the two paging bounds.
            prmH000Z2 = new Object[] {
            new ParDef("@AV11tbCountry",GXType.NChar,3,0) ,
            new ParDef("@lV14temodcode",GXType.NChar,8,0) ,
            new ParDef("@lV15TeModDescription",GXType.NChar,40,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int64,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int64,9,0)
            };
            Object[] prmH000Z3;
            prmH000Z3 = new Object[] {
            new ParDef("@AV11tbCountry",GXType.NChar,3,0) ,
            new ParDef("@lV14temodcode",GXType.NChar,8,0) ,
            new ParDef("@lV15TeModDescription",GXType.NChar,40,0)
            };
            // The page query skips GXPagingFrom2 rows, then takes GXPagingTo2 rows, or up to 1e9
            // rows when that value is 0 or less. For example, From=20 and To=10 return rows 21–30
            // in the ORDER BY sequence.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("H000Z2", "SELECT T2.[tbFabrikatName], T1.[MODBEZ], T1.[MODELL], T3.[tbModGrupName], T1.[MGTMG], T2.[tbFabrikatNameShort], T1.[FABFAB], T1.[tbcountry] FROM (([Modelos] T1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbcountry] AND T2.[tbFabrikat] = T1.[FABFAB]) INNER JOIN [MarcasModelo] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbcountry] AND T3.[tbFabrikat] = T1.[FABFAB] AND T3.[tbModGrup] = T1.[MGTMG]) WHERE (T1.[tbcountry] = @AV11tbCountry) AND (T1.[MODELL] like @lV14temodcode) AND (T1.[MODBEZ] like @lV15TeModDescription) ORDER BY T1.[tbcountry], T1.[FABFAB], T1.[MGTMG], T1.[MODELL], T1.[MODBEZ]  OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000Z2, 26, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H000Z3", "SELECT COUNT(*) FROM (([Modelos] T1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbcountry] AND T2.[tbFabrikat] = T1.[FABFAB]) INNER JOIN [MarcasModelo] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbcountry] AND T3.[tbFabrikat] = T1.[FABFAB] AND T3.[tbModGrup] = T1.[MGTMG]) WHERE (T1.[tbcountry] = @AV11tbCountry) AND (T1.[MODELL] like @lV14temodcode) AND (T1.[MODBEZ] like @lV15TeModDescription) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000Z3, 1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Nullable columns fill two slots, the value and then its wasNull flag. Columns 3,
               // 5, 7 and 8 fill a single slot, so the buffer index runs ahead of the column
               // number.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 8);
                  ((string[]) buf[5])[0] = rslt.getString(4, 30);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 3);
                  ((string[]) buf[8])[0] = rslt.getString(6, 10);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 2);
                  ((string[]) buf[11])[0] = rslt.getString(8, 3);
                  break;
               // The count query returns one row with a single value, read as a long.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  break;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // Binding is left entirely to the base class, which uses the ParDef lists given to each
         // CursorDef.
         base.setParameters( cursor, stmt, parms);
      }

   }

}
