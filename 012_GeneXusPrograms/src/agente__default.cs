/*
 * Defines the SQL statements, parameter layouts and result mappings used to read and write rows of
 * AGENTE and AGENTELocales, plus lookups in ERPCountry, AgenteGiro, UsuariosCCSSucursal,
 * CCSGrupoLista and AgenteMetasMarcas. getCursors fills the shared static definition table on
 * first use and wraps each entry in a cursor object. A cursor's index in that array is the number
 * later passed to getResults, which copies the current row's columns into caller buffers by
 * position. Three orders must stay in step when editing: the def array, the getCursors array and
 * the getResults case labels, and also each SELECT list with the column numbers read for it.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Implements IDataStoreHelper by supplying cursor objects and a row-to-buffer mapping. It holds
   /// no per-instance state, so every instance works from the same static definitions.
   /// </summary>
   public  class agente__default : DataStoreHelperBase , IDataStoreHelper
   {
      /// <summary>
      /// Holds one definition per statement, in the same order getCursors uses. It is static and
      /// filled only once, by cursorDefinitions, so every instance and every later call reuse the
      /// same definitions.
      /// </summary>
      private static CursorDef[] def ;

     /// <summary>
     /// Returns 25 cursors whose positions match def one for one. Entries 11–13 and 21–23 are
     /// UpdateCursor because their SQL is an INSERT, UPDATE or DELETE that returns no rows. All the
     /// other entries are ForEachCursor over SELECT statements.
     /// </summary>
     public ICursor[] getCursors( )
     {
        // Must run before def is indexed below, because def stays null until the first call.
        cursorDefinitions();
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
        ,new ForEachCursor(def[17])
        ,new ForEachCursor(def[18])
        ,new ForEachCursor(def[19])
        ,new ForEachCursor(def[20])
        ,new UpdateCursor(def[21])
        ,new UpdateCursor(def[22])
        ,new UpdateCursor(def[23])
        ,new ForEachCursor(def[24])
      };
    }

     private void cursorDefinitions( )
     {
        // Because of this guard, the statements are built once per process and later calls return
        // straight away.
        if ( def == null )
        {
           Object[] prmT00012;
           // Key parameters such as @tbCountry, @CODIGOAGENTE and @AgenteLocalId are never marked
           // Nullable, while most non-key columns are. The numeric argument after the type matches
           // the length getResults reads back, for example 3 for tbCountry and getString(1, 3).
           prmT00012 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@AgenteLocalId",GXType.NVarChar,10,0)
           } ;
           Object[] prmT00013;
           prmT00013 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@AgenteLocalId",GXType.NVarChar,10,0)
           } ;
           Object[] prmT00014;
           prmT00014 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           Object[] prmT00015;
           prmT00015 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           Object[] prmT00016;
           prmT00016 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0)
           } ;
           Object[] prmT00017;
           // Used by T00017. The code is Nullable because AGENTE.AgenteGiroCodigo is nullable in
           // the insert and update arrays, so the lookup can be given a null code.
           prmT00017 = new Object[] {
           new ParDef("@AgenteGiroCodigo",GXType.Int16,4,0){Nullable=true}
           } ;
           Object[] prmT00018;
           prmT00018 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           Object[] prmT00019;
           prmT00019 = new Object[] {
           new ParDef("@AgenteGiroCodigo",GXType.Int16,4,0){Nullable=true}
           } ;
           Object[] prmT000110;
           prmT000110 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           Object[] prmT000111;
           // This array matches the next-record query T000111, and the following one matches the
           // previous-record query T000112. Both list the code first to follow the SQL text.
           prmT000111 = new Object[] {
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbCountry",GXType.NVarChar,3,0)
           } ;
           Object[] prmT000112;
           prmT000112 = new Object[] {
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@tbCountry",GXType.NVarChar,3,0)
           } ;
           Object[] prmT000113;
           // The INSERT parameters follow the column list of T000113 exactly: CODIGOAGENTE first,
           // and tbCountry and AgenteGiroCodigo at the end. @RUTAGENTE is a Decimal of length 10
           // with scale 0, which getResults reads back as a long.
           prmT000113 = new Object[] {
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@RZAGENTE",GXType.NVarChar,80,0){Nullable=true} ,
           new ParDef("@RUTAGENTE",GXType.Decimal,10,0){Nullable=true} ,
           new ParDef("@RutAgenteRecep",GXType.NVarChar,12,0){Nullable=true} ,
           new ParDef("@ForumAgente",GXType.Int16,1,0){Nullable=true} ,
           new ParDef("@DMRAgente",GXType.Int16,1,0){Nullable=true} ,
           new ParDef("@GDAgente",GXType.Int16,1,0){Nullable=true} ,
           new ParDef("@AgenteDireccion",GXType.NVarChar,80,0){Nullable=true} ,
           new ParDef("@AgenteComuna",GXType.NVarChar,20,0){Nullable=true} ,
           new ParDef("@AgenteCiudad",GXType.NVarChar,20,0){Nullable=true} ,
           new ParDef("@AgenteTelefono",GXType.NVarChar,20,0){Nullable=true} ,
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@AgenteGiroCodigo",GXType.Int16,4,0){Nullable=true}
           } ;
           Object[] prmT000114;
           // The UPDATE parameters put the SET columns first and the two key columns last, because
           // in T000114 the WHERE clause follows SET. This differs from the INSERT order, so the
           // two arrays are not interchangeable.
           prmT000114 = new Object[] {
           new ParDef("@RZAGENTE",GXType.NVarChar,80,0){Nullable=true} ,
           new ParDef("@RUTAGENTE",GXType.Decimal,10,0){Nullable=true} ,
           new ParDef("@RutAgenteRecep",GXType.NVarChar,12,0){Nullable=true} ,
           new ParDef("@ForumAgente",GXType.Int16,1,0){Nullable=true} ,
           new ParDef("@DMRAgente",GXType.Int16,1,0){Nullable=true} ,
           new ParDef("@GDAgente",GXType.Int16,1,0){Nullable=true} ,
           new ParDef("@AgenteDireccion",GXType.NVarChar,80,0){Nullable=true} ,
           new ParDef("@AgenteComuna",GXType.NVarChar,20,0){Nullable=true} ,
           new ParDef("@AgenteCiudad",GXType.NVarChar,20,0){Nullable=true} ,
           new ParDef("@AgenteTelefono",GXType.NVarChar,20,0){Nullable=true} ,
           new ParDef("@AgenteGiroCodigo",GXType.Int16,4,0){Nullable=true} ,
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           Object[] prmT000115;
           prmT000115 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           Object[] prmT000116;
           prmT000116 = new Object[] {
           new ParDef("@AgenteGiroCodigo",GXType.Int16,4,0){Nullable=true}
           } ;
           // T000118 and T000120 both bind @CODIGOAGENTE, but their SQL compares it against the
           // CCSCodigo column of another table.
           Object[] prmT000118;
           prmT000118 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           Object[] prmT000120;
           prmT000120 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           Object[] prmT000121;
           prmT000121 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           Object[] prmT000122;
           prmT000122 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0)
           } ;
           Object[] prmT000123;
           prmT000123 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@AgenteLocalId",GXType.NVarChar,10,0)
           } ;
           Object[] prmT000124;
           prmT000124 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@AgenteLocalId",GXType.NVarChar,10,0)
           } ;
           Object[] prmT000125;
           // This array belongs to the AGENTELocales INSERT (T000125). The three key columns come
           // first and are not nullable, followed by six nullable detail columns.
           prmT000125 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@AgenteLocalId",GXType.NVarChar,10,0) ,
           new ParDef("@AgenteTipoUbicacion",GXType.NVarChar,2,0){Nullable=true} ,
           new ParDef("@AgenteZonaDest",GXType.NVarChar,10,0){Nullable=true} ,
           new ParDef("@AgenteDirDest",GXType.NVarChar,80,0){Nullable=true} ,
           new ParDef("@AgenteCmnaDest",GXType.NVarChar,20,0){Nullable=true} ,
           new ParDef("@AgenteCiudadDest",GXType.NVarChar,20,0){Nullable=true} ,
           new ParDef("@AgenteTelefonoDest",GXType.NVarChar,20,0){Nullable=true}
           } ;
           Object[] prmT000126;
           // This array belongs to the AGENTELocales UPDATE (T000126). Like the AGENTE update, it
           // moves the three key parameters to the end to match its WHERE clause.
           prmT000126 = new Object[] {
           new ParDef("@AgenteTipoUbicacion",GXType.NVarChar,2,0){Nullable=true} ,
           new ParDef("@AgenteZonaDest",GXType.NVarChar,10,0){Nullable=true} ,
           new ParDef("@AgenteDirDest",GXType.NVarChar,80,0){Nullable=true} ,
           new ParDef("@AgenteCmnaDest",GXType.NVarChar,20,0){Nullable=true} ,
           new ParDef("@AgenteCiudadDest",GXType.NVarChar,20,0){Nullable=true} ,
           new ParDef("@AgenteTelefonoDest",GXType.NVarChar,20,0){Nullable=true} ,
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@AgenteLocalId",GXType.NVarChar,10,0)
           } ;
           Object[] prmT000127;
           prmT000127 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0) ,
           new ParDef("@AgenteLocalId",GXType.NVarChar,10,0)
           } ;
           Object[] prmT000129;
           prmT000129 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.Int32,6,0)
           } ;
           // Several entries come in pairs with the same SELECT: T00012/T00013 and T00014/T00015.
           // In each pair, one uses WITH (UPDLOCK), which holds update locks until the transaction
           // ends so the row cannot change before a following update or delete. The other uses
           // WITH (NOLOCK), which reads without shared locks and can see uncommitted data. The
           // integer after the parameter array matches the OPTION (FAST n) hint where one exists:
           // 100, 11 or 1. The last flag is true only on the five TOP 1 queries.
           def= new CursorDef[] {
               new CursorDef("T00012", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteTipoUbicacion], [AgenteZonaDest], [AgenteDirDest], [AgenteCmnaDest], [AgenteCiudadDest], [AgenteTelefonoDest] FROM [AGENTELocales] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ", true, GxErrorMask.GX_NOMASK, false, this,prmT00012,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00013", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteTipoUbicacion], [AgenteZonaDest], [AgenteDirDest], [AgenteCmnaDest], [AgenteCiudadDest], [AgenteTelefonoDest] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId ", true, GxErrorMask.GX_NOMASK, false, this,prmT00013,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00014", "SELECT [CODIGOAGENTE], [RZAGENTE], [RUTAGENTE], [RutAgenteRecep], [ForumAgente], [DMRAgente], [GDAgente], [AgenteDireccion], [AgenteComuna], [AgenteCiudad], [AgenteTelefono], [tbCountry], [AgenteGiroCodigo] FROM [AGENTE] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT00014,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00015", "SELECT [CODIGOAGENTE], [RZAGENTE], [RUTAGENTE], [RutAgenteRecep], [ForumAgente], [DMRAgente], [GDAgente], [AgenteDireccion], [AgenteComuna], [AgenteCiudad], [AgenteTelefono], [tbCountry], [AgenteGiroCodigo] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT00015,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00016", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ", true, GxErrorMask.GX_NOMASK, false, this,prmT00016,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00017", "SELECT [AgenteGiroDescripcion] FROM [AgenteGiro] WITH (NOLOCK) WHERE [AgenteGiroCodigo] = @AgenteGiroCodigo ", true, GxErrorMask.GX_NOMASK, false, this,prmT00017,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00018", "SELECT TM1.[CODIGOAGENTE], TM1.[RZAGENTE], TM1.[RUTAGENTE], TM1.[RutAgenteRecep], TM1.[ForumAgente], TM1.[DMRAgente], TM1.[GDAgente], T2.[AgenteGiroDescripcion], TM1.[AgenteDireccion], TM1.[AgenteComuna], TM1.[AgenteCiudad], TM1.[AgenteTelefono], TM1.[tbCountry], TM1.[AgenteGiroCodigo] FROM ([AGENTE] TM1 WITH (NOLOCK) LEFT JOIN [AgenteGiro] T2 WITH (NOLOCK) ON T2.[AgenteGiroCodigo] = TM1.[AgenteGiroCodigo]) WHERE TM1.[tbCountry] = @tbCountry and TM1.[CODIGOAGENTE] = @CODIGOAGENTE ORDER BY TM1.[tbCountry], TM1.[CODIGOAGENTE]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmT00018,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T00019", "SELECT [AgenteGiroDescripcion] FROM [AgenteGiro] WITH (NOLOCK) WHERE [AgenteGiroCodigo] = @AgenteGiroCodigo ", true, GxErrorMask.GX_NOMASK, false, this,prmT00019,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000110", "SELECT [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT000110,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000111", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE ( [CODIGOAGENTE] > @CODIGOAGENTE) and [tbCountry] = @tbCountry ORDER BY [tbCountry], [CODIGOAGENTE]  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT000111,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("T000112", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE ( [CODIGOAGENTE] < @CODIGOAGENTE) and [tbCountry] = @tbCountry ORDER BY [tbCountry] DESC, [CODIGOAGENTE] DESC  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT000112,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("T000113", "INSERT INTO [AGENTE]([CODIGOAGENTE], [RZAGENTE], [RUTAGENTE], [RutAgenteRecep], [ForumAgente], [DMRAgente], [GDAgente], [AgenteDireccion], [AgenteComuna], [AgenteCiudad], [AgenteTelefono], [tbCountry], [AgenteGiroCodigo]) VALUES(@CODIGOAGENTE, @RZAGENTE, @RUTAGENTE, @RutAgenteRecep, @ForumAgente, @DMRAgente, @GDAgente, @AgenteDireccion, @AgenteComuna, @AgenteCiudad, @AgenteTelefono, @tbCountry, @AgenteGiroCodigo)", GxErrorMask.GX_NOMASK,prmT000113)
              ,new CursorDef("T000114", "UPDATE [AGENTE] SET [RZAGENTE]=@RZAGENTE, [RUTAGENTE]=@RUTAGENTE, [RutAgenteRecep]=@RutAgenteRecep, [ForumAgente]=@ForumAgente, [DMRAgente]=@DMRAgente, [GDAgente]=@GDAgente, [AgenteDireccion]=@AgenteDireccion, [AgenteComuna]=@AgenteComuna, [AgenteCiudad]=@AgenteCiudad, [AgenteTelefono]=@AgenteTelefono, [AgenteGiroCodigo]=@AgenteGiroCodigo  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE", GxErrorMask.GX_NOMASK,prmT000114)
              ,new CursorDef("T000115", "DELETE FROM [AGENTE]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE", GxErrorMask.GX_NOMASK,prmT000115)
              ,new CursorDef("T000116", "SELECT [AgenteGiroDescripcion] FROM [AgenteGiro] WITH (NOLOCK) WHERE [AgenteGiroCodigo] = @AgenteGiroCodigo ", true, GxErrorMask.GX_NOMASK, false, this,prmT000116,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000118", "SELECT TOP 1 [tbCountry], [CCSUsrCodigo], [CCSCodigo] FROM [UsuariosCCSSucursal] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSCodigo] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT000118,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("T000120", "SELECT TOP 1 [tbCountry], [CCSGrupoID], [CCSCodigo] FROM [CCSGrupoLista] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSCodigo] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT000120,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("T000121", "SELECT TOP 1 [tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup] FROM [AgenteMetasMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT000121,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("T000122", "SELECT [tbCountry], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [tbCountry], [CODIGOAGENTE]  OPTION (FAST 100)", true, GxErrorMask.GX_NOMASK, false, this,prmT000122,100, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000123", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteTipoUbicacion], [AgenteZonaDest], [AgenteDirDest], [AgenteCmnaDest], [AgenteCiudadDest], [AgenteTelefonoDest] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE and [AgenteLocalId] = @AgenteLocalId ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId]  OPTION (FAST 11)", true, GxErrorMask.GX_NOMASK, false, this,prmT000123,11, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000124", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId  OPTION (FAST 1)", true, GxErrorMask.GX_NOMASK, false, this,prmT000124,1, GxCacheFrequency.OFF ,true,false )
              ,new CursorDef("T000125", "INSERT INTO [AGENTELocales]([tbCountry], [CODIGOAGENTE], [AgenteLocalId], [AgenteTipoUbicacion], [AgenteZonaDest], [AgenteDirDest], [AgenteCmnaDest], [AgenteCiudadDest], [AgenteTelefonoDest]) VALUES(@tbCountry, @CODIGOAGENTE, @AgenteLocalId, @AgenteTipoUbicacion, @AgenteZonaDest, @AgenteDirDest, @AgenteCmnaDest, @AgenteCiudadDest, @AgenteTelefonoDest)", GxErrorMask.GX_NOMASK,prmT000125)
              ,new CursorDef("T000126", "UPDATE [AGENTELocales] SET [AgenteTipoUbicacion]=@AgenteTipoUbicacion, [AgenteZonaDest]=@AgenteZonaDest, [AgenteDirDest]=@AgenteDirDest, [AgenteCmnaDest]=@AgenteCmnaDest, [AgenteCiudadDest]=@AgenteCiudadDest, [AgenteTelefonoDest]=@AgenteTelefonoDest  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId", GxErrorMask.GX_NOMASK,prmT000126)
              ,new CursorDef("T000127", "DELETE FROM [AGENTELocales]  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [AgenteLocalId] = @AgenteLocalId", GxErrorMask.GX_NOMASK,prmT000127)
              ,new CursorDef("T000129", "SELECT [tbCountry], [CODIGOAGENTE], [AgenteLocalId] FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CODIGOAGENTE] = @CODIGOAGENTE ORDER BY [tbCountry], [CODIGOAGENTE], [AgenteLocalId]  OPTION (FAST 11)", true, GxErrorMask.GX_NOMASK, false, this,prmT000129,11, GxCacheFrequency.OFF ,true,false )
           };
        }
     }

     /// <summary>
     /// Copies the current row of cursor number `cursor` into `buf`. Each buf element is a
     /// one-element typed array, and the code writes element [0] of it. Each nullable column is
     /// followed by a bool slot set from wasNull, so a value and its null flag always sit next to
     /// each other. Column numbers start at 1 and follow the SELECT list order. A buf slot of the
     /// wrong array type raises InvalidCastException at the cast.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        // Cursor numbers 11–13 and 21–23 have no case here. Those are the update cursors, which
        // return no rows, so for them the switch does nothing.
        switch ( cursor )
        {
              // Cases 0, 1 and 19 are T00012, T00013 and T000123, which select the same nine
              // AGENTELocales columns in the same order. The three key columns need no null flag.
              // The six detail columns each fill a value slot and a flag slot, which gives 15 buf
              // slots in all.
              case 0 :
              case 1 :
              case 19 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((int[]) buf[1])[0] = rslt.getInt(2);
              ((string[]) buf[2])[0] = rslt.getString(3, 10);
              ((string[]) buf[3])[0] = rslt.getString(4, 2);
              ((bool[]) buf[4])[0] = rslt.wasNull(4);
              ((string[]) buf[5])[0] = rslt.getString(5, 10);
              ((bool[]) buf[6])[0] = rslt.wasNull(5);
              ((string[]) buf[7])[0] = rslt.getString(6, 80);
              ((bool[]) buf[8])[0] = rslt.wasNull(6);
              ((string[]) buf[9])[0] = rslt.getString(7, 20);
              ((bool[]) buf[10])[0] = rslt.wasNull(7);
              ((string[]) buf[11])[0] = rslt.getString(8, 20);
              ((bool[]) buf[12])[0] = rslt.wasNull(8);
              ((string[]) buf[13])[0] = rslt.getString(9, 20);
              ((bool[]) buf[14])[0] = rslt.wasNull(9);
              return;
              // Cases 2 and 3 are the locked and unlocked AGENTE reads. RUTAGENTE is read with
              // getLong because a 10-digit value can reach 9,999,999,999, which exceeds the Int32
              // maximum of 2,147,483,647. tbCountry at column 12 has no null flag, so
              // AgenteGiroCodigo lands in slots 22 and 23.
              case 2 :
              case 3 :
              ((int[]) buf[0])[0] = rslt.getInt(1);
              ((string[]) buf[1])[0] = rslt.getString(2, 80);
              ((bool[]) buf[2])[0] = rslt.wasNull(2);
              ((long[]) buf[3])[0] = rslt.getLong(3);
              ((bool[]) buf[4])[0] = rslt.wasNull(3);
              ((string[]) buf[5])[0] = rslt.getString(4, 12);
              ((bool[]) buf[6])[0] = rslt.wasNull(4);
              ((short[]) buf[7])[0] = rslt.getShort(5);
              ((bool[]) buf[8])[0] = rslt.wasNull(5);
              ((short[]) buf[9])[0] = rslt.getShort(6);
              ((bool[]) buf[10])[0] = rslt.wasNull(6);
              ((short[]) buf[11])[0] = rslt.getShort(7);
              ((bool[]) buf[12])[0] = rslt.wasNull(7);
              ((string[]) buf[13])[0] = rslt.getString(8, 80);
              ((bool[]) buf[14])[0] = rslt.wasNull(8);
              ((string[]) buf[15])[0] = rslt.getString(9, 20);
              ((bool[]) buf[16])[0] = rslt.wasNull(9);
              ((string[]) buf[17])[0] = rslt.getString(10, 20);
              ((bool[]) buf[18])[0] = rslt.wasNull(10);
              ((string[]) buf[19])[0] = rslt.getString(11, 20);
              ((bool[]) buf[20])[0] = rslt.wasNull(11);
              ((string[]) buf[21])[0] = rslt.getString(12, 3);
              ((short[]) buf[22])[0] = rslt.getShort(13);
              ((bool[]) buf[23])[0] = rslt.wasNull(13);
              return;
              // T00016 selects only tbCountry from ERPCountry by that same value. A row coming
              // back shows the country value exists there.
              case 4 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              return;
              // Cases 5, 7 and 14 are the three identical AgenteGiro description lookups. The
              // description is read with getVarchar rather than a fixed-length getString.
              case 5 :
              case 7 :
              case 14 :
              ((string[]) buf[0])[0] = rslt.getVarchar(1);
              ((bool[]) buf[1])[0] = rslt.wasNull(1);
              return;
              // Case 6 is T00018. It is the AGENTE layout with AgenteGiroDescripcion inserted at
              // column 8, so every later column and slot shifts by one, giving 26 slots instead of
              // 24. The LEFT JOIN still returns the agent when no AgenteGiro row matches. In that
              // case wasNull(8) sets slot 14 to true.
              case 6 :
              ((int[]) buf[0])[0] = rslt.getInt(1);
              ((string[]) buf[1])[0] = rslt.getString(2, 80);
              ((bool[]) buf[2])[0] = rslt.wasNull(2);
              ((long[]) buf[3])[0] = rslt.getLong(3);
              ((bool[]) buf[4])[0] = rslt.wasNull(3);
              ((string[]) buf[5])[0] = rslt.getString(4, 12);
              ((bool[]) buf[6])[0] = rslt.wasNull(4);
              ((short[]) buf[7])[0] = rslt.getShort(5);
              ((bool[]) buf[8])[0] = rslt.wasNull(5);
              ((short[]) buf[9])[0] = rslt.getShort(6);
              ((bool[]) buf[10])[0] = rslt.wasNull(6);
              ((short[]) buf[11])[0] = rslt.getShort(7);
              ((bool[]) buf[12])[0] = rslt.wasNull(7);
              ((string[]) buf[13])[0] = rslt.getVarchar(8);
              ((bool[]) buf[14])[0] = rslt.wasNull(8);
              ((string[]) buf[15])[0] = rslt.getString(9, 80);
              ((bool[]) buf[16])[0] = rslt.wasNull(9);
              ((string[]) buf[17])[0] = rslt.getString(10, 20);
              ((bool[]) buf[18])[0] = rslt.wasNull(10);
              ((string[]) buf[19])[0] = rslt.getString(11, 20);
              ((bool[]) buf[20])[0] = rslt.wasNull(11);
              ((string[]) buf[21])[0] = rslt.getString(12, 20);
              ((bool[]) buf[22])[0] = rslt.wasNull(12);
              ((string[]) buf[23])[0] = rslt.getString(13, 3);
              ((short[]) buf[24])[0] = rslt.getShort(14);
              ((bool[]) buf[25])[0] = rslt.wasNull(14);
              return;
              // Cases 8, 9, 10 and 18 are T000110, T000111, T000112 and T000122, which return only
              // the (tbCountry, CODIGOAGENTE) key. Example: if a country holds codes 5, 9 and 12
              // and @CODIGOAGENTE is 9, T000111 yields 12 and T000112 yields 5. With 12, T000111
              // yields no row.
              case 8 :
              case 9 :
              case 10 :
              case 18 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((int[]) buf[1])[0] = rslt.getInt(2);
              return;
              // Case 15 is T000118 on UsuariosCCSSucursal. Column 2 is CCSUsrCodigo, read at
              // length 15, and column 3 is CCSCodigo. TOP 1 means at most one such row is read.
              case 15 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((string[]) buf[1])[0] = rslt.getString(2, 15);
              ((int[]) buf[2])[0] = rslt.getInt(3);
              return;
              case 16 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((string[]) buf[1])[0] = rslt.getString(2, 20);
              ((int[]) buf[2])[0] = rslt.getInt(3);
              return;
              // Case 17 is T000121 on AgenteMetasMarcas, read as tbCountry, CODIGOAGENTE,
              // tbFabrikat at length 2 and tbModGrup at length 3. None of these columns has a null
              // flag.
              case 17 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((int[]) buf[1])[0] = rslt.getInt(2);
              ((string[]) buf[2])[0] = rslt.getString(3, 2);
              ((string[]) buf[3])[0] = rslt.getString(4, 3);
              return;
              // Cases 20 and 24 are T000124 and T000129, which return the three-part AGENTELocales
              // key. T000124 matches a single key. T000129 lists every AgenteLocalId for one
              // agent, in ascending order.
              case 20 :
              case 24 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((int[]) buf[1])[0] = rslt.getInt(2);
              ((string[]) buf[2])[0] = rslt.getString(3, 10);
              return;
        }
     }

  }

}
