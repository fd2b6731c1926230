/*
 * Holds the SQL Server statements behind the CCS user transaction and the code that reads their
 * results. The statements read, lock, insert, update and delete user rows and the user's branch
 * and brand rows, check that a referenced country, group, agent or brand exists, step to the next
 * or previous user key, and fill three lists filtered by country. getCursors fills the static def
 * table once through cursorDefinitions and wraps each definition in a query or update cursor, so
 * the array position is the cursor number. getResults takes that same number and copies the
 * current row of a query cursor into the caller's buffers, so the order in getCursors, def and the
 * switch cases must stay aligned.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// Data-store helper of the CCS user transaction: the user (UsuariosCCS, keyed by country and
   /// user code), the branches (UsuariosCCSSucursal) and brands (UsuariosCCSMarca) the user sees,
   /// the reference checks (countries, groups, dealers, brands) and the lists of the three combos.
   /// </summary>
   public class log_usuariosccs__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Keeps no state of its own; the statement definitions live in the static def array that
      /// every instance shares.
      /// </summary>
      public log_usuariosccs__default( )
      {
      }

      /// <summary>
      /// Null until the first getCursors call, then shared by every instance. Position i holds
      /// statement T001C(i+2), and i is the cursor number used in getCursors and getResults. For
      /// example, def[6] is T001C8, the locking read of a whole UsuariosCCS row.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Returns a fresh cursor array on each call, so each caller gets its own cursor objects
      /// while the definitions underneath stay shared.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed: on the first call def is still null, and indexing it
         // would throw.
         cursorDefinitions();
         // The cursor kind must match the statement at that position. UpdateCursor wraps the seven
         // statements that return no rows: positions 16, 17 and 18 (insert, update and delete of
         // UsuariosCCS), 23 and 24 (insert and delete of UsuariosCCSSucursal), and 29 and 30
         // (insert and delete of UsuariosCCSMarca). Every other position is a SELECT wrapped in
         // ForEachCursor. Inserting or moving an entry shifts every later cursor number and breaks
         // the case labels in getResults.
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
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new UpdateCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new UpdateCursor(def[23])
          ,new UpdateCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new ForEachCursor(def[26])
          ,new ForEachCursor(def[27])
          ,new ForEachCursor(def[28])
          ,new UpdateCursor(def[29])
          ,new UpdateCursor(def[30])
          ,new ForEachCursor(def[31])
          ,new ForEachCursor(def[32])
          ,new ForEachCursor(def[33])
          ,new ForEachCursor(def[34])
          ,new ForEachCursor(def[35])
          ,new ForEachCursor(def[36])
          ,new ForEachCursor(def[37])
          ,new ForEachCursor(def[38])
         };
      }

      /// <summary>
      /// Builds one parameter list per statement and then the def table that pairs each statement
      /// name and SQL text with its list. The parameter lists are locals, so they only reach the
      /// rest of the class through the CursorDef objects stored in def.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Only the first call builds the table; later calls find def set and return at once.
         if ( def == null )
         {
            // Key of a user brand row: country (3 characters), user code (15) and brand (2). These
            // are the same widths getResults reads for those columns. It serves the locking read
            // T001C2 at cursor 0.
            Object[] prmT001C2;
            prmT001C2 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0) ,
            new ParDef("@tbFabrikat",GXType.NChar,2,0)
            } ;
            // Same key for T001C3, the read of the same brand row taken without locks.
            Object[] prmT001C3;
            prmT001C3 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0) ,
            new ParDef("@tbFabrikat",GXType.NChar,2,0)
            } ;
            // Brand existence check in Marcas (T001C4). It needs only country and brand, because
            // brands are defined per country, not per user.
            Object[] prmT001C4;
            prmT001C4 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@tbFabrikat",GXType.NChar,2,0)
            } ;
            // Key of a user branch row. The branch code is a 32-bit integer of up to 6 digits,
            // read back with getInt in getResults. It serves the locking read T001C5.
            Object[] prmT001C5;
            prmT001C5 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0) ,
            new ParDef("@CCSCodigo",GXType.Int32,6,0)
            } ;
            Object[] prmT001C6;
            prmT001C6 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0) ,
            new ParDef("@CCSCodigo",GXType.Int32,6,0)
            } ;
            // T001C7 checks the branch code against AGENTE, where the column compared with
            // @CCSCodigo is CODIGOAGENTE. A branch code is therefore valid only if an agent with
            // that code exists in the same country.
            Object[] prmT001C7;
            prmT001C7 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSCodigo",GXType.Int32,6,0)
            } ;
            // Full user key, country plus user code, for T001C8, the locking read of a whole
            // UsuariosCCS row.
            Object[] prmT001C8;
            prmT001C8 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0)
            } ;
            Object[] prmT001C9;
            prmT001C9 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0)
            } ;
            // Only the country is needed for the ERPCountry existence check T001C10.
            Object[] prmT001C10;
            prmT001C10 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0)
            } ;
            Object[] prmT001C11;
            // The group parameter is marked nullable because the group column of a user row is
            // nullable too. T001C11 compares it with CCSGrupo in the same country.
            prmT001C11 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSGrupoID",GXType.NChar,20,0){Nullable=true}
            } ;
            // T001C12 reads the whole user row by its key. It uses the same columns as T001C8 and
            // T001C9, so all three share one case in getResults.
            Object[] prmT001C12;
            prmT001C12 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0)
            } ;
            Object[] prmT001C13;
            prmT001C13 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0)
            } ;
            Object[] prmT001C14;
            prmT001C14 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSGrupoID",GXType.NChar,20,0){Nullable=true}
            } ;
            // T001C15 returns just the key columns of one user row and tells the caller whether
            // that key exists.
            Object[] prmT001C15;
            prmT001C15 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0)
            } ;
            // Parameters for T001C16, the next user key. It finds the first key above the given
            // pair by comparing country first and user code second. Example: from country C1 and
            // user U5, it returns C1 U6 if that row exists, else the smallest key of a higher
            // country.
            Object[] prmT001C16;
            prmT001C16 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0)
            } ;
            // Parameters for T001C17, the mirror of T001C16. It uses less-than tests and a
            // descending order, so TOP 1 yields the key just below the given pair.
            Object[] prmT001C17;
            prmT001C17 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0)
            } ;
            // INSERT parameters in the same order as the INSERT column list. The user code and
            // country are required; name, key, seed, state and group may be null.
            Object[] prmT001C18;
            prmT001C18 = new Object[] {
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0) ,
            new ParDef("@CCSUsrNombre",GXType.NChar,50,0){Nullable=true} ,
            new ParDef("@CCSUsrKey",GXType.NChar,32,0){Nullable=true} ,
            new ParDef("@CCSUsrSemilla",GXType.NChar,80,0){Nullable=true} ,
            new ParDef("@CCSUsrEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSGrupoID",GXType.NChar,20,0){Nullable=true}
            } ;
            // UPDATE parameters follow the statement's text: the five SET values first, then the
            // two WHERE key columns. Country and user code are never in the SET list, so this
            // statement cannot change a user's key.
            Object[] prmT001C19;
            prmT001C19 = new Object[] {
            new ParDef("@CCSUsrNombre",GXType.NChar,50,0){Nullable=true} ,
            new ParDef("@CCSUsrKey",GXType.NChar,32,0){Nullable=true} ,
            new ParDef("@CCSUsrSemilla",GXType.NChar,80,0){Nullable=true} ,
            new ParDef("@CCSUsrEstado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@CCSGrupoID",GXType.NChar,20,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0)
            } ;
            // Key for T001C20, which deletes one UsuariosCCS row.
            Object[] prmT001C20;
            prmT001C20 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0)
            } ;
            // Empty list: T001C21 has no WHERE clause and reads every user key in key order.
            Object[] prmT001C21;
            prmT001C21 = new Object[] {
            
            } ;
            // Key for T001C22, a read of one branch row by full key without locks.
            Object[] prmT001C22;
            prmT001C22 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0) ,
            new ParDef("@CCSCodigo",GXType.Int32,6,0)
            } ;
            // Agent check for T001C23, the same query as T001C7 under a separate cursor number.
            Object[] prmT001C23;
            prmT001C23 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSCodigo",GXType.Int32,6,0)
            } ;
            // Key for T001C24, which returns the key columns of one branch row to tell whether it
            // exists.
            Object[] prmT001C24;
            prmT001C24 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0) ,
            new ParDef("@CCSCodigo",GXType.Int32,6,0)
            } ;
            // User code comes first here because the INSERT column list of T001C25 starts with
            // CCSUsrCodigo, not with the country.
            Object[] prmT001C25;
            prmT001C25 = new Object[] {
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0) ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSCodigo",GXType.Int32,6,0)
            } ;
            // Key for T001C26, which deletes one branch row.
            Object[] prmT001C26;
            prmT001C26 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0) ,
            new ParDef("@CCSCodigo",GXType.Int32,6,0)
            } ;
            // Country and user only: T001C27 reads every branch row of one user, ordered by branch
            // code.
            Object[] prmT001C27;
            prmT001C27 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0)
            } ;
            // Full brand key for T001C28, a read of one brand row without locks.
            Object[] prmT001C28;
            prmT001C28 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0) ,
            new ParDef("@tbFabrikat",GXType.NChar,2,0)
            } ;
            // Brand check for T001C29, the same query as T001C4 under another cursor number.
            Object[] prmT001C29;
            prmT001C29 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@tbFabrikat",GXType.NChar,2,0)
            } ;
            // Full brand key for T001C30, which returns the key columns of one brand row to tell
            // whether it exists.
            Object[] prmT001C30;
            prmT001C30 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0) ,
            new ParDef("@tbFabrikat",GXType.NChar,2,0)
            } ;
            // As for the branch insert, the user code leads because it is the first column in the
            // INSERT list of T001C31.
            Object[] prmT001C31;
            prmT001C31 = new Object[] {
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0) ,
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@tbFabrikat",GXType.NChar,2,0)
            } ;
            // Full brand key for T001C32, which deletes one brand row of a user.
            Object[] prmT001C32;
            prmT001C32 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0) ,
            new ParDef("@tbFabrikat",GXType.NChar,2,0)
            } ;
            // Country and user only: T001C33 reads every brand row of one user, ordered by brand.
            Object[] prmT001C33;
            prmT001C33 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSUsrCodigo",GXType.NChar,15,0)
            } ;
            // These parameter names refer to AV7tbcountry, not to a table column. T001C34 lists
            // every group of that country, ordered by description.
            Object[] prmT001C34;
            prmT001C34 = new Object[] {
            new ParDef("@AV7tbcountry",GXType.NChar,3,0)
            } ;
            // T001C35 lists the CCSGrupoLista entries of one group within the country, ordered by
            // short name. Unlike the reference checks, the group parameter here is not marked
            // nullable.
            Object[] prmT001C35;
            prmT001C35 = new Object[] {
            new ParDef("@AV7tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV9CCSGrupoID",GXType.NChar,20,0)
            } ;
            // T001C36 lists every brand of the country, ordered by short name.
            Object[] prmT001C36;
            prmT001C36 = new Object[] {
            new ParDef("@AV7tbcountry",GXType.NChar,3,0)
            } ;
            // T001C37, T001C38, T001C39 and T001C40 repeat the country, group, agent and brand
            // checks under their own cursor numbers.
            Object[] prmT001C37;
            prmT001C37 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0)
            } ;
            Object[] prmT001C38;
            prmT001C38 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSGrupoID",GXType.NChar,20,0){Nullable=true}
            } ;
            Object[] prmT001C39;
            prmT001C39 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@CCSCodigo",GXType.Int32,6,0)
            } ;
            Object[] prmT001C40;
            prmT001C40 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@tbFabrikat",GXType.NChar,2,0)
            } ;
            // Each table has a read WITH (UPDLOCK), at cursors 0, 3 and 6. It holds an update lock
            // on the row until the transaction ends, so no other transaction can change the row
            // between this read and the write that follows. The other reads use NOLOCK, which
            // takes no shared locks and can see uncommitted data. OPTION (FAST n) asks the
            // optimizer to favour returning the first n rows quickly. The seven INSERT, UPDATE and
            // DELETE entries use the shorter CursorDef form without the query flags.
            def= new CursorDef[] {
               new CursorDef("T001C2", "SELECT [CCSUsrCodigo], [tbCountry], [tbFabrikat] FROM [UsuariosCCSMarca] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CCSUsrCodigo] = @CCSUsrCodigo AND [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C2,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C3", "SELECT [CCSUsrCodigo], [tbCountry], [tbFabrikat] FROM [UsuariosCCSMarca] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSUsrCodigo] = @CCSUsrCodigo AND [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C3,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C4", "SELECT [tbCountry] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C4,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C5", "SELECT [CCSUsrCodigo], [tbCountry], [CCSCodigo] FROM [UsuariosCCSSucursal] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CCSUsrCodigo] = @CCSUsrCodigo AND [CCSCodigo] = @CCSCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C5,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C6", "SELECT [CCSUsrCodigo], [tbCountry], [CCSCodigo] FROM [UsuariosCCSSucursal] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSUsrCodigo] = @CCSUsrCodigo AND [CCSCodigo] = @CCSCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C6,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C7", "SELECT [tbCountry] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CCSCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C7,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C8", "SELECT [CCSUsrCodigo], [CCSUsrNombre], [CCSUsrKey], [CCSUsrSemilla], [CCSUsrEstado], [tbCountry], [CCSGrupoID] FROM [UsuariosCCS] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CCSUsrCodigo] = @CCSUsrCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C8,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C9", "SELECT [CCSUsrCodigo], [CCSUsrNombre], [CCSUsrKey], [CCSUsrSemilla], [CCSUsrEstado], [tbCountry], [CCSGrupoID] FROM [UsuariosCCS] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSUsrCodigo] = @CCSUsrCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C9,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C10", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C10,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C11", "SELECT [tbCountry] FROM [CCSGrupo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSGrupoID] = @CCSGrupoID ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C11,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C12", "SELECT TM1.[CCSUsrCodigo], TM1.[CCSUsrNombre], TM1.[CCSUsrKey], TM1.[CCSUsrSemilla], TM1.[CCSUsrEstado], TM1.[tbCountry], TM1.[CCSGrupoID] FROM [UsuariosCCS] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[CCSUsrCodigo] = @CCSUsrCodigo ORDER BY TM1.[tbCountry], TM1.[CCSUsrCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001C12,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C13", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C13,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C14", "SELECT [tbCountry] FROM [CCSGrupo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSGrupoID] = @CCSGrupoID ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C14,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C15", "SELECT [tbCountry], [CCSUsrCodigo] FROM [UsuariosCCS] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSUsrCodigo] = @CCSUsrCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001C15,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C16", "SELECT TOP 1 [tbCountry], [CCSUsrCodigo] FROM [UsuariosCCS] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [CCSUsrCodigo] > @CCSUsrCodigo) ORDER BY [tbCountry], [CCSUsrCodigo]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001C16,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C17", "SELECT TOP 1 [tbCountry], [CCSUsrCodigo] FROM [UsuariosCCS] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [CCSUsrCodigo] < @CCSUsrCodigo) ORDER BY [tbCountry] DESC, [CCSUsrCodigo] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001C17,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C18", "INSERT INTO [UsuariosCCS]([CCSUsrCodigo], [CCSUsrNombre], [CCSUsrKey], [CCSUsrSemilla], [CCSUsrEstado], [tbCountry], [CCSGrupoID]) VALUES(@CCSUsrCodigo, @CCSUsrNombre, @CCSUsrKey, @CCSUsrSemilla, @CCSUsrEstado, @tbCountry, @CCSGrupoID)", GxErrorMask.GX_NOMASK,prmT001C18)
              ,new CursorDef("T001C19", "UPDATE [UsuariosCCS] SET [CCSUsrNombre]=@CCSUsrNombre, [CCSUsrKey]=@CCSUsrKey, [CCSUsrSemilla]=@CCSUsrSemilla, [CCSUsrEstado]=@CCSUsrEstado, [CCSGrupoID]=@CCSGrupoID  WHERE [tbCountry] = @tbCountry AND [CCSUsrCodigo] = @CCSUsrCodigo", GxErrorMask.GX_NOMASK,prmT001C19)
              ,new CursorDef("T001C20", "DELETE FROM [UsuariosCCS]  WHERE [tbCountry] = @tbCountry AND [CCSUsrCodigo] = @CCSUsrCodigo", GxErrorMask.GX_NOMASK,prmT001C20)
              ,new CursorDef("T001C21", "SELECT [tbCountry], [CCSUsrCodigo] FROM [UsuariosCCS] WITH (NOLOCK) ORDER BY [tbCountry], [CCSUsrCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001C21,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C22", "SELECT [CCSUsrCodigo], [tbCountry], [CCSCodigo] FROM [UsuariosCCSSucursal] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CCSUsrCodigo] = @CCSUsrCodigo and [CCSCodigo] = @CCSCodigo ORDER BY [tbCountry], [CCSUsrCodigo], [CCSCodigo]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmT001C22,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C23", "SELECT [tbCountry] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CCSCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C23,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C24", "SELECT [tbCountry], [CCSUsrCodigo], [CCSCodigo] FROM [UsuariosCCSSucursal] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSUsrCodigo] = @CCSUsrCodigo AND [CCSCodigo] = @CCSCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001C24,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C25", "INSERT INTO [UsuariosCCSSucursal]([CCSUsrCodigo], [tbCountry], [CCSCodigo]) VALUES(@CCSUsrCodigo, @tbCountry, @CCSCodigo)", GxErrorMask.GX_NOMASK,prmT001C25)
              ,new CursorDef("T001C26", "DELETE FROM [UsuariosCCSSucursal]  WHERE [tbCountry] = @tbCountry AND [CCSUsrCodigo] = @CCSUsrCodigo AND [CCSCodigo] = @CCSCodigo", GxErrorMask.GX_NOMASK,prmT001C26)
              ,new CursorDef("T001C27", "SELECT [tbCountry], [CCSUsrCodigo], [CCSCodigo] FROM [UsuariosCCSSucursal] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CCSUsrCodigo] = @CCSUsrCodigo ORDER BY [tbCountry], [CCSUsrCodigo], [CCSCodigo]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmT001C27,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C28", "SELECT [CCSUsrCodigo], [tbCountry], [tbFabrikat] FROM [UsuariosCCSMarca] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CCSUsrCodigo] = @CCSUsrCodigo and [tbFabrikat] = @tbFabrikat ORDER BY [tbCountry], [CCSUsrCodigo], [tbFabrikat]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmT001C28,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C29", "SELECT [tbCountry] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C29,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C30", "SELECT [tbCountry], [CCSUsrCodigo], [tbFabrikat] FROM [UsuariosCCSMarca] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSUsrCodigo] = @CCSUsrCodigo AND [tbFabrikat] = @tbFabrikat  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001C30,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C31", "INSERT INTO [UsuariosCCSMarca]([CCSUsrCodigo], [tbCountry], [tbFabrikat]) VALUES(@CCSUsrCodigo, @tbCountry, @tbFabrikat)", GxErrorMask.GX_NOMASK,prmT001C31)
              ,new CursorDef("T001C32", "DELETE FROM [UsuariosCCSMarca]  WHERE [tbCountry] = @tbCountry AND [CCSUsrCodigo] = @CCSUsrCodigo AND [tbFabrikat] = @tbFabrikat", GxErrorMask.GX_NOMASK,prmT001C32)
              ,new CursorDef("T001C33", "SELECT [tbCountry], [CCSUsrCodigo], [tbFabrikat] FROM [UsuariosCCSMarca] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CCSUsrCodigo] = @CCSUsrCodigo ORDER BY [tbCountry], [CCSUsrCodigo], [tbFabrikat]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmT001C33,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C34", "SELECT [tbCountry], [CCSGrupoID], [CCSGrupoDescripcion], [CCSGrupoEstado] FROM [CCSGrupo] WITH (NOLOCK) WHERE [tbCountry] = @AV7tbcountry ORDER BY [CCSGrupoDescripcion] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C34,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C35", "SELECT [tbCountry], [CCSGrupoID], [CCSCodigo], [CCSNombreCorto], [CCSEstado] FROM [CCSGrupoLista] WITH (NOLOCK) WHERE ([tbCountry] = @AV7tbcountry) AND ([CCSGrupoID] = @AV9CCSGrupoID) ORDER BY [CCSNombreCorto] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C35,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C36", "SELECT [tbCountry], [tbFabrikat], [tbFabrikatNameShort], [tbFabrikatEstado], [TbFabrikatForum] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @AV7tbcountry ORDER BY [tbFabrikatNameShort] ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C36,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C37", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C37,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C38", "SELECT [tbCountry] FROM [CCSGrupo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSGrupoID] = @CCSGrupoID ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C38,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C39", "SELECT [tbCountry] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CCSCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C39,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T001C40", "SELECT [tbCountry] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,prmT001C40,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a cursor into the caller's buffers, in the order of the buffer
      /// lists of log_usuariosccs.initialize; a nullable column is followed by its null flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only query cursors have a case. For the seven update cursors (16, 17, 18, 23, 24, 29
         // and 30), and for any unknown number, control falls out of the switch and leaves the
         // buffers untouched.
         switch ( cursor )
         {
               // Brand rows read by full key (T001C2, T001C3 and T001C28). Their SELECT lists
               // columns in the order user code, country, brand, so buf[0] gets the 15-character
               // user code.
               case 0 :
               case 1 :
               case 26 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  return;
               // Every existence check (country, group, agent, brand) selects only tbCountry.
               // Twelve cursor numbers therefore share this one-column copy into buf[0].
               case 2 :
               case 5 :
               case 8 :
               case 9 :
               case 11 :
               case 12 :
               case 21 :
               case 27 :
               case 35 :
               case 36 :
               case 37 :
               case 38 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // Branch rows from T001C5, T001C6 and T001C22 list the user code first, then the
               // country and the integer branch code.
               case 3 :
               case 4 :
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Whole user rows from T001C8, T001C9 and T001C12. Each nullable column is followed
               // by its wasNull flag, so the seven columns fill twelve buffers. The country has no
               // flag, so it lands in buf[9], and the group takes buf[10] with its flag in
               // buf[11].
               case 6 :
               case 7 :
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 32);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 80);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 3);
                  ((string[]) buf[10])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  return;
               // Key-only user reads (T001C15, T001C16, T001C17 and T001C21) put the country
               // first, the reverse of the whole-row reads above.
               case 13 :
               case 14 :
               case 15 :
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  return;
               // T001C24 and T001C27 select the branch columns starting with the country, so their
               // buffer order differs from cursors 3, 4 and 20 even though the table is the same.
               case 22 :
               case 25 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               // Brand rows from T001C30 and T001C33, likewise country first, then user code and
               // the 2-character brand.
               case 28 :
               case 31 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  return;
               // Group list (T001C34): country, group id, a 60-character description and a short
               // state, with null flags after the last two.
               case 32 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               // Group list entries (T001C35): the integer code in buf[2], then a 20-character
               // short name and a state, each followed by its null flag.
               case 33 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
               // Brand list (T001C36): country, brand, a 10-character short name, a state and a
               // 20-character forum value. Each of the last three is followed by its null flag,
               // for eight buffers in all.
               case 34 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 20);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
         }
      }

   }

}
