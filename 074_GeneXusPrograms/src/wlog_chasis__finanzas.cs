/*
 * Defines the two read-only queries that a chassis page runs on the Finanzas store, and copies
 * each fetched row into the caller's buffers. getCursors builds the statement table once and wraps
 * each entry in a forward-only cursor. The cursor's position (0 or 1) is the number getResults
 * later switches on, so the order of def and the order of the switch cases must stay aligned. The
 * table lives in a static field that every instance shares.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of wlog_chasis on the Finanzas store: the signed documents of SAP (H001X3,
   /// by invoice type and number) and the dispatch guides (tax document type 52) of the vehicle
   /// (H001X4).
   /// </summary>
   public class wlog_chasis__finanzas : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position 0 runs H001X3 and position 1 runs H001X4. Callers address the cursors by these
      /// indexes only.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so it is built on first use and then shared by every instance of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check makes the build a one-time step. Later calls reuse the cached table and
         // only wrap it in new cursors.
         if ( def == null )
         {
            Object[] prmH001X3 ;
            // Parameter order and sizes follow the @ markers of the statement: country 3
            // characters, invoice type and invoice number 20 each.
            prmH001X3 = new Object[] {
            new ParDef("@AV5tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV18InvoiceType",GXType.NChar,20,0) ,
            new ParDef("@AV16InvoiceNumber",GXType.NChar,20,0)
            } ;
            Object[] prmH001X4 ;
            prmH001X4 = new Object[] {
            new ParDef("@AV5tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV6sch_Vin",GXType.NChar,17,0)
            } ;
            // H001X3 asks for TOP 1 ordered by country and SAPNumber, so when several rows match,
            // only the one with the lowest SAPNumber comes back. H001X4 returns every type-52 row
            // for the VIN, ordered by folio.
            def= new CursorDef[] {
                new CursorDef("H001X3", "SELECT TOP 1 [SAPNumber], [InvoiceNumber], [InvoiceType], [tbCountry], [SAPSIIXML], [SAPSIGPDF] FROM dbo.[SAPInvoice] WITH (NOLOCK) WHERE ([tbCountry] = @AV5tbcountry) AND ([InvoiceType] = @AV18InvoiceType) AND ([InvoiceNumber] = @AV16InvoiceNumber) ORDER BY [tbCountry], [SAPNumber] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001X3, 1,GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H001X4", "SELECT [tbCountry] AS DTESii2_tbCountry, [TipoDTE] AS DTESii2_TipoDTE, [GuiaChasis] AS DTESii2_GuiaChasis, [RutRecep] AS DTESii2_RutRecep, [SiiEstado] AS DTESii2_SiiEstado, [AgenteCodigo] AS DTESii2_AgenteCodigo, [AgenteLocal] AS DTESii2_AgenteLocal, [Folio] AS DTESii2_Folio, [FchEmis] AS DTESii2_FchEmis FROM dbo.[DTESii] WITH (NOLOCK) WHERE ([tbCountry] = @AV5tbcountry and [TipoDTE] = 52) AND ([GuiaChasis] = @AV6sch_Vin) ORDER BY [tbCountry], [TipoDTE], [Folio] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001X4, 100,GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Values fill buf in column order. Each nullable column gets its null flag in the
               // next slot. For example, the XML in column 5 goes to buf[4] and its flag to
               // buf[5].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((string[]) buf[3])[0] = rslt.getString(4, 3);
                  ((string[]) buf[4])[0] = rslt.getLongVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  return;
               // Column 3 (GuiaChasis) lands in buf[2] with its flag in buf[3]. Country, TipoDTE
               // and Folio get no flag, because no wasNull check is made for them.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 17);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((int[]) buf[8])[0] = rslt.getInt(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((long[]) buf[12])[0] = rslt.getLong(8);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  return;
         }
      }

      /// <summary>
      /// Store name under which the framework binds these statements to a connection.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "FINANZAS";
      }
   }
}
