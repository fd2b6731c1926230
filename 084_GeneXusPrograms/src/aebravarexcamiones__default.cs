/*
 * Supplies the two SQL cursors of aebravarexcamiones. Cursor 0 (P003A2) lists the user's brands in
 * a country whose Marcas row has state 0. Cursor 1 (P003A3) reads the LKW rows of tagestab for a
 * country and a list of brand codes. getCursors builds the shared definitions, getDynamicStatement
 * produces cursor 1's text through conditional_P003A3, and getResults copies each fetched row into
 * the caller's buffers.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Holds the SQL of aebravarexcamiones: the user's active brands in the country (P003A2) and
	/// the trucks (FZGART LKW) of the daily table of those brands (P003A3).
	/// </summary>
	public class aebravarexcamiones__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected Object[] conditional_P003A3( IGxContext context ,
		                                       string A4FABFAB ,
		                                       string[] aP0_tbFabrikat ,
		                                       string AV11tbcountry ,
		                                       string A179tbCountry )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int1 = new short[1];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT [tbCountry], [FZGKOMM], [FABFAB], [MJGI], [FGNR], [MOTN], [MODELL], [MODBEZ], [FARBBEZEICHNUNG], [FZGART], [STAT], [HDL], [HDLBEZ], [KDVKDAT], [FAKDAT], [FAKNR] FROM [tagestab] WITH (NOLOCK)";
			AddWhere(sWhereString, "([tbCountry] = @AV11tbcountry)");
			// Each value of aP0_tbFabrikat becomes an item of the [FABFAB] IN (...) list,
			// formatted for SQL Server.
			AddWhere(sWhereString, "("+new GxDbmsUtils(new GxSqlServer()).ValueList(aP0_tbFabrikat, "[FABFAB] IN (", ")")+")");
			AddWhere(sWhereString, "([FZGART] = 'LKW')");
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY [tbCountry], [FABFAB], [FZGKOMM]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			// dynConstraints must hold, in order: A4FABFAB, the brand array, the user's country
			// and A179tbCountry. Only cursor 1 is dynamic; any other cursor goes to the base
			// class.
			switch ( cursor )
			{
				case 1 :
					return conditional_P003A3(context, (string)dynConstraints[0] , (string[])dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Built on the first getCursors call and shared by every instance; a cursor's index here
		/// is the number getResults and getDynamicStatement switch on.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003A2;
				prmP003A2 = new Object[] {
				new ParDef("@AV11tbcountry",GXType.Char,3,0) ,
				new ParDef("@AV13SdtParametros__Usrcod",GXType.Char,30,0)
				};
				Object[] prmP003A3;
				prmP003A3 = new Object[] {
				new ParDef("@AV11tbcountry",GXType.Char,3,0)
				};
				// For P003A3, getDynamicStatement case 1 supplies the SQL with the brand list
				// spliced in.
				def= new CursorDef[] {
					new CursorDef("P003A2", "SELECT T2.[tbFabrikatEstado], T1.[UsrCod], T1.[tbCountry], T1.[tbFabrikat] FROM ([ERPUsuarioMarcas] T1 WITH (NOLOCK) INNER JOIN [Marcas] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[tbFabrikat] = T1.[tbFabrikat]) WHERE (T1.[tbCountry] = @AV11tbcountry and T1.[UsrCod] = @AV13SdtParametros__Usrcod) AND (T2.[tbFabrikatEstado] = 0) ORDER BY T1.[tbCountry], T1.[UsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003A2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P003A3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003A3,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// P003A2 row: tbFabrikatEstado and its null flag go to buf[0] and buf[1], then
				// UsrCod (30), tbCountry (3) and tbFabrikat (2).
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 30);
					((string[]) buf[3])[0] = rslt.getString(3, 3);
					((string[]) buf[4])[0] = rslt.getString(4, 2);
					return;
				// P003A3 row: tbCountry and FZGKOMM have no null flag. From column 3 on, column n
				// goes to buf[2n-4] and its null flag to buf[2n-3], so FAKNR (column 16) lands in
				// buf[28] and buf[29], and the caller needs 30 slots.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 8);
					((string[]) buf[2])[0] = rslt.getString(3, 2);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 17);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 20);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((string[]) buf[10])[0] = rslt.getString(7, 8);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((string[]) buf[12])[0] = rslt.getString(8, 40);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((string[]) buf[14])[0] = rslt.getString(9, 60);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((string[]) buf[16])[0] = rslt.getString(10, 3);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((string[]) buf[18])[0] = rslt.getString(11, 1);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((string[]) buf[20])[0] = rslt.getString(12, 6);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getString(13, 10);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((DateTime[]) buf[24])[0] = rslt.getGXDate(14);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					((DateTime[]) buf[26])[0] = rslt.getGXDate(15);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					((string[]) buf[28])[0] = rslt.getString(16, 10);
					((bool[]) buf[29])[0] = rslt.wasNull(16);
					return;
			}
		}

	}

}
