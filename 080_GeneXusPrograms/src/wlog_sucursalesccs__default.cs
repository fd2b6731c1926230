/*
 * Supplies three read-only SQL cursors for a data-access helper, with definitions kept in one
 * static array shared by every instance. The caller takes the cursors from getCursors, the
 * statement text for cursors 0 and 2 comes from getDynamicStatement, parameters are bound by the
 * base class, and getResults copies each fetched row into caller-owned single-element arrays.
 * Cursor 0 lists codes joined to agent names, cursor 1 lists group states for a country, and
 * cursor 2 returns a row count.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public class wlog_sucursalesccs__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Stays null until the first getCursors call, and is then reused by every later call and
		/// instance.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Builds the cursor 0 query by ANDing three conditions through AddWhere. Rows must match
		/// the country and group parameters, have a code in aP0_CCSCodigoA, and have state 0. It
		/// returns the SQL text followed by a two-entry short array.
		/// </summary>
		protected  object[] conditional_H00212( IGxContext context ,
													int A627CCSCodigo ,
													int[] aP0_CCSCodigoA ,
													short A712CCSEstado ,
													string AV5tbCountry ,
													string AV14CCSGrupoId ,
													string A179tbCountry ,
													string A624CCSGrupoID )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string sSelectString;
			string sFromString;
			string sOrderString;
			short[] GXv_int27;
			GXv_int27 = new short[2];
			Object[] GXv_Object28;
			GXv_Object28 = new Object[2];
			int[] sIdxSet = aP0_CCSCodigoA;
			sFromString = "";
			sOrderString = "";
			sSelectString = "SELECT T1.[CCSCodigo] AS CCSCodigo, T2.[RZAGENTE] AS CCSNombre, T1.[CCSEstado], T1.[tbCountry], T1.[CCSGrupoID], T1.[CCSNombreCorto] FROM ([CCSGrupoLista] T1 WITH (NOLOCK) INNER JOIN [AGENTE] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CODIGOAGENTE] = T1.[CCSCodigo])";
			AddWhere(sWhereString, "(T1.[tbCountry] = @AV5tbCountry and T1.[CCSGrupoID] = @AV14CCSGrupoId)");
			// ValueList turns the array into an IN list, so codes 5 and 9 limit the rows to
			// CCSCodigo 5 or 9.
			AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList(sIdxSet, "T1.[CCSCodigo] IN (", ")") + ")");
			AddWhere(sWhereString, "(T1.[CCSEstado] = 0)");
			// sFromString starts empty, so it ends up holding only the WHERE text, and the FROM
			// clause stays inside sSelectString.
			sFromString = sFromString + sWhereString;
			sOrderString = sOrderString + " ORDER BY T1.[tbCountry], T1.[CCSGrupoID]";
			GXv_Object28[0] = sSelectString + sFromString + sOrderString;
			GXv_Object28[1] = GXv_int27;
			return GXv_Object28 ;
		}

		/// <summary>
		/// Builds the cursor 2 count: rows for the country and HDL, delivered on or after
		/// AV27FechaIni, with a manufacturer in aP0_tbFabrikat, in the given group state, and with
		/// Tgt_VKZ 'V'. No ORDER BY is added, so sOrderString stays empty.
		/// </summary>
		protected  object[] conditional_H00214( IGxContext context ,
													string A590Tgt_FabFab ,
													string[] aP0_tbFabrikat ,
													DateTime AV27FechaIni ,
													short AV30Sch_GrupoEstadoID )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string sSelectString;
			string sFromString;
			string sOrderString;
			short[] GXv_int29;
			GXv_int29 = new short[4];
			Object[] GXv_Object30;
			GXv_Object30 = new Object[2];
			string[] sIdxSet = aP0_tbFabrikat;
			sFromString = "";
			sOrderString = "";
			sSelectString = "SELECT COUNT(*) FROM ([Log_Privotro] T1 WITH (NOLOCK) LEFT JOIN [Log_EstadosSch] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[Sch_EstadoID] = T1.[Sch_EstadoActual])";
			AddWhere(sWhereString, "(T1.[tbCountry] = @AV5tbCountry and T1.[Tgt_HDL] = @AV34Tgt_HDL)");
			AddWhere(sWhereString, "(T1.[Sch_FechaEntrega] >= @AV27FechaIni)");
			AddWhere(sWhereString, "(" + new GeneXus.Data.GxDbmsUtils(new GeneXus.Data.GxSqlServer()).ValueList(sIdxSet, "T1.[Tgt_FabFab] IN (", ")") + ")");
			AddWhere(sWhereString, "(T2.[Sch_GrupoEstadoID] = @AV30Sch_GrupoEstadoID)");
			AddWhere(sWhereString, "(T1.[Tgt_VKZ] = 'V')");
			sFromString = sFromString + sWhereString;
			GXv_Object30[0] = sSelectString + sFromString + sOrderString;
			GXv_Object30[1] = GXv_int29;
			return GXv_Object30 ;
		}

		/// <summary>
		/// The positions in dynConstraints must match each builder's parameter order. Cursor 1 and
		/// any other number fall through to the base class.
		/// </summary>
		public override object [] getDynamicStatement( int cursor ,
													 IGxContext context ,
													 Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
					return conditional_H00212(context, ((int)dynConstraints[0]) , (int[])dynConstraints[1] , ((short)dynConstraints[2]) , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
					case 2 :
					return conditional_H00214(context, (string)dynConstraints[0] , (string[])dynConstraints[1] , (DateTime)dynConstraints[2] , ((short)dynConstraints[3]) );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public  ICursor[] getCursors( )
		{
			// Fills def on first use, before it is indexed below.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] GXv_Object30;
				GXv_Object30 = new Object[1];
				// Each parameter list must follow the order of the @ placeholders in its
				// statement: country alone for H00213, country then group for H00212, and country,
				// HDL, date and group state for H00214.
				GXv_Object30[0] = new ParDef("@AV5tbCountry", GXType.NVarChar, 3, 0);
				Object[] GXv_Object31;
				GXv_Object31 = new Object[2];
				GXv_Object31[0] = new ParDef("@AV5tbCountry", GXType.NVarChar, 3, 0);
				GXv_Object31[1] = new ParDef("@AV14CCSGrupoId", GXType.NVarChar, 20, 0);
				Object[] GXv_Object32;
				GXv_Object32 = new Object[4];
				GXv_Object32[0] = new ParDef("@AV5tbCountry", GXType.NVarChar, 3, 0);
				GXv_Object32[1] = new ParDef("@AV34Tgt_HDL", GXType.NVarChar, 6, 0);
				GXv_Object32[2] = new ParDef("@AV27FechaIni", GXType.Date, 8, 0);
				GXv_Object32[3] = new ParDef("@AV30Sch_GrupoEstadoID", GXType.Int16, 4, 0);
				 // The array positions are the cursor numbers used in getDynamicStatement and
				 // getResults.
				 def = new CursorDef[] {
					new CursorDef("H00212", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,GXv_Object31, 11,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00213", "SELECT [tbCountry], [Sch_GrupoEstadoID], [Sch_GrupoEstadoNombre] FROM [Log_GrupoEstado] WITH (NOLOCK) WHERE [tbCountry] = @AV5tbCountry ORDER BY [tbCountry] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,GXv_Object30, 11,GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H00214", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,GXv_Object32, 1,GxCacheFrequency.OFF ,true,false )
				};
			 }
		}

		/// <summary>
		/// Each buf slot is a one-element array whose type matches the selected column. A bool slot
		/// directly after a value slot records whether that column was NULL.
		/// </summary>
		public  void getResults( int cursor ,
										  IFieldGetter rslt ,
										  Object[] buf )
		{
			switch ( cursor )
			{
					// Reads the code, the agent name (up to 80 characters), the state, the
					// country, the group and the short name, in select order.
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 80);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 3);
					((string[]) buf[6])[0] = rslt.getString(5, 20);
					((string[]) buf[7])[0] = rslt.getString(6, 20);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					return;
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 50);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					return;
					// COUNT(*) is the only column, and it is read as a short.
					case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
			}
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
			  										  IFieldSetter stmt ,
													  Object[] parms )
		{
			// Delegates to the base class, which binds the values using the ParDef lists above.
			base.setParameters( cursor, stmt, parms );
		}

	}

}
