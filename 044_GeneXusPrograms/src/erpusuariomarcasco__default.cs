/*
 * Maps numbered cursor slots to SQL Server statements for one data store and copies fetched rows
 * into caller buffers. getCursors first makes sure the static def array exists. It then wraps each
 * definition in a ForEachCursor when the statement returns rows, or in an UpdateCursor when it
 * inserts, updates or deletes, and the array position becomes the cursor number. getResults is
 * later called with that same number and a row reader, and writes each column of the current row
 * into its slot of the buffer array. The slot order in getCursors, the statements in def and the
 * cases in getResults must stay aligned, since moving one statement shifts every later number.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	/// <summary>
	/// Data-store helper of the user brands page: the user (ERPUsuario, by country and code), the
	/// brands of the user (ERPUsuarioMarcas, a brand of Marcas in the same country), the country
	/// (ERPCountry) and the brands of a country for the brand combo.
	/// </summary>
	public class erpusuariomarcasco__default :
	DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Nothing per instance is set up here; every instance reads the same static def array, so
		/// creating many helpers does not rebuild the statements.
		/// </summary>
		public erpusuariomarcasco__default( )
		{
		}

		/// <summary>
		/// Holds the 27 statement definitions, slot i being the one named T001J followed by i+2, so
		/// slot 0 is T001J2 and slot 26 is T001J28. It is static and stays null until
		/// cursorDefinitions first runs; after that all instances read the same array.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns a new array of 27 cursors on each call, all wrapping the shared definitions.
		/// Position is the cursor number: reads get a ForEachCursor, and the six write statements
		/// get an UpdateCursor, at slots 11 to 13 for ERPUsuario and 19 to 21 for ERPUsuarioMarcas.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Has to come first: def is null until this has run, and indexing it below would then
			// throw a NullReferenceException.
			cursorDefinitions();
			// Each entry's cursor type has to match its statement kind. Slots 11, 12 and 13 are
			// the ERPUsuario insert, update and delete keyed by tbCountry and UsrCod; slots 19, 20
			// and 21 do the same for ERPUsuarioMarcas, keyed by tbCountry, UsrCod and tbFabrikat.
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
			,new UpdateCursor(def[19])
			,new UpdateCursor(def[20])
			,new UpdateCursor(def[21])
			,new ForEachCursor(def[22])
			,new ForEachCursor(def[23])
			,new ForEachCursor(def[24])
			,new ForEachCursor(def[25])
			,new ForEachCursor(def[26])
			};
		}

		/// <summary>
		/// Builds the statement table. Reads of one ERPUsuarioMarcas row come in a pair: slot 0
		/// uses WITH (UPDLOCK), so the row keeps an update lock until the transaction ends, and
		/// slot 1 reads the same row WITH (NOLOCK), without shared locks. Slots 3 and 4 form the
		/// same pair for an ERPUsuario row. Slots 5, 7 and 25 only test that a country exists, and
		/// slots 2, 17, 22 and 26 fetch a brand's tbFabrikatName by country and brand code.
		/// </summary>
		private void cursorDefinitions()
		{
			// The null test makes this a one-time build for the static field; later calls from any
			// instance return at once and reuse the same CursorDef objects.
			if ( def == null )
			{
				 // Further groups: slot 6 loads a full user row and slot 8 checks a user key;
				 // slots 9 and 10 return the next and previous user key; slot 14 reads one
				 // ERPUsuarioTipoObjeto row of a user; slot 15 lists all user keys in order; slot
				 // 16 joins a user brand to Marcas for its name; slots 18 and 23 read user-brand
				 // keys; slot 24 lists a country's brands by short name. Key parameters are NChar
				 // 3, 30 and 2, and only non-key parameters of the writes are marked Nullable.
				 def = new CursorDef[] {
					 new CursorDef("T001J2", "SELECT [UsrCod], [UsrFabEstado], [tbCountry], [tbFabrikat] FROM [ERPUsuarioMarcas] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@UsrCod",GXType.NChar,30,0) ,new ParDef("@tbFabrikat",GXType.NChar,2,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J3", "SELECT [UsrCod], [UsrFabEstado], [tbCountry], [tbFabrikat] FROM [ERPUsuarioMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@UsrCod",GXType.NChar,30,0) ,new ParDef("@tbFabrikat",GXType.NChar,2,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J4", "SELECT [tbFabrikatName] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@tbFabrikat",GXType.NChar,2,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J5", "SELECT [UsrCod], [UsrName], [UsrEMail], [UsrEst], [UsrXPss], [UsrxClave], [UsrPerfil], [UsrFono], [tbCountry] FROM [ERPUsuario] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@UsrCod",GXType.NChar,30,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J6", "SELECT [UsrCod], [UsrName], [UsrEMail], [UsrEst], [UsrXPss], [UsrxClave], [UsrPerfil], [UsrFono], [tbCountry] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@UsrCod",GXType.NChar,30,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J7", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J8", "SELECT TM1.[UsrCod], TM1.[UsrName], TM1.[UsrEMail], TM1.[UsrEst], TM1.[UsrXPss], TM1.[UsrxClave], TM1.[UsrPerfil], TM1.[UsrFono], TM1.[tbCountry] FROM [ERPUsuario] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[UsrCod] = @UsrCod ORDER BY TM1.[tbCountry], TM1.[UsrCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@UsrCod",GXType.NChar,30,0)}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J9", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J10", "SELECT [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@UsrCod",GXType.NChar,30,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J11", "SELECT TOP 1 [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [UsrCod] > @UsrCod) ORDER BY [tbCountry], [UsrCod]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@UsrCod",GXType.NChar,30,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001J12", "SELECT TOP 1 [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [UsrCod] < @UsrCod) ORDER BY [tbCountry] DESC, [UsrCod] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@UsrCod",GXType.NChar,30,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001J13", "INSERT INTO [ERPUsuario]([UsrCod], [UsrName], [UsrEMail], [UsrEst], [UsrXPss], [UsrxClave], [UsrPerfil], [UsrFono], [tbCountry]) VALUES(@UsrCod, @UsrName, @UsrEMail, @UsrEst, @UsrXPss, @UsrxClave, @UsrPerfil, @UsrFono, @tbCountry)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@UsrCod",GXType.NChar,30,0) ,new ParDef("@UsrName",GXType.NChar,80,0){Nullable=true} ,new ParDef("@UsrEMail",GXType.NChar,100,0){Nullable=true} ,new ParDef("@UsrEst",GXType.Int16,1,0){Nullable=true} ,new ParDef("@UsrXPss",GXType.NChar,80,0){Nullable=true} ,new ParDef("@UsrxClave",GXType.NChar,32,0){Nullable=true} ,new ParDef("@UsrPerfil",GXType.Int16,1,0){Nullable=true} ,new ParDef("@UsrFono",GXType.NChar,20,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NChar,3,0)})
					,new CursorDef("T001J14", "UPDATE [ERPUsuario] SET [UsrName]=@UsrName, [UsrEMail]=@UsrEMail, [UsrEst]=@UsrEst, [UsrXPss]=@UsrXPss, [UsrxClave]=@UsrxClave, [UsrPerfil]=@UsrPerfil, [UsrFono]=@UsrFono  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@UsrName",GXType.NChar,80,0){Nullable=true} ,new ParDef("@UsrEMail",GXType.NChar,100,0){Nullable=true} ,new ParDef("@UsrEst",GXType.Int16,1,0){Nullable=true} ,new ParDef("@UsrXPss",GXType.NChar,80,0){Nullable=true} ,new ParDef("@UsrxClave",GXType.NChar,32,0){Nullable=true} ,new ParDef("@UsrPerfil",GXType.Int16,1,0){Nullable=true} ,new ParDef("@UsrFono",GXType.NChar,20,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@UsrCod",GXType.NChar,30,0)})
					,new CursorDef("T001J15", "DELETE FROM [ERPUsuario]  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@UsrCod",GXType.NChar,30,0)})
					,new CursorDef("T001J16", "SELECT TOP 1 [tbCountry], [UsrCod], [TipoAccCod] FROM [ERPUsuarioTipoObjeto] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@UsrCod",GXType.NChar,30,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J17", "SELECT [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) ORDER BY [tbCountry], [UsrCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J18", "SELECT T1.[UsrCod], T1.[UsrFabEstado], T2.[tbFabrikatName], T1.[tbCountry], T1.[tbFabrikat] FROM ([ERPUsuarioMarcas] T1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[tbFabrikat] = T1.[tbFabrikat]) WHERE T1.[tbCountry] = @tbCountry and T1.[UsrCod] = @UsrCod and T1.[tbFabrikat] = @tbFabrikat ORDER BY T1.[tbCountry], T1.[UsrCod], T1.[tbFabrikat] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@UsrCod",GXType.NChar,30,0) ,new ParDef("@tbFabrikat",GXType.NChar,2,0)}, 11 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J19", "SELECT [tbFabrikatName] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@tbFabrikat",GXType.NChar,2,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J20", "SELECT [tbCountry], [UsrCod], [tbFabrikat] FROM [ERPUsuarioMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@UsrCod",GXType.NChar,30,0) ,new ParDef("@tbFabrikat",GXType.NChar,2,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J21", "INSERT INTO [ERPUsuarioMarcas]([UsrCod], [UsrFabEstado], [tbCountry], [tbFabrikat]) VALUES(@UsrCod, @UsrFabEstado, @tbCountry, @tbFabrikat)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@UsrCod",GXType.NChar,30,0) ,new ParDef("@UsrFabEstado",GXType.Int16,1,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@tbFabrikat",GXType.NChar,2,0)})
					,new CursorDef("T001J22", "UPDATE [ERPUsuarioMarcas] SET [UsrFabEstado]=@UsrFabEstado  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [tbFabrikat] = @tbFabrikat", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@UsrFabEstado",GXType.Int16,1,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@UsrCod",GXType.NChar,30,0) ,new ParDef("@tbFabrikat",GXType.NChar,2,0)})
					,new CursorDef("T001J23", "DELETE FROM [ERPUsuarioMarcas]  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [tbFabrikat] = @tbFabrikat", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@UsrCod",GXType.NChar,30,0) ,new ParDef("@tbFabrikat",GXType.NChar,2,0)})
					,new CursorDef("T001J24", "SELECT [tbFabrikatName] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@tbFabrikat",GXType.NChar,2,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J25", "SELECT [tbCountry], [UsrCod], [tbFabrikat] FROM [ERPUsuarioMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ORDER BY [tbCountry], [UsrCod], [tbFabrikat] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@UsrCod",GXType.NChar,30,0)}, 11 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J26", "SELECT [tbCountry], [tbFabrikat], [tbFabrikatNameShort] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbCountry ORDER BY [tbFabrikatNameShort] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@AV10tbCountry",GXType.NChar,3,0)}, 0 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J27", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001J28", "SELECT [tbFabrikatName] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@tbFabrikat",GXType.NChar,2,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					};
			}
		}

		/// <summary>
		/// Copies the current row of cursor number cursor into buf. Each buf element is a
		/// one-element typed array written at index 0, and rslt columns are numbered from 1. A
		/// nullable column takes two slots, its value and then its wasNull flag, so buf positions
		/// drift from column numbers: in case 3, column 3 lands in buf[3] with its flag in buf[4],
		/// and column 9 ends up in buf[15]. Write slots and any unknown number match no case and
		/// leave buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
               // Slots 0 and 1 share one layout because both select the same four columns: UsrCod
               // read 30 wide, UsrFabEstado as a short with its null flag in buf[2], then
               // tbCountry (3) and tbFabrikat (2) in buf[3] and buf[4].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 2);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 2);
                  break;
               // Brand name of slot 2, read 30 characters wide; buf[1] records whether the column
               // was NULL.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               // The full ERPUsuario row fills 16 slots: UsrCod and tbCountry are key columns with
               // no flag, and each of the seven columns between them adds a wasNull flag, so 2 + 7
               // × 2 = 16. Widths follow the column sizes in the parameter lists, such as 80 for
               // UsrName, 100 for UsrEMail and 32 for UsrxClave; UsrEst and UsrPerfil come back as
               // shorts.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 80);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 32);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 3);
                  break;
               // Slots 3, 4 and 6 read identical SELECT lists, so a change to one of those lists
               // needs the same change in each of the three cases here.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 80);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 32);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 3);
                  break;
               // Slots 5, 7 and 25 select only tbCountry; a row exists only when the code matches,
               // and the value is copied back 3 characters wide.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 80);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 32);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((short[]) buf[11])[0] = rslt.getShort(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 3);
                  break;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               // Slot 8 returns the two key columns of a matching user; slots 9 and 10 return
               // their neighbouring key in the same two-slot layout.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  break;
               // Slot 9 picks the next key. With the current key ("ABC", "X1") it returns the
               // lowest key whose country sorts after "ABC", or whose country equals "ABC" and
               // whose UsrCod sorts after "X1". AND binds tighter than OR, so the WHERE groups the
               // two conditions that way without inner parentheses, and TOP 1 with ascending order
               // keeps only the nearest key.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  break;
               // Slot 10 mirrors slot 9 with < and a descending order, so its single row is the
               // closest earlier key.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  break;
               // Slot 14 reads TOP 1 from ERPUsuarioTipoObjeto, so at most one row per user; its
               // third column, TipoAccCod, is read 3 characters wide.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  break;
               // Slot 15 walks every user key in tbCountry, UsrCod order and takes no parameters.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  break;
               // Slot 16 joins ERPUsuarioMarcas to Marcas. Two nullable columns each add a flag,
               // which pushes the key columns down, so tbCountry lands in buf[5] and tbFabrikat in
               // buf[6]. The INNER JOIN returns no row for a user brand whose Marcas row is
               // missing.
               case 16 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 30);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 3);
                  ((string[]) buf[6])[0] = rslt.getString(5, 2);
                  break;
               // Slots 17, 22 and 26 run the same brand-name SELECT as slot 2 and copy it the same
               // way.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               // Slots 18 and 23 read back the three key columns of ERPUsuarioMarcas; slot 18
               // matches one full key, while slot 23 returns every brand of one user ordered by
               // tbFabrikat.
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  break;
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  break;
               // Slot 24 lists the brands of the country passed as @AV10tbCountry, sorted by
               // tbFabrikatNameShort, which is read 10 characters wide with its null flag in
               // buf[3].
               case 24 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  break;
               case 25 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               case 26 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
			}
		}

	}

}
