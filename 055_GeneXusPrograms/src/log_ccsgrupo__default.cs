/*
 * Declares the SQL statements behind the CCS group screen and copies their result rows into typed
 * buffers. getCursors fills the static def table once through cursorDefinitions, then wraps each
 * entry in a cursor object. Read statements become ForEachCursor and the insert, update and delete
 * statements become UpdateCursor. A cursor's position in that array is the index that callers pass
 * to getResults. Reads of one row come in pairs, one with UPDLOCK to lock the row before it is
 * written and one with NOLOCK for plain lookups.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	/// <summary>
	/// Data-store helper of the CCS group transaction: the group (CCSGrupo, keyed by country and
	/// group) and its branch list (CCSGrupoLista, keyed by country, group and branch code), whose
	/// names come from the dealers (AGENTE).
	/// </summary>
	public class log_ccsgrupo__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Holds no instance state; the cursor definitions live in the static def field.
		/// </summary>
		public log_ccsgrupo__default( )
		{
		}

		/// <summary>
		/// Shared by every instance and null until the first getCursors call; entry n holds
		/// statement T0015(n+2), so def[0] is T00152 and def[21] is T001523.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// Must run before the array below is built, since every element reads from def.
			cursorDefinitions();
			// Positions 10–12 and 17–19 are UpdateCursor because those definitions are the INSERT,
			// UPDATE and DELETE on CCSGrupo and CCSGrupoLista; every other position is a SELECT.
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
			,new ForEachCursor(def[16])
			,new UpdateCursor(def[17])
			,new UpdateCursor(def[18])
			,new UpdateCursor(def[19])
			,new ForEachCursor(def[20])
			,new ForEachCursor(def[21])
			};
		}

		private void cursorDefinitions( )
		{
			// Builds the definitions only on the first call; later calls and later instances reuse
			// the same array.
			if ( def == null )
			{
				// Full key of one list row (country, group, code), shared by T00152, T00153,
				// T001516, T001518 and T001521.
				Object[] prmT00152;
				prmT00152 = new Object[] {
				new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@CCSGrupoID",GXType.NVarChar,20,0) ,
				new ParDef("@CCSCodigo",GXType.Int32,6,0)
				} ;
				// Country plus dealer code, shared by the three identical dealer-name lookups
				// T00154, T001517 and T001522.
				Object[] prmT00154;
				prmT00154 = new Object[] {
				new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@CCSCodigo",GXType.Int32,6,0)
				} ;
				// Group key (country, group), shared by T00155, T00156, T00158, T00159, T001510,
				// T001511, T001514 and T001523.
				Object[] prmT00155;
				prmT00155 = new Object[] {
				new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@CCSGrupoID",GXType.NVarChar,20,0)
				} ;
				// Country only, used by the country existence check T00157 and by the per-country
				// group scan T001515.
				Object[] prmT00157;
				prmT00157 = new Object[] {
				new ParDef("@tbCountry",GXType.NVarChar,3,0)
				} ;
				// Order follows the INSERT's VALUES list, with group ID first and country last;
				// only the four non-key columns accept null.
				Object[] prmT001512;
				prmT001512 = new Object[] {
				new ParDef("@CCSGrupoID",GXType.NVarChar,20,0) ,
				new ParDef("@CCSGrupoDescripcion",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@CCSGrupoEstado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@CCSGrupoSemilla",GXType.NVarChar,80,0){Nullable=true} ,
				new ParDef("@CCSGrupoKey",GXType.NVarChar,32,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,3,0)
				} ;
				// The SET values come first and the WHERE key (country, group) last, matching the
				// order of placeholders in the UPDATE text.
				Object[] prmT001513;
				prmT001513 = new Object[] {
				new ParDef("@CCSGrupoDescripcion",GXType.NVarChar,60,0){Nullable=true} ,
				new ParDef("@CCSGrupoEstado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@CCSGrupoSemilla",GXType.NVarChar,80,0){Nullable=true} ,
				new ParDef("@CCSGrupoKey",GXType.NVarChar,32,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@CCSGrupoID",GXType.NVarChar,20,0)
				} ;
				// Binds seven of the ten inserted columns; CCSBusinessCode, CCSUsername and
				// CCSPassword receive empty string literals written into the SQL text, so they
				// take no parameters.
				Object[] prmT001519;
				prmT001519 = new Object[] {
				new ParDef("@CCSGrupoID",GXType.NVarChar,20,0) ,
				new ParDef("@CCSNombreCorto",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@CCSEstado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@CCSGrupoMatriz",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@CCSGrupoOrden",GXType.Int16,2,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@CCSCodigo",GXType.Int32,6,0)
				} ;
				// The four SET values come first, then the three key parts in the WHERE order:
				// country, group, code.
				Object[] prmT001520;
				prmT001520 = new Object[] {
				new ParDef("@CCSNombreCorto",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@CCSEstado",GXType.Int16,1,0){Nullable=true} ,
				new ParDef("@CCSGrupoMatriz",GXType.NVarChar,1,0){Nullable=true} ,
				new ParDef("@CCSGrupoOrden",GXType.Int16,2,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
				new ParDef("@CCSGrupoID",GXType.NVarChar,20,0) ,
				new ParDef("@CCSCodigo",GXType.Int32,6,0)
				} ;
				// Each SELECT definition carries its parameter array and a row count that matches
				// its OPTION (FAST n) hint. T001510 and T001511 return the next and previous group
				// in (country, group) order. For example, with groups (PE,A), (PE,B) and (PE,C)
				// and the key (PE,B), T001510 yields (PE,C) and T001511 yields (PE,A). If no such
				// row exists, they return nothing.
				def= new CursorDef[] {
					new CursorDef("T00152", "SELECT [CCSGrupoID], [CCSNombreCorto], [CCSEstado], [CCSGrupoMatriz], [CCSGrupoOrden], [tbCountry], [CCSCodigo] AS CCSCodigo FROM [CCSGrupoLista] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CCSGrupoID] = @CCSGrupoID AND [CCSCodigo] = @CCSCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT00152,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00153", "SELECT [CCSGrupoID], [CCSNombreCorto], [CCSEstado], [CCSGrupoMatriz], [CCSGrupoOrden], [tbCountry], [CCSCodigo] AS CCSCodigo FROM [CCSGrupoLista] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSGrupoID] = @CCSGrupoID AND [CCSCodigo] = @CCSCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT00152,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00154", "SELECT [RZAGENTE] AS CCSNombre FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CCSCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT00154,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00155", "SELECT [CCSGrupoID], [CCSGrupoDescripcion], [CCSGrupoEstado], [CCSGrupoSemilla], [CCSGrupoKey], [tbCountry] FROM [CCSGrupo] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [CCSGrupoID] = @CCSGrupoID ",true, GxErrorMask.GX_NOMASK, false, this,prmT00155,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00156", "SELECT [CCSGrupoID], [CCSGrupoDescripcion], [CCSGrupoEstado], [CCSGrupoSemilla], [CCSGrupoKey], [tbCountry] FROM [CCSGrupo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSGrupoID] = @CCSGrupoID ",true, GxErrorMask.GX_NOMASK, false, this,prmT00155,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00157", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT00157,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00158", "SELECT TM1.[CCSGrupoID], TM1.[CCSGrupoDescripcion], TM1.[CCSGrupoEstado], TM1.[CCSGrupoSemilla], TM1.[CCSGrupoKey], TM1.[tbCountry] FROM [CCSGrupo] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[CCSGrupoID] = @CCSGrupoID ORDER BY TM1.[tbCountry], TM1.[CCSGrupoID]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT00155,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00159", "SELECT [tbCountry], [CCSGrupoID] FROM [CCSGrupo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSGrupoID] = @CCSGrupoID  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00155,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001510", "SELECT TOP 1 [tbCountry], [CCSGrupoID] FROM [CCSGrupo] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [CCSGrupoID] > @CCSGrupoID) ORDER BY [tbCountry], [CCSGrupoID]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00155,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001511", "SELECT TOP 1 [tbCountry], [CCSGrupoID] FROM [CCSGrupo] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [CCSGrupoID] < @CCSGrupoID) ORDER BY [tbCountry] DESC, [CCSGrupoID] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00155,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001512", "INSERT INTO [CCSGrupo]([CCSGrupoID], [CCSGrupoDescripcion], [CCSGrupoEstado], [CCSGrupoSemilla], [CCSGrupoKey], [tbCountry]) VALUES(@CCSGrupoID, @CCSGrupoDescripcion, @CCSGrupoEstado, @CCSGrupoSemilla, @CCSGrupoKey, @tbCountry)", GxErrorMask.GX_NOMASK,prmT001512)
					,new CursorDef("T001513", "UPDATE [CCSGrupo] SET [CCSGrupoDescripcion]=@CCSGrupoDescripcion, [CCSGrupoEstado]=@CCSGrupoEstado, [CCSGrupoSemilla]=@CCSGrupoSemilla, [CCSGrupoKey]=@CCSGrupoKey  WHERE [tbCountry] = @tbCountry AND [CCSGrupoID] = @CCSGrupoID", GxErrorMask.GX_NOMASK,prmT001513)
					,new CursorDef("T001514", "DELETE FROM [CCSGrupo]  WHERE [tbCountry] = @tbCountry AND [CCSGrupoID] = @CCSGrupoID", GxErrorMask.GX_NOMASK,prmT00155)
					,new CursorDef("T001515", "SELECT [tbCountry], [CCSGrupoID] FROM [CCSGrupo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [tbCountry], [CCSGrupoID]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT00157,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001516", "SELECT T1.[CCSGrupoID], T2.[RZAGENTE] AS CCSNombre, T1.[CCSNombreCorto], T1.[CCSEstado], T1.[CCSGrupoMatriz], T1.[CCSGrupoOrden], T1.[tbCountry], T1.[CCSCodigo] AS CCSCodigo FROM ([CCSGrupoLista] T1 WITH (NOLOCK) INNER JOIN [AGENTE] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CODIGOAGENTE] = T1.[CCSCodigo]) WHERE T1.[tbCountry] = @tbCountry and T1.[CCSGrupoID] = @CCSGrupoID and T1.[CCSCodigo] = @CCSCodigo ORDER BY T1.[tbCountry], T1.[CCSGrupoID], T1.[CCSCodigo]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmT00152,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001517", "SELECT [RZAGENTE] AS CCSNombre FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CCSCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT00154,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001518", "SELECT [tbCountry], [CCSGrupoID], [CCSCodigo] AS CCSCodigo FROM [CCSGrupoLista] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CCSGrupoID] = @CCSGrupoID AND [CCSCodigo] = @CCSCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT00152,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001519", "INSERT INTO [CCSGrupoLista]([CCSGrupoID], [CCSNombreCorto], [CCSEstado], [CCSGrupoMatriz], [CCSGrupoOrden], [tbCountry], [CCSCodigo], [CCSBusinessCode], [CCSUsername], [CCSPassword]) VALUES(@CCSGrupoID, @CCSNombreCorto, @CCSEstado, @CCSGrupoMatriz, @CCSGrupoOrden, @tbCountry, @CCSCodigo, '', '', '')", GxErrorMask.GX_NOMASK,prmT001519)
					,new CursorDef("T001520", "UPDATE [CCSGrupoLista] SET [CCSNombreCorto]=@CCSNombreCorto, [CCSEstado]=@CCSEstado, [CCSGrupoMatriz]=@CCSGrupoMatriz, [CCSGrupoOrden]=@CCSGrupoOrden  WHERE [tbCountry] = @tbCountry AND [CCSGrupoID] = @CCSGrupoID AND [CCSCodigo] = @CCSCodigo", GxErrorMask.GX_NOMASK,prmT001520)
					,new CursorDef("T001521", "DELETE FROM [CCSGrupoLista]  WHERE [tbCountry] = @tbCountry AND [CCSGrupoID] = @CCSGrupoID AND [CCSCodigo] = @CCSCodigo", GxErrorMask.GX_NOMASK,prmT00152)
					,new CursorDef("T001522", "SELECT [RZAGENTE] AS CCSNombre FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CCSCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT00154,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001523", "SELECT [tbCountry], [CCSGrupoID], [CCSCodigo] AS CCSCodigo FROM [CCSGrupoLista] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [CCSGrupoID] = @CCSGrupoID ORDER BY [tbCountry], [CCSGrupoID], [CCSCodigo]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmT00155,11, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of a cursor into the caller's buffers, in the order of the
		/// buffer lists of log_ccsgrupo.initialize; a nullable column is followed by its null flag.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Has no case for indexes 10–12 and 17–19. Those are the update cursors, which return
			// no rows, so nothing is copied for them.
			switch ( cursor )
			{
					// Reads T00152 and T00153. Seven columns fill eleven buffer slots because the
					// four nullable columns (short name, state, matrix flag, order) are each
					// followed by a null flag. Country and code are key columns and have no flag.
					case 0 :
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((short[]) buf[3])[0] = rslt.getShort(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 1);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((short[]) buf[7])[0] = rslt.getShort(5);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((string[]) buf[9])[0] = rslt.getString(6, 3);
						((int[]) buf[10])[0] = rslt.getInt(7);
						return;
					// Reads the dealer name (RZAGENTE) from T00154, T001517 and T001522. It is
					// read with a length of 80 and is followed by its null flag.
					case 2 :
					case 15 :
					case 20 :
						((string[]) buf[0])[0] = rslt.getString(1, 80);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						return;
					// Reads a group row from T00155, T00156 or T00158. Six columns fill ten slots,
					// with null flags after description, state, seed and key. The group ID comes
					// before the country here.
					case 3 :
					case 4 :
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((short[]) buf[3])[0] = rslt.getShort(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 80);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((string[]) buf[7])[0] = rslt.getString(5, 32);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((string[]) buf[9])[0] = rslt.getString(6, 3);
						return;
					// Reads T00157, which only confirms that the country exists in ERPCountry, so
					// the lone column is the country itself.
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						return;
					// Reads the key-only results of T00159, T001510, T001511 and T001515. In these
					// the country is the first column and the group ID the second, the reverse of
					// the group-row layout above.
					case 7 :
					case 8 :
					case 9 :
					case 13 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						return;
					// Reads the joined row of T001516, with eight columns in thirteen slots. The
					// dealer name sits in slot 1, right after the group ID, and it, the short
					// name, state, matrix flag and order each carry a null flag.
					case 14 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((string[]) buf[1])[0] = rslt.getString(2, 80);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 20);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((short[]) buf[5])[0] = rslt.getShort(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((string[]) buf[7])[0] = rslt.getString(5, 1);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((short[]) buf[9])[0] = rslt.getShort(6);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						((string[]) buf[11])[0] = rslt.getString(7, 3);
						((int[]) buf[12])[0] = rslt.getInt(8);
						return;
					// Reads key-only rows of the list from T001518 (existence of one row) and
					// T001523 (all rows of a group). The order is country, group, then the integer
					// code.
					case 16 :
					case 21 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
			}
		}

	}

}
