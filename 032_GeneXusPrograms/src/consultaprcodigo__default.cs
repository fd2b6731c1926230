/*
 * Builds and reads the SQL for a filtered, paged listing of CodigosPR rows joined to their
 * revision, family and category, and for a count of the same rows. getCursors fills the shared
 * static cursor table on first use, with H001D2 at index 0 and H001D3 at index 1.
 * getDynamicStatement maps that index to the builder that assembles the statement text at run
 * time. getResults unpacks each fetched row into the caller's buffer by the same index. Both
 * builders apply the same filters, so the count covers the rows the listing pages through.
 */
using GeneXus;
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
namespace GeneXus.Programs {
public class consultaprcodigo__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Fills def on the first call, then wraps each definition in a new ForEachCursor; the array
	/// order must match the indexes used by getDynamicStatement and getResults.
	/// </summary>
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
		};
	}

	/// <summary>
	/// Shared by every instance; cursorDefinitions builds it once and the null check reuses it
	/// afterwards.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			 Object[] prmH001D2;
			 // Parameters follow the placeholders in the order they appear in the H001D2 text:
			 // four code filters, three description filters, then the paging values. @GXPagingTo2
			 // is listed twice because the paging clause uses it twice.
			 prmH001D2 = new Object[] {
			new ParDef("@lV23CategoriaCodigo",GXType.NVarChar,4,0) ,
			new ParDef("@lV16FamiliaCodigo",GXType.NVarChar,3,0) ,
			new ParDef("@lV18RevisionCodigo",GXType.NVarChar,4,0) ,
			new ParDef("@lV21PRCodigo",GXType.NVarChar,3,0) ,
			new ParDef("@lV24CategoriaDescripcion",GXType.NVarChar,30,0) ,
			new ParDef("@lV17FamiliaDescripcion",GXType.NVarChar,45,0) ,
			new ParDef("@lV19RevisionDescripcion",GXType.NVarChar,200,0) ,
			new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
			new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
			new ParDef("@GXPagingTo2",GXType.Int32,9,0)
			} ;
			 Object[] prmH001D3;
			 // Holds the same seven filter parameters as H001D2 but no paging values, since the
			 // count query has no OFFSET/FETCH clause.
			 prmH001D3 = new Object[] {
			new ParDef("@lV23CategoriaCodigo",GXType.NVarChar,4,0) ,
			new ParDef("@lV16FamiliaCodigo",GXType.NVarChar,3,0) ,
			new ParDef("@lV18RevisionCodigo",GXType.NVarChar,4,0) ,
			new ParDef("@lV21PRCodigo",GXType.NVarChar,3,0) ,
			new ParDef("@lV24CategoriaDescripcion",GXType.NVarChar,30,0) ,
			new ParDef("@lV17FamiliaDescripcion",GXType.NVarChar,45,0) ,
			new ParDef("@lV19RevisionDescripcion",GXType.NVarChar,200,0)
			} ;
			def= new CursorDef[] {
					new CursorDef("H001D2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH001D2, 26, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H001D3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH001D3, 1, GxCacheFrequency.OFF ,false,false )
			};
		}
	}

	/// <summary>
	/// dynConstraints must hold fourteen entries, each a string or null, in the order of the
	/// builder's parameters; an entry of another type throws InvalidCastException at the cast. Any
	/// index other than 0 or 1 goes to the base implementation.
	/// </summary>
	public override object [] getDynamicStatement( int cursor ,  IGxContext context, Object [] dynConstraints )
	{
		switch ( cursor )
		{
			case 0 :
				return conditional_H001D2(context, (string)dynConstraints[0], (string)dynConstraints[1], (string)dynConstraints[2], (string)dynConstraints[3], (string)dynConstraints[4], (string)dynConstraints[5], (string)dynConstraints[6], (string)dynConstraints[7], (string)dynConstraints[8], (string)dynConstraints[9], (string)dynConstraints[10], (string)dynConstraints[11], (string)dynConstraints[12], (string)dynConstraints[13]);
			case 1 :
				return conditional_H001D3(context, (string)dynConstraints[0], (string)dynConstraints[1], (string)dynConstraints[2], (string)dynConstraints[3], (string)dynConstraints[4], (string)dynConstraints[5], (string)dynConstraints[6], (string)dynConstraints[7], (string)dynConstraints[8], (string)dynConstraints[9], (string)dynConstraints[10], (string)dynConstraints[11], (string)dynConstraints[12], (string)dynConstraints[13]);
		}
		return base.getDynamicStatement(cursor, context, dynConstraints);
	}

	/// <summary>
	/// Copies one fetched row into buf by column position. Each nullable column takes two slots,
	/// the value followed by its wasNull flag, so the slot numbers run ahead of the column numbers.
	/// </summary>
	public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
	{
		switch ( cursor )
		{
			// Column order follows the H001D2 select list: revision description (null when the
			// LEFT JOIN finds no Revision row), revision code, PR code, family description, family
			// code, category description, category code and FABFAB. The lengths passed to
			// getString match the declared parameter sizes, e.g. 4 for CategoriaCodigo.
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 200);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((string[]) buf[2])[0] = rslt.getString(2, 4);
				((bool[]) buf[3])[0] = rslt.wasNull(2);
				((string[]) buf[4])[0] = rslt.getString(3, 3);
				((string[]) buf[5])[0] = rslt.getString(4, 45);
				((bool[]) buf[6])[0] = rslt.wasNull(4);
				((string[]) buf[7])[0] = rslt.getString(5, 3);
				((string[]) buf[8])[0] = rslt.getString(6, 30);
				((bool[]) buf[9])[0] = rslt.wasNull(6);
				((string[]) buf[10])[0] = rslt.getString(7, 4);
				((string[]) buf[11])[0] = rslt.getString(8, 2);
				break;
			// The count query yields a single value, read as a long.
			case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				break;
		}
	}

	/// <summary>
	/// Only the three AV...Descripcion arguments change the generated text; the other arguments
	/// only fill positions in the constraint array. Slot 0 of the result holds the SQL and slot 1
	/// holds the flag array.
	/// </summary>
	protected Object[] conditional_H001D2( IGxContext context ,
			string AV24CategoriaDescripcion ,
			string AV17FamiliaDescripcion ,
			string AV19RevisionDescripcion ,
			string A528CategoriaDescripcion ,
			string A523FamiliaDescripcion ,
			string A525RevisionDescripcion ,
			string A527CategoriaCodigo ,
			string AV23CategoriaCodigo ,
			string A522FamiliaCodigo ,
			string AV16FamiliaCodigo ,
			string A524RevisionCodigo ,
			string AV18RevisionCodigo ,
			string A526PRCodigo ,
			string AV21PRCodigo )
	{
		StringBuilder sWhereString = new StringBuilder( );
		string sSelectString;
		string sFromString;
		string sOrderString;
		string scmdbuf;
		// Has one entry per parameter of prmH001D2. An entry set to 1 marks a description
		// parameter whose clause was left out; for example, a blank category description sets
		// entry 4, the position of @lV24CategoriaDescripcion.
		short[] GXv_int2 = new short[10];
		Object[] GXv_Object3 = new Object[2];
		sSelectString = " T2.[RevisionDescripcion], T1.[RevisionCodigo], T1.[PRCodigo], T3.[FamiliaDescripcion], T1.[FamiliaCodigo], T4.[CategoriaDescripcion], T1.[CategoriaCodigo], T1.[FABFAB]";
		// Revision is a LEFT JOIN, so PR codes without a revision still appear. Family and
		// category are INNER JOINs, so a row whose family or category code has no match is
		// dropped.
		sFromString = " FROM ((([CodigosPR] T1 WITH (NOLOCK) LEFT JOIN [Revision] T2 WITH (NOLOCK) ON T2.[RevisionCodigo] = T1.[RevisionCodigo]) INNER JOIN [Familia] T3 WITH (NOLOCK) ON T3.[FamiliaCodigo] = T1.[FamiliaCodigo]) INNER JOIN [Categoria] T4 WITH (NOLOCK) ON T4.[CategoriaCodigo] = T1.[CategoriaCodigo])";
		sOrderString = "";
		// The four code filters are added on every call, so their parameters are bound on every
		// call and compared with LIKE.
		AddWhere(sWhereString, "(T1.[CategoriaCodigo] like @lV23CategoriaCodigo)");
		AddWhere(sWhereString, "(T1.[FamiliaCodigo] like @lV16FamiliaCodigo)");
		AddWhere(sWhereString, "(T1.[RevisionCodigo] like @lV18RevisionCodigo)");
		AddWhere(sWhereString, "(T1.[PRCodigo] like @lV21PRCodigo)");
		// A description filter is added only when the value is non-blank after RTrim. The SQL side
		// trims and upper-cases the parameter and wraps it in '%', which gives a case-insensitive
		// substring match: ' abc ' becomes 'ABC' and matches 'XABCY'.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24CategoriaDescripcion)) )
		{
			AddWhere(sWhereString, "(UPPER(T4.[CategoriaDescripcion]) like '%' + RTRIM(LTRIM(UPPER(@lV24CategoriaDescripcion))) + '%')");
		}
		else
		{
			GXv_int2[4] = 1;
		}
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17FamiliaDescripcion)) )
		{
			AddWhere(sWhereString, "(UPPER(T3.[FamiliaDescripcion]) like '%' + RTRIM(LTRIM(UPPER(@lV17FamiliaDescripcion))) + '%')");
		}
		else
		{
			GXv_int2[5] = 1;
		}
		// A filter on T2 also drops rows with no revision, because a NULL description never
		// satisfies LIKE.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19RevisionDescripcion)) )
		{
			AddWhere(sWhereString, "(UPPER(T2.[RevisionDescripcion]) like '%' + RTRIM(LTRIM(UPPER(@lV19RevisionDescripcion))) + '%')");
		}
		else
		{
			GXv_int2[6] = 1;
		}
		// SQL Server accepts OFFSET/FETCH only after an ORDER BY, so this clause must stay ahead
		// of the paging clause.
		sOrderString = sOrderString + " ORDER BY T1.[FABFAB], T1.[CategoriaCodigo], T1.[FamiliaCodigo], T1.[PRCodigo]";
		// Skips @GXPagingFrom2 rows, then returns @GXPagingTo2 rows, or up to 1e9 rows when that
		// value is zero or negative. For example, From=20 and To=10 return the 21st to 30th rows,
		// and From=0 with To=0 returns every row.
		scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
		GXv_Object3[0] = scmdbuf;
		GXv_Object3[1] = GXv_int2;
		return GXv_Object3 ;
	}

	/// <summary>
	/// Builds the count for the same filters as conditional_H001D2 and returns it with a
	/// seven-entry flag array that parallels prmH001D3. The joins repeat the listing's joins, but
	/// the aliases of Revision and Categoria are swapped (T4 and T2), so a clause copied between
	/// the two builders needs its alias adjusted.
	/// </summary>
	protected Object[] conditional_H001D3( IGxContext context ,
			string AV24CategoriaDescripcion ,
			string AV17FamiliaDescripcion ,
			string AV19RevisionDescripcion ,
			string A528CategoriaDescripcion ,
			string A523FamiliaDescripcion ,
			string A525RevisionDescripcion ,
			string A527CategoriaCodigo ,
			string AV23CategoriaCodigo ,
			string A522FamiliaCodigo ,
			string AV16FamiliaCodigo ,
			string A524RevisionCodigo ,
			string AV18RevisionCodigo ,
			string A526PRCodigo ,
			string AV21PRCodigo )
	{
		StringBuilder sWhereString = new StringBuilder( );
		string sSelectString;
		string sFromString;
		string scmdbuf;
		short[] GXv_int4 = new short[7];
		Object[] GXv_Object5 = new Object[2];
		sSelectString = "SELECT COUNT(*) ";
		sFromString = " FROM ((([CodigosPR] T1 WITH (NOLOCK) LEFT JOIN [Revision] T4 WITH (NOLOCK) ON T4.[RevisionCodigo] = T1.[RevisionCodigo]) INNER JOIN [Familia] T3 WITH (NOLOCK) ON T3.[FamiliaCodigo] = T1.[FamiliaCodigo]) INNER JOIN [Categoria] T2 WITH (NOLOCK) ON T2.[CategoriaCodigo] = T1.[CategoriaCodigo])";
		AddWhere(sWhereString, "(T1.[CategoriaCodigo] like @lV23CategoriaCodigo)");
		AddWhere(sWhereString, "(T1.[FamiliaCodigo] like @lV16FamiliaCodigo)");
		AddWhere(sWhereString, "(T1.[RevisionCodigo] like @lV18RevisionCodigo)");
		AddWhere(sWhereString, "(T1.[PRCodigo] like @lV21PRCodigo)");
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24CategoriaDescripcion)) )
		{
			AddWhere(sWhereString, "(UPPER(T2.[CategoriaDescripcion]) like '%' + RTRIM(LTRIM(UPPER(@lV24CategoriaDescripcion))) + '%')");
		}
		else
		{
			GXv_int4[4] = 1;
		}
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17FamiliaDescripcion)) )
		{
			AddWhere(sWhereString, "(UPPER(T3.[FamiliaDescripcion]) like '%' + RTRIM(LTRIM(UPPER(@lV17FamiliaDescripcion))) + '%')");
		}
		else
		{
			GXv_int4[5] = 1;
		}
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19RevisionDescripcion)) )
		{
			AddWhere(sWhereString, "(UPPER(T4.[RevisionDescripcion]) like '%' + RTRIM(LTRIM(UPPER(@lV19RevisionDescripcion))) + '%')");
		}
		else
		{
			GXv_int4[6] = 1;
		}
		// Has no ORDER BY and no paging, so the count covers every matching row, not one page.
		scmdbuf = sSelectString + sFromString + sWhereString;
		GXv_Object5[0] = scmdbuf;
		GXv_Object5[1] = GXv_int4;
		return GXv_Object5 ;
	}

}
}
