/*
 * Defines the SQL behind a paged list of one user's access types within a country. H000F2 returns
 * one page of rows, joined to ERPTipoAcceso to get the type name. H000F3 counts the rows that the
 * same join and filter produce, so a total can be shown beside the page. Positions in getCursors
 * are the indexes callers pass to execute, and getResults copies each fetched column into
 * one-element buffers.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;

   public class mantenedorusuariotipoacceso__default : DataStoreHelperBase, IDataStoreHelper
   {
      static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[2];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH000F2 ;
            prmH000F2 = new Object[] {
            new ParDef("@AV14tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@AV11UsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            Object[] prmH000F3 ;
            prmH000F3 = new Object[] {
            new ParDef("@AV14tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@AV11UsrCod",GXType.NVarChar,30,0)
            };
            // OFFSET skips @GXPagingFrom2 rows, and FETCH takes @GXPagingTo2 rows, or 1e9 when
            // that value is zero or less. For example, From 20 and To 10 give rows 21 to 30 of the
            // ordered result. The INNER JOIN drops access rows with no ERPTipoAcceso match from
            // both queries, so the count agrees with the list.
            def= new CursorDef[] {
                new CursorDef("H000F2", "SELECT T1.[tbCountry], T1.[UsrTipAccEst], T2.[TipoAccNom], T1.[TipoAccCod], T1.[UsrCod] FROM ([ERPUsuarioTipoObjeto] T1 WITH (NOLOCK) INNER JOIN [ERPTipoAcceso] T2 WITH (NOLOCK) ON T2.[TipoAccCod] = T1.[TipoAccCod]) WHERE T1.[tbCountry] = @AV14tbCountry and T1.[UsrCod] = @AV11UsrCod ORDER BY T1.[tbCountry], T1.[UsrCod]  OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000F2,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H000F3", "SELECT COUNT(*) FROM ([ERPUsuarioTipoObjeto] T1 WITH (NOLOCK) INNER JOIN [ERPTipoAcceso] T2 WITH (NOLOCK) ON T2.[TipoAccCod] = T1.[TipoAccCod]) WHERE T1.[tbCountry] = @AV14tbCountry and T1.[UsrCod] = @AV11UsrCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000F3,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // TipoAccNom comes from the joined table and has its own null flag in buf 4, just
               // as UsrTipAccEst has one in buf 2.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 25);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 3);
                  ((string[]) buf[6])[0] = rslt.getString(5, 30);
                  break;
               // The COUNT result is read as a long into buf 0.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  break;
         }
      }

      public mantenedorusuariotipoacceso__default( )
         : base()
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }


}
