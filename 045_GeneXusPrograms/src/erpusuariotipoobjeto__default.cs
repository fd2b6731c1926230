/*
 * Defines the SQL statements for records that link a user, keyed by country and user code, to an
 * access type (ERPUsuarioTipoObjeto), and for the child rows that add an object code and a
 * one-character status (ERPUsuarioTipoObjetoObjeto). It also defines lookups against the user,
 * access-type and access-type-object tables. cursorDefinitions builds one shared, static array of
 * statement definitions the first time it runs. getCursors calls it and wraps each definition in a
 * row-reading or row-changing cursor. getResults copies the current row of a reading cursor into
 * caller buffers. One index ties the three together: position n in def, in the cursor array and in
 * the getResults switch is the same statement.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data-store helper that hands the runtime its cursor list and unpacks fetched rows by cursor
	/// index.
	/// </summary>
	public class erpusuariotipoobjeto__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it; it stays null until the first cursorDefinitions
		/// call. Statement T000An sits at index n-2, for example T000A15 at 13.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns a new set of 26 cursor objects on each call, but all of them share the static
		/// definitions, which must exist first, so cursorDefinitions runs before any def element is
		/// read.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			// The size must equal the def length, 26 entries from T000A2 to T000A27. Otherwise an
			// index lookup here or in getResults would miss or go out of range.
			Cursor[] cursors = new Cursor[26];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new ForEachCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			cursors[8] = new ForEachCursor(def[8]);
			cursors[9] = new ForEachCursor(def[9]);
			cursors[10] = new ForEachCursor(def[10]);
			cursors[11] = new ForEachCursor(def[11]);
			cursors[12] = new ForEachCursor(def[12]);
			// Indexes 13 and 14 run the INSERT and DELETE on ERPUsuarioTipoObjeto and return no
			// rows. They therefore use UpdateCursor and have no case in getResults.
			cursors[13] = new UpdateCursor(def[13]);
			cursors[14] = new UpdateCursor(def[14]);
			cursors[15] = new ForEachCursor(def[15]);
			cursors[16] = new ForEachCursor(def[16]);
			cursors[17] = new ForEachCursor(def[17]);
			cursors[18] = new ForEachCursor(def[18]);
			cursors[19] = new ForEachCursor(def[19]);
			// Indexes 20, 21 and 22 are the INSERT, UPDATE and DELETE on
			// ERPUsuarioTipoObjetoObjeto, again without rows to read.
			cursors[20] = new UpdateCursor(def[20]);
			cursors[21] = new UpdateCursor(def[21]);
			cursors[22] = new UpdateCursor(def[22]);
			cursors[23] = new ForEachCursor(def[23]);
			cursors[24] = new ForEachCursor(def[24]);
			cursors[25] = new ForEachCursor(def[25]);
			return cursors;
		}

		/// <summary>
		/// Builds the parameter lists and the 26 statement definitions in index order.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Only the first call builds anything; later calls keep the existing array, so a
			// change to a statement here takes effect only in a fresh process.
			if ( def == null )
			{
				 // Each parameter's name matches an @ placeholder in its statement. The NChar
				 // lengths used throughout are 3 for country and access code, 30 for user and
				 // object code, and 1 for status. getResults reads these columns with the same
				 // lengths.
				 Object[] prmT000A2;
				 prmT000A2 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0) ,
				new ParDef("@TipoAccCod",GXType.NChar,3,0) ,
				new ParDef("@TipoAccObjCod",GXType.NChar,30,0)
				};
				 Object[] prmT000A3;
				 prmT000A3 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0) ,
				new ParDef("@TipoAccCod",GXType.NChar,3,0) ,
				new ParDef("@TipoAccObjCod",GXType.NChar,30,0)
				};
				 // Key check in ERPTipoAccesoObjetos: a row comes back only if this object code
				 // exists under this access type.
				 Object[] prmT000A4;
				 prmT000A4 = new Object[] {
				new ParDef("@TipoAccCod",GXType.NChar,3,0) ,
				new ParDef("@TipoAccObjCod",GXType.NChar,30,0)
				};
				 // T000A5 and T000A6 read the same header row by full key; T000A5 takes it WITH
				 // (UPDLOCK) and T000A6 reads WITH (NOLOCK).
				 Object[] prmT000A5;
				 prmT000A5 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0) ,
				new ParDef("@TipoAccCod",GXType.NChar,3,0)
				};
				 Object[] prmT000A6;
				 prmT000A6 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0) ,
				new ParDef("@TipoAccCod",GXType.NChar,3,0)
				};
				 // Reads the user name from ERPUsuario for a country and user code; getResults
				 // treats it as nullable text of up to 80 characters.
				 Object[] prmT000A7;
				 prmT000A7 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0)
				};
				 Object[] prmT000A8;
				 prmT000A8 = new Object[] {
				new ParDef("@TipoAccCod",GXType.NChar,3,0)
				};
				 // Joins the header row to ERPUsuario, so the name comes back with the key in one
				 // fetch. Being an inner join, it returns nothing when the user row is absent.
				 Object[] prmT000A9;
				 prmT000A9 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0) ,
				new ParDef("@TipoAccCod",GXType.NChar,3,0)
				};
				 Object[] prmT000A10;
				 prmT000A10 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0)
				};
				 Object[] prmT000A11;
				 prmT000A11 = new Object[] {
				new ParDef("@TipoAccCod",GXType.NChar,3,0)
				};
				 Object[] prmT000A12;
				 prmT000A12 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0) ,
				new ParDef("@TipoAccCod",GXType.NChar,3,0)
				};
				 // Used by T000A13, which finds the next header row for the same user. With
				 // country ARG and access B01, the WHERE reads as (country > ARG) or (country =
				 // ARG and access > B01), because AND binds tighter than OR. The outer parentheses
				 // then add UsrCod equal to the given user. TOP 1 in ascending order returns the
				 // nearest such row.
				 Object[] prmT000A13;
				 prmT000A13 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@TipoAccCod",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0)
				};
				 // Used by T000A14, the mirror of T000A13. It applies less-than tests and sorts
				 // all three columns descending, so TOP 1 gives the nearest earlier header row for
				 // that user.
				 Object[] prmT000A14;
				 prmT000A14 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@TipoAccCod",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0)
				};
				 // Parameters of the header INSERT. The statement stores UsrTipAccEst as a literal
				 // 0, so no parameter exists for that column.
				 Object[] prmT000A15;
				 prmT000A15 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0) ,
				new ParDef("@TipoAccCod",GXType.NChar,3,0)
				};
				 // Header DELETE by full key; it touches only ERPUsuarioTipoObjeto, not the child
				 // rows in ERPUsuarioTipoObjetoObjeto.
				 Object[] prmT000A16;
				 prmT000A16 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0) ,
				new ParDef("@TipoAccCod",GXType.NChar,3,0)
				};
				 Object[] prmT000A17;
				 prmT000A17 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0)
				};
				 // Filters only on UsrCod, so T000A18 lists that user's header rows across every
				 // country, ordered by country and access code.
				 Object[] prmT000A18;
				 prmT000A18 = new Object[] {
				new ParDef("@UsrCod",GXType.NChar,30,0)
				};
				 // Child row by full four-part key, read WITH (NOLOCK) and with an ORDER BY on the
				 // key columns.
				 Object[] prmT000A19;
				 prmT000A19 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0) ,
				new ParDef("@TipoAccCod",GXType.NChar,3,0) ,
				new ParDef("@TipoAccObjCod",GXType.NChar,30,0)
				};
				 Object[] prmT000A20;
				 prmT000A20 = new Object[] {
				new ParDef("@TipoAccCod",GXType.NChar,3,0) ,
				new ParDef("@TipoAccObjCod",GXType.NChar,30,0)
				};
				 // Reads back only the four key columns of one child row, so it tells whether that
				 // key exists without loading the status.
				 Object[] prmT000A21;
				 prmT000A21 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0) ,
				new ParDef("@TipoAccCod",GXType.NChar,3,0) ,
				new ParDef("@TipoAccObjCod",GXType.NChar,30,0)
				};
				 // The status is the only parameter marked Nullable, which lets the child INSERT
				 // store NULL in TipoAccObjUsuEst. Its order follows the column list of the
				 // INSERT, not the key order.
				 Object[] prmT000A22;
				 prmT000A22 = new Object[] {
				new ParDef("@UsrCod",GXType.NChar,30,0) ,
				new ParDef("@TipoAccObjUsuEst",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@TipoAccCod",GXType.NChar,3,0) ,
				new ParDef("@TipoAccObjCod",GXType.NChar,30,0) ,
				new ParDef("@tbCountry",GXType.NChar,3,0)
				};
				 // The UPDATE changes only TipoAccObjUsuEst. The four key columns serve solely in
				 // the WHERE clause, so a key cannot be changed through this statement.
				 Object[] prmT000A23;
				 prmT000A23 = new Object[] {
				new ParDef("@TipoAccObjUsuEst",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0) ,
				new ParDef("@TipoAccCod",GXType.NChar,3,0) ,
				new ParDef("@TipoAccObjCod",GXType.NChar,30,0)
				};
				 // Child DELETE by full key; if no row matches, the statement removes nothing.
				 Object[] prmT000A24;
				 prmT000A24 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0) ,
				new ParDef("@TipoAccCod",GXType.NChar,3,0) ,
				new ParDef("@TipoAccObjCod",GXType.NChar,30,0)
				};
				 // Three-part header key, so T000A25 lists every child row under one header,
				 // ordered by object code.
				 Object[] prmT000A25;
				 prmT000A25 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@UsrCod",GXType.NChar,30,0) ,
				new ParDef("@TipoAccCod",GXType.NChar,3,0)
				};
				 // T000A26 and T000A27 repeat the access-type and access-type-object existence
				 // checks of T000A8 and T000A4 under separate indexes.
				 Object[] prmT000A26;
				 prmT000A26 = new Object[] {
				new ParDef("@TipoAccCod",GXType.NChar,3,0)
				};
				 Object[] prmT000A27;
				 prmT000A27 = new Object[] {
				new ParDef("@TipoAccCod",GXType.NChar,3,0) ,
				new ParDef("@TipoAccObjCod",GXType.NChar,30,0)
				};
				// Definitions in the order that fixes each cursor index. UPDLOCK appears only on
				// T000A2 and T000A5, full-key reads of a child row and a header row. All other
				// SELECTs use NOLOCK. The five INSERT, UPDATE and DELETE entries use the shorter
				// constructor without row-reading settings.
				def= new CursorDef[] {
					new CursorDef("T000A2", "SELECT [UsrCod], [TipoAccObjUsuEst], [TipoAccCod], [TipoAccObjCod], [tbCountry] FROM [ERPUsuarioTipoObjetoObjeto] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A3", "SELECT [UsrCod], [TipoAccObjUsuEst], [TipoAccCod], [TipoAccObjCod], [tbCountry] FROM [ERPUsuarioTipoObjetoObjeto] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A4", "SELECT [TipoAccCod] FROM [ERPTipoAccesoObjetos] WITH (NOLOCK) WHERE [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A5", "SELECT [tbCountry], [UsrCod], [TipoAccCod] FROM [ERPUsuarioTipoObjeto] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [TipoAccCod] = @TipoAccCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A6", "SELECT [tbCountry], [UsrCod], [TipoAccCod] FROM [ERPUsuarioTipoObjeto] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [TipoAccCod] = @TipoAccCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A6,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A7", "SELECT [UsrName] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A7,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A8", "SELECT [TipoAccCod] FROM [ERPTipoAcceso] WITH (NOLOCK) WHERE [TipoAccCod] = @TipoAccCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A8,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A9", "SELECT T2.[UsrName], TM1.[tbCountry], TM1.[UsrCod], TM1.[TipoAccCod] FROM ([ERPUsuarioTipoObjeto] TM1 WITH (NOLOCK) INNER JOIN [ERPUsuario] T2 WITH (NOLOCK) ON T2.[tbCountry] = TM1.[tbCountry] AND T2.[UsrCod] = TM1.[UsrCod]) WHERE TM1.[tbCountry] = @tbCountry and TM1.[UsrCod] = @UsrCod and TM1.[TipoAccCod] = @TipoAccCod ORDER BY TM1.[tbCountry], TM1.[UsrCod], TM1.[TipoAccCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000A9,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A10", "SELECT [UsrName] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A10,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A11", "SELECT [TipoAccCod] FROM [ERPTipoAcceso] WITH (NOLOCK) WHERE [TipoAccCod] = @TipoAccCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A11,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A12", "SELECT [tbCountry], [UsrCod], [TipoAccCod] FROM [ERPUsuarioTipoObjeto] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [TipoAccCod] = @TipoAccCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000A12,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A13", "SELECT TOP 1 [tbCountry], [UsrCod], [TipoAccCod] FROM [ERPUsuarioTipoObjeto] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [TipoAccCod] > @TipoAccCod) and [UsrCod] = @UsrCod ORDER BY [tbCountry], [UsrCod], [TipoAccCod]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000A13,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000A14", "SELECT TOP 1 [tbCountry], [UsrCod], [TipoAccCod] FROM [ERPUsuarioTipoObjeto] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [TipoAccCod] < @TipoAccCod) and [UsrCod] = @UsrCod ORDER BY [tbCountry] DESC, [UsrCod] DESC, [TipoAccCod] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT000A14,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000A15", "INSERT INTO [ERPUsuarioTipoObjeto]([tbCountry], [UsrCod], [TipoAccCod], [UsrTipAccEst]) VALUES(@tbCountry, @UsrCod, @TipoAccCod, convert(int, 0))", GxErrorMask.GX_NOMASK,prmT000A15)
					,new CursorDef("T000A16", "DELETE FROM [ERPUsuarioTipoObjeto]  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [TipoAccCod] = @TipoAccCod", GxErrorMask.GX_NOMASK,prmT000A16)
					,new CursorDef("T000A17", "SELECT [UsrName] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A17,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A18", "SELECT [tbCountry], [UsrCod], [TipoAccCod] FROM [ERPUsuarioTipoObjeto] WITH (NOLOCK) WHERE [UsrCod] = @UsrCod ORDER BY [tbCountry], [UsrCod], [TipoAccCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT000A18,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A19", "SELECT [UsrCod], [TipoAccObjUsuEst], [TipoAccCod], [TipoAccObjCod], [tbCountry] FROM [ERPUsuarioTipoObjetoObjeto] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [UsrCod] = @UsrCod and [TipoAccCod] = @TipoAccCod and [TipoAccObjCod] = @TipoAccObjCod ORDER BY [tbCountry], [UsrCod], [TipoAccCod], [TipoAccObjCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A19,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A20", "SELECT [TipoAccCod] FROM [ERPTipoAccesoObjetos] WITH (NOLOCK) WHERE [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A20,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A21", "SELECT [tbCountry], [UsrCod], [TipoAccCod], [TipoAccObjCod] FROM [ERPUsuarioTipoObjetoObjeto] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A21,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A22", "INSERT INTO [ERPUsuarioTipoObjetoObjeto]([UsrCod], [TipoAccObjUsuEst], [TipoAccCod], [TipoAccObjCod], [tbCountry]) VALUES(@UsrCod, @TipoAccObjUsuEst, @TipoAccCod, @TipoAccObjCod, @tbCountry)", GxErrorMask.GX_NOMASK,prmT000A22)
					,new CursorDef("T000A23", "UPDATE [ERPUsuarioTipoObjetoObjeto] SET [TipoAccObjUsuEst]=@TipoAccObjUsuEst  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod", GxErrorMask.GX_NOMASK,prmT000A23)
					,new CursorDef("T000A24", "DELETE FROM [ERPUsuarioTipoObjetoObjeto]  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod", GxErrorMask.GX_NOMASK,prmT000A24)
					,new CursorDef("T000A25", "SELECT [tbCountry], [UsrCod], [TipoAccCod], [TipoAccObjCod] FROM [ERPUsuarioTipoObjetoObjeto] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [UsrCod] = @UsrCod and [TipoAccCod] = @TipoAccCod ORDER BY [tbCountry], [UsrCod], [TipoAccCod], [TipoAccObjCod] ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A25,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A26", "SELECT [TipoAccCod] FROM [ERPTipoAcceso] WITH (NOLOCK) WHERE [TipoAccCod] = @TipoAccCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A26,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000A27", "SELECT [TipoAccCod] FROM [ERPTipoAccesoObjetos] WITH (NOLOCK) WHERE [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000A27,1, GxCacheFrequency.OFF ,true,false )
			};
		}
	}

	/// <summary>
	/// Copies the current row of cursor number cursor into buf. Each buf element is an array, and
	/// the value goes in slot [0]. A nullable column is followed by a bool buffer that records
	/// wasNull, so later columns shift by one buffer. Indexes with no case, such as the update
	/// cursors, leave buf untouched.
	/// </summary>
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
          {
             switch ( cursor )
             {
                   // T000A2 and T000A3 return five columns into six buffers. Status is column 2,
                   // so buf[2] holds its null flag, and columns 3, 4 and 5 land in buf[3], buf[4]
                   // and buf[5].
                   case 0 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 30);
                   ((string[]) buf[1])[0] = rslt.getString(2, 1);
                   ((bool[]) buf[2])[0] = rslt.wasNull(2);
                   ((string[]) buf[3])[0] = rslt.getString(3, 3);
                   ((string[]) buf[4])[0] = rslt.getString(4, 30);
                   ((string[]) buf[5])[0] = rslt.getString(5, 3);
                   break;
             case 1 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 30);
                   ((string[]) buf[1])[0] = rslt.getString(2, 1);
                   ((bool[]) buf[2])[0] = rslt.wasNull(2);
                   ((string[]) buf[3])[0] = rslt.getString(3, 3);
                   ((string[]) buf[4])[0] = rslt.getString(4, 30);
                   ((string[]) buf[5])[0] = rslt.getString(5, 3);
                   break;
             // Existence check: only the access code comes back, so reaching this case means the
             // object code belongs to that access type.
             case 2 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 3);
                   break;
             // Cases 3 and 4 (T000A5 and T000A6) return the three header key columns in query
             // order.
             case 3 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 3);
                   ((string[]) buf[1])[0] = rslt.getString(2, 30);
                   ((string[]) buf[2])[0] = rslt.getString(3, 3);
                   break;
             case 4 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 3);
                   ((string[]) buf[1])[0] = rslt.getString(2, 30);
                   ((string[]) buf[2])[0] = rslt.getString(3, 3);
                   break;
             // User name, up to 80 characters; buf[1] records whether the column was NULL.
             case 5 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 80);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   break;
             case 6 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 3);
                   break;
             // Joined query: the nullable name comes first, so the key columns 2, 3 and 4 fill
             // buf[2], buf[3] and buf[4].
             case 7 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 80);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   ((string[]) buf[2])[0] = rslt.getString(2, 3);
                   ((string[]) buf[3])[0] = rslt.getString(3, 30);
                   ((string[]) buf[4])[0] = rslt.getString(4, 3);
                   break;
             // Same name lookup as case 5, for T000A10.
             case 8 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 80);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   break;
             case 9 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 3);
                   break;
             // Cases 10, 11 and 12 return the header key; for 11 and 12 that is the neighbouring
             // row found by the next and previous queries.
             case 10 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 3);
                   ((string[]) buf[1])[0] = rslt.getString(2, 30);
                   ((string[]) buf[2])[0] = rslt.getString(3, 3);
                   break;
             case 11 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 3);
                   ((string[]) buf[1])[0] = rslt.getString(2, 30);
                   ((string[]) buf[2])[0] = rslt.getString(3, 3);
                   break;
             case 12 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 3);
                   ((string[]) buf[1])[0] = rslt.getString(2, 30);
                   ((string[]) buf[2])[0] = rslt.getString(3, 3);
                   break;
             // Name lookup for T000A17, same layout as case 5.
             case 15 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 80);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   break;
             // One row of the per-user header listing from T000A18.
             case 16 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 3);
                   ((string[]) buf[1])[0] = rslt.getString(2, 30);
                   ((string[]) buf[2])[0] = rslt.getString(3, 3);
                   break;
             // Full child row for T000A19, laid out like case 0, with the status null flag in
             // buf[2].
             case 17 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 30);
                   ((string[]) buf[1])[0] = rslt.getString(2, 1);
                   ((bool[]) buf[2])[0] = rslt.wasNull(2);
                   ((string[]) buf[3])[0] = rslt.getString(3, 3);
                   ((string[]) buf[4])[0] = rslt.getString(4, 30);
                   ((string[]) buf[5])[0] = rslt.getString(5, 3);
                   break;
             case 18 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 3);
                   break;
             // Key-only child read: four columns into four buffers, because no nullable column is
             // selected.
             case 19 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 3);
                   ((string[]) buf[1])[0] = rslt.getString(2, 30);
                   ((string[]) buf[2])[0] = rslt.getString(3, 3);
                   ((string[]) buf[3])[0] = rslt.getString(4, 30);
                   break;
             // One row of the child listing from T000A25, key columns only.
             case 23 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 3);
                   ((string[]) buf[1])[0] = rslt.getString(2, 30);
                   ((string[]) buf[2])[0] = rslt.getString(3, 3);
                   ((string[]) buf[3])[0] = rslt.getString(4, 30);
                   break;
             // Cases 24 and 25 are existence checks that return just the access code.
             case 24 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 3);
                   break;
             case 25 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 3);
                   break;
       }
    }

 }
}
