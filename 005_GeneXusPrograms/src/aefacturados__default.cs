/*
 * Supplies aefacturados with one read cursor: getCursors builds its definition once and wraps it
 * in a ForEachCursor, and getResults unpacks each fetched row into the caller's buffers. Country,
 * brand and invoice date are the parameters, so one run lists one day's invoices for one brand in
 * one country. The brand table is left-joined only for its name, so an invoice with no matching
 * brand row is still returned, with the name flagged null in buf[6].
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the SQL of aefacturados: the units of a country and brand invoiced on one date, with
   /// the brand's name (P000F2).
   /// </summary>
   public class aefacturados__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so def is filled before def[0] is read.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000F2;
            // The names match the @ placeholders in the SQL; the country is 3 characters and the
            // brand 2, the same widths getResults reads Pais and Marca with.
            prmP000F2 = new Object[] {
            new ParDef("@AV10tbcountry",GXType.Char,3,0) ,
            new ParDef("@AV14tbFabrikat",GXType.Char,2,0) ,
            new ParDef("@AV13FacturadosFechaFactura",GXType.Date,8,0)
            };
            // ORDER BY starts with Pais, which the WHERE fixes, so rows come out ordered by
            // CHASIS.
            def= new CursorDef[] {
                new CursorDef("P000F2", "SELECT T1.[Marca] AS FacturadosMarca, T1.[FechaFactura] AS FacturadosFechaFactura, T1.[Pais] AS FacturadosPais, T2.[tbFabrikatName] AS FacturadosMarcaName, T1.[CHASIS], T1.[Comision], T1.[CodDealer], T1.[RutDealer], T1.[Dealer], T1.[CodColor], T1.[Color], T1.[CodigoModelo], T1.[Modelo], T1.[Motor], T1.[YearVechiculo], T1.[Factura], T1.[ValorAproximado], T1.[Forum], T1.[Homologado], T1.[Cliente], T1.[Direccion], T1.[Ciudad] FROM ([FACTURADOS] T1 WITH (NOLOCK) LEFT JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[Pais] AND T2.[tbFabrikat] = T1.[Marca]) WHERE (T1.[Pais] = @AV10tbcountry and T1.[Marca] = @AV14tbFabrikat) AND (T1.[FechaFactura] = @AV13FacturadosFechaFactura) ORDER BY T1.[Pais], T1.[CHASIS] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000F2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Reads 22 columns into 42 slots: a nullable column takes a value slot plus a null-flag
      /// slot, while Pais and CHASIS take one each. For example RutDealer, column 8, lands in
      /// buf[12] because columns 1 to 7 fill 12 slots, five of them with two and Pais and CHASIS
      /// with one.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each slot must be an array of the cast type; RutDealer, ValorAproximado and
               // Homologado are read as long and YearVechiculo as short, so changing a column's
               // type means changing the caller's buffer for it too.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 30);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 17);
                  ((string[]) buf[8])[0] = rslt.getString(6, 8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 5);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((long[]) buf[12])[0] = rslt.getLong(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 80);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getString(10, 4);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 60);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 8);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((string[]) buf[22])[0] = rslt.getString(13, 40);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 10);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((short[]) buf[26])[0] = rslt.getShort(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((string[]) buf[28])[0] = rslt.getString(16, 10);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((long[]) buf[30])[0] = rslt.getLong(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((string[]) buf[32])[0] = rslt.getString(18, 10);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((long[]) buf[34])[0] = rslt.getLong(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((string[]) buf[36])[0] = rslt.getString(20, 80);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((string[]) buf[38])[0] = rslt.getString(21, 80);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((string[]) buf[40])[0] = rslt.getString(22, 40);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  return;
         }
      }

   }

}
