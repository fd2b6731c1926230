/*
 * Supplies the single query used by aehomologados and copies each fetched row into that caller's
 * one-slot buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the SQL of aehomologados: the homologated units of a country and brand, with the
   /// brand's name (P002B2).
   /// </summary>
   public class aehomologados__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions runs first so that def is filled; index 0 is the cursor number that
      /// aehomologados passes to execute, readNext and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002B2;
            // Parameters bind in placeholder order, country (3 characters) then brand (2), which
            // is the argument order aehomologados uses.
            prmP002B2 = new Object[] {
            new ParDef("@AV10tbcountry",GXType.NVarChar,3,0) ,
            new ParDef("@AV11tbFabrikat",GXType.NVarChar,2,0)
            };
            def= new CursorDef[] {
                new CursorDef("P002B2", "SELECT T1.[Marca] AS HomologadosMarca, T1.[Pais] AS HomologadosPais, T2.[tbFabrikatName] AS HomologadosMarcaName, T1.[CHASIS], T1.[Motor], T1.[Modelo], T1.[Homologado], T1.[FechaFactura], T1.[Factura], T1.[Codigo], T1.[FechaImpresion] FROM (dbo.[Homologados] T1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[Pais] AND T2.[tbFabrikat] = T1.[Marca]) WHERE T1.[Pais] = @AV10tbcountry and T1.[Marca] = @AV11tbFabrikat ORDER BY T1.[Pais], T1.[CHASIS] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002B2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // buf[i] gets result column i+1, except buf[3], which holds the null flag of column
               // 3 (the brand name from Marcas); the string lengths match the declared sizes, 2
               // for Marca and 3 for Pais.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 17);
                  ((string[]) buf[5])[0] = rslt.getString(5, 10);
                  ((string[]) buf[6])[0] = rslt.getString(6, 40);
                  ((long[]) buf[7])[0] = rslt.getLong(7);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(8);
                  ((string[]) buf[9])[0] = rslt.getString(9, 10);
                  ((string[]) buf[10])[0] = rslt.getString(10, 20);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(11);
                  return;
         }
      }

   }

}
