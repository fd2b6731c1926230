/*
 * Holds the SQL Server statements that read, browse, insert, update and delete a brand row in
 * Marcas and its child rows in MarcasModelo and ERPMarcasGrupo, and that probe other tables for
 * rows still holding those keys. cursorDefinitions fills one shared static array of CursorDef
 * objects on first use. getCursors wraps each entry, by position, in a ForEachCursor for a SELECT
 * or an UpdateCursor for a write, and getResults copies the current row of a SELECT cursor into
 * the caller's typed one-element arrays. The index of a statement in def is its cursor number in
 * all three methods, so adding, removing or reordering one entry shifts every number after it.
 * Rows are keyed by tbCountry NVarChar(3) and tbFabrikat NVarChar(2), plus tbModGrup NVarChar(3)
 * in MarcasModelo or tbModGrupo Int16 in ERPMarcasGrupo. UPDLOCK reads hold an update lock for the
 * rest of the transaction, and NOLOCK reads take no shared locks and may see uncommitted rows.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// Data-store helper of erpmarcasco: the brand (Marcas), its model groups (MarcasModelo, grid level 7)
   /// and its groups (ERPMarcasGrupo, grid level 17), the country check (ERPCountry) and the
   /// tables that still name a brand or a model group before either is deleted. Cursor N is the
   /// page's T001GN+2; its buffers are the ones the page builds in initialize().
   /// </summary>
   public class erpmarcasco__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns 41 cursor objects, one per entry of def and in the same order. Positions 11 to 14,
      /// 27 to 29 and 37 to 39 hold INSERT, UPDATE and DELETE statements and are wrapped as
      /// UpdateCursor; every other position runs a SELECT and is wrapped as ForEachCursor. Each
      /// call creates a new array and new cursor objects, but the CursorDef entries they wrap are
      /// shared.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This call has to come first: def stays null until cursorDefinitions has run once, and
         // indexing it before then would throw a NullReferenceException.
         cursorDefinitions();
         // Each wrapper type has to match its statement. Swapping an entry between ForEachCursor
         // and UpdateCursor, or adding to def without adding here, puts cursor numbers and
         // getResults cases out of step. Example: cursor 11 is the Marcas INSERT T001G13 and has
         // no case in getResults, while cursor 15 is the Diferencias probe and has one.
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
          ,new UpdateCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new ForEachCursor(def[26])
          ,new UpdateCursor(def[27])
          ,new UpdateCursor(def[28])
          ,new UpdateCursor(def[29])
          ,new ForEachCursor(def[30])
          ,new ForEachCursor(def[31])
          ,new ForEachCursor(def[32])
          ,new ForEachCursor(def[33])
          ,new ForEachCursor(def[34])
          ,new ForEachCursor(def[35])
          ,new ForEachCursor(def[36])
          ,new UpdateCursor(def[37])
          ,new UpdateCursor(def[38])
          ,new UpdateCursor(def[39])
          ,new ForEachCursor(def[40])
         };
      }

      /// <summary>
      /// Static, so every instance of this helper shares the same 41 statement definitions; the
      /// array index is the cursor number that callers later pass to getResults.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Fills def with the statements in cursor-number order. SELECT entries take extra reading
      /// arguments, including a row-count argument: 100 for the ordered TM1 loads and the
      /// by-country or by-brand lists, 1 elsewhere. Write entries take only SQL, error mask and
      /// parameters. Marcas writes are split: T001G14 sets the text and number columns, and T001G15
      /// sets only the two image columns. Both list their key parameters after the SET values.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Lazy initialization: once def is set, later calls reuse it, so a statement text is
         // fixed for the life of the process after the first getCursors call.
         if ( def == null )
         {
            // Order of the entries: 0 and 1 read ERPMarcasGrupo by full key with UPDLOCK, then
            // with NOLOCK; 2 and 3 do the same for MarcasModelo, and 4 and 5 for Marcas. 6 checks
            // ERPCountry, 7 is the ordered Marcas load, 8 is its key check, and 9 and 10 find the
            // next and previous brand. 11 to 14 write Marcas, 15 to 23 probe tables holding the
            // brand, and 24 lists the brands of a country. 25 to 29 load, check and write
            // MarcasModelo, 30 to 33 probe for the model group, and 34 lists the brand's model
            // groups. 35 to 40 repeat that pattern for ERPMarcasGrupo.
            def = new CursorDef[] {
                new CursorDef("T001G2", "SELECT [tbCountry], [tbFabrikat], [tbModGrupo], [tbModGrupoEstado], [tbModGrupoName], [tbModGrupoOrder] FROM [ERPMarcasGrupo] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrupo] = @tbModGrupo ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrupo",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G3", "SELECT [tbCountry], [tbFabrikat], [tbModGrupo], [tbModGrupoEstado], [tbModGrupoName], [tbModGrupoOrder] FROM [ERPMarcasGrupo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrupo] = @tbModGrupo ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrupo",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G4", "SELECT [tbCountry], [tbFabrikat], [tbModGrup], [tbModGrupEstado], [tbModGrupName], [tbModGrupOrder], [tbModGrupGrup] FROM [MarcasModelo] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G5", "SELECT [tbCountry], [tbFabrikat], [tbModGrup], [tbModGrupEstado], [tbModGrupName], [tbModGrupOrder], [tbModGrupGrup] FROM [MarcasModelo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G6", "SELECT [tbFabrikat], [tbFabrikatName], [tbFabrikatOrder], [tbFabrikatNameShort], [tbFabrikatEstado], [TbFabrikatTipo], [TbFabrikatForum], [TbFabrikatImagen_GXI], [tbCountry], [TbFabrikatImagen] FROM [Marcas] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G7", "SELECT [tbFabrikat], [tbFabrikatName], [tbFabrikatOrder], [tbFabrikatNameShort], [tbFabrikatEstado], [TbFabrikatTipo], [TbFabrikatForum], [TbFabrikatImagen_GXI], [tbCountry], [TbFabrikatImagen] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G8", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G9", "SELECT TM1.[tbFabrikat], TM1.[tbFabrikatName], TM1.[tbFabrikatOrder], TM1.[tbFabrikatNameShort], TM1.[tbFabrikatEstado], TM1.[TbFabrikatTipo], TM1.[TbFabrikatForum], TM1.[TbFabrikatImagen_GXI], TM1.[tbCountry], TM1.[TbFabrikatImagen] FROM [Marcas] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[tbFabrikat] = @tbFabrikat ORDER BY TM1.[tbCountry], TM1.[tbFabrikat]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G10", "SELECT [tbCountry], [tbFabrikat] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G11", "SELECT TOP 1 [tbCountry], [tbFabrikat] FROM [Marcas] WITH (NOLOCK) WHERE ( [tbFabrikat] > @tbFabrikat) and [tbCountry] = @tbCountry ORDER BY [tbCountry], [tbFabrikat]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbCountry",GXType.NVarChar,3,0)}, 1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T001G12", "SELECT TOP 1 [tbCountry], [tbFabrikat] FROM [Marcas] WITH (NOLOCK) WHERE ( [tbFabrikat] < @tbFabrikat) and [tbCountry] = @tbCountry ORDER BY [tbCountry] DESC, [tbFabrikat] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbCountry",GXType.NVarChar,3,0)}, 1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T001G13", "INSERT INTO [Marcas]([tbFabrikat], [tbFabrikatName], [tbFabrikatOrder], [tbFabrikatNameShort], [tbFabrikatEstado], [TbFabrikatTipo], [TbFabrikatForum], [TbFabrikatImagen], [TbFabrikatImagen_GXI], [tbCountry]) VALUES(@tbFabrikat, @tbFabrikatName, @tbFabrikatOrder, @tbFabrikatNameShort, @tbFabrikatEstado, @TbFabrikatTipo, @TbFabrikatForum, @TbFabrikatImagen, @TbFabrikatImagen_GXI, @tbCountry)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbFabrikatName",GXType.NVarChar,30,0){Nullable=true} ,new ParDef("@tbFabrikatOrder",GXType.Int16,2,0){Nullable=true} ,new ParDef("@tbFabrikatNameShort",GXType.NVarChar,10,0){Nullable=true} ,new ParDef("@tbFabrikatEstado",GXType.Int16,1,0){Nullable=true} ,new ParDef("@TbFabrikatTipo",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@TbFabrikatForum",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@TbFabrikatImagen",GXType.Blob,1024,0){Nullable=true} ,new ParDef("@TbFabrikatImagen_GXI",GXType.NVarChar,2048,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0)})
                ,new CursorDef("T001G14", "UPDATE [Marcas] SET [tbFabrikatName]=@tbFabrikatName, [tbFabrikatOrder]=@tbFabrikatOrder, [tbFabrikatNameShort]=@tbFabrikatNameShort, [tbFabrikatEstado]=@tbFabrikatEstado, [TbFabrikatTipo]=@TbFabrikatTipo, [TbFabrikatForum]=@TbFabrikatForum  WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbFabrikatName",GXType.NVarChar,30,0){Nullable=true} ,new ParDef("@tbFabrikatOrder",GXType.Int16,2,0){Nullable=true} ,new ParDef("@tbFabrikatNameShort",GXType.NVarChar,10,0){Nullable=true} ,new ParDef("@tbFabrikatEstado",GXType.Int16,1,0){Nullable=true} ,new ParDef("@TbFabrikatTipo",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@TbFabrikatForum",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)})
                ,new CursorDef("T001G15", "UPDATE [Marcas] SET [TbFabrikatImagen]=@TbFabrikatImagen, [TbFabrikatImagen_GXI]=@TbFabrikatImagen_GXI  WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@TbFabrikatImagen",GXType.Blob,1024,0){Nullable=true} ,new ParDef("@TbFabrikatImagen_GXI",GXType.NVarChar,2048,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)})
                ,new CursorDef("T001G16", "DELETE FROM [Marcas]  WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)})
                ,new CursorDef("T001G17", "SELECT TOP 1 [Pais], [CHASIS], [CodDealer], [PrecioMayor], [PrecioMenor] FROM dbo.[Diferencias] WITH (NOLOCK) WHERE [Pais] = @tbCountry AND [Marca] = @tbFabrikat",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G18", "SELECT TOP 1 [Pais], [CHASIS], [AaK] FROM [GARANTIA] WITH (NOLOCK) WHERE [Pais] = @tbCountry AND [Marca] = @tbFabrikat",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G19", "SELECT TOP 1 [Pais], [CHASIS] FROM [FACTURADOS] WITH (NOLOCK) WHERE [Pais] = @tbCountry AND [Marca] = @tbFabrikat",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G20", "SELECT TOP 1 [Pais], [CHASIS] FROM dbo.[Homologados] WITH (NOLOCK) WHERE [Pais] = @tbCountry AND [Marca] = @tbFabrikat",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G21", "SELECT TOP 1 [Pais], [CHASIS] FROM dbo.[Forum] WITH (NOLOCK) WHERE [Pais] = @tbCountry AND [Marca] = @tbFabrikat",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G22", "SELECT TOP 1 [tbCountry], [CCSUsrCodigo], [tbFabrikat] FROM [UsuariosCCSMarca] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G23", "SELECT TOP 1 [tbCountry], [UsrCod], [tbFabrikat] FROM [ERPUsuarioMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T001G24", "SELECT TOP 1 [tbCountry], [tbFabrikat], [CorreosCodigo] FROM [ERPLineasCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G25", "SELECT TOP 1 [tbCountry], [tbDatum], [tbArt], [tbModGrup], [tbFabrikat], [tbTreibstoff], [tbAntrieb], [tbTyp] FROM [bericht] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G26", "SELECT [tbCountry], [tbFabrikat] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [tbCountry], [tbFabrikat] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0)}, 100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G27", "SELECT TM1.[tbCountry], TM1.[tbFabrikat], TM1.[tbModGrup], TM1.[tbModGrupEstado], TM1.[tbModGrupName], TM1.[tbModGrupOrder], TM1.[tbModGrupGrup] FROM [MarcasModelo] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[tbFabrikat] = @tbFabrikat and TM1.[tbModGrup] = @tbModGrup ORDER BY TM1.[tbCountry], TM1.[tbFabrikat], TM1.[tbModGrup] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0)}, 100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G28", "SELECT [tbCountry], [tbFabrikat], [tbModGrup] FROM [MarcasModelo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G29", "INSERT INTO [MarcasModelo]([tbCountry], [tbFabrikat], [tbModGrup], [tbModGrupEstado], [tbModGrupName], [tbModGrupOrder], [tbModGrupGrup]) VALUES(@tbCountry, @tbFabrikat, @tbModGrup, @tbModGrupEstado, @tbModGrupName, @tbModGrupOrder, @tbModGrupGrup)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@tbModGrupEstado",GXType.Int16,1,0){Nullable=true} ,new ParDef("@tbModGrupName",GXType.NVarChar,30,0){Nullable=true} ,new ParDef("@tbModGrupOrder",GXType.Int16,2,0){Nullable=true} ,new ParDef("@tbModGrupGrup",GXType.Int16,4,0){Nullable=true}})
                ,new CursorDef("T001G30", "UPDATE [MarcasModelo] SET [tbModGrupEstado]=@tbModGrupEstado, [tbModGrupName]=@tbModGrupName, [tbModGrupOrder]=@tbModGrupOrder, [tbModGrupGrup]=@tbModGrupGrup  WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbModGrupEstado",GXType.Int16,1,0){Nullable=true} ,new ParDef("@tbModGrupName",GXType.NVarChar,30,0){Nullable=true} ,new ParDef("@tbModGrupOrder",GXType.Int16,2,0){Nullable=true} ,new ParDef("@tbModGrupGrup",GXType.Int16,4,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0)})
                ,new CursorDef("T001G31", "DELETE FROM [MarcasModelo]  WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0)})
                ,new CursorDef("T001G32", "SELECT TOP 1 [tbCountry], [tbFabrikat], [tbModGrup], [tbModCode] FROM [ModeloVersion] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G33", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup] FROM [AgenteMetasMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0)}, 1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T001G34", "SELECT TOP 1 [tbCountry], [tbFabrikat], [tbModGrup], [teModCode] FROM [ErpModelos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G35", "SELECT TOP 1 [tbCountry], [tbDatum], [tbArt], [tbModGrup], [tbFabrikat], [tbTreibstoff], [tbAntrieb], [tbTyp] FROM [bericht] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G36", "SELECT [tbCountry], [tbFabrikat], [tbModGrup] FROM [MarcasModelo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [tbFabrikat] = @tbFabrikat ORDER BY [tbCountry], [tbFabrikat], [tbModGrup] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G37", "SELECT TM1.[tbCountry], TM1.[tbFabrikat], TM1.[tbModGrupo], TM1.[tbModGrupoEstado], TM1.[tbModGrupoName], TM1.[tbModGrupoOrder] FROM [ERPMarcasGrupo] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[tbFabrikat] = @tbFabrikat and TM1.[tbModGrupo] = @tbModGrupo ORDER BY TM1.[tbCountry], TM1.[tbFabrikat], TM1.[tbModGrupo] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrupo",GXType.Int16,4,0)}, 100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G38", "SELECT [tbCountry], [tbFabrikat], [tbModGrupo] FROM [ERPMarcasGrupo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrupo] = @tbModGrupo ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrupo",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T001G39", "INSERT INTO [ERPMarcasGrupo]([tbCountry], [tbFabrikat], [tbModGrupo], [tbModGrupoEstado], [tbModGrupoName], [tbModGrupoOrder]) VALUES(@tbCountry, @tbFabrikat, @tbModGrupo, @tbModGrupoEstado, @tbModGrupoName, @tbModGrupoOrder)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrupo",GXType.Int16,4,0) ,new ParDef("@tbModGrupoEstado",GXType.Int16,1,0){Nullable=true} ,new ParDef("@tbModGrupoName",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@tbModGrupoOrder",GXType.Int16,2,0){Nullable=true}})
                ,new CursorDef("T001G40", "UPDATE [ERPMarcasGrupo] SET [tbModGrupoEstado]=@tbModGrupoEstado, [tbModGrupoName]=@tbModGrupoName, [tbModGrupoOrder]=@tbModGrupoOrder  WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrupo] = @tbModGrupo", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbModGrupoEstado",GXType.Int16,1,0){Nullable=true} ,new ParDef("@tbModGrupoName",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@tbModGrupoOrder",GXType.Int16,2,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrupo",GXType.Int16,4,0)})
                ,new CursorDef("T001G41", "DELETE FROM [ERPMarcasGrupo]  WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrupo] = @tbModGrupo", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrupo",GXType.Int16,4,0)})
                ,new CursorDef("T001G42", "SELECT [tbCountry], [tbFabrikat], [tbModGrupo] FROM [ERPMarcasGrupo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [tbFabrikat] = @tbFabrikat ORDER BY [tbCountry], [tbFabrikat], [tbModGrupo] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 100, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of SELECT cursor number cursor into buf. Each buf element is a
      /// one-element typed array owned by the caller, and columns are read by their 1-based
      /// position in the SELECT list. Reordering a SELECT without its case therefore puts values in
      /// the wrong slots or fails the cast. After a nullable column, buf holds a bool[] filled from
      /// wasNull for that column, so each value and its null flag sit side by side.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only ForEachCursor positions have a case. With no default branch, the write cursors and
         // any unknown number write nothing and raise no error.
         switch ( cursor )
         {
               // T001G2 reads ERPMarcasGrupo under UPDLOCK. The three key columns come first:
               // country as 3 characters, brand as 2 and group as a short. Status, name and order
               // follow, each with its null flag, so buf needs nine slots, 0 to 8.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
               // T001G3 reads the same ERPMarcasGrupo columns without locks, so its layout is
               // identical to case 0. A change to either SELECT list must be mirrored in the other
               // statement and in both cases.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
               // T001G4 reads MarcasModelo under UPDLOCK. Unlike ERPMarcasGrupo, the group key is
               // a 3-character string here, and a fourth data column, tbModGrupGrup, makes eleven
               // slots. The name is read with length 30 against 20 in cases 0 and 1, matching the
               // NVarChar sizes in each table's write statements.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 30);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
               // NOLOCK twin of case 2, with the same eleven-slot layout.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 30);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
               // T001G6 reads Marcas under UPDLOCK. The brand code comes first and the country
               // ninth, the reverse of the WHERE order, so buf[0] holds the brand and buf[15] the
               // country. Every column except those two has a null flag, giving eighteen slots.
               // The two image columns, 8 and 10, are read with getVarchar rather than with a
               // fixed length.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 10);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 3);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  return;
               // NOLOCK twin of case 4, with the same eighteen slots.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 10);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 3);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  return;
               // T001G8 checks the country in ERPCountry. The row holds only the code that was
               // searched for, so whether a row comes back is the whole answer.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // T001G9 is the ordered load that aliases Marcas as TM1. It returns the same ten
               // columns in the same order as T001G6, so it shares that eighteen-slot layout.
               // Despite its ORDER BY and row-count argument of 100, its WHERE clause names both
               // key columns.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 10);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 3);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  return;
               // T001G10 returns only the two key columns of a Marcas row, country into buf[0] and
               // brand into buf[1], as an existence check for that key.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  return;
               // T001G11 finds the next brand in the same country: TOP 1 with tbFabrikat greater
               // than the given code, in ascending order. With codes AB, AC and AD, starting at AC
               // yields AD, and starting at AD yields no row.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  return;
               // T001G12 mirrors case 9: tbFabrikat less than the given code, in descending order.
               // From AC it yields AB, and from AB it yields nothing. Both cases read country then
               // brand, although their parameter lists put the brand code before the country.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  return;
               // Cursors 15 to 23 each run a TOP 1 probe filtered by country and brand, so at most
               // one row arrives. A row means the brand code is still present in that table.
               // T001G17 reads Diferencias, whose filter columns are Pais and Marca. It returns
               // CHASIS as 17 characters, CodDealer as 5, and both price columns as longs, none
               // with a null flag.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  ((string[]) buf[2])[0] = rslt.getString(3, 5);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // T001G18 probes GARANTIA; its third column, AaK, is read as a date through
               // getGXDate, so buf[2] must be a DateTime[].
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  return;
               // T001G19 probes FACTURADOS and keeps Pais and the 17-character CHASIS in two
               // slots.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  return;
               // T001G20 probes Homologados with the same two-slot layout as case 17.
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  return;
               // T001G21 probes Forum with the same two-slot layout as case 17.
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  return;
               // T001G22 probes UsuariosCCSMarca; the middle column, CCSUsrCodigo, is read with
               // length 30 and the brand with length 2.
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  return;
               // T001G23 probes ERPUsuarioMarcas with the same three-slot layout as case 20,
               // UsrCod taking the 30-character middle slot.
               case 21 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  return;
               // T001G24 probes ERPLineasCorreos; CorreosCodigo comes back as a short in buf[2].
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // T001G25 probes bericht by country and brand only, so a row for any model group of
               // the brand matches. tbDatum goes through getGXDate and tbArt is a short. The model
               // group and brand follow, then three single-character columns, eight slots in all.
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 3);
                  ((string[]) buf[4])[0] = rslt.getString(5, 2);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((string[]) buf[7])[0] = rslt.getString(8, 1);
                  return;
               // T001G26 lists every brand key of one country in code order, with a row-count
               // argument of 100. Each call for the next row overwrites buf[0] and buf[1].
               case 24 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  return;
               // T001G27 is the ordered MarcasModelo load aliased TM1. It returns the same seven
               // columns as T001G4 and T001G5, so it reuses their eleven-slot layout.
               case 25 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 30);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
               // T001G28 returns only the three key columns of a MarcasModelo row, as an existence
               // check for the full key. Cursors 27 to 29 are that table's insert, update and
               // delete and have no case.
               case 26 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  return;
               // Cursors 30 to 33 probe tables by country, brand and the 3-character tbModGrup,
               // finding rows that still hold one model group. T001G32 reads ModeloVersion, with
               // tbModCode as 6 characters.
               case 30 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 6);
                  return;
               // T001G33 probes AgenteMetasMarcas. Its second column, CODIGOAGENTE, is read as an
               // int, so buf[1] must be an int[], and brand and model group move to slots 2 and 3.
               case 31 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  ((string[]) buf[3])[0] = rslt.getString(4, 3);
                  return;
               // T001G34 probes ErpModelos; its code column, teModCode, is read as 8 characters,
               // against 6 for tbModCode in case 30.
               case 32 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 8);
                  return;
               // T001G35 probes bericht with the same eight-slot layout as case 23. It also
               // filters on tbModGrup, so only rows for this model group match.
               case 33 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 3);
                  ((string[]) buf[4])[0] = rslt.getString(5, 2);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((string[]) buf[7])[0] = rslt.getString(8, 1);
                  return;
               // T001G36 lists the model-group keys of one brand in key order, with tbModGrup as 3
               // characters in buf[2].
               case 34 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  return;
               // T001G37 is the ordered ERPMarcasGrupo load aliased TM1. It has the same six
               // columns as T001G2 and T001G3 and the same nine-slot layout as cases 0 and 1.
               case 35 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
               // T001G38 returns the three key columns as an existence check. The group key
               // tbModGrupo is a short here, so buf[2] must be a short[], not the string[] of case
               // 26.
               case 36 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // T001G42 lists the ERPMarcasGrupo keys of one brand. Because tbModGrupo is
               // numeric, they come in numeric order, for example 1, 2, 10, where a string key
               // would sort 10 before 2.
               case 40 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
         }
      }

   }

}
