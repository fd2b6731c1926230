namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	/// <summary>
	/// Data-store helper of the access types page: the access type (ERPTipoAcceso), its objects
	/// (ERPTipoAccesoObjetos), the users' switched-on objects that stop an object's delete
	/// (ERPUsuarioTipoObjetoObjeto) and the countries of the country combo (ERPCountry).
	/// </summary>
	public class erptipoacceso__default :
	DataStoreHelperBase, IDataStoreHelper
	{
		public erptipoacceso__default( )
		{
		}

		/// <summary>
		/// The definitions are static, so all instances share one array built on first use.
		/// Position n holds statement T000B(n+2); for example, position 0 is T000B2 and position 17
		/// is T000B19.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns one cursor per definition, in the same order. The position a caller uses is
		/// therefore both the index into def and the case number in getResults. Positions 8 to 10
		/// and 14 to 16 are the inserts, updates and deletes, wrapped as UpdateCursor; every other
		/// position reads rows.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run first, because the array below indexes def directly.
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
			,new ForEachCursor(def[13])
			,new UpdateCursor(def[14])
			,new UpdateCursor(def[15])
			,new UpdateCursor(def[16])
			,new ForEachCursor(def[17])
			,new ForEachCursor(def[18])
			,new ForEachCursor(def[19])
			,new ForEachCursor(def[20])
			};
		}

		private void cursorDefinitions()
		{
			// The array is only built while def is null; every later call reuses it.
			if ( def == null )
			{
				 // The UPDLOCK reads (T000B2, T000B4) fetch the row that a later update or delete
				 // in the same transaction will change, and hold it. Their NOLOCK twins (T000B3,
				 // T000B5) read the same columns without waiting on writers. T000B8 and T000B9
				 // step to the next and previous access type code with > and < under TOP 1, so
				 // past the last or first code they return no row. In the UPDATE statements the
				 // key parameters come after the SET values, matching their order in the SQL text.
				 // T000B19 reads TOP 1 because a single referencing user row is enough to answer.
				 // Key parameters are never nullable; every other column parameter is.
				 def = new CursorDef[] {
					 new CursorDef("T000B2", "SELECT [TipoAccCod], [TipoAccObjCod], [TipoAccObjNom], [TipoAccObjEst], [TipoAccObjOrd] FROM [ERPTipoAccesoObjetos] WITH (UPDLOCK) WHERE [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@TipoAccCod",GXType.NChar,3,0) ,new ParDef("@TipoAccObjCod",GXType.NChar,30,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000B3", "SELECT [TipoAccCod], [TipoAccObjCod], [TipoAccObjNom], [TipoAccObjEst], [TipoAccObjOrd] FROM [ERPTipoAccesoObjetos] WITH (NOLOCK) WHERE [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@TipoAccCod",GXType.NChar,3,0) ,new ParDef("@TipoAccObjCod",GXType.NChar,30,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000B4", "SELECT [TipoAccCod], [TipoAccNom], [TipoAccEst], [TipoAccUni], [TipoAccTitle], [TipoAccSubTitle], [TipoAccPais] FROM [ERPTipoAcceso] WITH (UPDLOCK) WHERE [TipoAccCod] = @TipoAccCod ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@TipoAccCod",GXType.NChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000B5", "SELECT [TipoAccCod], [TipoAccNom], [TipoAccEst], [TipoAccUni], [TipoAccTitle], [TipoAccSubTitle], [TipoAccPais] FROM [ERPTipoAcceso] WITH (NOLOCK) WHERE [TipoAccCod] = @TipoAccCod ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@TipoAccCod",GXType.NChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000B6", "SELECT TM1.[TipoAccCod], TM1.[TipoAccNom], TM1.[TipoAccEst], TM1.[TipoAccUni], TM1.[TipoAccTitle], TM1.[TipoAccSubTitle], TM1.[TipoAccPais] FROM [ERPTipoAcceso] TM1 WITH (NOLOCK) WHERE TM1.[TipoAccCod] = @TipoAccCod ORDER BY TM1.[TipoAccCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@TipoAccCod",GXType.NChar,3,0)}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000B7", "SELECT [TipoAccCod] FROM [ERPTipoAcceso] WITH (NOLOCK) WHERE [TipoAccCod] = @TipoAccCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@TipoAccCod",GXType.NChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000B8", "SELECT TOP 1 [TipoAccCod] FROM [ERPTipoAcceso] WITH (NOLOCK) WHERE ( [TipoAccCod] > @TipoAccCod) ORDER BY [TipoAccCod]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@TipoAccCod",GXType.NChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000B9", "SELECT TOP 1 [TipoAccCod] FROM [ERPTipoAcceso] WITH (NOLOCK) WHERE ( [TipoAccCod] < @TipoAccCod) ORDER BY [TipoAccCod] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@TipoAccCod",GXType.NChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000B10", "INSERT INTO [ERPTipoAcceso]([TipoAccCod], [TipoAccNom], [TipoAccEst], [TipoAccUni], [TipoAccTitle], [TipoAccSubTitle], [TipoAccPais]) VALUES(@TipoAccCod, @TipoAccNom, @TipoAccEst, @TipoAccUni, @TipoAccTitle, @TipoAccSubTitle, @TipoAccPais)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@TipoAccCod",GXType.NChar,3,0) ,new ParDef("@TipoAccNom",GXType.NChar,25,0){Nullable=true} ,new ParDef("@TipoAccEst",GXType.Int16,1,0){Nullable=true} ,new ParDef("@TipoAccUni",GXType.Int16,1,0){Nullable=true} ,new ParDef("@TipoAccTitle",GXType.NChar,60,0){Nullable=true} ,new ParDef("@TipoAccSubTitle",GXType.NChar,60,0){Nullable=true} ,new ParDef("@TipoAccPais",GXType.NChar,3,0){Nullable=true}})
					,new CursorDef("T000B11", "UPDATE [ERPTipoAcceso] SET [TipoAccNom]=@TipoAccNom, [TipoAccEst]=@TipoAccEst, [TipoAccUni]=@TipoAccUni, [TipoAccTitle]=@TipoAccTitle, [TipoAccSubTitle]=@TipoAccSubTitle, [TipoAccPais]=@TipoAccPais  WHERE [TipoAccCod] = @TipoAccCod", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@TipoAccNom",GXType.NChar,25,0){Nullable=true} ,new ParDef("@TipoAccEst",GXType.Int16,1,0){Nullable=true} ,new ParDef("@TipoAccUni",GXType.Int16,1,0){Nullable=true} ,new ParDef("@TipoAccTitle",GXType.NChar,60,0){Nullable=true} ,new ParDef("@TipoAccSubTitle",GXType.NChar,60,0){Nullable=true} ,new ParDef("@TipoAccPais",GXType.NChar,3,0){Nullable=true} ,new ParDef("@TipoAccCod",GXType.NChar,3,0)})
					,new CursorDef("T000B12", "DELETE FROM [ERPTipoAcceso]  WHERE [TipoAccCod] = @TipoAccCod", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@TipoAccCod",GXType.NChar,3,0)})
					,new CursorDef("T000B13", "SELECT [TipoAccCod] FROM [ERPTipoAcceso] WITH (NOLOCK) ORDER BY [TipoAccCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000B14", "SELECT [TipoAccCod], [TipoAccObjCod], [TipoAccObjNom], [TipoAccObjEst], [TipoAccObjOrd] FROM [ERPTipoAccesoObjetos] WITH (NOLOCK) WHERE [TipoAccCod] = @TipoAccCod and [TipoAccObjCod] = @TipoAccObjCod ORDER BY [TipoAccCod], [TipoAccObjCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@TipoAccCod",GXType.NChar,3,0) ,new ParDef("@TipoAccObjCod",GXType.NChar,30,0)}, 11 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000B15", "SELECT [TipoAccCod], [TipoAccObjCod] FROM [ERPTipoAccesoObjetos] WITH (NOLOCK) WHERE [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@TipoAccCod",GXType.NChar,3,0) ,new ParDef("@TipoAccObjCod",GXType.NChar,30,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000B16", "INSERT INTO [ERPTipoAccesoObjetos]([TipoAccCod], [TipoAccObjCod], [TipoAccObjNom], [TipoAccObjEst], [TipoAccObjOrd]) VALUES(@TipoAccCod, @TipoAccObjCod, @TipoAccObjNom, @TipoAccObjEst, @TipoAccObjOrd)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@TipoAccCod",GXType.NChar,3,0) ,new ParDef("@TipoAccObjCod",GXType.NChar,30,0) ,new ParDef("@TipoAccObjNom",GXType.NChar,60,0){Nullable=true} ,new ParDef("@TipoAccObjEst",GXType.Int16,1,0){Nullable=true} ,new ParDef("@TipoAccObjOrd",GXType.Int16,4,0){Nullable=true}})
					,new CursorDef("T000B17", "UPDATE [ERPTipoAccesoObjetos] SET [TipoAccObjNom]=@TipoAccObjNom, [TipoAccObjEst]=@TipoAccObjEst, [TipoAccObjOrd]=@TipoAccObjOrd  WHERE [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@TipoAccObjNom",GXType.NChar,60,0){Nullable=true} ,new ParDef("@TipoAccObjEst",GXType.Int16,1,0){Nullable=true} ,new ParDef("@TipoAccObjOrd",GXType.Int16,4,0){Nullable=true} ,new ParDef("@TipoAccCod",GXType.NChar,3,0) ,new ParDef("@TipoAccObjCod",GXType.NChar,30,0)})
					,new CursorDef("T000B18", "DELETE FROM [ERPTipoAccesoObjetos]  WHERE [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@TipoAccCod",GXType.NChar,3,0) ,new ParDef("@TipoAccObjCod",GXType.NChar,30,0)})
					,new CursorDef("T000B19", "SELECT TOP 1 [tbCountry], [UsrCod], [TipoAccCod], [TipoAccObjCod] FROM [ERPUsuarioTipoObjetoObjeto] WITH (NOLOCK) WHERE [TipoAccCod] = @TipoAccCod AND [TipoAccObjCod] = @TipoAccObjCod ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@TipoAccCod",GXType.NChar,3,0) ,new ParDef("@TipoAccObjCod",GXType.NChar,30,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000B20", "SELECT [TipoAccCod], [TipoAccObjCod] FROM [ERPTipoAccesoObjetos] WITH (NOLOCK) WHERE [TipoAccCod] = @TipoAccCod ORDER BY [TipoAccCod], [TipoAccObjCod]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@TipoAccCod",GXType.NChar,3,0)}, 11 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000B21", "SELECT [tbCountry], [tbCountryName] FROM [ERPCountry] WITH (NOLOCK) ORDER BY [tbCountryName] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 0 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000B22", "SELECT [tbCountry], [tbCountryName] FROM [ERPCountry] WITH (NOLOCK) ORDER BY [tbCountryName] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 0 , GxCacheFrequency.OFF ,true,false )
					};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf. Each slot is a one-element array
		/// whose element type must match the column read into it. A nullable column's value slot is
		/// followed by a bool slot with its wasNull flag, so slot numbers run ahead of column
		/// numbers. For example, in case 2 column 7 lands in buf[11] and its flag in buf[12]. The
		/// update cursors (8 to 10, 14 to 16) return no rows and have no case.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
               // Cursors 0 and 1 (object row with and without UPDLOCK) share one layout. It holds
               // the 3-character type code, the 30-character object code, then name (60), state
               // and order, each followed by its null flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  break;
               // Cursors 2, 3 and 4 read the same seven access type columns. The 3-character code
               // is the only one without a null flag, because it is the key.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 25);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 60);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 60);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 3);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  break;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 25);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 60);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 60);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 3);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  break;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 25);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 60);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 60);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 3);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  break;
               // Cursors 5, 6, 7 and 11 return just the type code: the existence check, next,
               // previous and the full key list.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  break;
               // Same layout as cases 0 and 1, read without a lock.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  break;
               // Only the key pair is read, because this cursor just checks that the object row
               // exists.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  break;
               // Cursor 17 reads the user row that points at the object: country (3), user code
               // (30), type code (3) and object code (30). Whether any row came back is what
               // matters.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  break;
               // Lists the object keys that belong to one access type.
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  break;
               // Cursors 19 and 20 read the same country list ordered by name. The name is
               // nullable and carries a flag; the country code does not.
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
			}
		}

	}

}
