/*
 * Defines nine parameterized SQL Server lookups that test whether a country code exists, whether
 * an agent exists under that country, or whether an agent local exists under that agent, and
 * copies the single returned column into a caller's buffer. getCursors builds the shared
 * definition array on its first call, then wraps each definition in a new ForEachCursor in the
 * same order, so cursor index n always means def[n]. getResults is later called with that same
 * index to read the fetched row. The three queries appear three times each under different cursor
 * names.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Supplies the cursor definitions and row readers for this program's data access; the index
	/// passed to getResults must be one handed out by getCursors.
	/// </summary>
	public class dtesii2__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is shared by every instance and built only once; each CursorDef also keeps
		/// the instance that built it, passed as this.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			// Must run before def is indexed below; on the first call def is still null.
			cursorDefinitions();
			// Size 9 matches the nine definitions, giving valid cursor indexes 0 to 8.
			Cursor[] cursors = new Cursor[9];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new ForEachCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			cursors[8] = new ForEachCursor(def[8]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// Later calls skip the whole block and reuse the existing definitions.
			if ( def == null )
			{
				 Object[] prmT00194;
				 // Each ParDef name must match an @ placeholder in its query; the country code is
				 // an NVarChar of length 3.
				 prmT00194 = new Object[] {
				new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0)
				};
				 Object[] prmT00195;
				 prmT00195 = new Object[] {
				new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@DTESii2_AgenteCodigo",GXType.Int32,6,0){Nullable=true}
				};
				 Object[] prmT00196;
				 prmT00196 = new Object[] {
				new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@DTESii2_AgenteCodigo",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@DTESii2_AgenteLocal",GXType.NVarChar,10,0){Nullable=true}
				};
				 Object[] prmT00198;
				 prmT00198 = new Object[] {
				new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0)
				};
				 Object[] prmT00199;
				 prmT00199 = new Object[] {
				new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@DTESii2_AgenteCodigo",GXType.Int32,6,0){Nullable=true}
				};
				 Object[] prmT001910;
				 prmT001910 = new Object[] {
				new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@DTESii2_AgenteCodigo",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@DTESii2_AgenteLocal",GXType.NVarChar,10,0){Nullable=true}
				};
				 Object[] prmT001918;
				 prmT001918 = new Object[] {
				new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0)
				};
				 Object[] prmT001919;
				 prmT001919 = new Object[] {
				new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@DTESii2_AgenteCodigo",GXType.Int32,6,0){Nullable=true}
				};
				 Object[] prmT001920;
				 prmT001920 = new Object[] {
				new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@DTESii2_AgenteCodigo",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@DTESii2_AgenteLocal",GXType.NVarChar,10,0){Nullable=true}
				};
				// The order here fixes the indexes: 0, 3 and 6 read ERPCountry, 1, 4 and 7 read
				// AGENTE, 2, 5 and 8 read AGENTELocales. Each query returns only tbCountry, so a
				// returned row just confirms that the keyed record exists. NOLOCK reads without
				// taking shared locks.
				def= new CursorDef[] {
					new CursorDef("T00194", "SELECT [tbCountry] AS DTESii2_tbCountry FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @DTESii2_tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT00194,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00195", "SELECT [tbCountry] AS DTESii2_tbCountry FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @DTESii2_tbCountry AND [CODIGOAGENTE] = @DTESii2_AgenteCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT00195,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00196", "SELECT [tbCountry] AS DTESii2_tbCountry FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @DTESii2_tbCountry AND [CODIGOAGENTE] = @DTESii2_AgenteCodigo AND [AgenteLocalId] = @DTESii2_AgenteLocal ",true, GxErrorMask.GX_NOMASK, false, this,prmT00196,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00198", "SELECT [tbCountry] AS DTESii2_tbCountry FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @DTESii2_tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT00198,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00199", "SELECT [tbCountry] AS DTESii2_tbCountry FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @DTESii2_tbCountry AND [CODIGOAGENTE] = @DTESii2_AgenteCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT00199,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001910", "SELECT [tbCountry] AS DTESii2_tbCountry FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @DTESii2_tbCountry AND [CODIGOAGENTE] = @DTESii2_AgenteCodigo AND [AgenteLocalId] = @DTESii2_AgenteLocal ",true, GxErrorMask.GX_NOMASK, false, this,prmT001910,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001918", "SELECT [tbCountry] AS DTESii2_tbCountry FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @DTESii2_tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001918,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001919", "SELECT [tbCountry] AS DTESii2_tbCountry FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @DTESii2_tbCountry AND [CODIGOAGENTE] = @DTESii2_AgenteCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001919,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001920", "SELECT [tbCountry] AS DTESii2_tbCountry FROM [AGENTELocales] WITH (NOLOCK) WHERE [tbCountry] = @DTESii2_tbCountry AND [CODIGOAGENTE] = @DTESii2_AgenteCodigo AND [AgenteLocalId] = @DTESii2_AgenteLocal ",true, GxErrorMask.GX_NOMASK, false, this,prmT001920,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Expects buf[0] to be a String array with at least one element, or the cast or store
		/// throws. A cursor index outside 0 to 8 matches no case and leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                        IFieldGetter rslt ,
                                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					return;
					case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					return;
					case 2 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					return;
					case 3 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					return;
					case 4 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					return;
					case 5 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					return;
					case 6 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					return;
					case 7 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					return;
					case 8 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					return;
			}
		}

	}

}
