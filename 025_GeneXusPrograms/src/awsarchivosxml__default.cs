/*
 * Defines the two parameterised read-only queries used to look up a parameter row in ERPParametros
 * by country and code, and a Schedule row by country and method. It also copies each fetched row
 * into buffers the caller supplies. getCursors builds the shared query definitions and wraps them
 * as cursors 0 and 1. getResults is then called for each row with the same cursor index and fills
 * the buffers by column position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of awsarchivosxml: the folder and FTP settings of a parameter row, and the
   /// schedule settings (prefix, stop flag) of a country's method.
   /// </summary>
   public class awsarchivosxml__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 of the returned array is the parameter query and index 1 the schedule query; these
      /// indexes match the case labels in getResults.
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
      /// Shared by every instance and built on first use; later calls reuse the same definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000N2;
            // Parameter order follows the WHERE clause: the 3-character country first, then the
            // 16-bit code.
            prmP000N2 = new Object[] {
            new ParDef("@AV101tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV102ParCodigo",GXType.Int16,4,0)
            };
            Object[] prmP000N3;
            prmP000N3 = new Object[] {
            new ParDef("@AV101tbCountry",GXType.NChar,3,0) ,
            new ParDef("@AV66Tipo",GXType.NChar,40,0)
            };
            def= new CursorDef[] {
                new CursorDef("P000N2", "SELECT [ParCodigo], [tbCountry], [ParRutaProceso], [ParFTPRutaOrigen], [ParFTPRutaDestino], [ParFTPRuta], [ParFTPServer], [ParFTPUser], [ParFTPPasswd] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV101tbCountry and [ParCodigo] = @AV102ParCodigo ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000N2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P000N3", "SELECT [SchMetodo], [tbCountry], [SchPrefijo], [SchDetiene] FROM [Schedule] WITH (NOLOCK) WHERE [tbCountry] = @AV101tbCountry and [SchMetodo] = @AV66Tipo ORDER BY [tbCountry], [SchMetodo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000N3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// buf holds one-element arrays in the caller's order. Each nullable column takes two slots:
      /// its value, then the wasNull flag read right after it.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Slots 2 to 15 pair up: column 3 goes to buf[2] with its null flag in buf[3],
               // through column 9 in buf[14] and buf[15].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  return;
               // The method column is read as 40 characters, matching its parameter size. The
               // prefix and stop flag are nullable, so each has a flag slot.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
         }
      }

   }

}
