/*
 * Describes one read-only query against the Finanzas data store and copies each fetched row into
 * the caller's buffers. getCursors first has cursorDefinitions build the shared statement
 * definition, then wraps it as a for-each cursor. For each row, getResults is called with cursor
 * number 0 and writes the columns, in order, into the typed slots of buf.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor of plog_cargavin on the Finanzas store: the first dispatch guide (tax document type
   /// 52) issued for a chassis.
   /// </summary>
   public class plog_cargavin__finanzas : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the first instance builds the definitions and every later instance reuses them.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check lets the body run only once per process; later calls return at once.
         if ( def == null )
         {
            Object[] prmP001L3;
            // The parameters follow the order of the @AV15tbCountry and @AV11Sch_Vin placeholders
            // and hold 3 and 17 characters.
            prmP001L3 = new Object[] {
            new ParDef("@AV15tbCountry",GXType.Char,3,0) ,
            new ParDef("@AV11Sch_Vin",GXType.VarChar,17,0)
            };
            // TOP 1 with ORDER BY Folio keeps only the lowest folio, so a chassis with several
            // matching guides yields just that one row.
            def= new CursorDef[] {
                new CursorDef("P001L3", "SELECT TOP 1 [tbCountry], [TipoDTE], [GuiaChasis], [Folio], [FchEmis] FROM dbo.[DTESii] WITH (NOLOCK) WHERE ([tbCountry] = @AV15tbCountry and [TipoDTE] = 52) AND ([GuiaChasis] = @AV11Sch_Vin) ORDER BY [tbCountry], [TipoDTE], [Folio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001L3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The slots are country, document type, chassis, the chassis null flag, folio,
               // issue date and the date null flag, so a caller can tell a database NULL from an
               // empty value.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 17);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  break;
         }
      }

      public override string getDataStoreName( )
      {
         // The returned name picks the configured data store that this helper's statement runs
         // against.
         return "FINANZAS";
      }

   }

}
