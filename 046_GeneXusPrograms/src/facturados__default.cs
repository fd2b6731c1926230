/*
 * Holds the SQL statements for the FACTURADOS table and copies the rows they return into caller
 * buffers. getCursors first makes sure the static statement table def is built, then wraps each
 * statement in a cursor object whose array position is its cursor number. getResults is later
 * called with that same number and a row reader, and fills slot 0 of each typed array in buf. The
 * statements cover locked and unlocked reads of one row by key, lookups in ERPCountry and Marcas,
 * key navigation, and insert, update and delete. The statement table is static, so the first call
 * builds it and every instance shares it afterwards.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	/// <summary>
	/// Data-store helper for the FACTURADOS table (invoiced vehicles), keyed by Pais and CHASIS; Pais
	/// is a country of ERPCountry and Marca, when given, a brand of Marcas in that country.
	/// </summary>
	public class facturados__default :
	DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Holds no state of its own; every statement lives in the static def table.
		/// </summary>
		public facturados__default( )
		{
		}

		/// <summary>
		/// Statement table shared by all instances. It stays null until cursorDefinitions first
		/// runs. Its positions are the cursor numbers that getCursors and getResults both use.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds a new set of 16 cursor wrappers on each call, over the shared definitions.
		/// Positions 10 to 12 are the insert, update and delete statements and use UpdateCursor
		/// because they return no rows. Every other position is a ForEachCursor whose rows come
		/// back through getResults.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Has to run before def is indexed below, because def is null until this first call
			// fills it.
			cursorDefinitions();
			// The order here must match def exactly, since cursor n wraps def[n]. The cases in
			// getResults assume cursor n returns def[n]'s columns, so inserting a statement in the
			// middle shifts every later number in both places.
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
			,new UpdateCursor(def[10])
			,new UpdateCursor(def[11])
			,new UpdateCursor(def[12])
			,new ForEachCursor(def[13])
			,new ForEachCursor(def[14])
			,new ForEachCursor(def[15])
			};
		}

		/// <summary>
		/// Fills def once. Each entry pairs a statement name with its SQL and a ParDef list giving
		/// each parameter's name, type, length and scale; Pais and CHASIS are the only parameters
		/// not marked Nullable. In the insert, CHASIS comes first and Pais and Marca come last. In
		/// the update, the 22 non-key columns come first with Marca last among them, then Pais and
		/// CHASIS for the WHERE clause. The update sets no key column.
		/// </summary>
		private void cursorDefinitions()
		{
			// Checked on every call, so the array is built only the first time; later calls from
			// any instance reuse it.
			if ( def == null )
			{
				 // Entries 0 and 1 read a full row by (Pais, CHASIS). Entry 0 uses UPDLOCK, which
				 // holds an update lock on the row until the transaction ends; entry 1 uses
				 // NOLOCK. Entry 4 does the same read joined to Marcas to get the brand name.
				 // Entries 2, 5 and 15 are the same ERPCountry check, and 3, 6 and 13 the same
				 // Marcas lookup. Marca is nullable, and under SQL null comparison a null Marca
				 // matches no Marcas row.
				 def = new CursorDef[] {
					 new CursorDef("T000I2", "SELECT [CHASIS], [Comision], [CodColor], [CodDealer], [CodigoModelo], [Color], [Dealer], [Factura], [FacturaFabrica], [FechaFabrica], [FechaFactura], [Forum], [Homologado], [Modelo], [Motor], [RutDealer], [ValorAproximado], [ValorFB], [YearVechiculo], [Cliente], [Ciudad], [Direccion], [Pais] AS FacturadosPais, [Marca] AS FacturadosMarca FROM [FACTURADOS] WITH (UPDLOCK) WHERE [Pais] = @FacturadosPais AND [CHASIS] = @FacturadosCHASIS ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@FacturadosPais",GXType.NVarChar,3,0) ,new ParDef("@FacturadosCHASIS",GXType.NVarChar,17,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000I3", "SELECT [CHASIS], [Comision], [CodColor], [CodDealer], [CodigoModelo], [Color], [Dealer], [Factura], [FacturaFabrica], [FechaFabrica], [FechaFactura], [Forum], [Homologado], [Modelo], [Motor], [RutDealer], [ValorAproximado], [ValorFB], [YearVechiculo], [Cliente], [Ciudad], [Direccion], [Pais] AS FacturadosPais, [Marca] AS FacturadosMarca FROM [FACTURADOS] WITH (NOLOCK) WHERE [Pais] = @FacturadosPais AND [CHASIS] = @FacturadosCHASIS ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@FacturadosPais",GXType.NVarChar,3,0) ,new ParDef("@FacturadosCHASIS",GXType.NVarChar,17,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000I4", "SELECT [tbCountry] AS FacturadosPais FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @FacturadosPais ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@FacturadosPais",GXType.NVarChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000I5", "SELECT [tbFabrikatName] AS FacturadosMarcaName FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @FacturadosPais AND [tbFabrikat] = @FacturadosMarca ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@FacturadosPais",GXType.NVarChar,3,0) ,new ParDef("@FacturadosMarca",GXType.NVarChar,2,0){Nullable=true}}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000I6", "SELECT TM1.[CHASIS], TM1.[Comision], TM1.[CodColor], TM1.[CodDealer], TM1.[CodigoModelo], TM1.[Color], TM1.[Dealer], TM1.[Factura], TM1.[FacturaFabrica], TM1.[FechaFabrica], TM1.[FechaFactura], TM1.[Forum], TM1.[Homologado], T2.[tbFabrikatName] AS FacturadosMarcaName, TM1.[Modelo], TM1.[Motor], TM1.[RutDealer], TM1.[ValorAproximado], TM1.[ValorFB], TM1.[YearVechiculo], TM1.[Cliente], TM1.[Ciudad], TM1.[Direccion], TM1.[Pais] AS FacturadosPais, TM1.[Marca] AS FacturadosMarca FROM ([FACTURADOS] TM1 WITH (NOLOCK) LEFT JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = TM1.[Pais] AND T2.[tbFabrikat] = TM1.[Marca]) WHERE TM1.[Pais] = @FacturadosPais and TM1.[CHASIS] = @FacturadosCHASIS ORDER BY TM1.[Pais], TM1.[CHASIS]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@FacturadosPais",GXType.NVarChar,3,0) ,new ParDef("@FacturadosCHASIS",GXType.NVarChar,17,0)}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000I7", "SELECT [tbCountry] AS FacturadosPais FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @FacturadosPais ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@FacturadosPais",GXType.NVarChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000I8", "SELECT [tbFabrikatName] AS FacturadosMarcaName FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @FacturadosPais AND [tbFabrikat] = @FacturadosMarca ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@FacturadosPais",GXType.NVarChar,3,0) ,new ParDef("@FacturadosMarca",GXType.NVarChar,2,0){Nullable=true}}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000I9", "SELECT [Pais] AS FacturadosPais, [CHASIS] FROM [FACTURADOS] WITH (NOLOCK) WHERE [Pais] = @FacturadosPais AND [CHASIS] = @FacturadosCHASIS  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@FacturadosPais",GXType.NVarChar,3,0) ,new ParDef("@FacturadosCHASIS",GXType.NVarChar,17,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000I10", "SELECT TOP 1 [Pais] AS FacturadosPais, [CHASIS] FROM [FACTURADOS] WITH (NOLOCK) WHERE ( [Pais] > @FacturadosPais or [Pais] = @FacturadosPais and [CHASIS] > @FacturadosCHASIS) ORDER BY [Pais], [CHASIS]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@FacturadosPais",GXType.NVarChar,3,0) ,new ParDef("@FacturadosCHASIS",GXType.NVarChar,17,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000I11", "SELECT TOP 1 [Pais] AS FacturadosPais, [CHASIS] FROM [FACTURADOS] WITH (NOLOCK) WHERE ( [Pais] < @FacturadosPais or [Pais] = @FacturadosPais and [CHASIS] < @FacturadosCHASIS) ORDER BY [Pais] DESC, [CHASIS] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@FacturadosPais",GXType.NVarChar,3,0) ,new ParDef("@FacturadosCHASIS",GXType.NVarChar,17,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000I12", "INSERT INTO [FACTURADOS]([CHASIS], [Comision], [CodColor], [CodDealer], [CodigoModelo], [Color], [Dealer], [Factura], [FacturaFabrica], [FechaFabrica], [FechaFactura], [Forum], [Homologado], [Modelo], [Motor], [RutDealer], [ValorAproximado], [ValorFB], [YearVechiculo], [Cliente], [Ciudad], [Direccion], [Pais], [Marca]) VALUES(@FacturadosCHASIS, @FacturadosComision, @FacturadosCodColor, @FacturadosCodDealer, @FacturadosCodigoModelo, @FacturadosColor, @FacturadosDealer, @FacturadosFactura, @FacturadosFacturaFabrica, @FacturadosFechaFabrica, @FacturadosFechaFactura, @FacturadosForum, @FacturadosHomologado, @FacturadosModelo, @FacturadosMotor, @FacturadosRutDealer, @FacturadosValorAproximado, @FacturadosValorFB, @FacturadosYearVechiculo, @FacturadosCliente, @FacturadosCiudad, @FacturadosDireccion, @FacturadosPais, @FacturadosMarca)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@FacturadosCHASIS",GXType.NVarChar,17,0) ,new ParDef("@FacturadosComision",GXType.NVarChar,8,0){Nullable=true} ,new ParDef("@FacturadosCodColor",GXType.NVarChar,4,0){Nullable=true} ,new ParDef("@FacturadosCodDealer",GXType.NVarChar,5,0){Nullable=true} ,new ParDef("@FacturadosCodigoModelo",GXType.NVarChar,8,0){Nullable=true} ,new ParDef("@FacturadosColor",GXType.NVarChar,60,0){Nullable=true} ,new ParDef("@FacturadosDealer",GXType.NVarChar,80,0){Nullable=true} ,new ParDef("@FacturadosFactura",GXType.NVarChar,10,0){Nullable=true} ,new ParDef("@FacturadosFacturaFabrica",GXType.NVarChar,10,0){Nullable=true} ,new ParDef("@FacturadosFechaFabrica",GXType.Date,8,0){Nullable=true} ,new ParDef("@FacturadosFechaFactura",GXType.Date,8,0){Nullable=true} ,new ParDef("@FacturadosForum",GXType.NVarChar,10,0){Nullable=true} ,new ParDef("@FacturadosHomologado",GXType.Decimal,10,0){Nullable=true} ,new ParDef("@FacturadosModelo",GXType.NVarChar,40,0){Nullable=true} ,new ParDef("@FacturadosMotor",GXType.NVarChar,10,0){Nullable=true} ,new ParDef("@FacturadosRutDealer",GXType.Decimal,10,0){Nullable=true} ,new ParDef("@FacturadosValorAproximado",GXType.Decimal,12,0){Nullable=true} ,new ParDef("@FacturadosValorFB",GXType.Decimal,18,4){Nullable=true} ,new ParDef("@FacturadosYearVechiculo",GXType.Int16,4,0){Nullable=true} ,new ParDef("@FacturadosCliente",GXType.NVarChar,80,0){Nullable=true} ,new ParDef("@FacturadosCiudad",GXType.NVarChar,40,0){Nullable=true} ,new ParDef("@FacturadosDireccion",GXType.NVarChar,80,0){Nullable=true} ,new ParDef("@FacturadosPais",GXType.NVarChar,3,0) ,new ParDef("@FacturadosMarca",GXType.NVarChar,2,0){Nullable=true}})
					,new CursorDef("T000I13", "UPDATE [FACTURADOS] SET [Comision]=@FacturadosComision, [CodColor]=@FacturadosCodColor, [CodDealer]=@FacturadosCodDealer, [CodigoModelo]=@FacturadosCodigoModelo, [Color]=@FacturadosColor, [Dealer]=@FacturadosDealer, [Factura]=@FacturadosFactura, [FacturaFabrica]=@FacturadosFacturaFabrica, [FechaFabrica]=@FacturadosFechaFabrica, [FechaFactura]=@FacturadosFechaFactura, [Forum]=@FacturadosForum, [Homologado]=@FacturadosHomologado, [Modelo]=@FacturadosModelo, [Motor]=@FacturadosMotor, [RutDealer]=@FacturadosRutDealer, [ValorAproximado]=@FacturadosValorAproximado, [ValorFB]=@FacturadosValorFB, [YearVechiculo]=@FacturadosYearVechiculo, [Cliente]=@FacturadosCliente, [Ciudad]=@FacturadosCiudad, [Direccion]=@FacturadosDireccion, [Marca]=@FacturadosMarca  WHERE [Pais] = @FacturadosPais AND [CHASIS] = @FacturadosCHASIS", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@FacturadosComision",GXType.NVarChar,8,0){Nullable=true} ,new ParDef("@FacturadosCodColor",GXType.NVarChar,4,0){Nullable=true} ,new ParDef("@FacturadosCodDealer",GXType.NVarChar,5,0){Nullable=true} ,new ParDef("@FacturadosCodigoModelo",GXType.NVarChar,8,0){Nullable=true} ,new ParDef("@FacturadosColor",GXType.NVarChar,60,0){Nullable=true} ,new ParDef("@FacturadosDealer",GXType.NVarChar,80,0){Nullable=true} ,new ParDef("@FacturadosFactura",GXType.NVarChar,10,0){Nullable=true} ,new ParDef("@FacturadosFacturaFabrica",GXType.NVarChar,10,0){Nullable=true} ,new ParDef("@FacturadosFechaFabrica",GXType.Date,8,0){Nullable=true} ,new ParDef("@FacturadosFechaFactura",GXType.Date,8,0){Nullable=true} ,new ParDef("@FacturadosForum",GXType.NVarChar,10,0){Nullable=true} ,new ParDef("@FacturadosHomologado",GXType.Decimal,10,0){Nullable=true} ,new ParDef("@FacturadosModelo",GXType.NVarChar,40,0){Nullable=true} ,new ParDef("@FacturadosMotor",GXType.NVarChar,10,0){Nullable=true} ,new ParDef("@FacturadosRutDealer",GXType.Decimal,10,0){Nullable=true} ,new ParDef("@FacturadosValorAproximado",GXType.Decimal,12,0){Nullable=true} ,new ParDef("@FacturadosValorFB",GXType.Decimal,18,4){Nullable=true} ,new ParDef("@FacturadosYearVechiculo",GXType.Int16,4,0){Nullable=true} ,new ParDef("@FacturadosCliente",GXType.NVarChar,80,0){Nullable=true} ,new ParDef("@FacturadosCiudad",GXType.NVarChar,40,0){Nullable=true} ,new ParDef("@FacturadosDireccion",GXType.NVarChar,80,0){Nullable=true} ,new ParDef("@FacturadosMarca",GXType.NVarChar,2,0){Nullable=true} ,new ParDef("@FacturadosPais",GXType.NVarChar,3,0) ,new ParDef("@FacturadosCHASIS",GXType.NVarChar,17,0)})
					,new CursorDef("T000I14", "DELETE FROM [FACTURADOS]  WHERE [Pais] = @FacturadosPais AND [CHASIS] = @FacturadosCHASIS", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@FacturadosPais",GXType.NVarChar,3,0) ,new ParDef("@FacturadosCHASIS",GXType.NVarChar,17,0)})
					,new CursorDef("T000I15", "SELECT [tbFabrikatName] AS FacturadosMarcaName FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @FacturadosPais AND [tbFabrikat] = @FacturadosMarca ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@FacturadosPais",GXType.NVarChar,3,0) ,new ParDef("@FacturadosMarca",GXType.NVarChar,2,0){Nullable=true}}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000I16", "SELECT [Pais] AS FacturadosPais, [CHASIS] FROM [FACTURADOS] WITH (NOLOCK) ORDER BY [Pais], [CHASIS]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000I17", "SELECT [tbCountry] AS FacturadosPais FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @FacturadosPais ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@FacturadosPais",GXType.NVarChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					};
			}
		}

		/// <summary>
		/// Copies the current row of cursor number cursor into buf, always writing slot 0 of each
		/// pre-typed array. A column that may be null is followed by a bool slot set from wasNull.
		/// That flag, not the value, tells a null apart from an empty or zero value. Column
		/// positions are 1-based, and each string read passes the column's maximum width.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// There is no case for 10 to 12, because insert, update and delete return no rows. A
			// number that matches no case leaves buf unchanged.
			switch ( cursor )
			{
               // Full row from T000I2: 24 columns go into 46 slots. CHASIS (column 1) and Pais
               // (column 23) are key columns and get no null flag. Every other column is followed
               // by its flag, so value slot k pairs with flag k+1; for example, Comision goes to
               // buf[1] and its flag to buf[2]. Homologado, RutDealer and ValorAproximado are read
               // as long, matching their zero-scale decimal parameters. ValorFB is read as decimal
               // so its four decimals are kept, and YearVechiculo is read as short.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 17);
                  ((string[]) buf[1])[0] = rslt.getString(2, 8);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 60);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 80);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[19])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 10);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((long[]) buf[23])[0] = rslt.getLong(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getString(14, 40);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getString(15, 10);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((long[]) buf[29])[0] = rslt.getLong(16);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((long[]) buf[31])[0] = rslt.getLong(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((decimal[]) buf[33])[0] = rslt.getDecimal(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((short[]) buf[35])[0] = rslt.getShort(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((string[]) buf[37])[0] = rslt.getString(20, 80);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((string[]) buf[39])[0] = rslt.getString(21, 40);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((string[]) buf[41])[0] = rslt.getString(22, 80);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  ((string[]) buf[43])[0] = rslt.getString(23, 3);
                  ((string[]) buf[44])[0] = rslt.getString(24, 2);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  break;
               // Same layout as case 0, because T000I3 selects the same columns, only without the
               // row lock. A column change in either SELECT needs the matching change in both
               // cases.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 17);
                  ((string[]) buf[1])[0] = rslt.getString(2, 8);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 60);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 80);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[19])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 10);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((long[]) buf[23])[0] = rslt.getLong(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getString(14, 40);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getString(15, 10);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((long[]) buf[29])[0] = rslt.getLong(16);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((long[]) buf[31])[0] = rslt.getLong(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((decimal[]) buf[33])[0] = rslt.getDecimal(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((short[]) buf[35])[0] = rslt.getShort(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((string[]) buf[37])[0] = rslt.getString(20, 80);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((string[]) buf[39])[0] = rslt.getString(21, 40);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((string[]) buf[41])[0] = rslt.getString(22, 80);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  ((string[]) buf[43])[0] = rslt.getString(23, 3);
                  ((string[]) buf[44])[0] = rslt.getString(24, 2);
                  ((bool[]) buf[45])[0] = rslt.wasNull(24);
                  break;
               // ERPCountry check: the only column read back is the country code that was used as
               // the parameter.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               // Brand name from Marcas, read at width 30 with its null flag. The layout is the
               // same as in cases 6 and 13.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               // Joined read from T000I6. The brand name sits at column 14, so every later column
               // moves up one position and two buf slots. For example, Modelo is column 15 into
               // buf[27] here, against column 14 into buf[25] in case 0. Pais and Marca end at
               // buf[45] to buf[47], for 48 slots in all. The name comes from a LEFT JOIN, so a
               // row with no matching brand still comes back, with its name flag set.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 17);
                  ((string[]) buf[1])[0] = rslt.getString(2, 8);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 60);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 80);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[19])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 10);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((long[]) buf[23])[0] = rslt.getLong(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getString(14, 30);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((string[]) buf[27])[0] = rslt.getString(15, 40);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((string[]) buf[29])[0] = rslt.getString(16, 10);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((long[]) buf[31])[0] = rslt.getLong(17);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((long[]) buf[33])[0] = rslt.getLong(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((decimal[]) buf[35])[0] = rslt.getDecimal(19);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((short[]) buf[37])[0] = rslt.getShort(20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((string[]) buf[39])[0] = rslt.getString(21, 80);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((string[]) buf[41])[0] = rslt.getString(22, 40);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  ((string[]) buf[43])[0] = rslt.getString(23, 80);
                  ((bool[]) buf[44])[0] = rslt.wasNull(23);
                  ((string[]) buf[45])[0] = rslt.getString(24, 3);
                  ((string[]) buf[46])[0] = rslt.getString(25, 2);
                  ((bool[]) buf[47])[0] = rslt.wasNull(25);
                  break;
               // Second copy of the ERPCountry check, with the same single-slot layout as case 2.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               // Second copy of the Marcas name lookup, with the same layout as case 3.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               // Key existence check from T000I9. It reads back Pais and CHASIS, which are both
               // key columns, so there are no null flags.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  break;
               // Next key after the given one in (Pais, CHASIS) order, from TOP 1 over an
               // ascending sort. With keys (CL,A), (CL,B) and (PE,A), starting from (CL,B) returns
               // (PE,A) through the Pais > branch. Starting from (PE,A) returns no row.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  break;
               // Previous key, using the same comparison reversed and a descending sort. Starting
               // from (PE,A) with the keys above returns (CL,B); starting from (CL,A) returns no
               // row.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  break;
               // Third copy of the Marcas name lookup, with the same layout as case 3.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               // All keys in (Pais, CHASIS) order, one row per call. OPTION (FAST 100) asks SQL
               // Server to favour returning the first 100 rows quickly.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  break;
               // Third copy of the ERPCountry check, with the same layout as case 2.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
			}
		}

	}

}
