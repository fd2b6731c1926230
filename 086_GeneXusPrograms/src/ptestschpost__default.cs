/*
 * Supplies the one cursor of ptestschpost: P003C2 reads the ERPParametros row whose country and
 * parameter code match. It returns the read and process paths, host, base URL, time-out, key,
 * security, user and token URL. getCursors builds the shared definition on first use as cursor 0,
 * and getResults copies the fetched row into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// The statement of ptestschpost: the service settings of the country (parameter code 3).
   /// </summary>
   public class ptestschpost__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Two parameters: the country as an NChar of 3 and the parameter code as an Int16.
          Object[] prmP003C2;
          prmP003C2 = new Object[] {
          new ParDef("@AV10tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV30ParCodigo",GXType.Int16,4,0)
          };
          // TOP 1 returns at most one row, even if several rows share the country and code pair.
          def = new CursorDef[] {
              new CursorDef("P003C2", "SELECT TOP 1 [tbCountry], [ParCodigo], [ParRutaLectura], [ParRutaProceso], [ParLocHost], [ParLocBaseUrl], [ParLocTimeOut], [ParLocClave], [ParLocSecurity], [ParLocUsuario], [ParLocBaseUrlTokens] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbcountry and [ParCodigo] = @AV30ParCodigo ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003C2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The two key columns carry no null flag. From column 3 on, column n lands in
             // buf[2n-4] with its null flag in buf[2n-3], so ParLocBaseUrlTokens (column 11) goes
             // to buf[18] and buf[19]. Columns 7 and 9 are read as shorts, the rest as varchars.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getVarchar(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((string[]) buf[8])[0] = rslt.getVarchar(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((short[]) buf[10])[0] = rslt.getShort(7);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((string[]) buf[12])[0] = rslt.getVarchar(8);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((short[]) buf[14])[0] = rslt.getShort(9);
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                ((string[]) buf[16])[0] = rslt.getVarchar(10);
                ((bool[]) buf[17])[0] = rslt.wasNull(10);
                ((string[]) buf[18])[0] = rslt.getVarchar(11);
                ((bool[]) buf[19])[0] = rslt.wasNull(11);
                return;
       }
    }

 }

}
