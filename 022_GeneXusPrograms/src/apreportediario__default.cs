/*
 * Defines the one query that reads a mail template row of ERPLineasCorreos by tbCountry,
 * tbFabrikat and CorreosCodigo, and copies that row into the caller's buffers. getCursors builds
 * the statement once into the static def array, and getResults then fills slot 0 of each buffer
 * for cursor 0.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Reads the mail template of the daily report: subject, body, footer and recipients of one
   /// country, brand and mail code in ERPLineasCorreos.
   /// </summary>
   public class apreportediario__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor 0 is the only cursor. cursorDefinitions has to run before def is indexed, because
      /// def is null until then.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003S2;
            prmP003S2 = new Object[] {
            new ParDef("@AV9tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV19tbFabrikat",GXType.NChar,2,0) ,
            new ParDef("@AV18CorreosCodigo",GXType.Int16,4,0)
            };
            // The column order here, with CorreosAsunto, CorreosPie and CorreosBody before the
            // names and addresses, decides the buffer slots in getResults. It differs from the
            // mail query of abravarexenvioxmlsch.
            def= new CursorDef[] {
                new CursorDef("P003S2", "SELECT [tbFabrikat], [CorreosCodigo], [tbCountry], [CorreosAsunto], [CorreosPie], [CorreosBody], [CorreosParaName], [CorreosParaMail], [CorreosCopiaUno], [CorreosCopiaDos], [CorreosCopiaTres], [CorreosCopiaUnoN], [CorreosCopiaDosN], [CorreosCopiaTresN] FROM [ERPLineasCorreos] WITH (NOLOCK) WHERE [tbCountry] = @AV9tbcountry and [tbFabrikat] = @AV19tbFabrikat and [CorreosCodigo] = @AV18CorreosCodigo ORDER BY [tbCountry], [tbFabrikat], [CorreosCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP003S2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Every text column takes two slots, its value and then its wasNull flag, so
               // CorreosPie (column 5) goes to buf[5] and CorreosBody (column 6) to buf[7]. The
               // short texts are read as fixed-length strings of 80 or 100 characters; the footer
               // and body are read with getLongVarchar.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getLongVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 80);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 100);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 100);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getString(10, 100);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getString(11, 100);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  ((string[]) buf[19])[0] = rslt.getString(12, 100);
                  ((bool[]) buf[20])[0] = rslt.wasNull(12);
                  ((string[]) buf[21])[0] = rslt.getString(13, 100);
                  ((bool[]) buf[22])[0] = rslt.wasNull(13);
                  ((string[]) buf[23])[0] = rslt.getString(14, 100);
                  ((bool[]) buf[24])[0] = rslt.wasNull(14);
                  return;
         }
      }

   }

}
