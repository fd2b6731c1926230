/*
 * Declares the single SQL statement of a data-store helper: an INSERT into ERPArchivosProcesados
 * followed by SELECT SCOPE_IDENTITY(), so one command returns the key the insert generated.
 * getCursors builds the definition lazily and wraps it as cursor 0, and getResults copies the
 * returned identity into the caller's buffer.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pbrownecr__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0]);
         return cursors ;
      }

      /// <summary>
      /// Static, so it is built once and shared by every instance; cursorDefinitions fills it only
      /// while it is still null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003H2;
            // Parameters follow the order of the VALUES list, and all are nullable, so callers
            // pass a null flag with each value.
            prmP003H2 = new Object[] {
            new ParDef("@ArchivoNombre",GXType.NVarChar,151,0){Nullable=true} ,
            new ParDef("@ArchivoProcesado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@ArchivoCountry",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@ArchivoFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@ArchivoMetodo",GXType.NVarChar,3,0){Nullable=true} ,
            new ParDef("@ArchivoDato",GXType.NVarChar,30,0){Nullable=true} ,
            new ParDef("@ArchivoCuerpo",GXType.Clob,12582912,0){Nullable=true}
            } ;
            def= new CursorDef[] {
                new CursorDef("P003H2", "INSERT INTO [ERPArchivosProcesados]([ArchivoNombre], [ArchivoProcesado], [ArchivoCountry], [ArchivoFecha], [ArchivoMetodo], [ArchivoDato], [ArchivoCuerpo]) VALUES(@ArchivoNombre, @ArchivoProcesado, @ArchivoCountry, @ArchivoFecha, @ArchivoMetodo, @ArchivoDato, @ArchivoCuerpo); SELECT SCOPE_IDENTITY()", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003H2,1, GxCacheFrequency.OFF ,true, true)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 yields one integer column, the identity, written into the first slot of
               // the int array registered as buffer 0.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

   }

}
