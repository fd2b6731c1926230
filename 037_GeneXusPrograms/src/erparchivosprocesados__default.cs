/*
 * Maps three SQL Server tables onto 28 numbered cursors and copies each fetched row into buffers
 * the caller supplies. getCursors first makes sure the shared static definition array is built,
 * then wraps each definition by position, so one index means the same statement in def, in the
 * cursor array and in getResults. For each table there are a locking read and a non-locking read,
 * key checks and insert, update and delete statements; the parent table adds next/previous
 * navigation, a full scan and a country-plus-name uniqueness query. After a cursor fetches a row,
 * getResults is called with its index and writes each column into element [0] of the matching
 * buffer array, and for nullable columns a null flag into the next slot.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// Data-store helper of erparchivosprocesados: the processed files (ERPArchivosProcesados, its
   /// line an identity the insert returns), their events (ERPArchivosProcesadosEvento, grid level
   /// 84) and their VINs (ERPArchivosProcesadosVIN, grid level 85), and the check that no other
   /// file has the same country and name. Cursor N is the page's T000FN+2; its buffers are the
   /// ones the page builds in initialize().
   /// </summary>
   public class erparchivosprocesados__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a fresh array of cursor objects whose position i wraps def[i], so inserting or
      /// removing an entry here, in def or in getResults shifts every later index and all three
      /// must change together.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must come first: def stays null until cursorDefinitions fills it, and reading def[0]
         // before that would throw a NullReferenceException.
         cursorDefinitions();
         // SELECTs are wrapped as ForEachCursor, and the insert/update/delete triple of each table
         // (indices 11-13, 17-19 and 23-25) as UpdateCursor; index 11's INSERT also ends with
         // SELECT SCOPE_IDENTITY(), and getResults has a case that reads that value.
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new UpdateCursor(def[12])
          ,new UpdateCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new UpdateCursor(def[23])
          ,new UpdateCursor(def[24])
          ,new UpdateCursor(def[25])
          ,new ForEachCursor(def[26])
          ,new ForEachCursor(def[27])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on the first call and then shared by every instance
      /// of this helper in the process.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Fills def with one CursorDef per statement: a name, the SQL text, an error mask, the
      /// parameter list (name, GXType, size) and, for SELECTs, further settings. An entry's
      /// position in the array is the cursor index that getCursors and getResults use.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Later calls find def already set and return without rebuilding, so getCursors can call
         // this every time.
         if ( def == null )
         {
            // UPDLOCK in SQL Server takes update locks on the rows read and keeps them until the
            // transaction ends, so a row read for change cannot be changed by another writer in
            // between; NOLOCK reads without shared locks and can see uncommitted rows. Each UPDATE
            // lists its SET parameters first and its key parameters last, in the order the
            // placeholders appear. No key column is ever in a SET list, so a changed file line,
            // event line or VIN needs a delete and an insert. String parameter sizes match the
            // lengths getResults reads.
            def = new CursorDef[] {
                new CursorDef("T000F2", "SELECT [ArchivosLinea], [ArchivoEventoVIN], [ArchivoEventoVINFecha], [ArchivoEventoVINHora], [ArchivoEventoVINMotivo] FROM [ERPArchivosProcesadosVIN] WITH (UPDLOCK) WHERE [ArchivosLinea] = @ArchivosLinea AND [ArchivoEventoVIN] = @ArchivoEventoVIN ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0) ,new ParDef("@ArchivoEventoVIN",GXType.NVarChar,17,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000F3", "SELECT [ArchivosLinea], [ArchivoEventoVIN], [ArchivoEventoVINFecha], [ArchivoEventoVINHora], [ArchivoEventoVINMotivo] FROM [ERPArchivosProcesadosVIN] WITH (NOLOCK) WHERE [ArchivosLinea] = @ArchivosLinea AND [ArchivoEventoVIN] = @ArchivoEventoVIN ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0) ,new ParDef("@ArchivoEventoVIN",GXType.NVarChar,17,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000F4", "SELECT [ArchivosLinea], [ArchivoEventoLinea], [ArchivoEventoFecha], [ArchivoEventoHora], [ArchivoEventoMotivo], [ArchivoEventoUsuario] FROM [ERPArchivosProcesadosEvento] WITH (UPDLOCK) WHERE [ArchivosLinea] = @ArchivosLinea AND [ArchivoEventoLinea] = @ArchivoEventoLinea ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0) ,new ParDef("@ArchivoEventoLinea",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000F5", "SELECT [ArchivosLinea], [ArchivoEventoLinea], [ArchivoEventoFecha], [ArchivoEventoHora], [ArchivoEventoMotivo], [ArchivoEventoUsuario] FROM [ERPArchivosProcesadosEvento] WITH (NOLOCK) WHERE [ArchivosLinea] = @ArchivosLinea AND [ArchivoEventoLinea] = @ArchivoEventoLinea ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0) ,new ParDef("@ArchivoEventoLinea",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000F6", "SELECT [ArchivosLinea], [ArchivoNombre], [ArchivoProcesado], [ArchivoCountry], [ArchivoFecha], [ArchivoMetodo], [ArchivoDato], [ArchivoCuerpo] FROM [ERPArchivosProcesados] WITH (UPDLOCK) WHERE [ArchivosLinea] = @ArchivosLinea ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000F7", "SELECT [ArchivosLinea], [ArchivoNombre], [ArchivoProcesado], [ArchivoCountry], [ArchivoFecha], [ArchivoMetodo], [ArchivoDato], [ArchivoCuerpo] FROM [ERPArchivosProcesados] WITH (NOLOCK) WHERE [ArchivosLinea] = @ArchivosLinea ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000F8", "SELECT TM1.[ArchivosLinea], TM1.[ArchivoNombre], TM1.[ArchivoProcesado], TM1.[ArchivoCountry], TM1.[ArchivoFecha], TM1.[ArchivoMetodo], TM1.[ArchivoDato], TM1.[ArchivoCuerpo] FROM [ERPArchivosProcesados] TM1 WITH (NOLOCK) WHERE TM1.[ArchivosLinea] = @ArchivosLinea ORDER BY TM1.[ArchivosLinea]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0)}, 100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000F9", "SELECT [ArchivoCountry] FROM [ERPArchivosProcesados] WITH (NOLOCK) WHERE ([ArchivoCountry] = @ArchivoCountry AND [ArchivoNombre] = @ArchivoNombre) AND (Not ( [ArchivosLinea] = @ArchivosLinea)) ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivoCountry",GXType.NVarChar,3,0){Nullable=true} ,new ParDef("@ArchivoNombre",GXType.NVarChar,151,0){Nullable=true} ,new ParDef("@ArchivosLinea",GXType.Int32,6,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000F10", "SELECT [ArchivosLinea] FROM [ERPArchivosProcesados] WITH (NOLOCK) WHERE [ArchivosLinea] = @ArchivosLinea  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000F11", "SELECT TOP 1 [ArchivosLinea] FROM [ERPArchivosProcesados] WITH (NOLOCK) WHERE ( [ArchivosLinea] > @ArchivosLinea) ORDER BY [ArchivosLinea]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0)}, 1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T000F12", "SELECT TOP 1 [ArchivosLinea] FROM [ERPArchivosProcesados] WITH (NOLOCK) WHERE ( [ArchivosLinea] < @ArchivosLinea) ORDER BY [ArchivosLinea] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0)}, 1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T000F13", "INSERT INTO [ERPArchivosProcesados]([ArchivoNombre], [ArchivoProcesado], [ArchivoCountry], [ArchivoFecha], [ArchivoMetodo], [ArchivoDato], [ArchivoCuerpo]) VALUES(@ArchivoNombre, @ArchivoProcesado, @ArchivoCountry, @ArchivoFecha, @ArchivoMetodo, @ArchivoDato, @ArchivoCuerpo); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ArchivoNombre",GXType.NVarChar,151,0){Nullable=true} ,new ParDef("@ArchivoProcesado",GXType.Int16,1,0){Nullable=true} ,new ParDef("@ArchivoCountry",GXType.NVarChar,3,0){Nullable=true} ,new ParDef("@ArchivoFecha",GXType.Date,8,0){Nullable=true} ,new ParDef("@ArchivoMetodo",GXType.NVarChar,3,0){Nullable=true} ,new ParDef("@ArchivoDato",GXType.NVarChar,30,0){Nullable=true} ,new ParDef("@ArchivoCuerpo",GXType.LongVarChar,2097152,0){Nullable=true}})
                ,new CursorDef("T000F14", "UPDATE [ERPArchivosProcesados] SET [ArchivoNombre]=@ArchivoNombre, [ArchivoProcesado]=@ArchivoProcesado, [ArchivoCountry]=@ArchivoCountry, [ArchivoFecha]=@ArchivoFecha, [ArchivoMetodo]=@ArchivoMetodo, [ArchivoDato]=@ArchivoDato, [ArchivoCuerpo]=@ArchivoCuerpo  WHERE [ArchivosLinea] = @ArchivosLinea", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ArchivoNombre",GXType.NVarChar,151,0){Nullable=true} ,new ParDef("@ArchivoProcesado",GXType.Int16,1,0){Nullable=true} ,new ParDef("@ArchivoCountry",GXType.NVarChar,3,0){Nullable=true} ,new ParDef("@ArchivoFecha",GXType.Date,8,0){Nullable=true} ,new ParDef("@ArchivoMetodo",GXType.NVarChar,3,0){Nullable=true} ,new ParDef("@ArchivoDato",GXType.NVarChar,30,0){Nullable=true} ,new ParDef("@ArchivoCuerpo",GXType.LongVarChar,2097152,0){Nullable=true} ,new ParDef("@ArchivosLinea",GXType.Int32,6,0)})
                ,new CursorDef("T000F15", "DELETE FROM [ERPArchivosProcesados]  WHERE [ArchivosLinea] = @ArchivosLinea", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0)})
                ,new CursorDef("T000F16", "SELECT [ArchivosLinea] FROM [ERPArchivosProcesados] WITH (NOLOCK) ORDER BY [ArchivosLinea]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000F17", "SELECT TM1.[ArchivosLinea], TM1.[ArchivoEventoLinea], TM1.[ArchivoEventoFecha], TM1.[ArchivoEventoHora], TM1.[ArchivoEventoMotivo], TM1.[ArchivoEventoUsuario] FROM [ERPArchivosProcesadosEvento] TM1 WITH (NOLOCK) WHERE TM1.[ArchivosLinea] = @ArchivosLinea and TM1.[ArchivoEventoLinea] = @ArchivoEventoLinea ORDER BY TM1.[ArchivosLinea], TM1.[ArchivoEventoLinea] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0) ,new ParDef("@ArchivoEventoLinea",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000F18", "SELECT [ArchivosLinea], [ArchivoEventoLinea] FROM [ERPArchivosProcesadosEvento] WITH (NOLOCK) WHERE [ArchivosLinea] = @ArchivosLinea AND [ArchivoEventoLinea] = @ArchivoEventoLinea ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0) ,new ParDef("@ArchivoEventoLinea",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000F19", "INSERT INTO [ERPArchivosProcesadosEvento]([ArchivosLinea], [ArchivoEventoLinea], [ArchivoEventoFecha], [ArchivoEventoHora], [ArchivoEventoMotivo], [ArchivoEventoUsuario]) VALUES(@ArchivosLinea, @ArchivoEventoLinea, @ArchivoEventoFecha, @ArchivoEventoHora, @ArchivoEventoMotivo, @ArchivoEventoUsuario)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0) ,new ParDef("@ArchivoEventoLinea",GXType.Int16,4,0) ,new ParDef("@ArchivoEventoFecha",GXType.Date,8,0){Nullable=true} ,new ParDef("@ArchivoEventoHora",GXType.NVarChar,8,0){Nullable=true} ,new ParDef("@ArchivoEventoMotivo",GXType.NVarChar,240,0){Nullable=true} ,new ParDef("@ArchivoEventoUsuario",GXType.NVarChar,30,0){Nullable=true}})
                ,new CursorDef("T000F20", "UPDATE [ERPArchivosProcesadosEvento] SET [ArchivoEventoFecha]=@ArchivoEventoFecha, [ArchivoEventoHora]=@ArchivoEventoHora, [ArchivoEventoMotivo]=@ArchivoEventoMotivo, [ArchivoEventoUsuario]=@ArchivoEventoUsuario  WHERE [ArchivosLinea] = @ArchivosLinea AND [ArchivoEventoLinea] = @ArchivoEventoLinea", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ArchivoEventoFecha",GXType.Date,8,0){Nullable=true} ,new ParDef("@ArchivoEventoHora",GXType.NVarChar,8,0){Nullable=true} ,new ParDef("@ArchivoEventoMotivo",GXType.NVarChar,240,0){Nullable=true} ,new ParDef("@ArchivoEventoUsuario",GXType.NVarChar,30,0){Nullable=true} ,new ParDef("@ArchivosLinea",GXType.Int32,6,0) ,new ParDef("@ArchivoEventoLinea",GXType.Int16,4,0)})
                ,new CursorDef("T000F21", "DELETE FROM [ERPArchivosProcesadosEvento]  WHERE [ArchivosLinea] = @ArchivosLinea AND [ArchivoEventoLinea] = @ArchivoEventoLinea", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0) ,new ParDef("@ArchivoEventoLinea",GXType.Int16,4,0)})
                ,new CursorDef("T000F22", "SELECT [ArchivosLinea], [ArchivoEventoLinea] FROM [ERPArchivosProcesadosEvento] WITH (NOLOCK) WHERE [ArchivosLinea] = @ArchivosLinea ORDER BY [ArchivosLinea], [ArchivoEventoLinea] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0)}, 100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000F23", "SELECT TM1.[ArchivosLinea], TM1.[ArchivoEventoVIN], TM1.[ArchivoEventoVINFecha], TM1.[ArchivoEventoVINHora], TM1.[ArchivoEventoVINMotivo] FROM [ERPArchivosProcesadosVIN] TM1 WITH (NOLOCK) WHERE TM1.[ArchivosLinea] = @ArchivosLinea and TM1.[ArchivoEventoVIN] = @ArchivoEventoVIN ORDER BY TM1.[ArchivosLinea], TM1.[ArchivoEventoVIN] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0) ,new ParDef("@ArchivoEventoVIN",GXType.NVarChar,17,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000F24", "SELECT [ArchivosLinea], [ArchivoEventoVIN] FROM [ERPArchivosProcesadosVIN] WITH (NOLOCK) WHERE [ArchivosLinea] = @ArchivosLinea AND [ArchivoEventoVIN] = @ArchivoEventoVIN ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0) ,new ParDef("@ArchivoEventoVIN",GXType.NVarChar,17,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000F25", "INSERT INTO [ERPArchivosProcesadosVIN]([ArchivosLinea], [ArchivoEventoVIN], [ArchivoEventoVINFecha], [ArchivoEventoVINHora], [ArchivoEventoVINMotivo]) VALUES(@ArchivosLinea, @ArchivoEventoVIN, @ArchivoEventoVINFecha, @ArchivoEventoVINHora, @ArchivoEventoVINMotivo)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0) ,new ParDef("@ArchivoEventoVIN",GXType.NVarChar,17,0) ,new ParDef("@ArchivoEventoVINFecha",GXType.Date,8,0){Nullable=true} ,new ParDef("@ArchivoEventoVINHora",GXType.NVarChar,8,0){Nullable=true} ,new ParDef("@ArchivoEventoVINMotivo",GXType.NVarChar,240,0){Nullable=true}})
                ,new CursorDef("T000F26", "UPDATE [ERPArchivosProcesadosVIN] SET [ArchivoEventoVINFecha]=@ArchivoEventoVINFecha, [ArchivoEventoVINHora]=@ArchivoEventoVINHora, [ArchivoEventoVINMotivo]=@ArchivoEventoVINMotivo  WHERE [ArchivosLinea] = @ArchivosLinea AND [ArchivoEventoVIN] = @ArchivoEventoVIN", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ArchivoEventoVINFecha",GXType.Date,8,0){Nullable=true} ,new ParDef("@ArchivoEventoVINHora",GXType.NVarChar,8,0){Nullable=true} ,new ParDef("@ArchivoEventoVINMotivo",GXType.NVarChar,240,0){Nullable=true} ,new ParDef("@ArchivosLinea",GXType.Int32,6,0) ,new ParDef("@ArchivoEventoVIN",GXType.NVarChar,17,0)})
                ,new CursorDef("T000F27", "DELETE FROM [ERPArchivosProcesadosVIN]  WHERE [ArchivosLinea] = @ArchivosLinea AND [ArchivoEventoVIN] = @ArchivoEventoVIN", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0) ,new ParDef("@ArchivoEventoVIN",GXType.NVarChar,17,0)})
                ,new CursorDef("T000F28", "SELECT [ArchivosLinea], [ArchivoEventoVIN] FROM [ERPArchivosProcesadosVIN] WITH (NOLOCK) WHERE [ArchivosLinea] = @ArchivosLinea ORDER BY [ArchivosLinea], [ArchivoEventoVIN] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivosLinea",GXType.Int32,6,0)}, 100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000F29", "SELECT [ArchivoCountry] FROM [ERPArchivosProcesados] WITH (NOLOCK) WHERE ([ArchivoCountry] = @ArchivoCountry AND [ArchivoNombre] = @ArchivoNombre) AND (Not ( [ArchivosLinea] = @ArchivosLinea)) ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ArchivoCountry",GXType.NVarChar,3,0){Nullable=true} ,new ParDef("@ArchivoNombre",GXType.NVarChar,151,0){Nullable=true} ,new ParDef("@ArchivosLinea",GXType.Int32,6,0)}, 1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Every element of buf is a one-element typed array, so each value comes back through index
      /// [0]. Column numbers are 1-based and follow the SELECT list, and string reads pass the
      /// declared column size (17 for VIN, 8 for hour, 240 for reason, 30, 151, 3). Each cast names
      /// a fixed array type, so a buffer of another type throws InvalidCastException; buffer
      /// layouts must match these cases exactly.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only indices whose statements return rows have a case; 12, 13, 17-19 and 23-25 (the
         // updates, the deletes and the two child inserts) match nothing and leave buf unchanged.
         switch ( cursor )
         {
               // def[0], one VIN row read under UPDLOCK. buf[0] is the line and buf[1] the VIN,
               // with no null flags, matching their non-nullable parameters; date, hour and reason
               // each take a value slot followed by a flag, so a null hour sets buf[5] to true
               // while buf[4] holds whatever getString returned.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 8);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 240);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // def[1], the same VIN row read without locks, with the same layout as case 0, so
               // one set of buffers fits both.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 8);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 240);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // def[2], one event row under UPDLOCK; the event line is read as a short to match
               // its Int16 parameter, and the user column adds a sixth value with its flag in
               // buf[8] and buf[9].
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 8);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 240);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 30);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  return;
               // def[3], the same event row read without locks, with the same ten-slot layout as
               // case 2.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 8);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 240);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 30);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  return;
               // def[4], one file row under UPDLOCK, filling 15 slots: the line without a flag,
               // then seven nullable columns as value/flag pairs. The processed marker is read as
               // a short (its parameter is Int16 of size 1), and the body goes through
               // getLongVarchar because it is a long text column (its parameter size is 2097152).
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 151);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 3);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 3);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 30);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getLongVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  return;
               // def[5], the same file row read without locks; its layout matches case 4.
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 151);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 3);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 3);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 30);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getLongVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  return;
               // def[6] selects the same eight columns through alias TM1 without locks, ordered by
               // line, and fills the same 15 slots as cases 4 and 5.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 151);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 3);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 3);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 30);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getLongVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  return;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               // def[8], an existence check by key; a row means the line exists, and the only
               // value is the line itself.
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // def[11], the file insert. The line column is left out of the INSERT because the
               // database assigns it, and SCOPE_IDENTITY() returns the identity generated in the
               // current scope, so identities created by triggers on other tables do not get in.
               // The new line lands in buf[0].
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // def[14] scans every file line in ascending order, one int per row.
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // def[15], one event row by full key through alias TM1 without locks; same layout
               // as cases 2 and 3.
               case 15 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 8);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 240);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 30);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  return;
               // def[16], an existence check for an event; both key parts come back, and a missing
               // row means the file line has no such event line.
               case 16 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 20 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // def[21], one VIN row by full key through alias TM1 without locks; same eight-slot
               // layout as cases 0 and 1.
               case 21 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 8);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 240);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // def[22], an existence check for a VIN under one file line; it returns both key
               // parts and no other column.
               case 22 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  return;
               // def[26] returns every VIN key of one file, ordered by the VIN text rather than by
               // insertion, so "1A" comes before "2B" whatever order they were added in.
               case 26 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  return;
               // def[27] runs the same uniqueness SQL as def[7] under its own index and fills the
               // same two slots: the country and its null flag.
               case 27 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
         }
      }

   }

}
