/*
 * Defines the three SQL statements that pbrowneenvia runs by index, once per process, and copies
 * their result columns into its buffers. getCursors builds the definitions on first use and
 * returns the cursors in the order 0, 1, 2 that the execute calls rely on, while getResults maps
 * column ordinals to buffer slots. Parameters are matched by position with the value arrays passed
 * to execute.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of pbrowneenvia: the receiver's address in the parameter rows, the pending row
   /// to send, and the update that marks it processed.
   /// </summary>
   public class pbrowneenvia__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in the returned array is the cursor number used by execute and getStatus: two
      /// row-reading cursors, then one update.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
      }

      /// <summary>
      /// Static, so all instances share the definitions and only the first call builds them.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004B2;
            // Country is a fixed three-character national string; values must be supplied in this
            // order.
            prmP004B2 = new Object[] {
            new ParDef("@AV8ArchivoCountry",GXType.NChar,3,0) ,
            new ParDef("@AV12ParCodigo",GXType.Int16,4,0)
            };
            Object[] prmP004B3;
            prmP004B3 = new Object[] {
            new ParDef("@AV10ArchivosLinea",GXType.Int32,6,0)
            };
            Object[] prmP004B4;
            // The processed flag is one digit; ArchivosLinea takes up to six digits.
            prmP004B4 = new Object[] {
            new ParDef("@ArchivoProcesado",GXType.Int16,1,0) ,
            new ParDef("@ArchivosLinea",GXType.Int32,6,0)
            };
            // The parameter read uses NOLOCK, so it may see uncommitted changes. The register read
            // takes SQL Server update locks and filters on ArchivoProcesado 0, so a line already
            // processed returns no row.
            def= new CursorDef[] {
                new CursorDef("P004B2", "SELECT [ParLocHost], [ParLocBaseUrl], [ParLocTimeOut], [ParLocSecurity] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV8ArchivoCountry and [ParCodigo] = @AV12ParCodigo ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004B2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P004B3", "SELECT [ArchivosLinea], [ArchivoCuerpo] FROM [ERPArchivosProcesados] WITH (UPDLOCK) WHERE ([ArchivosLinea] = @AV10ArchivosLinea) AND ([ArchivoProcesado] = 0) ORDER BY [ArchivosLinea] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004B3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P004B4", "UPDATE [ERPArchivosProcesados] SET [ArchivoProcesado]=@ArchivoProcesado  WHERE [ArchivosLinea] = @ArchivosLinea", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004B4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Ordinals 1 to 4 follow the select list of P004B2 and fill buffers 0 to 3 of that
               // cursor's group.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               // The body is read as long text. There is no case for the update cursor because it
               // yields no rows.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  return;
         }
      }

   }

}
