/*
 * Holds the SQL statements and parameter layouts for one data-access helper, and copies query
 * results into caller buffers. getCursors builds seven cursors, and each cursor's position matches
 * its statement in def, so a caller's cursor index picks both the statement and the result
 * mapping. The statements insert an agent, read tagestab rows by FABFAB and HDL, and insert rows
 * into three AgenteMetasMarcas tables. They then select AgenteMetasMarcas rows whose
 * tbModGrupMetaOrden is 0 under an update lock, so the later UPDATE can set that value. getResults
 * maps columns only for the two SELECT cursors, 1 and 5; parameter binding is left to the base
 * class.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
	public class pcargadmr__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions 1 and 5 are the SELECTs (ForEachCursor) and the rest are write statements
			// (UpdateCursor); getResults switches on these same positions, so reordering either
			// array breaks the mapping.
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			,new ForEachCursor(def[5])
			,new UpdateCursor(def[6])
			};
		}

		/// <summary>
		/// Static, so the definitions are shared by every instance and built on the first
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP001E2;
				 // The three Nullable parameters may be bound as database NULL; the INSERT fills
				 // the agent's other columns with empty strings or zero.
				 prmP001E2 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@CODIGOAGENTE",GXType.Number,6,0) ,
				new ParDef("@RutAgenteRecep",GXType.NChar,12,0){Nullable=true} ,
				new ParDef("@ForumAgente",GXType.Byte,1,0){Nullable=true} ,
				new ParDef("@DMRAgente",GXType.Byte,1,0){Nullable=true}
				} ;
				Object[] prmP001E3;
				 prmP001E3 = new Object[] {
				new ParDef("@AV8FABFAB",GXType.NChar,2,0) ,
				new ParDef("@AV14HDL",GXType.NChar,6,0)
				} ;
				Object[] prmP001E4;
				 prmP001E4 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@CODIGOAGENTE",GXType.Number,6,0) ,
				new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
				new ParDef("@tbModGrup",GXType.NChar,3,0)
				} ;
				Object[] prmP001E5;
				 prmP001E5 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@CODIGOAGENTE",GXType.Number,6,0) ,
				new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
				new ParDef("@tbModGrup",GXType.NChar,3,0) ,
				new ParDef("@tbYear",GXType.Byte,4,0)
				} ;
				Object[] prmP001E6;
				 prmP001E6 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@CODIGOAGENTE",GXType.Number,6,0) ,
				new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
				new ParDef("@tbModGrup",GXType.NChar,3,0) ,
				new ParDef("@tbYear",GXType.Byte,4,0) ,
				new ParDef("@tbMes",GXType.Byte,2,0)
				} ;
				Object[] prmP001E7;
				 prmP001E7 = new Object[] {
				new ParDef("@AV9tbCountry",GXType.NChar,3,0) ,
				new ParDef("@AV10CodigoAgente",GXType.Number,6,0) ,
				new ParDef("@AV8FABFAB",GXType.NChar,2,0)
				} ;
				Object[] prmP001E8;
				 // Parameters follow the placeholder order of the UPDATE: first the new
				 // tbModGrupMetaOrden value, then the four key columns.
				 prmP001E8 = new Object[] {
				new ParDef("@tbModGrupMetaOrden",GXType.Byte,2,0){Nullable=true} ,
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@CODIGOAGENTE",GXType.Number,6,0) ,
				new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
				new ParDef("@tbModGrup",GXType.NChar,3,0)
				} ;
				// P001E7 reads with UPDLOCK, so the rows it returns stay locked for P001E8 to
				// update, while P001E3 reads with NOLOCK and does not wait on writers.
				def= new CursorDef[] {
					new CursorDef("P001E2", "INSERT INTO [AGENTE]([tbCountry], [CODIGOAGENTE], [RutAgenteRecep], [ForumAgente], [DMRAgente], [RZAGENTE], [RUTAGENTE], [GDAgente], [AgenteGiroCodigo], [AgenteDireccion], [AgenteComuna], [AgenteCiudad], [AgenteTelefono]) VALUES(@tbCountry, @CODIGOAGENTE, @RutAgenteRecep, @ForumAgente, @DMRAgente, '', convert(int, 0), convert(int, 0), convert(int, 0), '', '', '', '')", GxErrorMask.GX_NOMASK,prmP001E2)
					,new CursorDef("P001E3", "SELECT [FABFAB], [HDL], [MGTMG], [tbCountry], [FZGKOMM] FROM [tagestab] WITH (NOLOCK) WHERE [FABFAB] = @AV8FABFAB and [HDL] = @AV14HDL ORDER BY [FABFAB], [HDL] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001E3,100, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P001E4", "INSERT INTO [AgenteMetasMarcas]([tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbModGrupMetaOrden]) VALUES(@tbCountry, @CODIGOAGENTE, @tbFabrikat, @tbModGrup, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP001E4)
					,new CursorDef("P001E5", "INSERT INTO [AgenteMetasMarcasYear]([tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear]) VALUES(@tbCountry, @CODIGOAGENTE, @tbFabrikat, @tbModGrup, @tbYear)", GxErrorMask.GX_NOMASK,prmP001E5)
					,new CursorDef("P001E6", "INSERT INTO [AgenteMetasMarcasYearMes]([tbCountry], [CODIGOAGENTE], [tbFabrikat], [tbModGrup], [tbYear], [tbMes], [tbCantidad]) VALUES(@tbCountry, @CODIGOAGENTE, @tbFabrikat, @tbModGrup, @tbYear, @tbMes, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP001E6)
					,new CursorDef("P001E7", "SELECT [tbModGrupMetaOrden], [tbFabrikat], [CODIGOAGENTE], [tbCountry], [tbModGrup] FROM [AgenteMetasMarcas] WITH (UPDLOCK) WHERE ([tbCountry] = @AV9tbCountry and [CODIGOAGENTE] = @AV10CodigoAgente and [tbFabrikat] = @AV8FABFAB) AND ([tbModGrupMetaOrden] = 0) ORDER BY [tbCountry], [CODIGOAGENTE], [tbFabrikat] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001E7,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P001E8", "UPDATE [AgenteMetasMarcas] SET [tbModGrupMetaOrden]=@tbModGrupMetaOrden  WHERE [tbCountry] = @tbCountry AND [CODIGOAGENTE] = @CODIGOAGENTE AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001E8)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Reads P001E3 in SELECT column order, with each string's length matching the
					// column: FABFAB 2, HDL 6, MGTMG 4, tbCountry 3, FZGKOMM 8. Null flags are
					// kept only for the first three columns, each read right after its value.
					case 1 :
						((String[]) buf[0])[0] = rslt.getString(1, 2);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getString(2, 6);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getString(3, 4);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((String[]) buf[6])[0] = rslt.getString(4, 3);
						((String[]) buf[7])[0] = rslt.getString(5, 8);
						break;
					// Reads P001E7: tbModGrupMetaOrden as a short with its null flag, then
					// tbFabrikat (2), CODIGOAGENTE as an int, tbCountry (3) and tbModGrup (3).
					case 5 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getString(2, 2);
						((int[]) buf[3])[0] = rslt.getInt(3);
						((String[]) buf[4])[0] = rslt.getString(4, 3);
						((String[]) buf[5])[0] = rslt.getString(5, 3);
						break;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
		{
			// The base class binds buf to the statement's placeholders, using the ParDef list of
			// the chosen cursor.
			base.setParameters(cursor, stmt, buf);
		}

	}

}
