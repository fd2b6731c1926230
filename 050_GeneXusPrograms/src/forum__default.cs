/*
 * Defines the SQL statements used to read, navigate and change rows of the dbo.Forum table, keyed
 * by Pais and CHASIS, and to look up brand names in Marcas for a country and brand code. The
 * statements are built once into a shared static array. getCursors wraps each one in a
 * row-returning or an updating cursor at a fixed position, and getResults copies the columns of
 * the current row of a row-returning cursor into buffers the caller supplies. The position of a
 * statement in the array is the cursor number used by both methods, so any reordering must be made
 * in all three places together.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	/// <summary>
	/// Data-store helper for the Forum table; it keeps no per-instance state, so every instance
	/// shares the same statement definitions.
	/// </summary>
	public class forum__default :
	DataStoreHelperBase, IDataStoreHelper
	{
		public forum__default( )
		{
		}

		/// <summary>
		/// Statement definitions indexed by cursor number; null until cursorDefinitions first runs,
		/// then reused by every later call and every instance because the field is static.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns a new array of 13 cursors in the same order as def: positions 0 to 7 and 11 to
		/// 12 return rows, while 8 to 10 are the insert, update and delete statements, which return
		/// none.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// def must be filled before it is indexed below, otherwise the first call would fail
			// on a null array.
			cursorDefinitions();
			// The update at position 9 lists its parameters with Marca, then Pais and CHASIS last,
			// matching the SET columns followed by the WHERE key, so the key columns of a row are
			// never changed by it.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			,new UpdateCursor(def[8])
			,new UpdateCursor(def[9])
			,new UpdateCursor(def[10])
			,new ForEachCursor(def[11])
			,new ForEachCursor(def[12])
			};
		}

		/// <summary>
		/// Builds the definitions only on the first call; later calls find def already set and
		/// leave it as it is.
		/// </summary>
		private void cursorDefinitions()
		{
			// The null check is the only guard, so the array built by the first call serves the
			// process from then on.
			if ( def == null )
			{
				 // Index 0 reads a full Forum row by key with UPDLOCK, which in SQL Server keeps
				 // an update lock on it for the rest of the transaction. Index 1 reads the same
				 // row without locks, and 2, 4 and 11 fetch a brand name from Marcas. Index 3
				 // joins a Forum row with its brand name, 5 only checks that a key exists, and 6
				 // and 7 find the next and previous key. Indexes 8 to 10 insert, update and delete
				 // by key, and 12 lists every key in order.
				 def = new CursorDef[] {
					 new CursorDef("T000G2", "SELECT [CHASIS], [carga], [CodColor], [CodDealer], [CodigoModelo], [Color], [Combustible], [Comision], [ConIVA], [Dealer], [Factura], [FechaFactura], [FORUM], [MJGI], [Modelo], [Motor], [peso], [RutDealer], [ValorAproximado], [Pais] AS ForumPais, [Marca] AS ForumMarca FROM dbo.[Forum] WITH (UPDLOCK) WHERE [Pais] = @ForumPais AND [CHASIS] = @ForumCHASIS ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ForumPais",GXType.NVarChar,3,0) ,new ParDef("@ForumCHASIS",GXType.NVarChar,17,0) }, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G3", "SELECT [CHASIS], [carga], [CodColor], [CodDealer], [CodigoModelo], [Color], [Combustible], [Comision], [ConIVA], [Dealer], [Factura], [FechaFactura], [FORUM], [MJGI], [Modelo], [Motor], [peso], [RutDealer], [ValorAproximado], [Pais] AS ForumPais, [Marca] AS ForumMarca FROM dbo.[Forum] WITH (NOLOCK) WHERE [Pais] = @ForumPais AND [CHASIS] = @ForumCHASIS ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ForumPais",GXType.NVarChar,3,0) ,new ParDef("@ForumCHASIS",GXType.NVarChar,17,0) }, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G4", "SELECT [tbFabrikatName] AS ForumMarcaName FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @ForumPais AND [tbFabrikat] = @ForumMarca ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ForumPais",GXType.NVarChar,3,0) ,new ParDef("@ForumMarca",GXType.NVarChar,2,0) }, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G5", "SELECT TM1.[CHASIS], TM1.[carga], TM1.[CodColor], TM1.[CodDealer], TM1.[CodigoModelo], TM1.[Color], TM1.[Combustible], TM1.[Comision], TM1.[ConIVA], TM1.[Dealer], TM1.[Factura], TM1.[FechaFactura], TM1.[FORUM], T2.[tbFabrikatName] AS ForumMarcaName, TM1.[MJGI], TM1.[Modelo], TM1.[Motor], TM1.[peso], TM1.[RutDealer], TM1.[ValorAproximado], TM1.[Pais] AS ForumPais, TM1.[Marca] AS ForumMarca FROM (dbo.[Forum] TM1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = TM1.[Pais] AND T2.[tbFabrikat] = TM1.[Marca]) WHERE TM1.[Pais] = @ForumPais and TM1.[CHASIS] = @ForumCHASIS ORDER BY TM1.[Pais], TM1.[CHASIS]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ForumPais",GXType.NVarChar,3,0) ,new ParDef("@ForumCHASIS",GXType.NVarChar,17,0)}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G6", "SELECT [tbFabrikatName] AS ForumMarcaName FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @ForumPais AND [tbFabrikat] = @ForumMarca ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ForumPais",GXType.NVarChar,3,0) ,new ParDef("@ForumMarca",GXType.NVarChar,2,0) }, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G7", "SELECT [Pais] AS ForumPais, [CHASIS] FROM dbo.[Forum] WITH (NOLOCK) WHERE [Pais] = @ForumPais AND [CHASIS] = @ForumCHASIS  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ForumPais",GXType.NVarChar,3,0) ,new ParDef("@ForumCHASIS",GXType.NVarChar,17,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G8", "SELECT TOP 1 [Pais] AS ForumPais, [CHASIS] FROM dbo.[Forum] WITH (NOLOCK) WHERE ( [Pais] > @ForumPais or [Pais] = @ForumPais and [CHASIS] > @ForumCHASIS) ORDER BY [Pais], [CHASIS]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ForumPais",GXType.NVarChar,3,0) ,new ParDef("@ForumCHASIS",GXType.NVarChar,17,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000G9", "SELECT TOP 1 [Pais] AS ForumPais, [CHASIS] FROM dbo.[Forum] WITH (NOLOCK) WHERE ( [Pais] < @ForumPais or [Pais] = @ForumPais and [CHASIS] < @ForumCHASIS) ORDER BY [Pais] DESC, [CHASIS] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ForumPais",GXType.NVarChar,3,0) ,new ParDef("@ForumCHASIS",GXType.NVarChar,17,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000G10", "INSERT INTO dbo.[Forum]([CHASIS], [carga], [CodColor], [CodDealer], [CodigoModelo], [Color], [Combustible], [Comision], [ConIVA], [Dealer], [Factura], [FechaFactura], [FORUM], [MJGI], [Modelo], [Motor], [peso], [RutDealer], [ValorAproximado], [Pais], [Marca]) VALUES(@ForumCHASIS, @Forumcarga, @ForumCodColor, @ForumCodDealer, @ForumCodigoModelo, @ForumColor, @ForumCombustible, @ForumComision, @ForumConIVA, @ForumDealer, @ForumFactura, @ForumFechaFactura, @ForumFORUM, @ForumMJGI, @ForumModelo, @ForumMotor, @Forumpeso, @ForumRutDealer, @ForumValorAproximado, @ForumPais, @ForumMarca)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ForumCHASIS",GXType.NVarChar,17,0) ,new ParDef("@Forumcarga",GXType.NVarChar,9,0) ,new ParDef("@ForumCodColor",GXType.NVarChar,4,0) ,new ParDef("@ForumCodDealer",GXType.Int32,6,0) ,new ParDef("@ForumCodigoModelo",GXType.NVarChar,8,0) ,new ParDef("@ForumColor",GXType.NVarChar,60,0) ,new ParDef("@ForumCombustible",GXType.NVarChar,1,0) ,new ParDef("@ForumComision",GXType.Int32,8,0) ,new ParDef("@ForumConIVA",GXType.Decimal,12,0) ,new ParDef("@ForumDealer",GXType.NVarChar,80,0) ,new ParDef("@ForumFactura",GXType.Decimal,10,0) ,new ParDef("@ForumFechaFactura",GXType.Date,8,0) ,new ParDef("@ForumFORUM",GXType.NVarChar,10,0) ,new ParDef("@ForumMJGI",GXType.Int16,4,0) ,new ParDef("@ForumModelo",GXType.NVarChar,40,0) ,new ParDef("@ForumMotor",GXType.NVarChar,10,0) ,new ParDef("@Forumpeso",GXType.NVarChar,9,0) ,new ParDef("@ForumRutDealer",GXType.Decimal,10,0) ,new ParDef("@ForumValorAproximado",GXType.Decimal,12,0) ,new ParDef("@ForumPais",GXType.NVarChar,3,0) ,new ParDef("@ForumMarca",GXType.NVarChar,2,0)})
					,new CursorDef("T000G11", "UPDATE dbo.[Forum] SET [carga]=@Forumcarga, [CodColor]=@ForumCodColor, [CodDealer]=@ForumCodDealer, [CodigoModelo]=@ForumCodigoModelo, [Color]=@ForumColor, [Combustible]=@ForumCombustible, [Comision]=@ForumComision, [ConIVA]=@ForumConIVA, [Dealer]=@ForumDealer, [Factura]=@ForumFactura, [FechaFactura]=@ForumFechaFactura, [FORUM]=@ForumFORUM, [MJGI]=@ForumMJGI, [Modelo]=@ForumModelo, [Motor]=@ForumMotor, [peso]=@Forumpeso, [RutDealer]=@ForumRutDealer, [ValorAproximado]=@ForumValorAproximado, [Marca]=@ForumMarca  WHERE [Pais] = @ForumPais AND [CHASIS] = @ForumCHASIS", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@Forumcarga",GXType.NVarChar,9,0) ,new ParDef("@ForumCodColor",GXType.NVarChar,4,0) ,new ParDef("@ForumCodDealer",GXType.Int32,6,0) ,new ParDef("@ForumCodigoModelo",GXType.NVarChar,8,0) ,new ParDef("@ForumColor",GXType.NVarChar,60,0) ,new ParDef("@ForumCombustible",GXType.NVarChar,1,0) ,new ParDef("@ForumComision",GXType.Int32,8,0) ,new ParDef("@ForumConIVA",GXType.Decimal,12,0) ,new ParDef("@ForumDealer",GXType.NVarChar,80,0) ,new ParDef("@ForumFactura",GXType.Decimal,10,0) ,new ParDef("@ForumFechaFactura",GXType.Date,8,0) ,new ParDef("@ForumFORUM",GXType.NVarChar,10,0) ,new ParDef("@ForumMJGI",GXType.Int16,4,0) ,new ParDef("@ForumModelo",GXType.NVarChar,40,0) ,new ParDef("@ForumMotor",GXType.NVarChar,10,0) ,new ParDef("@Forumpeso",GXType.NVarChar,9,0) ,new ParDef("@ForumRutDealer",GXType.Decimal,10,0) ,new ParDef("@ForumValorAproximado",GXType.Decimal,12,0) ,new ParDef("@ForumMarca",GXType.NVarChar,2,0) ,new ParDef("@ForumPais",GXType.NVarChar,3,0) ,new ParDef("@ForumCHASIS",GXType.NVarChar,17,0)})
					,new CursorDef("T000G12", "DELETE FROM dbo.[Forum]  WHERE [Pais] = @ForumPais AND [CHASIS] = @ForumCHASIS", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ForumPais",GXType.NVarChar,3,0) ,new ParDef("@ForumCHASIS",GXType.NVarChar,17,0)})
					,new CursorDef("T000G13", "SELECT [tbFabrikatName] AS ForumMarcaName FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @ForumPais AND [tbFabrikat] = @ForumMarca ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ForumPais",GXType.NVarChar,3,0) ,new ParDef("@ForumMarca",GXType.NVarChar,2,0) }, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000G14", "SELECT [Pais] AS ForumPais, [CHASIS] FROM dbo.[Forum] WITH (NOLOCK) ORDER BY [Pais], [CHASIS]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100 , GxCacheFrequency.OFF ,true,false )
					};
			}
		}

		/// <summary>
		/// Copies the columns of the current row of the given cursor into buf. Each buf slot is a
		/// one-element array of the type that column maps to, and column numbers are 1-based in
		/// SELECT order. Cursors 8 to 10 have no case because they return no rows, and any number
		/// without a case leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Full Forum row in the column order of statements 0 and 1. String lengths
					// match the parameter sizes of the same columns, the decimal columns ConIVA,
					// Factura, RutDealer and ValorAproximado are read as long, FechaFactura as a
					// date and MJGI as short. The aliased key and brand columns land in buf[19]
					// (Pais) and buf[20] (Marca).
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 17);
						((string[]) buf[1])[0] = rslt.getString(2, 9);
						((string[]) buf[2])[0] = rslt.getString(3, 4);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((string[]) buf[4])[0] = rslt.getString(5, 8);
						((string[]) buf[5])[0] = rslt.getString(6, 60);
						((string[]) buf[6])[0] = rslt.getString(7, 1);
						((int[]) buf[7])[0] = rslt.getInt(8);
						((long[]) buf[8])[0] = rslt.getLong(9);
						((string[]) buf[9])[0] = rslt.getString(10, 80);
						((long[]) buf[10])[0] = rslt.getLong(11);
						((DateTime[]) buf[11])[0] = rslt.getGXDate(12);
						((string[]) buf[12])[0] = rslt.getString(13, 10);
						((short[]) buf[13])[0] = rslt.getShort(14);
						((string[]) buf[14])[0] = rslt.getString(15, 40);
						((string[]) buf[15])[0] = rslt.getString(16, 10);
						((string[]) buf[16])[0] = rslt.getString(17, 9);
						((long[]) buf[17])[0] = rslt.getLong(18);
						((long[]) buf[18])[0] = rslt.getLong(19);
						((string[]) buf[19])[0] = rslt.getString(20, 3);
						((string[]) buf[20])[0] = rslt.getString(21, 2);
						break;
					// Same layout as cursor 0, since statement 1 differs from statement 0 only in
					// its locking hint.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 17);
						((string[]) buf[1])[0] = rslt.getString(2, 9);
						((string[]) buf[2])[0] = rslt.getString(3, 4);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((string[]) buf[4])[0] = rslt.getString(5, 8);
						((string[]) buf[5])[0] = rslt.getString(6, 60);
						((string[]) buf[6])[0] = rslt.getString(7, 1);
						((int[]) buf[7])[0] = rslt.getInt(8);
						((long[]) buf[8])[0] = rslt.getLong(9);
						((string[]) buf[9])[0] = rslt.getString(10, 80);
						((long[]) buf[10])[0] = rslt.getLong(11);
						((DateTime[]) buf[11])[0] = rslt.getGXDate(12);
						((string[]) buf[12])[0] = rslt.getString(13, 10);
						((short[]) buf[13])[0] = rslt.getShort(14);
						((string[]) buf[14])[0] = rslt.getString(15, 40);
						((string[]) buf[15])[0] = rslt.getString(16, 10);
						((string[]) buf[16])[0] = rslt.getString(17, 9);
						((long[]) buf[17])[0] = rslt.getLong(18);
						((long[]) buf[18])[0] = rslt.getLong(19);
						((string[]) buf[19])[0] = rslt.getString(20, 3);
						((string[]) buf[20])[0] = rslt.getString(21, 2);
						break;
					// Brand name up to 30 characters, with a flag in buf[1] telling whether the
					// column was null, so a null name can be told apart from a stored value.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						break;
					// Joined row: the brand name arrives as column 14, with its null flag placed
					// in buf[14]. Buffer positions therefore equal the column number minus one up
					// to column 14, and equal the column number from column 15 on. For example,
					// MJGI is column 15 here and lands in buf[15], while in case 0 it is column 14
					// and lands in buf[13].
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 17);
						((string[]) buf[1])[0] = rslt.getString(2, 9);
						((string[]) buf[2])[0] = rslt.getString(3, 4);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((string[]) buf[4])[0] = rslt.getString(5, 8);
						((string[]) buf[5])[0] = rslt.getString(6, 60);
						((string[]) buf[6])[0] = rslt.getString(7, 1);
						((int[]) buf[7])[0] = rslt.getInt(8);
						((long[]) buf[8])[0] = rslt.getLong(9);
						((string[]) buf[9])[0] = rslt.getString(10, 80);
						((long[]) buf[10])[0] = rslt.getLong(11);
						((DateTime[]) buf[11])[0] = rslt.getGXDate(12);
						((string[]) buf[12])[0] = rslt.getString(13, 10);
						((string[]) buf[13])[0] = rslt.getString(14, 30);
						((bool[]) buf[14])[0] = rslt.wasNull(14);
						((short[]) buf[15])[0] = rslt.getShort(15);
						((string[]) buf[16])[0] = rslt.getString(16, 40);
						((string[]) buf[17])[0] = rslt.getString(17, 10);
						((string[]) buf[18])[0] = rslt.getString(18, 9);
						((long[]) buf[19])[0] = rslt.getLong(19);
						((long[]) buf[20])[0] = rslt.getLong(20);
						((string[]) buf[21])[0] = rslt.getString(21, 3);
						((string[]) buf[22])[0] = rslt.getString(22, 2);
						break;
					// Same brand-name layout as cursor 2, filled by statement T000G6.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						break;
					// Key of an existing row, Pais then CHASIS; when the key is absent the
					// statement yields no row, so nothing is copied.
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 17);
						break;
					// Next key after the one passed, comparing Pais first and CHASIS second. From
					// ("CL", "B") it returns the smallest CHASIS above "B" under "CL"; with none
					// left there, it returns the lowest key whose Pais sorts after "CL".
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 17);
						break;
					// Previous key, the mirror of cursor 6: descending order with TOP 1 yields the
					// largest key below the one passed, or no row at the start of the table.
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 17);
						break;
					// Brand-name layout as cursor 2, filled by statement T000G13.
					case 11 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						break;
					// One row of the full key list of statement T000G14, read in Pais then CHASIS
					// order with the same two-column layout as cursors 5 to 7.
					case 12 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 17);
						break;
			}
		}

	}

}
