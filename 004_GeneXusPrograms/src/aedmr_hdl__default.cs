/*
 * Gives aedmr_hdl its three read cursors: getCursors builds the statement definitions once and
 * wraps each in a ForEachCursor, and getResults copies the current row of a chosen cursor into the
 * caller's buffer arrays. A cursor number is a position in def, so 0 is P001A2, 1 is P001A3 and 2
 * is P001A4 in both methods, and the two must keep that order. Each query filters on the same
 * 3-character country parameter and reads WITH (NOLOCK), taking no shared locks.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the SQL of aedmr_hdl: the user's active brands in the country (P001A2), the dealer's
   /// name (P001A3) and the country's ideal-stock factor (P001A4).
   /// </summary>
   public class aedmr_hdl__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions must run first, because def stays null until its first call fills it;
      /// later calls reuse the same table.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001A2;
            prmP001A2 = new Object[] {
            new ParDef("@AV13tbcountry",GXType.Char,3,0) ,
            new ParDef("@AV68usrCod",GXType.Char,30,0)
            };
            Object[] prmP001A3;
            prmP001A3 = new Object[] {
            new ParDef("@AV13tbcountry",GXType.Char,3,0) ,
            new ParDef("@AV70CODIGOAGENTE",GXType.Int32,6,0)
            };
            Object[] prmP001A4;
            prmP001A4 = new Object[] {
            new ParDef("@AV13tbcountry",GXType.Char,3,0)
            };
            // Only brands whose tbFabrikatEstado is 0 come back; both ORDER BY columns are fixed
            // by the WHERE, so the order among the user's brands is left to the database. P001A3
            // and P001A4 use TOP 1, so each yields at most one row, for P001A4 the one with the
            // lowest ParCodigo.
            def= new CursorDef[] {
                new CursorDef("P001A2", "SELECT T2.[tbFabrikatEstado], T1.[UsrCod], T1.[tbCountry], T1.[tbFabrikat] FROM ([ERPUsuarioMarcas] T1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[tbFabrikat] = T1.[tbFabrikat]) WHERE (T1.[tbCountry] = @AV13tbcountry and T1.[UsrCod] = @AV68usrCod) AND (T2.[tbFabrikatEstado] = 0) ORDER BY T1.[tbCountry], T1.[UsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P001A3", "SELECT TOP 1 [CODIGOAGENTE], [tbCountry], [RZAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @AV13tbcountry and [CODIGOAGENTE] = @AV70CODIGOAGENTE ORDER BY [tbCountry], [CODIGOAGENTE] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P001A4", "SELECT TOP 1 [ParCodigo], [tbCountry], [ParStockIdeal] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV13tbcountry ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001A4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Each column goes into the first element of the buf array at its slot, so every slot must
      /// hold an array of the cast type or an InvalidCastException follows; a cursor number other
      /// than 0 to 2 matches no case and writes nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 30);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 2);
                  return;
               // RZAGENTE is read 80 characters wide, with slot 3 set when it is null, so the
               // caller can tell a null name from an empty one.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 80);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
         }
      }

   }

}
