/*
 * Supplies the SQL Server statements behind a settings page and copies their result rows into
 * buffers the caller provides. getCursors builds one cursor per statement, in a fixed order, from
 * a static definition table that cursorDefinitions fills once. A cursor's position in that array
 * is the number a caller later passes to getResults, so the table, the array and the switch there
 * must stay in step. Most single-row reads come in pairs that differ only in lock hint: UPDLOCK
 * for a row about to be changed, NOLOCK for display and existence checks. Nullable columns come
 * back as a value plus a separate wasNull flag, since a short, int or decimal slot cannot hold
 * null.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	/// <summary>
	/// Data-store helper of the settings page (CO): the settings row of a country and code
	/// (ERPParametros), its file-name patterns (ERPParametrosArchivos, by line) and the country
	/// (ERPCountry).
	/// </summary>
	public class erpparametrosco__default :
	DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Holds no per-instance state; every instance shares the static statement table, so
		/// building one costs nothing beyond the object.
		/// </summary>
		public erpparametrosco__default( )
		{
		}

		/// <summary>
		/// Statement table shared by every instance and built on the first getCursors call; entry i
		/// here is cursor number i for getCursors and getResults.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns one cursor per definition. The SELECTs (0–8, 12–14 and 18) become ForEachCursor,
		/// and the INSERT, UPDATE and DELETE statements (9–11 and 15–17) become UpdateCursor.
		/// Inserting or removing an entry shifts every later number, so callers and getResults
		/// would then address the wrong statement.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before the array below is built, because def stays null until the first
			// call fills it.
			cursorDefinitions();
			// A new cursor array is made on every call, while the definitions the cursors wrap are
			// the shared static ones.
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
			,new UpdateCursor(def[9])
			,new UpdateCursor(def[10])
			,new UpdateCursor(def[11])
			,new ForEachCursor(def[12])
			,new ForEachCursor(def[13])
			,new ForEachCursor(def[14])
			,new UpdateCursor(def[15])
			,new UpdateCursor(def[16])
			,new UpdateCursor(def[17])
			,new ForEachCursor(def[18])
			};
		}

		/// <summary>
		/// Fills def with 19 statement definitions, each with its name, SQL text and typed
		/// parameter list.
		/// </summary>
		private void cursorDefinitions()
		{
			// The table is built only while def is still null, so every later call and every other
			// instance reuses the first result.
			if ( def == null )
			{
				 // Parameters bind in the order of each ParDef list, which does not always follow
				 // the SQL text. T001H9 and T001H10 list @ParCodigo before @tbCountry, and the
				 // UPDATE statements put the changed columns first and the key columns last.
				 // T001H9 yields the nearest higher code in the same country and T001H10 the
				 // nearest lower one. With codes 1, 3 and 7 and current code 3, they return 7 and
				 // 1; from code 7, T001H9 returns no row. Where a statement has a FAST hint, the
				 // number after its parameter list equals that hint.
				 def = new CursorDef[] {
					 new CursorDef("T001H2", "SELECT [tbCountry], [ParCodigo], [ParLinea], [ParNombreArchivo], [ParExtensionArchivo], [ParMetodo] FROM [ERPParametrosArchivos] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@ParCodigo",GXType.Int16,4,0) ,new ParDef("@ParLinea",GXType.Int16,4,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001H3", "SELECT [tbCountry], [ParCodigo], [ParLinea], [ParNombreArchivo], [ParExtensionArchivo], [ParMetodo] FROM [ERPParametrosArchivos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@ParCodigo",GXType.Int16,4,0) ,new ParDef("@ParLinea",GXType.Int16,4,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001H4", "SELECT [ParCodigo], [ParDescripcion], [ParRutaLectura], [ParRutaProceso], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParFTPRuta], [ParFTPRutaOrigen], [ParFTPRutaDestino], [ParUsaFTP], [ParUsaWS], [ParLocHost], [ParLocBaseUrl], [ParLocTimeOut], [ParProxyHost], [ParProxyPort], [ParStockIdeal], [ParRutsmsg], [ParWsSigna], [tbCountry] FROM [ERPParametros] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@ParCodigo",GXType.Int16,4,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001H5", "SELECT [ParCodigo], [ParDescripcion], [ParRutaLectura], [ParRutaProceso], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParFTPRuta], [ParFTPRutaOrigen], [ParFTPRutaDestino], [ParUsaFTP], [ParUsaWS], [ParLocHost], [ParLocBaseUrl], [ParLocTimeOut], [ParProxyHost], [ParProxyPort], [ParStockIdeal], [ParRutsmsg], [ParWsSigna], [tbCountry] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@ParCodigo",GXType.Int16,4,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001H6", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001H7", "SELECT TM1.[ParCodigo], TM1.[ParDescripcion], TM1.[ParRutaLectura], TM1.[ParRutaProceso], TM1.[ParFTPServer], TM1.[ParFTPUser], TM1.[ParFTPPasswd], TM1.[ParFTPRuta], TM1.[ParFTPRutaOrigen], TM1.[ParFTPRutaDestino], TM1.[ParUsaFTP], TM1.[ParUsaWS], TM1.[ParLocHost], TM1.[ParLocBaseUrl], TM1.[ParLocTimeOut], TM1.[ParProxyHost], TM1.[ParProxyPort], TM1.[ParStockIdeal], TM1.[ParRutsmsg], TM1.[ParWsSigna], TM1.[tbCountry] FROM [ERPParametros] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[ParCodigo] = @ParCodigo ORDER BY TM1.[tbCountry], TM1.[ParCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@ParCodigo",GXType.Int16,4,0)}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001H8", "SELECT [tbCountry], [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@ParCodigo",GXType.Int16,4,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001H9", "SELECT TOP 1 [tbCountry], [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE ( [tbCountry] = @tbCountry and [ParCodigo] > @ParCodigo) ORDER BY [tbCountry], [ParCodigo]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ParCodigo",GXType.Int16,4,0) ,new ParDef("@tbCountry",GXType.NChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001H10", "SELECT TOP 1 [tbCountry], [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE ( [tbCountry] = @tbCountry and [ParCodigo] < @ParCodigo) ORDER BY [tbCountry] DESC, [ParCodigo] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ParCodigo",GXType.Int16,4,0) ,new ParDef("@tbCountry",GXType.NChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001H11", "INSERT INTO [ERPParametros]([ParCodigo], [ParDescripcion], [ParRutaLectura], [ParRutaProceso], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParFTPRuta], [ParFTPRutaOrigen], [ParFTPRutaDestino], [ParUsaFTP], [ParUsaWS], [ParLocHost], [ParLocBaseUrl], [ParLocTimeOut], [ParProxyHost], [ParProxyPort], [ParStockIdeal], [ParRutsmsg], [ParWsSigna], [tbCountry]) VALUES(@ParCodigo, @ParDescripcion, @ParRutaLectura, @ParRutaProceso, @ParFTPServer, @ParFTPUser, @ParFTPPasswd, @ParFTPRuta, @ParFTPRutaOrigen, @ParFTPRutaDestino, @ParUsaFTP, @ParUsaWS, @ParLocHost, @ParLocBaseUrl, @ParLocTimeOut, @ParProxyHost, @ParProxyPort, @ParStockIdeal, @ParRutsmsg, @ParWsSigna, @tbCountry)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ParCodigo",GXType.Int16,4,0) ,new ParDef("@ParDescripcion",GXType.NChar,60,0){Nullable=true} ,new ParDef("@ParRutaLectura",GXType.NChar,150,0){Nullable=true} ,new ParDef("@ParRutaProceso",GXType.NChar,150,0){Nullable=true} ,new ParDef("@ParFTPServer",GXType.NChar,60,0){Nullable=true} ,new ParDef("@ParFTPUser",GXType.NChar,20,0){Nullable=true} ,new ParDef("@ParFTPPasswd",GXType.NChar,20,0){Nullable=true} ,new ParDef("@ParFTPRuta",GXType.NChar,150,0){Nullable=true} ,new ParDef("@ParFTPRutaOrigen",GXType.NChar,150,0){Nullable=true} ,new ParDef("@ParFTPRutaDestino",GXType.NChar,150,0){Nullable=true} ,new ParDef("@ParUsaFTP",GXType.NChar,1,0){Nullable=true} ,new ParDef("@ParUsaWS",GXType.NChar,1,0){Nullable=true} ,new ParDef("@ParLocHost",GXType.NChar,100,0){Nullable=true} ,new ParDef("@ParLocBaseUrl",GXType.NChar,150,0){Nullable=true} ,new ParDef("@ParLocTimeOut",GXType.Int16,4,0){Nullable=true} ,new ParDef("@ParProxyHost",GXType.NChar,100,0){Nullable=true} ,new ParDef("@ParProxyPort",GXType.Int32,5,0){Nullable=true} ,new ParDef("@ParStockIdeal",GXType.Decimal,6,2){Nullable=true} ,new ParDef("@ParRutsmsg",GXType.NChar,150,0){Nullable=true} ,new ParDef("@ParWsSigna",GXType.Int16,1,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NChar,3,0)})
					,new CursorDef("T001H12", "UPDATE [ERPParametros] SET [ParDescripcion]=@ParDescripcion, [ParRutaLectura]=@ParRutaLectura, [ParRutaProceso]=@ParRutaProceso, [ParFTPServer]=@ParFTPServer, [ParFTPUser]=@ParFTPUser, [ParFTPPasswd]=@ParFTPPasswd, [ParFTPRuta]=@ParFTPRuta, [ParFTPRutaOrigen]=@ParFTPRutaOrigen, [ParFTPRutaDestino]=@ParFTPRutaDestino, [ParUsaFTP]=@ParUsaFTP, [ParUsaWS]=@ParUsaWS, [ParLocHost]=@ParLocHost, [ParLocBaseUrl]=@ParLocBaseUrl, [ParLocTimeOut]=@ParLocTimeOut, [ParProxyHost]=@ParProxyHost, [ParProxyPort]=@ParProxyPort, [ParStockIdeal]=@ParStockIdeal, [ParRutsmsg]=@ParRutsmsg, [ParWsSigna]=@ParWsSigna  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ParDescripcion",GXType.NChar,60,0){Nullable=true} ,new ParDef("@ParRutaLectura",GXType.NChar,150,0){Nullable=true} ,new ParDef("@ParRutaProceso",GXType.NChar,150,0){Nullable=true} ,new ParDef("@ParFTPServer",GXType.NChar,60,0){Nullable=true} ,new ParDef("@ParFTPUser",GXType.NChar,20,0){Nullable=true} ,new ParDef("@ParFTPPasswd",GXType.NChar,20,0){Nullable=true} ,new ParDef("@ParFTPRuta",GXType.NChar,150,0){Nullable=true} ,new ParDef("@ParFTPRutaOrigen",GXType.NChar,150,0){Nullable=true} ,new ParDef("@ParFTPRutaDestino",GXType.NChar,150,0){Nullable=true} ,new ParDef("@ParUsaFTP",GXType.NChar,1,0){Nullable=true} ,new ParDef("@ParUsaWS",GXType.NChar,1,0){Nullable=true} ,new ParDef("@ParLocHost",GXType.NChar,100,0){Nullable=true} ,new ParDef("@ParLocBaseUrl",GXType.NChar,150,0){Nullable=true} ,new ParDef("@ParLocTimeOut",GXType.Int16,4,0){Nullable=true} ,new ParDef("@ParProxyHost",GXType.NChar,100,0){Nullable=true} ,new ParDef("@ParProxyPort",GXType.Int32,5,0){Nullable=true} ,new ParDef("@ParStockIdeal",GXType.Decimal,6,2){Nullable=true} ,new ParDef("@ParRutsmsg",GXType.NChar,150,0){Nullable=true} ,new ParDef("@ParWsSigna",GXType.Int16,1,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@ParCodigo",GXType.Int16,4,0)})
					,new CursorDef("T001H13", "DELETE FROM [ERPParametros]  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@ParCodigo",GXType.Int16,4,0)})
					,new CursorDef("T001H14", "SELECT [tbCountry], [ParCodigo] FROM [ERPParametros] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [tbCountry], [ParCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0)}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001H15", "SELECT [tbCountry], [ParCodigo], [ParLinea], [ParNombreArchivo], [ParExtensionArchivo], [ParMetodo] FROM [ERPParametrosArchivos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [ParCodigo] = @ParCodigo and [ParLinea] = @ParLinea ORDER BY [tbCountry], [ParCodigo], [ParLinea]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@ParCodigo",GXType.Int16,4,0) ,new ParDef("@ParLinea",GXType.Int16,4,0)}, 11 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001H16", "SELECT [tbCountry], [ParCodigo], [ParLinea] FROM [ERPParametrosArchivos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@ParCodigo",GXType.Int16,4,0) ,new ParDef("@ParLinea",GXType.Int16,4,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001H17", "INSERT INTO [ERPParametrosArchivos]([tbCountry], [ParCodigo], [ParLinea], [ParNombreArchivo], [ParExtensionArchivo], [ParMetodo]) VALUES(@tbCountry, @ParCodigo, @ParLinea, @ParNombreArchivo, @ParExtensionArchivo, @ParMetodo)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@ParCodigo",GXType.Int16,4,0) ,new ParDef("@ParLinea",GXType.Int16,4,0) ,new ParDef("@ParNombreArchivo",GXType.NChar,100,0){Nullable=true} ,new ParDef("@ParExtensionArchivo",GXType.NChar,4,0){Nullable=true} ,new ParDef("@ParMetodo",GXType.NChar,3,0){Nullable=true}})
					,new CursorDef("T001H18", "UPDATE [ERPParametrosArchivos] SET [ParNombreArchivo]=@ParNombreArchivo, [ParExtensionArchivo]=@ParExtensionArchivo, [ParMetodo]=@ParMetodo  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ParNombreArchivo",GXType.NChar,100,0){Nullable=true} ,new ParDef("@ParExtensionArchivo",GXType.NChar,4,0){Nullable=true} ,new ParDef("@ParMetodo",GXType.NChar,3,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@ParCodigo",GXType.Int16,4,0) ,new ParDef("@ParLinea",GXType.Int16,4,0)})
					,new CursorDef("T001H19", "DELETE FROM [ERPParametrosArchivos]  WHERE [tbCountry] = @tbCountry AND [ParCodigo] = @ParCodigo AND [ParLinea] = @ParLinea", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@ParCodigo",GXType.Int16,4,0) ,new ParDef("@ParLinea",GXType.Int16,4,0)})
					,new CursorDef("T001H20", "SELECT [tbCountry], [ParCodigo], [ParLinea] FROM [ERPParametrosArchivos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [ParCodigo] = @ParCodigo ORDER BY [tbCountry], [ParCodigo], [ParLinea]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@ParCodigo",GXType.Int16,4,0)}, 11 , GxCacheFrequency.OFF ,true,false )
					};
			}
		}

		/// <summary>
		/// Copies the current row of cursor number cursor into buf. Each slot is a one-element
		/// array owned by the caller, and its element type must match the column, or the cast
		/// throws InvalidCastException. Columns are read by 1-based position in the SELECT list,
		/// and string lengths passed to getString equal the declared parameter sizes. Cursor
		/// numbers with no case, the INSERT, UPDATE and DELETE statements at 9–11 and 15–17, leave
		/// buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Case numbers are positions in getCursors. Each case's slot layout must match the
			// column list of the statement at that position.
			switch ( cursor )
			{
               // T001H2 reads one child row under UPDLOCK. Slots 0–2 take the three key columns,
               // which have no null flags. Each of the three nullable columns takes two slots,
               // value then wasNull, for nine slots in all: name in 3–4, extension in 5–6 and
               // method in 7–8.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 3);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  break;
               // T001H3 is the unlocked read of the same row and uses the identical nine-slot
               // layout, so a caller can fill the same buffers from either statement.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 3);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  break;
               // T001H4 reads the full settings row under UPDLOCK. buf[0] takes the code, the 19
               // nullable columns 2–20 take a value slot and a flag slot each, and buf[39] takes
               // the country: 1 + 38 + 1 = 40 slots. Column n's value lands in slot 2n−3 and its
               // flag in slot 2n−2. For example, column 17 goes to buf[31] as an int and its flag
               // to buf[32], and column 18 goes to buf[33] as a decimal.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 150);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 150);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 60);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 150);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 150);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 150);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 1);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getString(13, 100);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getString(14, 150);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((short[]) buf[27])[0] = rslt.getShort(15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getString(16, 100);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((int[]) buf[31])[0] = rslt.getInt(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((decimal[]) buf[33])[0] = rslt.getDecimal(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((string[]) buf[35])[0] = rslt.getString(19, 150);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((short[]) buf[37])[0] = rslt.getShort(20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((string[]) buf[39])[0] = rslt.getString(21, 3);
                  // The country, read last as column 21, has no null flag, matching its
                  // non-nullable parameter in the INSERT.
                  break;
               // T001H5 has the same columns as T001H4 without the lock, so it shares the 40-slot
               // layout.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 150);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 150);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 60);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 150);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 150);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 150);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 1);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getString(13, 100);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getString(14, 150);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((short[]) buf[27])[0] = rslt.getShort(15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getString(16, 100);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((int[]) buf[31])[0] = rslt.getInt(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((decimal[]) buf[33])[0] = rslt.getDecimal(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((string[]) buf[35])[0] = rslt.getString(19, 150);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((short[]) buf[37])[0] = rslt.getShort(20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((string[]) buf[39])[0] = rslt.getString(21, 3);
                  break;
               // T001H6 selects only the country it was given, so a returned row is what shows
               // that the country exists; its one value goes to buf[0].
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               // T001H7 lists the same 21 columns through alias TM1 in the same order, so the
               // layout of cases 2 and 3 applies unchanged.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 150);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 150);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 60);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 150);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 150);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 150);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 1);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 1);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getString(13, 100);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getString(14, 150);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((short[]) buf[27])[0] = rslt.getShort(15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getString(16, 100);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((int[]) buf[31])[0] = rslt.getInt(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((decimal[]) buf[33])[0] = rslt.getDecimal(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((string[]) buf[35])[0] = rslt.getString(19, 150);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((short[]) buf[37])[0] = rslt.getShort(20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((string[]) buf[39])[0] = rslt.getString(21, 3);
                  break;
               // T001H8 checks whether the country and code pair is already stored, reading only
               // the two key columns.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  break;
               // T001H9 gives the key after the current code in the same country: buf[0] keeps the
               // country and buf[1] the code found. No row means the current code is the highest
               // one.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  break;
               // T001H10 gives the previous key. Descending order puts the nearest lower code
               // first, so TOP 1 returns it; no row means the current code is the lowest one.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  break;
               // T001H14 lists every code of one country in ascending order. Each row overwrites
               // the same two slots, so a caller must use them before fetching the next row.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  break;
               // T001H15 is an unlocked read of one child row by its three-part key and uses the
               // same nine slots as cases 0 and 1.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 3);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  break;
               // T001H16 is an existence check on the three-part key and reads only the key
               // columns into slots 0–2.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  break;
               // T001H20 lists every line of one country and code in ascending line order, and
               // each row overwrites slots 0–2.
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  break;
			}
		}

	}

}
