/*
 * Defines the eight SQL Server statements of abravarexenvioxmlsch and copies the rows of its six
 * queries into the caller's buffers. getCursors builds the statements once into the static def
 * array and wraps them in order, so the cursor number a caller uses is the index into def. Cursors
 * 0 to 5 read rows; 6 and 7 write to Log_Privotro and return none. getResults is then called for
 * each fetched row with that cursor number and fills slot 0 of each typed buffer array, so the
 * buffer order must match the column order of the matching SELECT.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// The statements of abravarexenvioxmlsch, in the order of its cursor numbers: the mail
   /// template, the settings row, the pending files, the schedule of a method (twice), the
   /// file-name patterns and the vehicle's destination (update, then insert).
   /// </summary>
   public class abravarexenvioxmlsch__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first because def stays null until it runs. The position of each
      /// cursor in the returned array is the number getResults switches on, so adding or reordering
      /// an entry shifts every later number.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
       };
    }

    /// <summary>
    /// Static: the first getCursors call of any instance builds the definitions, and every instance
    /// in the process then shares them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Only the first call fills def; later calls skip straight to the existing array.
       if ( def == null )
       {
          // Each parameter array lists its @ names in the order they appear in its statement. The
          // NChar lengths are fixed: 3 for tbcountry, 2 for tbFabrikat, 40 for ParMetodo and 17
          // for Sch_Vin.
          Object[] prmP00312;
          prmP00312 = new Object[] {
          new ParDef("@AV112tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV113tbFabrikat",GXType.NChar,2,0) ,
          new ParDef("@AV9CorreosCodigo",GXType.Int16,4,0)
          };
          Object[] prmP00313;
          prmP00313 = new Object[] {
          new ParDef("@AV112tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV45ParCodigo",GXType.Int16,4,0)
          };
          Object[] prmP00314;
          prmP00314 = new Object[] {
          new ParDef("@AV112tbcountry",GXType.NChar,3,0)
          };
          Object[] prmP00315;
          prmP00315 = new Object[] {
          new ParDef("@AV112tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV55ParMetodo",GXType.NChar,40,0)
          };
          Object[] prmP00316;
          prmP00316 = new Object[] {
          new ParDef("@AV112tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV55ParMetodo",GXType.NChar,40,0)
          };
          Object[] prmP00317;
          prmP00317 = new Object[] {
          new ParDef("@AV112tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV45ParCodigo",GXType.Int16,4,0)
          };
          // The SET value comes first here because it comes first in the UPDATE text. Only
          // Sch_DestinoGD is Nullable, so the destination can be written as null while the two
          // WHERE keys cannot.
          Object[] prmP005D8;
          prmP005D8 = new Object[] {
          new ParDef("@Sch_DestinoGD",GXType.NChar,20,0){Nullable=true} ,
          new ParDef("@AV112tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV65Sch_Vin",GXType.NChar,17,0)
          };
          // Three of the five insert values are Nullable; tbCountry and Sch_Vin, the keys the
          // update above matches on, are not.
          Object[] prmP005D9;
          prmP005D9 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@Sch_Vin",GXType.NChar,17,0) ,
          new ParDef("@Sch_FechaIngreso",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@Sch_DestinoGD",GXType.NChar,20,0){Nullable=true} ,
          new ParDef("@Tgt_VKZ",GXType.NChar,1,0){Nullable=true}
          };
          // The TOP 1 lookups (cursors 0, 1, 3 and 4) read one row by full key. Cursors 2 and 5
          // can return many rows, ordered by ArchivosLinea and ParLinea so the caller sees them in
          // line order. Cursor 2 keeps only rows with ArchivoProcesado = 0, and cursors 3 and 4
          // read the same Schedule key for different columns.
          def = new CursorDef[] {
              new CursorDef("P00312", "SELECT TOP 1 [tbFabrikat], [CorreosCodigo], [tbCountry], [CorreosParaName], [CorreosParaMail], [CorreosCopiaUno], [CorreosCopiaDos], [CorreosCopiaTres], [CorreosCopiaUnoN], [CorreosCopiaDosN], [CorreosCopiaTresN], [CorreosAsunto], [CorreosBody], [CorreosPie] FROM [ERPLineasCorreos] WITH (NOLOCK) WHERE [tbCountry] = @AV112tbcountry and [tbFabrikat] = @AV113tbFabrikat and [CorreosCodigo] = @AV9CorreosCodigo ORDER BY [tbCountry], [tbFabrikat], [CorreosCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00312,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00313", "SELECT TOP 1 [tbCountry], [ParCodigo], [ParRutaLectura], [ParRutaProceso], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParFTPRuta], [ParFTPRutaDestino], [ParFTPRutaOrigen], [ParUsaFTP], [ParUsaWS], [ParLocHost], [ParLocBaseUrl], [ParLocTimeOut], [ParProxyHost], [ParProxyPort] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV112tbcountry and [ParCodigo] = @AV45ParCodigo ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00313,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00314", "SELECT [ArchivoProcesado], [ArchivoCountry], [ArchivoNombre], [ArchivosLinea] FROM [ERPArchivosProcesados] WITH (NOLOCK) WHERE ([ArchivoCountry] = @AV112tbcountry) AND ([ArchivoProcesado] = 0) ORDER BY [ArchivosLinea] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00314,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00315", "SELECT TOP 1 [SchMetodo], [tbCountry], [SchPrefijo], [SchDetiene] FROM [Schedule] WITH (NOLOCK) WHERE [tbCountry] = @AV112tbcountry and [SchMetodo] = @AV55ParMetodo ORDER BY [tbCountry], [SchMetodo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00315,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00316", "SELECT TOP 1 [SchMetodo], [tbCountry], [SchCorreo1], [SchCorreo2] FROM [Schedule] WITH (NOLOCK) WHERE [tbCountry] = @AV112tbcountry and [SchMetodo] = @AV55ParMetodo ORDER BY [tbCountry], [SchMetodo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00316,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00317", "SELECT [tbCountry], [ParCodigo], [ParExtensionArchivo], [ParNombreArchivo], [ParMetodo], [ParLinea] FROM [ERPParametrosArchivos] WITH (NOLOCK) WHERE [tbCountry] = @AV112tbcountry and [ParCodigo] = @AV45ParCodigo ORDER BY [tbCountry], [ParCodigo], [ParLinea] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00317,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P005D8", "UPDATE [Log_Privotro] SET [Sch_DestinoGD]=@Sch_DestinoGD  WHERE [tbCountry] = @AV112tbcountry and [Sch_Vin] = @AV65Sch_Vin", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP005D8)
             ,new CursorDef("P005D9", "INSERT INTO [Log_Privotro]([tbCountry], [Sch_Vin], [Sch_FechaIngreso], [Sch_DestinoGD], [Tgt_VKZ]) VALUES(@tbCountry, @Sch_Vin, @Sch_FechaIngreso, @Sch_DestinoGD, @Tgt_VKZ)", GxErrorMask.GX_NOMASK,prmP005D9)
          };
       }
    }

    /// <summary>
    /// Copies the current row of one read cursor into slot 0 of the buffers. A nullable column
    /// takes two slots, its value and then its wasNull flag, while a key column takes one. In case
    /// 0, column 4 lands in buf[3] with its flag in buf[4], so column 14 lands in buf[23] with its
    /// flag in buf[24].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only cursors 0 to 5 have a case; 6 and 7 write rows and return none, and any other number
       // leaves buf untouched.
       switch ( cursor )
       {
             // tbFabrikat is read as a fixed 2-character string and tbCountry as a fixed 3.
             // CorreosBody and CorreosPie, columns 13 and 14, use getLongVarchar; the other mail
             // texts use getVarchar.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((string[]) buf[7])[0] = rslt.getVarchar(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((string[]) buf[9])[0] = rslt.getVarchar(7);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((string[]) buf[11])[0] = rslt.getVarchar(8);
                ((bool[]) buf[12])[0] = rslt.wasNull(8);
                ((string[]) buf[13])[0] = rslt.getVarchar(9);
                ((bool[]) buf[14])[0] = rslt.wasNull(9);
                ((string[]) buf[15])[0] = rslt.getVarchar(10);
                ((bool[]) buf[16])[0] = rslt.wasNull(10);
                ((string[]) buf[17])[0] = rslt.getVarchar(11);
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                ((string[]) buf[19])[0] = rslt.getVarchar(12);
                ((bool[]) buf[20])[0] = rslt.wasNull(12);
                ((string[]) buf[21])[0] = rslt.getLongVarchar(13);
                ((bool[]) buf[22])[0] = rslt.wasNull(13);
                ((string[]) buf[23])[0] = rslt.getLongVarchar(14);
                ((bool[]) buf[24])[0] = rslt.wasNull(14);
                return;
             // Columns 11 and 12, ParUsaFTP and ParUsaWS, are read as 1-character strings. Column
             // 15 (ParLocTimeOut) is a short and column 17 (ParProxyPort) an int, each still
             // paired with a null flag, so buf takes 32 slots.
             case 1 :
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
                ((string[]) buf[10])[0] = rslt.getVarchar(7);
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((string[]) buf[12])[0] = rslt.getVarchar(8);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((string[]) buf[14])[0] = rslt.getVarchar(9);
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                ((string[]) buf[16])[0] = rslt.getVarchar(10);
                ((bool[]) buf[17])[0] = rslt.wasNull(10);
                ((string[]) buf[18])[0] = rslt.getString(11, 1);
                ((bool[]) buf[19])[0] = rslt.wasNull(11);
                ((string[]) buf[20])[0] = rslt.getString(12, 1);
                ((bool[]) buf[21])[0] = rslt.wasNull(12);
                ((string[]) buf[22])[0] = rslt.getVarchar(13);
                ((bool[]) buf[23])[0] = rslt.wasNull(13);
                ((string[]) buf[24])[0] = rslt.getVarchar(14);
                ((bool[]) buf[25])[0] = rslt.wasNull(14);
                ((short[]) buf[26])[0] = rslt.getShort(15);
                ((bool[]) buf[27])[0] = rslt.wasNull(15);
                ((string[]) buf[28])[0] = rslt.getVarchar(16);
                ((bool[]) buf[29])[0] = rslt.wasNull(16);
                ((int[]) buf[30])[0] = rslt.getInt(17);
                ((bool[]) buf[31])[0] = rslt.wasNull(17);
                return;
             // ArchivoProcesado comes first, as a short with its flag. ArchivosLinea, the sort
             // column, is read last as an int and has no flag.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 3);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getVarchar(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((int[]) buf[6])[0] = rslt.getInt(4);
                return;
             // Reads SchPrefijo and the short SchDetiene, each with a null flag; the two key
             // columns SchMetodo and tbCountry have none.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                return;
             // Same key as case 3, but reads SchCorreo1 and SchCorreo2, each followed by its null
             // flag.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                return;
             // ParLinea, column 6 and the sort key, is read as a short with no null flag, so buf
             // ends at slot 8.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((string[]) buf[6])[0] = rslt.getVarchar(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((short[]) buf[8])[0] = rslt.getShort(6);
                return;
       }
    }

 }

}
