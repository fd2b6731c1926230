/*
 * Holds the SQL Server statements, parameter lists and column readers that the GeneXus data layer
 * runs for abravarexenvioschpost. getCursors builds the shared CursorDef array on first use and
 * wraps each entry in a ForEachCursor for reads, or an UpdateCursor for the two UPDATE statements
 * and the INSERT, so a cursor's number is its position in that array. The caller passes parameter
 * values in the order of each ParDef list. getResults, called with the same number, copies a
 * fetched row's columns into the caller's buffers. All reads except the pending-files query use
 * NOLOCK, and that one uses UPDLOCK.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// The statements of abravarexenvioschpost, in the order of its cursor numbers: the settings
   /// row, the pending files, their update, the schedule of a method (twice), the brand of a
   /// commission number, the file-name patterns, the vehicle's destination (update, then insert),
   /// the mail template and the colour description.
   /// </summary>
   public class abravarexenvioschpost__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The returned array is indexed by cursor number, 0 to 10, and must keep the same order as
      /// def, because getResults and the caller refer to statements by that number.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first: the cursors below read def, which is null until cursorDefinitions fills
         // it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
       };
    }

    /// <summary>
    /// Static, so once built, one set of definitions is shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The definitions are built on the first call only; later calls reuse the same array.
       if ( def == null )
       {
          // Each ParDef gives a parameter name, type and size, and the list order is the order in
          // which the caller supplies values. Example: for P002X2 the first value goes to
          // @AV113tbcountry as NChar of length 3, and the second to @AV48ParCodigo as Int16 of
          // length 4.
          Object[] prmP002X2;
          prmP002X2 = new Object[] {
          new ParDef("@AV113tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV48ParCodigo",GXType.Int16,4,0)
          };
          Object[] prmP002X3;
          prmP002X3 = new Object[] {
          new ParDef("@AV113tbcountry",GXType.NChar,3,0)
          };
          // The update's parameters list the SET columns first and the WHERE key @ArchivosLinea
          // last; the three Nullable ones let the caller store NULL in those columns.
          Object[] prmP002X4;
          prmP002X4 = new Object[] {
          new ParDef("@ArchivoProcesado",GXType.Int16,1,0){Nullable=true} ,
          new ParDef("@ArchivoCuerpo",GXType.Clob,12582912,0){Nullable=true} ,
          new ParDef("@ArchivoDato",GXType.NVarChar,30,0){Nullable=true} ,
          new ParDef("@ArchivosLinea",GXType.Int32,6,0)
          };
          // P002X5 and P002X6 take the same two parameters and read the same Schedule row,
          // differing only in the columns returned.
          Object[] prmP002X5;
          prmP002X5 = new Object[] {
          new ParDef("@AV113tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV58ParMetodo",GXType.NChar,40,0)
          };
          Object[] prmP002X6;
          prmP002X6 = new Object[] {
          new ParDef("@AV113tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV58ParMetodo",GXType.NChar,40,0)
          };
          // Only the commission number filters P002X7; no country parameter is passed.
          Object[] prmP002X7;
          prmP002X7 = new Object[] {
          new ParDef("@AV184CommNr",GXType.NChar,8,0)
          };
          Object[] prmP002X8;
          prmP002X8 = new Object[] {
          new ParDef("@AV113tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV48ParCodigo",GXType.Int16,4,0)
          };
          // The UPDATE filters by country and VIN, so it changes every Log_Privotro row matching
          // that pair, or none; only Sch_DestinoGD is set.
          Object[] prmP002X9;
          prmP002X9 = new Object[] {
          new ParDef("@Sch_DestinoGD",GXType.NChar,20,0){Nullable=true} ,
          new ParDef("@AV113tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV66Sch_Vin",GXType.NChar,17,0)
          };
          // The INSERT takes values in its column order: tbCountry, Sch_Vin, Sch_FechaIngreso,
          // Sch_DestinoGD and Tgt_VKZ; the last three may be NULL.
          Object[] prmP002X10;
          prmP002X10 = new Object[] {
          new ParDef("@tbCountry",GXType.NChar,3,0) ,
          new ParDef("@Sch_Vin",GXType.NChar,17,0) ,
          new ParDef("@Sch_FechaIngreso",GXType.Date,8,0){Nullable=true} ,
          new ParDef("@Sch_DestinoGD",GXType.NChar,20,0){Nullable=true} ,
          new ParDef("@Tgt_VKZ",GXType.NChar,1,0){Nullable=true}
          };
          // P002X11 selects the mail template by country, the two-character tbFabrikat and
          // CorreosCodigo; unlike the TOP 1 reads it has no TOP clause, so several rows may come
          // back.
          Object[] prmP002X11;
          prmP002X11 = new Object[] {
          new ParDef("@AV113tbcountry",GXType.NChar,3,0) ,
          new ParDef("@AV114tbFabrikat",GXType.NChar,2,0) ,
          new ParDef("@AV9CorreosCodigo",GXType.Int16,4,0)
          };
          Object[] prmP002X12;
          prmP002X12 = new Object[] {
          new ParDef("@AV168CodigoColor",GXType.NVarChar,4,0)
          };
          // WITH (NOLOCK) reads do not wait for locks and may see uncommitted data. The
          // pending-files read P002X3 instead takes update locks (UPDLOCK) on the rows it reads,
          // so a second run of that same read waits for this transaction to end before it gets
          // those rows.
          def = new CursorDef[] {
              new CursorDef("P002X2", "SELECT TOP 1 [tbCountry], [ParCodigo], [ParRutaLectura], [ParRutaProceso], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParFTPRuta], [ParFTPRutaDestino], [ParFTPRutaOrigen], [ParUsaFTP], [ParUsaWS], [ParLocHost], [ParLocBaseUrl], [ParLocTimeOut], [ParLocClave], [ParLocSecurity], [ParLocUsuario], [ParLocBaseUrlTokens] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @AV113tbcountry and [ParCodigo] = @AV48ParCodigo ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002X2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P002X3", "SELECT [ArchivoProcesado], [ArchivoCountry], [ArchivoNombre], [ArchivosLinea], [ArchivoCuerpo], [ArchivoDato] FROM [ERPArchivosProcesados] WITH (UPDLOCK) WHERE ([ArchivoCountry] = @AV113tbcountry) AND ([ArchivoProcesado] = 0) ORDER BY [ArchivosLinea] ",true, GxErrorMask.GX_NOMASK, false, this,prmP002X3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P002X4", "UPDATE [ERPArchivosProcesados] SET [ArchivoProcesado]=@ArchivoProcesado, [ArchivoCuerpo]=@ArchivoCuerpo, [ArchivoDato]=@ArchivoDato  WHERE [ArchivosLinea] = @ArchivosLinea", GxErrorMask.GX_NOMASK,prmP002X4)
             ,new CursorDef("P002X5", "SELECT TOP 1 [SchMetodo], [tbCountry], [SchPrefijo], [SchDetiene] FROM [Schedule] WITH (NOLOCK) WHERE [tbCountry] = @AV113tbcountry and [SchMetodo] = @AV58ParMetodo ORDER BY [tbCountry], [SchMetodo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002X5,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P002X6", "SELECT TOP 1 [SchMetodo], [tbCountry], [SchCorreo1], [SchCorreo2] FROM [Schedule] WITH (NOLOCK) WHERE [tbCountry] = @AV113tbcountry and [SchMetodo] = @AV58ParMetodo ORDER BY [tbCountry], [SchMetodo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002X6,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P002X7", "SELECT TOP 1 [FZGKOMM], [tbCountry], [VFABFAB] FROM [tagestab] WITH (NOLOCK) WHERE [FZGKOMM] = @AV184CommNr ORDER BY [FZGKOMM] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002X7,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P002X8", "SELECT [tbCountry], [ParCodigo], [ParExtensionArchivo], [ParNombreArchivo], [ParMetodo], [ParLinea] FROM [ERPParametrosArchivos] WITH (NOLOCK) WHERE [tbCountry] = @AV113tbcountry and [ParCodigo] = @AV48ParCodigo ORDER BY [tbCountry], [ParCodigo], [ParLinea] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002X8,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P002X9", "UPDATE [Log_Privotro] SET [Sch_DestinoGD]=@Sch_DestinoGD  WHERE [tbCountry] = @AV113tbcountry and [Sch_Vin] = @AV66Sch_Vin", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002X9)
             ,new CursorDef("P002X10", "INSERT INTO [Log_Privotro]([tbCountry], [Sch_Vin], [Sch_FechaIngreso], [Sch_DestinoGD], [Tgt_VKZ]) VALUES(@tbCountry, @Sch_Vin, @Sch_FechaIngreso, @Sch_DestinoGD, @Tgt_VKZ)", GxErrorMask.GX_NOMASK,prmP002X10)
             ,new CursorDef("P002X11", "SELECT [tbFabrikat], [CorreosCodigo], [tbCountry], [CorreosParaName], [CorreosParaMail], [CorreosCopiaUno], [CorreosCopiaDos], [CorreosCopiaTres], [CorreosCopiaUnoN], [CorreosCopiaDosN], [CorreosCopiaTresN], [CorreosAsunto], [CorreosBody], [CorreosPie] FROM [ERPLineasCorreos] WITH (NOLOCK) WHERE [tbCountry] = @AV113tbcountry and [tbFabrikat] = @AV114tbFabrikat and [CorreosCodigo] = @AV9CorreosCodigo ORDER BY [tbCountry], [tbFabrikat], [CorreosCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002X11,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P002X12", "SELECT [CodigoColor], [DescripcionColor] FROM [COLOR] WITH (NOLOCK) WHERE [CodigoColor] = @AV168CodigoColor ORDER BY [CodigoColor] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002X12,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies one fetched row of the given cursor into buf: column n (1-based) goes to a buffer
    /// slot, and each nullable column is followed by a bool slot set from wasNull, so buf must be
    /// laid out exactly as each case expects.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursors 2, 7 and 8 (the two UPDATEs and the INSERT) have no case, so a call for them does
       // nothing.
       switch ( cursor )
       {
             // Settings row: columns 1 and 2, the key, get no null flag, and from column 3 on each
             // value takes two slots. Example: column 3, ParRutaLectura, lands in buf[2] with its
             // null flag in buf[3], and column 19 lands in buf[34] with its flag in buf[35].
             // Columns 15 and 17 are read as short into short[] slots.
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
                ((short[]) buf[30])[0] = rslt.getShort(17);
                ((bool[]) buf[31])[0] = rslt.wasNull(17);
                ((string[]) buf[32])[0] = rslt.getVarchar(18);
                ((bool[]) buf[33])[0] = rslt.wasNull(18);
                ((string[]) buf[34])[0] = rslt.getVarchar(19);
                ((bool[]) buf[35])[0] = rslt.wasNull(19);
                return;
             // Pending files: column 4, ArchivosLinea, is an int with no null flag, the key P002X4
             // updates by; column 5, ArchivoCuerpo, is read whole with getLongVarchar into buf[7].
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 3);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getVarchar(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((int[]) buf[6])[0] = rslt.getInt(4);
                ((string[]) buf[7])[0] = rslt.getLongVarchar(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((string[]) buf[9])[0] = rslt.getVarchar(6);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                return;
             // Schedule row for P002X5: SchDetiene, column 4, is a short with its null flag in
             // buf[5].
             case 3 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                return;
             // P002X6 shares the first two columns with case 3 but reads SchCorreo1 and SchCorreo2
             // as strings.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                return;
             // Brand lookup: the three columns are read at fixed lengths 8, 3 and 2, and only
             // VFABFAB gets a null flag.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 8);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((string[]) buf[2])[0] = rslt.getString(3, 2);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // File-name patterns, one call per row in ParLinea order: ParLinea, column 6, is a
             // short with no null flag, in buf[8].
             case 6 :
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
             // Mail template: columns 13 and 14, CorreosBody and CorreosPie, are read with
             // getLongVarchar, and every column from 4 on has a null flag.
             case 9 :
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
             // Colour: the code has no null flag; the description has one, in buf[2].
             case 10 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
       }
    }

 }

}
