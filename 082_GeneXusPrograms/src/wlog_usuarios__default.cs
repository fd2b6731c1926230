/*
 * Builds the SQL Server statements behind a user list: a paged select over ERPUsuario, a count
 * with the same filters, and a lookup in ERPTipoAccesoObjetos. Because the filters vary with the
 * inputs, getDynamicStatement routes each cursor index to a conditional_ method. That method
 * composes the WHERE clause and returns the SQL text together with an array flagging the
 * parameters whose clause was left out. cursorDefinitions declares each cursor's parameters, and
 * getResults copies fetched columns into the caller's buffers, both keyed by the same cursor
 * indexes.
 */
using GeneXus.Procedure;
using System;
using System.Text;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public class wlog_usuarios__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// The country and user-code filters always apply. The name filter is a case-insensitive
		/// substring match on the trimmed input and is skipped when the name is blank, and a
		/// profile of 0 means no profile filter. Example: name "" with profile 2 adds only the
		/// profile clause and sets GXv_int1[2].
		/// </summary>
		protected Object[] conditional_H002F2( IGxContext context ,
			String AV12UsrName ,
			short AV13UsrPerfil ,
			String A188UsrName ,
			short A186UsrPerfil ,
			String A187UsrCod ,
			String AV11UsrCod ,
			String AV15TBCOUNTRY ,
			String A179tbCountry )
		{
			StringBuilder scmdbuf = new StringBuilder();
			String sSelectString;
			String sFromString;
			String sOrderString;
			// Holds one slot per entry of prmH002F2, where a 1 marks that parameter as unused;
			// index 2 is @lV12UsrName and index 3 is @AV13UsrPerfil.
			short[] GXv_int1 = new short[7];
			Object[] GXv_Object2 = new Object[2];
			sSelectString = " [UsrCod], [UsrEst], [UsrPerfil], [UsrEMail], [UsrName], [tbCountry]";
			sFromString = " FROM [ERPUsuario] WITH (NOLOCK)";
			sOrderString = "";
			AddWhere(scmdbuf, "([tbCountry] = @AV15TBCOUNTRY)");
			AddWhere(scmdbuf, "([UsrCod] like @lV11UsrCod)");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12UsrName)) )
			{
				AddWhere(scmdbuf, "(UPPER([UsrName]) like '%' + RTRIM(LTRIM(UPPER(@lV12UsrName))) + '%')");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! (0==AV13UsrPerfil) )
			{
				AddWhere(scmdbuf, "([UsrPerfil] = @AV13UsrPerfil)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			sOrderString += " ORDER BY [tbCountry], [UsrCod]";
			// OFFSET skips @GXPagingFrom2 rows, and FETCH takes @GXPagingTo2 rows, or 1e9 rows
			// when that value is 0 or less. Because @GXPagingTo2 appears twice, it has two entries
			// in prmH002F2. Example: from 20 with to 10 returns rows 21 to 30 of the ordered list.
			GXv_Object2[0] = "SELECT " + sSelectString + sFromString + scmdbuf + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Counts the rows that H002F3's sibling H002F2 would list, using the same filters and skip
		/// flags but with no ordering or paging.
		/// </summary>
		protected Object[] conditional_H002F3( IGxContext context ,
			String AV12UsrName ,
			short AV13UsrPerfil ,
			String A188UsrName ,
			short A186UsrPerfil ,
			String A187UsrCod ,
			String AV11UsrCod ,
			String AV15TBCOUNTRY ,
			String A179tbCountry )
		{
			StringBuilder scmdbuf = new StringBuilder();
			String sSelectString;
			short[] GXv_int3 = new short[4];
			Object[] GXv_Object4 = new Object[2];
			AddWhere(scmdbuf, "([tbCountry] = @AV15TBCOUNTRY)");
			AddWhere(scmdbuf, "([UsrCod] like @lV11UsrCod)");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12UsrName)) )
			{
				AddWhere(scmdbuf, "(UPPER([UsrName]) like '%' + RTRIM(LTRIM(UPPER(@lV12UsrName))) + '%')");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ! (0==AV13UsrPerfil) )
			{
				AddWhere(scmdbuf, "([UsrPerfil] = @AV13UsrPerfil)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			sSelectString = "SELECT COUNT(*) FROM [ERPUsuario] WITH (NOLOCK)" + scmdbuf;
			GXv_Object4[0] = sSelectString;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		protected Object[] conditional_H002F4( IGxContext context ,
			String A198TipoAccObjCod ,
			GxSimpleCollection<string> AV17TipoAccObjCod ,
			String A179tbCountry ,
			String A193TipoAccCod )
		{
			StringBuilder scmdbuf = new StringBuilder();
			String sSelectString;
			// No clause here is optional, so the single flag stays at 0.
			short[] GXv_int5 = new short[1];
			Object[] GXv_Object6 = new Object[2];
			AddWhere(scmdbuf, "([TipoAccCod] = 'LOG')");
			AddWhere(scmdbuf, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV17TipoAccObjCod, "[TipoAccObjCod] IN (", ")") + ")");
			AddWhere(scmdbuf, "(@tbCountry = 'CL')");
			sSelectString = "SELECT [TipoAccObjCod], [TipoAccCod], [TipoAccObjEst] FROM [ERPTipoAccesoObjetos] WITH (NOLOCK)" + scmdbuf;
			sSelectString += " ORDER BY [TipoAccCod]";
			GXv_Object6[0] = sSelectString;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		/// <summary>
		/// Unpacks dynConstraints by position into the conditional_ method for the cursor, so the
		/// casts fail if a caller orders the values differently. Indexes other than 0 to 2 go to
		/// the base class.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
					return conditional_H002F2(context, (String)dynConstraints[0] , (short)dynConstraints[1] , (String)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] );
				case 1 :
					return conditional_H002F3(context, (String)dynConstraints[0] , (short)dynConstraints[1] , (String)dynConstraints[2] , (short)dynConstraints[3] , (String)dynConstraints[4] , (String)dynConstraints[5] , (String)dynConstraints[6] , (String)dynConstraints[7] );
				case 2 :
					return conditional_H002F4(context, (String)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (String)dynConstraints[2] , (String)dynConstraints[3] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
					,new ForEachCursor(def[1])
					,new ForEachCursor(def[2])
				};
		}

		private void cursorDefinitions( )
		{
			// Built once into the static def. prmH002F3 repeats the first four entries of
			// prmH002F2, so the count binds the same filter values.
			if ( def == null )
			{
				Object[] prmH002F2 ;
				prmH002F2 = new Object[] {
				new ParDef("@AV15TBCOUNTRY",GXType.NChar,3,0) ,
				new ParDef("@lV11UsrCod",GXType.NChar,30,0) ,
				new ParDef("@lV12UsrName",GXType.NChar,80,0) ,
				new ParDef("@AV13UsrPerfil",GXType.Int16,1,0) ,
				new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
				new ParDef("@GXPagingTo2",GXType.Int32,9,0)
				};
				Object[] prmH002F3 ;
				prmH002F3 = new Object[] {
				new ParDef("@AV15TBCOUNTRY",GXType.NChar,3,0) ,
				new ParDef("@lV11UsrCod",GXType.NChar,30,0) ,
				new ParDef("@lV12UsrName",GXType.NChar,80,0) ,
				new ParDef("@AV13UsrPerfil",GXType.Int16,1,0)
				};
				Object[] prmH002F4 ;
				prmH002F4 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0)
				};
				def= new CursorDef[] {
						new CursorDef("H002F2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002F2, 21,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H002F3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002F3, 1,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H002F4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002F4, 100,GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Case 0 reads the columns in sSelectString order, with a null flag after UsrEst,
		/// UsrPerfil, UsrEMail and UsrName. Case 1 reads COUNT(*) as a long. Case 2 reads the
		/// access object code, the access code and the state.
		/// </summary>
		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 30);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((short[]) buf[3])[0] = rslt.getShort(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((String[]) buf[5])[0] = rslt.getString(4, 100);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((String[]) buf[7])[0] = rslt.getString(5, 80);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((String[]) buf[9])[0] = rslt.getString(6, 3);
						break;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						break;
					case 2 :
						((String[]) buf[0])[0] = rslt.getString(1, 30);
						((String[]) buf[1])[0] = rslt.getString(2, 3);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						break;
			}
		}

	}

}
