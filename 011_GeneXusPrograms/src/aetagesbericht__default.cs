/*
 * Supplies the SQL and the result layout for three ForEach cursors. Cursor 0 (P002I2) lists a
 * user's brands in a country whose Marcas state is 0. Cursors 1 (P002I3) and 2 (P002I4) read the
 * TagesBericht rows of one country and date whose brand is in a given array. The brand array is
 * written into the statement text as an IN list by getDynamicStatement, while country, date and
 * user code are bound as parameters declared in cursorDefinitions. getCursors builds the static
 * definitions, and getResults copies each fetched row into the caller's buffers by cursor index.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Holds the SQL of aetagesbericht: the user's active brands in the country (P002I2), then the
	/// daily report (TagesBericht) of one country and date for those brands: the commission
	/// numbers (P002I3) and the whole rows (P002I4).
	/// </summary>
	public class aetagesbericht__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the commission-number query: the country and date condition on the two declared
		/// parameters, then the brand IN list, then a fixed ORDER BY. The result is a two-element
		/// array holding the SQL text at [0] and a short array at [1].
		/// </summary>
		protected Object[] conditional_P002I3( IGxContext context ,
		                                       string A750TB_FABRIKAT ,
		                                       string[] aP0_tbFabrikat ,
		                                       string AV13tbcountry ,
		                                       DateTime AV18TB_DATUM ,
		                                       string A179tbCountry ,
		                                       DateTime A749TB_DATUM )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int1 = new short[2];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT [TB_DATUM], [TB_FABRIKAT], [tbCountry], [TB_KOMMNR] FROM [TagesBericht] WITH (NOLOCK)";
			AddWhere(sWhereString, "([tbCountry] = @AV13tbcountry and [TB_DATUM] = @AV18TB_DATUM)");
			// The brands go into the SQL text through ValueList as "[TB_FABRIKAT] IN (...)" and
			// are not bound parameters, which is why prmP002I3 declares only country and date.
			AddWhere(sWhereString, "("+new GxDbmsUtils(new GxSqlServer()).ValueList(aP0_tbFabrikat, "[TB_FABRIKAT] IN (", ")")+")");
			scmdbuf += sWhereString;
			// Ordering by country, date, brand and commission number keeps each brand's rows
			// together in commission order.
			scmdbuf += " ORDER BY [tbCountry], [TB_DATUM], [TB_FABRIKAT], [TB_KOMMNR]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Same filter and order as conditional_P002I3, but it selects the 35 report columns that
		/// getResults case 2 reads. Its argument list adds TB_KOMMNR third and moves the dates, so
		/// cursor 2 passes seven constraints in that order.
		/// </summary>
		protected Object[] conditional_P002I4( IGxContext context ,
		                                       string A750TB_FABRIKAT ,
		                                       string[] aP0_tbFabrikat ,
		                                       string A751TB_KOMMNR ,
		                                       string AV13tbcountry ,
		                                       string A179tbCountry ,
		                                       DateTime A749TB_DATUM ,
		                                       DateTime AV18TB_DATUM )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int3 = new short[2];
			Object[] GXv_Object4 = new Object[2];
			scmdbuf = "SELECT [TB_DATUM], [TB_KOMMNR], [TB_FABRIKAT], [tbCountry], [TB_KOMMJAHR], [TB_VK_AKT_TAG], [TB_TSA_AKT_TAG], [TB_TSD_AKT_TAG], [TB_RNG_AKT_TAG], [TB_RNB_AKT_TAG], [TB_AAK_AKT_TAG], [TB_ZUL_AKT_TAG], [TB_FZGFGNR], [TB_STASTAT], [TB_FARTART], [TB_FZGGIWE], [TB_FZGSTGI], [TB_FHDZUST], [TB_FZGSTHDL], [TB_TBFTZL], [TB_VRKVRKZ], [TB_HDLHDL], [TB_BGRPHGRP], [TB_MODMODI], [TB_MGTMG], [TB_ZMGMG], [TB_KMGMG], [TB_AUVAUV], [TB_TREIBKEY], [TB_GETART], [TB_ANTANTR], [TB_FZAMODJ], [TB_MODMTYP], [TB_VKHDL_AKT_TAG], [TB_WSTWST] FROM [TagesBericht] WITH (NOLOCK)";
			AddWhere(sWhereString, "([tbCountry] = @AV13tbcountry and [TB_DATUM] = @AV18TB_DATUM)");
			AddWhere(sWhereString, "("+new GxDbmsUtils(new GxSqlServer()).ValueList(aP0_tbFabrikat, "[TB_FABRIKAT] IN (", ")")+")");
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY [tbCountry], [TB_DATUM], [TB_FABRIKAT], [TB_KOMMNR]";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Picks the builder by cursor index, and the casts rely on exact positions. For cursor 1,
		/// dynConstraints[1] must be the string[] brand array and [3] and [5] DateTimes, or the
		/// cast throws. Any other index, including 0, goes to the base class, since P002I2 has
		/// fixed SQL.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 1 :
					return conditional_P002I3(context, (string)dynConstraints[0] , (string[])dynConstraints[1] , (string)dynConstraints[2] , (DateTime)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] );
				case 2 :
					return conditional_P002I4(context, (string)dynConstraints[0] , (string[])dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (DateTime)dynConstraints[5] , (DateTime)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			// The definitions must exist before the cursors wrap them. The array order (P002I2,
			// P002I3, P002I4) gives the cursor numbers 0, 1 and 2 used in getDynamicStatement and
			// getResults.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so the definitions built by the first instance are shared by every later
		/// instance in the process.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP002I2;
				// The ParDef names must match the @ names in the SQL; the widths, country Char 3
				// and user code Char 30, match the widths getResults reads for those columns.
				prmP002I2 = new Object[] {
				new ParDef("@AV13tbcountry",GXType.Char,3,0) ,
				new ParDef("@AV12SdtParametros__Usrcod",GXType.Char,30,0)
				};
				Object[] prmP002I3;
				prmP002I3 = new Object[] {
				new ParDef("@AV13tbcountry",GXType.Char,3,0) ,
				new ParDef("@AV18TB_DATUM",GXType.Date,8,0)
				};
				Object[] prmP002I4;
				prmP002I4 = new Object[] {
				new ParDef("@AV13tbcountry",GXType.Char,3,0) ,
				new ParDef("@AV18TB_DATUM",GXType.Date,8,0)
				};
				// P002I2 joins the user's brand rows to Marcas on country and brand and keeps only
				// rows with tbFabrikatEstado 0. For P002I3 and P002I4 the text given here is not
				// what runs; getDynamicStatement builds their SQL with the brand list.
				def= new CursorDef[] {
					new CursorDef("P002I2", "SELECT T2.[tbFabrikatEstado], T1.[UsrCod], T1.[tbCountry], T1.[tbFabrikat] FROM ([ERPUsuarioMarcas] T1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[tbFabrikat] = T1.[tbFabrikat]) WHERE (T1.[tbCountry] = @AV13tbcountry and T1.[UsrCod] = @AV12SdtParametros__Usrcod) AND (T2.[tbFabrikatEstado] = 0) ORDER BY T1.[tbCountry], T1.[UsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002I2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002I3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002I3,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P002I4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002I4,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Each value goes into element 0 of the matching buffer array. Only
				// tbFabrikatEstado has a null flag here; UsrCod, country and brand are read at
				// widths 30, 3 and 2.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 30);
					((string[]) buf[3])[0] = rslt.getString(3, 3);
					((string[]) buf[4])[0] = rslt.getString(4, 2);
					return;
				// Date, brand (2), country (3) and commission number (7), with no null flags.
				case 1 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((string[]) buf[1])[0] = rslt.getString(2, 2);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					((string[]) buf[3])[0] = rslt.getString(4, 7);
					return;
				// The four key columns have no null flags. From column 5 on, each column n puts
				// its value in buf[2n-6] and its null flag in buf[2n-5]; for example TB_KOMMJAHR,
				// column 5, goes to buf[4] and buf[5], and TB_WSTWST, column 35, to buf[64] and
				// buf[65].
				case 2 :
					((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
					((string[]) buf[1])[0] = rslt.getString(2, 7);
					((string[]) buf[2])[0] = rslt.getString(3, 2);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					((string[]) buf[4])[0] = rslt.getString(5, 4);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((int[]) buf[6])[0] = rslt.getInt(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((int[]) buf[8])[0] = rslt.getInt(7);
					((bool[]) buf[9])[0] = rslt.wasNull(7);
					((int[]) buf[10])[0] = rslt.getInt(8);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((int[]) buf[12])[0] = rslt.getInt(9);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((int[]) buf[14])[0] = rslt.getInt(10);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					((int[]) buf[16])[0] = rslt.getInt(11);
					((bool[]) buf[17])[0] = rslt.wasNull(11);
					((int[]) buf[18])[0] = rslt.getInt(12);
					((bool[]) buf[19])[0] = rslt.wasNull(12);
					((string[]) buf[20])[0] = rslt.getString(13, 17);
					((bool[]) buf[21])[0] = rslt.wasNull(13);
					((string[]) buf[22])[0] = rslt.getString(14, 1);
					((bool[]) buf[23])[0] = rslt.wasNull(14);
					((string[]) buf[24])[0] = rslt.getString(15, 2);
					((bool[]) buf[25])[0] = rslt.wasNull(15);
					((DateTime[]) buf[26])[0] = rslt.getGXDate(16);
					((bool[]) buf[27])[0] = rslt.wasNull(16);
					((int[]) buf[28])[0] = rslt.getInt(17);
					((bool[]) buf[29])[0] = rslt.wasNull(17);
					((DateTime[]) buf[30])[0] = rslt.getGXDate(18);
					((bool[]) buf[31])[0] = rslt.wasNull(18);
					((int[]) buf[32])[0] = rslt.getInt(19);
					((bool[]) buf[33])[0] = rslt.wasNull(19);
					((string[]) buf[34])[0] = rslt.getString(20, 1);
					((bool[]) buf[35])[0] = rslt.wasNull(20);
					((string[]) buf[36])[0] = rslt.getString(21, 1);
					((bool[]) buf[37])[0] = rslt.wasNull(21);
					((int[]) buf[38])[0] = rslt.getInt(22);
					((bool[]) buf[39])[0] = rslt.wasNull(22);
					((string[]) buf[40])[0] = rslt.getString(23, 2);
					((bool[]) buf[41])[0] = rslt.wasNull(23);
					((string[]) buf[42])[0] = rslt.getString(24, 10);
					((bool[]) buf[43])[0] = rslt.wasNull(24);
					((string[]) buf[44])[0] = rslt.getString(25, 3);
					((bool[]) buf[45])[0] = rslt.wasNull(25);
					((string[]) buf[46])[0] = rslt.getString(26, 3);
					((bool[]) buf[47])[0] = rslt.wasNull(26);
					((string[]) buf[48])[0] = rslt.getString(27, 3);
					((bool[]) buf[49])[0] = rslt.wasNull(27);
					((string[]) buf[50])[0] = rslt.getString(28, 10);
					((bool[]) buf[51])[0] = rslt.wasNull(28);
					((short[]) buf[52])[0] = rslt.getShort(29);
					((bool[]) buf[53])[0] = rslt.wasNull(29);
					((string[]) buf[54])[0] = rslt.getString(30, 3);
					((bool[]) buf[55])[0] = rslt.wasNull(30);
					((string[]) buf[56])[0] = rslt.getString(31, 1);
					((bool[]) buf[57])[0] = rslt.wasNull(31);
					((string[]) buf[58])[0] = rslt.getString(32, 4);
					((bool[]) buf[59])[0] = rslt.wasNull(32);
					((string[]) buf[60])[0] = rslt.getString(33, 1);
					((bool[]) buf[61])[0] = rslt.wasNull(33);
					((int[]) buf[62])[0] = rslt.getInt(34);
					((bool[]) buf[63])[0] = rslt.wasNull(34);
					((int[]) buf[64])[0] = rslt.getInt(35);
					((bool[]) buf[65])[0] = rslt.wasNull(35);
					return;
			}
		}

	}

}
