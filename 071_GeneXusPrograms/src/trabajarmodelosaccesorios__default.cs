/*
 * Defines the four SQL Server queries behind a model-and-accessory screen and maps their rows into
 * caller buffers. Index 0 lists models of one country joined to their brand and model group,
 * filtered by LIKE patterns on model code and description. Index 1 lists, one page at a time, the
 * accessories linked to a single model. Indexes 2 and 3 count the rows the first two would return,
 * using the same joins and WHERE clauses. getCursors builds the shared definitions on first use,
 * and getResults copies the current row into slots whose order must follow each SELECT's column
 * order.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Application;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class trabajarmodelosaccesorios__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The position of each cursor in this array is the index that callers and getResults use:
		/// 0 and 2 are the model list and its count, 1 and 3 the accessory list and its count.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0]) ,
			new ForEachCursor(def[1]) ,
			new ForEachCursor(def[2]) ,
			new ForEachCursor(def[3]) };
		}

		/// <summary>
		/// Static, so all instances share one set of definitions once any instance has built it.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Definitions are built only while def is still null, so later calls reuse them
			// unchanged.
			if ( def == null )
			{
				 // Parameters bind by position, so values passed at execute must follow this
				 // order. The lV parameters are used directly as LIKE patterns, so any wildcard
				 // has to be inside the value itself.
				 Object[] prmH00112;
				 prmH00112 = new Object[] {
				new ParDef("@AV19tbCountry",GXType.NChar,3,0) ,
				new ParDef("@lV22temodcodef",GXType.NChar,8,0) ,
				new ParDef("@lV6TeModDescription",GXType.NChar,40,0)
				} ;
				 // Four key equalities, then the paging bounds: GXPagingFrom3 is the number of
				 // rows skipped and GXPagingTo3 the number fetched.
				 Object[] prmH00113;
				 prmH00113 = new Object[] {
				new ParDef("@AV19tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV21tbFabrikat",GXType.NChar,2,0) ,
				new ParDef("@AV20tbModGrup",GXType.NChar,3,0) ,
				new ParDef("@AV5temodcode",GXType.NChar,8,0) ,
				new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo3",GXType.Int32,9,0)
				} ;
				 // Same parameters as H00112, because the count must use the same WHERE clause to
				 // agree with the list.
				 Object[] prmH00114;
				 prmH00114 = new Object[] {
				new ParDef("@AV19tbCountry",GXType.NChar,3,0) ,
				new ParDef("@lV22temodcodef",GXType.NChar,8,0) ,
				new ParDef("@lV6TeModDescription",GXType.NChar,40,0)
				} ;
				 // Same parameters as H00113 without the paging pair, since a count is not paged.
				 Object[] prmH00115;
				 prmH00115 = new Object[] {
				new ParDef("@AV19tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV21tbFabrikat",GXType.NChar,2,0) ,
				new ParDef("@AV20tbModGrup",GXType.NChar,3,0) ,
				new ParDef("@AV5temodcode",GXType.NChar,8,0)
				} ;
				 // WITH (NOLOCK) reads without shared locks, so uncommitted rows can appear. In
				 // H00113, OFFSET 20 with GXPagingTo3 = 10 returns rows 21 to 30, and GXPagingTo3
				 // = 0 or less fetches up to 1e9 rows, which is the rest of the result. OPTION
				 // (FAST 21) asks SQL Server to return the first 21 rows quickly.
				 def= new CursorDef[] {
					new CursorDef("H00112", "SELECT T1.[MODBEZ], T1.[MODELL], T3.[tbModGrupName], T1.[MGTMG], T2.[tbFabrikatNameShort], T1.[FABFAB], T1.[tbcountry] FROM (([Modelos] T1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbcountry] AND T2.[tbFabrikat] = T1.[FABFAB]) INNER JOIN [MarcasModelo] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbcountry] AND T3.[tbFabrikat] = T1.[FABFAB] AND T3.[tbModGrup] = T1.[MGTMG]) WHERE (T1.[tbcountry] = @AV19tbCountry) AND (T1.[MODELL] like @lV22temodcodef) AND (T1.[MODBEZ] like @lV6TeModDescription) ORDER BY T1.[tbcountry], T1.[FABFAB], T1.[MGTMG], T1.[MODELL]  OPTION (FAST 21)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00112, 21, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00113", "SELECT T2.[ZubSalesPriceNetto], T2.[ZubTextId], T2.[ZubText], T1.[ZubOwner], T1.[ZubPartNumber], T1.[teModCode], T1.[tbModGrup], T1.[tbCountry], T1.[tbFabrikat] FROM ([ErpAccesoriosModelos] T1 WITH (NOLOCK) INNER JOIN [ErpAccesorios] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[ZubPartNumber] = T1.[ZubPartNumber] AND T2.[ZubOwner] = T1.[ZubOwner]) WHERE T1.[tbCountry] = @AV19tbCountry and T1.[tbFabrikat] = @AV21tbFabrikat and T1.[tbModGrup] = @AV20tbModGrup and T1.[teModCode] = @AV5temodcode ORDER BY T1.[tbCountry], T1.[tbFabrikat], T1.[tbModGrup], T1.[teModCode]  OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00113, 26, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H00114", "SELECT COUNT(*) FROM (([Modelos] T1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbcountry] AND T2.[tbFabrikat] = T1.[FABFAB]) INNER JOIN [MarcasModelo] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbcountry] AND T3.[tbFabrikat] = T1.[FABFAB] AND T3.[tbModGrup] = T1.[MGTMG]) WHERE (T1.[tbcountry] = @AV19tbCountry) AND (T1.[MODELL] like @lV22temodcodef) AND (T1.[MODBEZ] like @lV6TeModDescription) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00114, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00115", "SELECT COUNT(*) FROM ([ErpAccesoriosModelos] T1 WITH (NOLOCK) INNER JOIN [ErpAccesorios] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[ZubPartNumber] = T1.[ZubPartNumber] AND T2.[ZubOwner] = T1.[ZubOwner]) WHERE T1.[tbCountry] = @AV19tbCountry and T1.[tbFabrikat] = @AV21tbFabrikat and T1.[tbModGrup] = @AV20tbModGrup and T1.[teModCode] = @AV5temodcode ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00115, 1, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Each buffer slot is a one-element array that receives one column of the current row. A
		/// nullable column is followed by a bool slot filled from wasNull for that column.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Seven columns fill ten slots, because MODBEZ, tbModGrupName and
					// tbFabrikatNameShort each carry a null flag. The getString lengths (40, 8,
					// 30, 3, 10, 2, 3) set how many characters are read for each column.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 8);
						((string[]) buf[3])[0] = rslt.getString(3, 30);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 3);
						((string[]) buf[6])[0] = rslt.getString(5, 10);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getString(6, 2);
						((string[]) buf[9])[0] = rslt.getString(7, 3);
						return;
					// Nine columns fill twelve slots. The price is read as a decimal and the text
					// id as a long, and each of them and the text has a null flag.
					case 1 :
						((decimal[]) buf[0])[0] = rslt.getDecimal(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getString(3, 100);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((string[]) buf[6])[0] = rslt.getString(4, 5);
						((string[]) buf[7])[0] = rslt.getString(5, 25);
						((string[]) buf[8])[0] = rslt.getString(6, 8);
						((string[]) buf[9])[0] = rslt.getString(7, 3);
						((string[]) buf[10])[0] = rslt.getString(8, 3);
						((string[]) buf[11])[0] = rslt.getString(9, 2);
						return;
					// Both count cursors return a single long in slot 0.
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
			}
		}

	}

}
