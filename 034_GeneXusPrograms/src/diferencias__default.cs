/*
 * Supplies the SQL used to maintain rows of dbo.Diferencias; each row is identified by the
 * five-column key Pais, CHASIS, CodDealer, PrecioMayor and PrecioMenor. cursorDefinitions fills
 * one static CursorDef array on first use. getCursors wraps each entry by position: 0–7, 11 and 12
 * as reading cursors, and 8–10 as insert, update and delete. getResults maps the fetched columns
 * of the reading cursors into caller buffers using those same positions. The reads cover a locking
 * fetch and a plain fetch by key, an existence check, next and previous key navigation, a full key
 * listing, and brand-name lookups in Marcas.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	public class diferencias__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Nothing to set up here: the definitions are static and are built by cursorDefinitions
		/// the first time getCursors runs.
		/// </summary>
		public diferencias__default( )
		{
		}

		/// <summary>
		/// Shared by every instance and filled once. An entry's position is the cursor number used
		/// by getCursors and getResults, so inserting an entry shifts every later number in both
		/// methods.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed, because def stays null until the first call fills
			// it.
			cursorDefinitions();
			// Positions 8, 9 and 10 are wrapped as UpdateCursor because they are the INSERT,
			// UPDATE and DELETE statements. They return no rows, so getResults has no case for
			// them.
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

		private void cursorDefinitions()
		{
			// Built only when def is still null; later calls reuse the same array.
			if ( def == null )
			{
				 // Entries in order: 0 reads a row by full key WITH (UPDLOCK), taking an update
				 // lock on it; 1 reads the same row WITH (NOLOCK); 2, 4 and 11 look up a brand
				 // name in Marcas by country and brand code; 3 reads the row joined to its brand
				 // name; 5 returns just the key when the row exists; 6 and 7 give the next and
				 // previous key; 8 inserts; 9 updates every non-key column; 10 deletes; 12 lists
				 // all keys. INSERT parameters follow its column list, and the UPDATE's SET values
				 // precede the five key values.
				 def = new CursorDef[] {
					 new CursorDef("T000K2", "SELECT [CHASIS], [CodDealer], [PrecioMayor], [PrecioMenor], [RutDealer], [Dealer], [Comision], [CodColor], [Color], [CodigoModelo], [Modelo], [Factura], [FechaFactura], [YearVehiculo], [Motor], [Pais] AS DiferenciasPais, [Marca] AS DiferenciasMarca FROM dbo.[Diferencias] WITH (UPDLOCK) WHERE [Pais] = @DiferenciasPais AND [CHASIS] = @DiferenciasCHASIS AND [CodDealer] = @DiferenciasCodDealer AND [PrecioMayor] = @DiferenciasPrecioMayor AND [PrecioMenor] = @DiferenciasPrecioMenor ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@DiferenciasPais",GXType.NVarChar,3,0) ,new ParDef("@DiferenciasCHASIS",GXType.NVarChar,17,0) ,new ParDef("@DiferenciasCodDealer",GXType.NVarChar,5,0) ,new ParDef("@DiferenciasPrecioMayor",GXType.Decimal,12,0) ,new ParDef("@DiferenciasPrecioMenor",GXType.Decimal,12,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000K3", "SELECT [CHASIS], [CodDealer], [PrecioMayor], [PrecioMenor], [RutDealer], [Dealer], [Comision], [CodColor], [Color], [CodigoModelo], [Modelo], [Factura], [FechaFactura], [YearVehiculo], [Motor], [Pais] AS DiferenciasPais, [Marca] AS DiferenciasMarca FROM dbo.[Diferencias] WITH (NOLOCK) WHERE [Pais] = @DiferenciasPais AND [CHASIS] = @DiferenciasCHASIS AND [CodDealer] = @DiferenciasCodDealer AND [PrecioMayor] = @DiferenciasPrecioMayor AND [PrecioMenor] = @DiferenciasPrecioMenor ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@DiferenciasPais",GXType.NVarChar,3,0) ,new ParDef("@DiferenciasCHASIS",GXType.NVarChar,17,0) ,new ParDef("@DiferenciasCodDealer",GXType.NVarChar,5,0) ,new ParDef("@DiferenciasPrecioMayor",GXType.Decimal,12,0) ,new ParDef("@DiferenciasPrecioMenor",GXType.Decimal,12,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000K4", "SELECT [tbFabrikatName] AS DiferenciasMarcaName FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @DiferenciasPais AND [tbFabrikat] = @DiferenciasMarca ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@DiferenciasPais",GXType.NVarChar,3,0) ,new ParDef("@DiferenciasMarca",GXType.NVarChar,2,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000K5", "SELECT TM1.[CHASIS], TM1.[CodDealer], TM1.[PrecioMayor], TM1.[PrecioMenor], TM1.[RutDealer], TM1.[Dealer], TM1.[Comision], TM1.[CodColor], TM1.[Color], TM1.[CodigoModelo], TM1.[Modelo], TM1.[Factura], TM1.[FechaFactura], TM1.[YearVehiculo], TM1.[Motor], T2.[tbFabrikatName] AS DiferenciasMarcaName, TM1.[Pais] AS DiferenciasPais, TM1.[Marca] AS DiferenciasMarca FROM (dbo.[Diferencias] TM1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = TM1.[Pais] AND T2.[tbFabrikat] = TM1.[Marca]) WHERE TM1.[Pais] = @DiferenciasPais and TM1.[CHASIS] = @DiferenciasCHASIS and TM1.[CodDealer] = @DiferenciasCodDealer and TM1.[PrecioMayor] = @DiferenciasPrecioMayor and TM1.[PrecioMenor] = @DiferenciasPrecioMenor ORDER BY TM1.[Pais], TM1.[CHASIS], TM1.[CodDealer], TM1.[PrecioMayor], TM1.[PrecioMenor]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@DiferenciasPais",GXType.NVarChar,3,0) ,new ParDef("@DiferenciasCHASIS",GXType.NVarChar,17,0) ,new ParDef("@DiferenciasCodDealer",GXType.NVarChar,5,0) ,new ParDef("@DiferenciasPrecioMayor",GXType.Decimal,12,0) ,new ParDef("@DiferenciasPrecioMenor",GXType.Decimal,12,0)}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000K6", "SELECT [tbFabrikatName] AS DiferenciasMarcaName FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @DiferenciasPais AND [tbFabrikat] = @DiferenciasMarca ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@DiferenciasPais",GXType.NVarChar,3,0) ,new ParDef("@DiferenciasMarca",GXType.NVarChar,2,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000K7", "SELECT [Pais] AS DiferenciasPais, [CHASIS], [CodDealer], [PrecioMayor], [PrecioMenor] FROM dbo.[Diferencias] WITH (NOLOCK) WHERE [Pais] = @DiferenciasPais AND [CHASIS] = @DiferenciasCHASIS AND [CodDealer] = @DiferenciasCodDealer AND [PrecioMayor] = @DiferenciasPrecioMayor AND [PrecioMenor] = @DiferenciasPrecioMenor  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@DiferenciasPais",GXType.NVarChar,3,0) ,new ParDef("@DiferenciasCHASIS",GXType.NVarChar,17,0) ,new ParDef("@DiferenciasCodDealer",GXType.NVarChar,5,0) ,new ParDef("@DiferenciasPrecioMayor",GXType.Decimal,12,0) ,new ParDef("@DiferenciasPrecioMenor",GXType.Decimal,12,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000K8", "SELECT TOP 1 [Pais] AS DiferenciasPais, [CHASIS], [CodDealer], [PrecioMayor], [PrecioMenor] FROM dbo.[Diferencias] WITH (NOLOCK) WHERE ( [Pais] > @DiferenciasPais or [Pais] = @DiferenciasPais and [CHASIS] > @DiferenciasCHASIS or [Pais] = @DiferenciasPais and [CHASIS] = @DiferenciasCHASIS and [CodDealer] > @DiferenciasCodDealer or [Pais] = @DiferenciasPais and [CHASIS] = @DiferenciasCHASIS and [CodDealer] = @DiferenciasCodDealer and [PrecioMayor] > @DiferenciasPrecioMayor or [Pais] = @DiferenciasPais and [CHASIS] = @DiferenciasCHASIS and [CodDealer] = @DiferenciasCodDealer and [PrecioMayor] = @DiferenciasPrecioMayor and [PrecioMenor] > @DiferenciasPrecioMenor) ORDER BY [Pais], [CHASIS], [CodDealer], [PrecioMayor], [PrecioMenor]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@DiferenciasPais",GXType.NVarChar,3,0) ,new ParDef("@DiferenciasCHASIS",GXType.NVarChar,17,0) ,new ParDef("@DiferenciasCodDealer",GXType.NVarChar,5,0) ,new ParDef("@DiferenciasPrecioMayor",GXType.Decimal,12,0) ,new ParDef("@DiferenciasPrecioMenor",GXType.Decimal,12,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000K9", "SELECT TOP 1 [Pais] AS DiferenciasPais, [CHASIS], [CodDealer], [PrecioMayor], [PrecioMenor] FROM dbo.[Diferencias] WITH (NOLOCK) WHERE ( [Pais] < @DiferenciasPais or [Pais] = @DiferenciasPais and [CHASIS] < @DiferenciasCHASIS or [Pais] = @DiferenciasPais and [CHASIS] = @DiferenciasCHASIS and [CodDealer] < @DiferenciasCodDealer or [Pais] = @DiferenciasPais and [CHASIS] = @DiferenciasCHASIS and [CodDealer] = @DiferenciasCodDealer and [PrecioMayor] < @DiferenciasPrecioMayor or [Pais] = @DiferenciasPais and [CHASIS] = @DiferenciasCHASIS and [CodDealer] = @DiferenciasCodDealer and [PrecioMayor] = @DiferenciasPrecioMayor and [PrecioMenor] < @DiferenciasPrecioMenor) ORDER BY [Pais] DESC, [CHASIS] DESC, [CodDealer] DESC, [PrecioMayor] DESC, [PrecioMenor] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@DiferenciasPais",GXType.NVarChar,3,0) ,new ParDef("@DiferenciasCHASIS",GXType.NVarChar,17,0) ,new ParDef("@DiferenciasCodDealer",GXType.NVarChar,5,0) ,new ParDef("@DiferenciasPrecioMayor",GXType.Decimal,12,0) ,new ParDef("@DiferenciasPrecioMenor",GXType.Decimal,12,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000K10", "INSERT INTO dbo.[Diferencias]([CHASIS], [CodDealer], [PrecioMayor], [PrecioMenor], [RutDealer], [Dealer], [Comision], [CodColor], [Color], [CodigoModelo], [Modelo], [Factura], [FechaFactura], [YearVehiculo], [Motor], [Pais], [Marca]) VALUES(@DiferenciasCHASIS, @DiferenciasCodDealer, @DiferenciasPrecioMayor, @DiferenciasPrecioMenor, @DiferenciasRutDealer, @DiferenciasDealer, @DiferenciasComision, @DiferenciasCodColor, @DiferenciasColor, @DiferenciasCodigoModelo, @DiferenciasModelo, @DiferenciasFactura, @DiferenciasFechaFactura, @DiferenciasYearVehiculo, @DiferenciasMotor, @DiferenciasPais, @DiferenciasMarca)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DiferenciasCHASIS",GXType.NVarChar,17,0) ,new ParDef("@DiferenciasCodDealer",GXType.NVarChar,5,0) ,new ParDef("@DiferenciasPrecioMayor",GXType.Decimal,12,0) ,new ParDef("@DiferenciasPrecioMenor",GXType.Decimal,12,0) ,new ParDef("@DiferenciasRutDealer",GXType.Decimal,10,0) ,new ParDef("@DiferenciasDealer",GXType.NVarChar,80,0) ,new ParDef("@DiferenciasComision",GXType.NVarChar,8,0) ,new ParDef("@DiferenciasCodColor",GXType.NVarChar,4,0) ,new ParDef("@DiferenciasColor",GXType.NVarChar,60,0) ,new ParDef("@DiferenciasCodigoModelo",GXType.NVarChar,8,0) ,new ParDef("@DiferenciasModelo",GXType.NVarChar,40,0) ,new ParDef("@DiferenciasFactura",GXType.NVarChar,10,0) ,new ParDef("@DiferenciasFechaFactura",GXType.Date,8,0) ,new ParDef("@DiferenciasYearVehiculo",GXType.NVarChar,4,0) ,new ParDef("@DiferenciasMotor",GXType.NVarChar,10,0) ,new ParDef("@DiferenciasPais",GXType.NVarChar,3,0) ,new ParDef("@DiferenciasMarca",GXType.NVarChar,2,0)})
					,new CursorDef("T000K11", "UPDATE dbo.[Diferencias] SET [RutDealer]=@DiferenciasRutDealer, [Dealer]=@DiferenciasDealer, [Comision]=@DiferenciasComision, [CodColor]=@DiferenciasCodColor, [Color]=@DiferenciasColor, [CodigoModelo]=@DiferenciasCodigoModelo, [Modelo]=@DiferenciasModelo, [Factura]=@DiferenciasFactura, [FechaFactura]=@DiferenciasFechaFactura, [YearVehiculo]=@DiferenciasYearVehiculo, [Motor]=@DiferenciasMotor, [Marca]=@DiferenciasMarca  WHERE [Pais] = @DiferenciasPais AND [CHASIS] = @DiferenciasCHASIS AND [CodDealer] = @DiferenciasCodDealer AND [PrecioMayor] = @DiferenciasPrecioMayor AND [PrecioMenor] = @DiferenciasPrecioMenor", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DiferenciasRutDealer",GXType.Decimal,10,0) ,new ParDef("@DiferenciasDealer",GXType.NVarChar,80,0) ,new ParDef("@DiferenciasComision",GXType.NVarChar,8,0) ,new ParDef("@DiferenciasCodColor",GXType.NVarChar,4,0) ,new ParDef("@DiferenciasColor",GXType.NVarChar,60,0) ,new ParDef("@DiferenciasCodigoModelo",GXType.NVarChar,8,0) ,new ParDef("@DiferenciasModelo",GXType.NVarChar,40,0) ,new ParDef("@DiferenciasFactura",GXType.NVarChar,10,0) ,new ParDef("@DiferenciasFechaFactura",GXType.Date,8,0) ,new ParDef("@DiferenciasYearVehiculo",GXType.NVarChar,4,0) ,new ParDef("@DiferenciasMotor",GXType.NVarChar,10,0) ,new ParDef("@DiferenciasMarca",GXType.NVarChar,2,0) ,new ParDef("@DiferenciasPais",GXType.NVarChar,3,0) ,new ParDef("@DiferenciasCHASIS",GXType.NVarChar,17,0) ,new ParDef("@DiferenciasCodDealer",GXType.NVarChar,5,0) ,new ParDef("@DiferenciasPrecioMayor",GXType.Decimal,12,0) ,new ParDef("@DiferenciasPrecioMenor",GXType.Decimal,12,0)})
					,new CursorDef("T000K12", "DELETE FROM dbo.[Diferencias]  WHERE [Pais] = @DiferenciasPais AND [CHASIS] = @DiferenciasCHASIS AND [CodDealer] = @DiferenciasCodDealer AND [PrecioMayor] = @DiferenciasPrecioMayor AND [PrecioMenor] = @DiferenciasPrecioMenor", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DiferenciasPais",GXType.NVarChar,3,0) ,new ParDef("@DiferenciasCHASIS",GXType.NVarChar,17,0) ,new ParDef("@DiferenciasCodDealer",GXType.NVarChar,5,0) ,new ParDef("@DiferenciasPrecioMayor",GXType.Decimal,12,0) ,new ParDef("@DiferenciasPrecioMenor",GXType.Decimal,12,0)})
					,new CursorDef("T000K13", "SELECT [tbFabrikatName] AS DiferenciasMarcaName FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @DiferenciasPais AND [tbFabrikat] = @DiferenciasMarca ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@DiferenciasPais",GXType.NVarChar,3,0) ,new ParDef("@DiferenciasMarca",GXType.NVarChar,2,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000K14", "SELECT [Pais] AS DiferenciasPais, [CHASIS], [CodDealer], [PrecioMayor], [PrecioMenor] FROM dbo.[Diferencias] WITH (NOLOCK) ORDER BY [Pais], [CHASIS], [CodDealer], [PrecioMayor], [PrecioMenor]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100 , GxCacheFrequency.OFF ,true,false )

					};
			}
		}

		/// <summary>
		/// Copies the current row of a reading cursor into buf, one single-element array per column
		/// in select-list order. The caller must supply arrays of the matching element types.
		/// PrecioMayor, PrecioMenor and RutDealer are declared as decimal parameters but are read
		/// here with getLong.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Cursor numbers 8, 9 and 10 match no case, so a call for them leaves buf untouched.
			switch ( cursor )
			{
					// Layout for T000K2: CHASIS and CodDealer come first and the other columns
					// follow. Pais and Marca are selected last under aliases, so they land in
					// buf[15] and buf[16]. FechaFactura is read with getGXDate into buf[12].
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 17);
						((string[]) buf[1])[0] = rslt.getString(2, 5);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((string[]) buf[5])[0] = rslt.getString(6, 80);
						((string[]) buf[6])[0] = rslt.getString(7, 8);
						((string[]) buf[7])[0] = rslt.getString(8, 4);
						((string[]) buf[8])[0] = rslt.getString(9, 60);
						((string[]) buf[9])[0] = rslt.getString(10, 8);
						((string[]) buf[10])[0] = rslt.getString(11, 40);
						((string[]) buf[11])[0] = rslt.getString(12, 10);
						((DateTime[]) buf[12])[0] = rslt.getGXDate(13);
						((string[]) buf[13])[0] = rslt.getString(14, 4);
						((string[]) buf[14])[0] = rslt.getString(15, 10);
						((string[]) buf[15])[0] = rslt.getString(16, 3);
						((string[]) buf[16])[0] = rslt.getString(17, 2);
						break;
					// Same 17 columns as case 0. Only the lock hint in the SQL differs, so the two
					// cases must stay identical.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 17);
						((string[]) buf[1])[0] = rslt.getString(2, 5);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((string[]) buf[5])[0] = rslt.getString(6, 80);
						((string[]) buf[6])[0] = rslt.getString(7, 8);
						((string[]) buf[7])[0] = rslt.getString(8, 4);
						((string[]) buf[8])[0] = rslt.getString(9, 60);
						((string[]) buf[9])[0] = rslt.getString(10, 8);
						((string[]) buf[10])[0] = rslt.getString(11, 40);
						((string[]) buf[11])[0] = rslt.getString(12, 10);
						((DateTime[]) buf[12])[0] = rslt.getGXDate(13);
						((string[]) buf[13])[0] = rslt.getString(14, 4);
						((string[]) buf[14])[0] = rslt.getString(15, 10);
						((string[]) buf[15])[0] = rslt.getString(16, 3);
						((string[]) buf[16])[0] = rslt.getString(17, 2);
						break;
					// The brand name may be null, and buf[1] tells the caller whether buf[0] came
					// from a null. Cases 4 and 11 repeat this same lookup and layout.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						break;
					// The joined read adds the brand name as column 16, followed by its null flag.
					// This pushes Pais and Marca one slot later than in cases 0 and 1, into
					// buf[17] and buf[18].
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 17);
						((string[]) buf[1])[0] = rslt.getString(2, 5);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						((string[]) buf[5])[0] = rslt.getString(6, 80);
						((string[]) buf[6])[0] = rslt.getString(7, 8);
						((string[]) buf[7])[0] = rslt.getString(8, 4);
						((string[]) buf[8])[0] = rslt.getString(9, 60);
						((string[]) buf[9])[0] = rslt.getString(10, 8);
						((string[]) buf[10])[0] = rslt.getString(11, 40);
						((string[]) buf[11])[0] = rslt.getString(12, 10);
						((DateTime[]) buf[12])[0] = rslt.getGXDate(13);
						((string[]) buf[13])[0] = rslt.getString(14, 4);
						((string[]) buf[14])[0] = rslt.getString(15, 10);
						((string[]) buf[15])[0] = rslt.getString(16, 30);
						((bool[]) buf[16])[0] = rslt.wasNull(16);
						((string[]) buf[17])[0] = rslt.getString(17, 3);
						((string[]) buf[18])[0] = rslt.getString(18, 2);
						break;
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						break;
					// The key-only reads select Pais first, so here it lands in buf[0]; in the
					// full-row cases CHASIS is in buf[0]. Cases 6, 7 and 12 use this same
					// five-slot layout.
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 17);
						((string[]) buf[2])[0] = rslt.getString(3, 5);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						break;
					// T000K8: TOP 1 combined with the OR chain compares the key column by column,
					// in order. Starting from (CL, A1, 001, 100, 50), a row qualifies if its Pais
					// is above CL, or its Pais is CL and its CHASIS is above A1, and so on, down
					// to equal first four columns with PrecioMenor above 50. The ascending ORDER
					// BY then picks the nearest such key.
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 17);
						((string[]) buf[2])[0] = rslt.getString(3, 5);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						break;
					// T000K9 mirrors case 6, using < comparisons and a descending ORDER BY, so it
					// yields the nearest key before the given one. No row comes back when no key
					// sorts before the given one.
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 17);
						((string[]) buf[2])[0] = rslt.getString(3, 5);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						break;
					// The same brand-name lookup as cases 2 and 4, at its own cursor position.
					case 11 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						break;
					// T000K14 takes no parameters and returns every key in ascending order, the
					// same order that the next and previous cursors walk.
					case 12 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 17);
						((string[]) buf[2])[0] = rslt.getString(3, 5);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((long[]) buf[4])[0] = rslt.getLong(5);
						break;
			}
		}

	}

}
