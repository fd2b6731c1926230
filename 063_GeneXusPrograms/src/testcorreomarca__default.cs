/*
 * Supplies a data store with three SQL cursors and copies each fetched row into the caller's
 * buffers. getCursors makes sure the shared definitions exist and wraps each one in a
 * ForEachCursor. getResults, chosen by cursor index, writes the columns into the one-element
 * arrays passed as buf. Cursors 0 and 2 read ERPCorreos ordered by description with the same SQL,
 * and cursor 1 reads Marcas for one country given as a parameter.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class testcorreomarca__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so every instance shares the definitions once they are built.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built only on the first call; later calls reuse def.
       if ( def == null )
       {
          Object[] prmH00382;
          prmH00382 = new Object[] {
          };
          Object[] prmH00383;
          // Cursor 1's single parameter, an NVarChar of length 3, bound to tbCountry in its WHERE
          // clause.
          prmH00383 = new Object[] {
          new ParDef("@AV6tbCountry",GXType.NVarChar,3,0)
          };
          Object[] prmH00384;
          prmH00384 = new Object[] {
          };
          def= new CursorDef[] {
              new CursorDef("H00382", "SELECT [tbCountry], [CorreosCodigo], [CorreosDescripcion] FROM [ERPCorreos] WITH (NOLOCK) ORDER BY [CorreosDescripcion] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00382,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00383", "SELECT [tbFabrikat], [tbFabrikatName], [tbCountry] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @AV6tbCountry ORDER BY [tbFabrikatName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00383,0, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("H00384", "SELECT [tbCountry], [CorreosCodigo], [CorreosDescripcion] FROM [ERPCorreos] WITH (NOLOCK) ORDER BY [CorreosDescripcion] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00384,0, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Buffer positions follow each SELECT's column order, and rslt columns are numbered from 1.
    /// String reads take a length, for example 3 for tbCountry and 60 for the description.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // For the ERPCorreos cursors, buf[3] holds the description's null flag.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 60);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // For Marcas, the name's null flag takes buf[2], so the country moves to buf[3].
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 3);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 60);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
