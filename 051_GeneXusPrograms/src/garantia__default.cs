/*
 * Defines the SQL cursors that read, navigate and change rows of GARANTIA and look up brand names
 * in Marcas, and copies fetched columns into caller buffers. getCursors exposes the definitions by
 * position, so a caller's cursor number is an index into def. getResults fills the buffers of each
 * reading cursor under that same number. Every single-row statement is keyed by Pais, CHASIS and
 * AaK, with AaK bound as a date.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	/// <summary>
	/// Data-store helper for the GARANTIA table (warranty vehicles), keyed by Pais, CHASIS and AaK;
	/// Marca is a brand of Marcas in the same country.
	/// </summary>
	public class garantia__default :
	DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Nothing to set up here; the only state is the static def array.
		/// </summary>
		public garantia__default( )
		{
		}

		/// <summary>
		/// Built once and shared by all instances; the first getCursors call fills it.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Positions 0 to 7, 11 and 12 are reading cursors, and 8 to 10 are update cursors for
		/// insert, update and delete. The order must match the def list, because callers address
		/// cursors only by number.
		/// </summary>
		public ICursor[] getCursors( )
		{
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
			,new UpdateCursor(def[8])
			,new UpdateCursor(def[9])
			,new UpdateCursor(def[10])
			,new ForEachCursor(def[11])
			,new ForEachCursor(def[12])
			};
		}

		/// <summary>
		/// Roles by position: 0 reads the row with UPDLOCK, which holds an update lock until the
		/// transaction ends; 1 reads the same row without locks; 2, 4 and 11 fetch the brand name
		/// for a country and brand; 3 reads the row joined with its brand name; 5 checks that a key
		/// exists; 6 and 7 find the next and previous key; 8 inserts, 9 updates, 10 deletes; 12
		/// lists all keys in order.
		/// </summary>
		private void cursorDefinitions()
		{
			// Statement parameters bind in the order their placeholders appear. The insert takes
			// Pais and Marca last. The update takes the changed columns first and the key Pais,
			// CHASIS, AaK last. Callers' value arrays must follow these lists, not the table's
			// column order.
			if ( def == null )
			{
				 // In cursor 6, AND binds tighter than OR, so the filter reads as three
				 // alternatives, and TOP 1 in ascending order picks the smallest key above the
				 // current one. Example: from Pais CL and CHASIS A1, it returns a later AaK of A1
				 // if there is one; otherwise the first row of a higher chassis in CL; otherwise
				 // the first row of a higher country. Cursor 7 mirrors this with < and descending
				 // order.
				 def = new CursorDef[] {
					 new CursorDef("T000J2", "SELECT [CHASIS], [AaK], [CodColor], [CodDealer], [CodigoModelo], [Color], [Comision], [Dealer], [Factura], [FechaFactura], [Homologado], [MJGI], [Modelo], [Motor], [RutDealer], [ValorAproximado], [ValorFacturado], [Pais] AS GarantiaPais, [Marca] AS GarantiaMarca FROM [GARANTIA] WITH (UPDLOCK) WHERE [Pais] = @GarantiaPais AND [CHASIS] = @GarantiaCHASIS AND [AaK] = @GarantiaAaK ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@GarantiaPais",GXType.NVarChar,3,0) ,new ParDef("@GarantiaCHASIS",GXType.NVarChar,17,0) ,new ParDef("@GarantiaAaK",GXType.Date,8,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000J3", "SELECT [CHASIS], [AaK], [CodColor], [CodDealer], [CodigoModelo], [Color], [Comision], [Dealer], [Factura], [FechaFactura], [Homologado], [MJGI], [Modelo], [Motor], [RutDealer], [ValorAproximado], [ValorFacturado], [Pais] AS GarantiaPais, [Marca] AS GarantiaMarca FROM [GARANTIA] WITH (NOLOCK) WHERE [Pais] = @GarantiaPais AND [CHASIS] = @GarantiaCHASIS AND [AaK] = @GarantiaAaK ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@GarantiaPais",GXType.NVarChar,3,0) ,new ParDef("@GarantiaCHASIS",GXType.NVarChar,17,0) ,new ParDef("@GarantiaAaK",GXType.Date,8,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000J4", "SELECT [tbFabrikatName] AS GarantiaMarcaName FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @GarantiaPais AND [tbFabrikat] = @GarantiaMarca ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@GarantiaPais",GXType.NVarChar,3,0) ,new ParDef("@GarantiaMarca",GXType.NVarChar,2,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000J5", "SELECT TM1.[CHASIS], TM1.[AaK], TM1.[CodColor], TM1.[CodDealer], TM1.[CodigoModelo], TM1.[Color], TM1.[Comision], TM1.[Dealer], TM1.[Factura], TM1.[FechaFactura], TM1.[Homologado], TM1.[MJGI], TM1.[Modelo], TM1.[Motor], TM1.[RutDealer], TM1.[ValorAproximado], TM1.[ValorFacturado], T2.[tbFabrikatName] AS GarantiaMarcaName, TM1.[Pais] AS GarantiaPais, TM1.[Marca] AS GarantiaMarca FROM ([GARANTIA] TM1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = TM1.[Pais] AND T2.[tbFabrikat] = TM1.[Marca]) WHERE TM1.[Pais] = @GarantiaPais and TM1.[CHASIS] = @GarantiaCHASIS and TM1.[AaK] = @GarantiaAaK ORDER BY TM1.[Pais], TM1.[CHASIS], TM1.[AaK]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@GarantiaPais",GXType.NVarChar,3,0) ,new ParDef("@GarantiaCHASIS",GXType.NVarChar,17,0) ,new ParDef("@GarantiaAaK",GXType.Date,8,0)}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000J6", "SELECT [tbFabrikatName] AS GarantiaMarcaName FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @GarantiaPais AND [tbFabrikat] = @GarantiaMarca ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@GarantiaPais",GXType.NVarChar,3,0) ,new ParDef("@GarantiaMarca",GXType.NVarChar,2,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000J7", "SELECT [Pais] AS GarantiaPais, [CHASIS], [AaK] FROM [GARANTIA] WITH (NOLOCK) WHERE [Pais] = @GarantiaPais AND [CHASIS] = @GarantiaCHASIS AND [AaK] = @GarantiaAaK  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@GarantiaPais",GXType.NVarChar,3,0) ,new ParDef("@GarantiaCHASIS",GXType.NVarChar,17,0) ,new ParDef("@GarantiaAaK",GXType.Date,8,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000J8", "SELECT TOP 1 [Pais] AS GarantiaPais, [CHASIS], [AaK] FROM [GARANTIA] WITH (NOLOCK) WHERE ( [Pais] > @GarantiaPais or [Pais] = @GarantiaPais and [CHASIS] > @GarantiaCHASIS or [CHASIS] = @GarantiaCHASIS and [Pais] = @GarantiaPais and [AaK] > @GarantiaAaK) ORDER BY [Pais], [CHASIS], [AaK]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@GarantiaPais",GXType.NVarChar,3,0) ,new ParDef("@GarantiaCHASIS",GXType.NVarChar,17,0) ,new ParDef("@GarantiaAaK",GXType.Date,8,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J9", "SELECT TOP 1 [Pais] AS GarantiaPais, [CHASIS], [AaK] FROM [GARANTIA] WITH (NOLOCK) WHERE ( [Pais] < @GarantiaPais or [Pais] = @GarantiaPais and [CHASIS] < @GarantiaCHASIS or [CHASIS] = @GarantiaCHASIS and [Pais] = @GarantiaPais and [AaK] < @GarantiaAaK) ORDER BY [Pais] DESC, [CHASIS] DESC, [AaK] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@GarantiaPais",GXType.NVarChar,3,0) ,new ParDef("@GarantiaCHASIS",GXType.NVarChar,17,0) ,new ParDef("@GarantiaAaK",GXType.Date,8,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000J10", "INSERT INTO [GARANTIA]([CHASIS], [AaK], [CodColor], [CodDealer], [CodigoModelo], [Color], [Comision], [Dealer], [Factura], [FechaFactura], [Homologado], [MJGI], [Modelo], [Motor], [RutDealer], [ValorAproximado], [ValorFacturado], [Pais], [Marca]) VALUES(@GarantiaCHASIS, @GarantiaAaK, @GarantiaCodColor, @GarantiaCodDealer, @GarantiaCodigoModelo, @GarantiaColor, @GarantiaComision, @GarantiaDealer, @GarantiaFactura, @GarantiaFechaFactura, @GarantiaHomologado, @GarantiaMJGI, @GarantiaModelo, @GarantiaMotor, @GarantiaRutDealer, @GarantiaValorAproximado, @GarantiaValorFacturado, @GarantiaPais, @GarantiaMarca)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@GarantiaCHASIS",GXType.NVarChar,17,0) ,new ParDef("@GarantiaAaK",GXType.Date,8,0) ,new ParDef("@GarantiaCodColor",GXType.NVarChar,4,0) ,new ParDef("@GarantiaCodDealer",GXType.NVarChar,5,0) ,new ParDef("@GarantiaCodigoModelo",GXType.NVarChar,8,0) ,new ParDef("@GarantiaColor",GXType.NVarChar,60,0) ,new ParDef("@GarantiaComision",GXType.NVarChar,8,0) ,new ParDef("@GarantiaDealer",GXType.NVarChar,80,0) ,new ParDef("@GarantiaFactura",GXType.NVarChar,10,0) ,new ParDef("@GarantiaFechaFactura",GXType.Date,8,0) ,new ParDef("@GarantiaHomologado",GXType.Decimal,10,0) ,new ParDef("@GarantiaMJGI",GXType.NVarChar,4,0) ,new ParDef("@GarantiaModelo",GXType.NVarChar,40,0) ,new ParDef("@GarantiaMotor",GXType.NVarChar,10,0) ,new ParDef("@GarantiaRutDealer",GXType.Decimal,10,0) ,new ParDef("@GarantiaValorAproximado",GXType.Decimal,12,0) ,new ParDef("@GarantiaValorFacturado",GXType.Decimal,12,0) ,new ParDef("@GarantiaPais",GXType.NVarChar,3,0) ,new ParDef("@GarantiaMarca",GXType.NVarChar,2,0)})
					,new CursorDef("T000J11", "UPDATE [GARANTIA] SET [CodColor]=@GarantiaCodColor, [CodDealer]=@GarantiaCodDealer, [CodigoModelo]=@GarantiaCodigoModelo, [Color]=@GarantiaColor, [Comision]=@GarantiaComision, [Dealer]=@GarantiaDealer, [Factura]=@GarantiaFactura, [FechaFactura]=@GarantiaFechaFactura, [Homologado]=@GarantiaHomologado, [MJGI]=@GarantiaMJGI, [Modelo]=@GarantiaModelo, [Motor]=@GarantiaMotor, [RutDealer]=@GarantiaRutDealer, [ValorAproximado]=@GarantiaValorAproximado, [ValorFacturado]=@GarantiaValorFacturado, [Marca]=@GarantiaMarca  WHERE [Pais] = @GarantiaPais AND [CHASIS] = @GarantiaCHASIS AND [AaK] = @GarantiaAaK", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@GarantiaCodColor",GXType.NVarChar,4,0) ,new ParDef("@GarantiaCodDealer",GXType.NVarChar,5,0) ,new ParDef("@GarantiaCodigoModelo",GXType.NVarChar,8,0) ,new ParDef("@GarantiaColor",GXType.NVarChar,60,0) ,new ParDef("@GarantiaComision",GXType.NVarChar,8,0) ,new ParDef("@GarantiaDealer",GXType.NVarChar,80,0) ,new ParDef("@GarantiaFactura",GXType.NVarChar,10,0) ,new ParDef("@GarantiaFechaFactura",GXType.Date,8,0) ,new ParDef("@GarantiaHomologado",GXType.Decimal,10,0) ,new ParDef("@GarantiaMJGI",GXType.NVarChar,4,0) ,new ParDef("@GarantiaModelo",GXType.NVarChar,40,0) ,new ParDef("@GarantiaMotor",GXType.NVarChar,10,0) ,new ParDef("@GarantiaRutDealer",GXType.Decimal,10,0) ,new ParDef("@GarantiaValorAproximado",GXType.Decimal,12,0) ,new ParDef("@GarantiaValorFacturado",GXType.Decimal,12,0) ,new ParDef("@GarantiaMarca",GXType.NVarChar,2,0) ,new ParDef("@GarantiaPais",GXType.NVarChar,3,0) ,new ParDef("@GarantiaCHASIS",GXType.NVarChar,17,0) ,new ParDef("@GarantiaAaK",GXType.Date,8,0)})
					,new CursorDef("T000J12", "DELETE FROM [GARANTIA]  WHERE [Pais] = @GarantiaPais AND [CHASIS] = @GarantiaCHASIS AND [AaK] = @GarantiaAaK", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@GarantiaPais",GXType.NVarChar,3,0) ,new ParDef("@GarantiaCHASIS",GXType.NVarChar,17,0) ,new ParDef("@GarantiaAaK",GXType.Date,8,0)})
					,new CursorDef("T000J13", "SELECT [tbFabrikatName] AS GarantiaMarcaName FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @GarantiaPais AND [tbFabrikat] = @GarantiaMarca ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@GarantiaPais",GXType.NVarChar,3,0) ,new ParDef("@GarantiaMarca",GXType.NVarChar,2,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000J14", "SELECT [Pais] AS GarantiaPais, [CHASIS], [AaK] FROM [GARANTIA] WITH (NOLOCK) ORDER BY [Pais], [CHASIS], [AaK]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100 , GxCacheFrequency.OFF ,true,false )
					};
			}
		}

		/// <summary>
		/// Copies the current row of a reading cursor into the caller's buffers, one value per
		/// buffer in slot 0. Cursors 8 to 10 have no case, so calls for them leave buf unchanged.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
               // Cursors 0 and 1 share one layout: buf[i] gets column i+1, from CHASIS through
               // ValorFacturado, then Pais and Marca in buf[17] and buf[18]. Text lengths match
               // the declared sizes, such as 17 for CHASIS and 80 for Dealer.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 17);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 4);
                  ((string[]) buf[3])[0] = rslt.getString(4, 5);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((string[]) buf[5])[0] = rslt.getString(6, 60);
                  ((string[]) buf[6])[0] = rslt.getString(7, 8);
                  ((string[]) buf[7])[0] = rslt.getString(8, 80);
                  ((string[]) buf[8])[0] = rslt.getString(9, 10);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
                  ((long[]) buf[10])[0] = rslt.getLong(11);
                  ((string[]) buf[11])[0] = rslt.getString(12, 4);
                  ((string[]) buf[12])[0] = rslt.getString(13, 40);
                  ((string[]) buf[13])[0] = rslt.getString(14, 10);
                  ((long[]) buf[14])[0] = rslt.getLong(15);
                  ((long[]) buf[15])[0] = rslt.getLong(16);
                  ((long[]) buf[16])[0] = rslt.getLong(17);
                  ((string[]) buf[17])[0] = rslt.getString(18, 3);
                  ((string[]) buf[18])[0] = rslt.getString(19, 2);
                  break;
               // Same columns as cursor 0; only the lock hint in the SQL differs, so a change to
               // one layout must be repeated in the other.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 17);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 4);
                  ((string[]) buf[3])[0] = rslt.getString(4, 5);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((string[]) buf[5])[0] = rslt.getString(6, 60);
                  ((string[]) buf[6])[0] = rslt.getString(7, 8);
                  ((string[]) buf[7])[0] = rslt.getString(8, 80);
                  ((string[]) buf[8])[0] = rslt.getString(9, 10);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
                  ((long[]) buf[10])[0] = rslt.getLong(11);
                  ((string[]) buf[11])[0] = rslt.getString(12, 4);
                  ((string[]) buf[12])[0] = rslt.getString(13, 40);
                  ((string[]) buf[13])[0] = rslt.getString(14, 10);
                  ((long[]) buf[14])[0] = rslt.getLong(15);
                  ((long[]) buf[15])[0] = rslt.getLong(16);
                  ((long[]) buf[16])[0] = rslt.getLong(17);
                  ((string[]) buf[17])[0] = rslt.getString(18, 3);
                  ((string[]) buf[18])[0] = rslt.getString(19, 2);
                  break;
               // Brand lookup: buf[0] gets the name (up to 30 characters), and buf[1] records
               // whether it was NULL, so a NULL name can be told apart from a blank one.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               // The joined read adds the brand name as column 18. Up to buf[17], buffer i holds
               // column i+1; the name's null flag takes buf[18]; Pais and Marca, columns 19 and
               // 20, land in buf[19] and buf[20].
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 17);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 4);
                  ((string[]) buf[3])[0] = rslt.getString(4, 5);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((string[]) buf[5])[0] = rslt.getString(6, 60);
                  ((string[]) buf[6])[0] = rslt.getString(7, 8);
                  ((string[]) buf[7])[0] = rslt.getString(8, 80);
                  ((string[]) buf[8])[0] = rslt.getString(9, 10);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
                  ((long[]) buf[10])[0] = rslt.getLong(11);
                  ((string[]) buf[11])[0] = rslt.getString(12, 4);
                  ((string[]) buf[12])[0] = rslt.getString(13, 40);
                  ((string[]) buf[13])[0] = rslt.getString(14, 10);
                  ((long[]) buf[14])[0] = rslt.getLong(15);
                  ((long[]) buf[15])[0] = rslt.getLong(16);
                  ((long[]) buf[16])[0] = rslt.getLong(17);
                  ((string[]) buf[17])[0] = rslt.getString(18, 30);
                  ((bool[]) buf[18])[0] = rslt.wasNull(18);
                  ((string[]) buf[19])[0] = rslt.getString(19, 3);
                  ((string[]) buf[20])[0] = rslt.getString(20, 2);
                  break;
               // Same shape as cursor 2, for the second brand lookup.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               // Key-only layout: buf[0] Pais (3 characters), buf[1] CHASIS (17), buf[2] AaK as a
               // date. Cursor 5 reads back the exact key it was given.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  break;
               // Next key from cursor 6, in the same three-column layout; the query yields no row
               // when the current key is the last one.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  break;
               // Previous key from cursor 7, in the same layout, searched in descending order.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  break;
               // Third brand lookup, with the same layout as cases 2 and 4.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               // Full key scan of cursor 12, one key per row in Pais, CHASIS, AaK order.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 17);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  break;
			}
		}

	}

}
