/*
 * Provides the database side of a daily-report load as three fixed SQL inserts: one row into
 * TagesBericht, into Marcas and into MarcasModelo. The cursor definitions are built once into a
 * static array on the first call to getCursors. getCursors then wraps them as update cursors whose
 * positions 0, 1 and 2 are the indexes that callers use. setParameters binds a caller's values to
 * the chosen insert, and getResults reads nothing back.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Pairs each statement text with a typed parameter list, so callers pick an insert by index
	/// and supply values without building SQL.
	/// </summary>
	public class clprocesacargatbv__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Position in the returned array is the cursor number passed later to setParameters and
		/// getResults, so reordering these entries changes which table a caller writes to.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before indexing def, because def stays null until the first call builds it.
			cursorDefinitions();
			// Every entry is an UpdateCursor because each statement is an INSERT that returns no
			// rows.
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so all instances share one set of definitions and build it only once.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Guards the build so later calls reuse the existing array instead of allocating it
			// again.
			if ( def == null )
			{
				// Parameter order must match the VALUES placeholders of the TagesBericht insert
				// one for one. The first four entries lack Nullable, so only those four must carry
				// a value; the other 31 may be null.
				Object[] prmP002H2;
				prmP002H2 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@TB_DATUM",GXType.Date,8,0) ,
				new ParDef("@TB_FABRIKAT",GXType.NChar,2,0) ,
				new ParDef("@TB_KOMMNR",GXType.NChar,7,0) ,
				new ParDef("@TB_KOMMJAHR",GXType.NChar,4,0){Nullable=true} ,
				new ParDef("@TB_VK_AKT_TAG",GXType.Number,7,0){Nullable=true} ,
				new ParDef("@TB_TSA_AKT_TAG",GXType.Number,7,0){Nullable=true} ,
				new ParDef("@TB_TSD_AKT_TAG",GXType.Number,7,0){Nullable=true} ,
				new ParDef("@TB_RNG_AKT_TAG",GXType.Number,7,0){Nullable=true} ,
				new ParDef("@TB_RNB_AKT_TAG",GXType.Number,7,0){Nullable=true} ,
				new ParDef("@TB_AAK_AKT_TAG",GXType.Number,7,0){Nullable=true} ,
				new ParDef("@TB_ZUL_AKT_TAG",GXType.Number,7,0){Nullable=true} ,
				new ParDef("@TB_FZGFGNR",GXType.NChar,17,0){Nullable=true} ,
				new ParDef("@TB_STASTAT",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@TB_FARTART",GXType.NChar,2,0){Nullable=true} ,
				new ParDef("@TB_FZGGIWE",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@TB_FZGSTGI",GXType.Number,7,0){Nullable=true} ,
				new ParDef("@TB_FHDZUST",GXType.Date,8,0){Nullable=true} ,
				new ParDef("@TB_FZGSTHDL",GXType.Number,7,0){Nullable=true} ,
				new ParDef("@TB_TBFTZL",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@TB_VRKVRKZ",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@TB_HDLHDL",GXType.Number,5,0){Nullable=true} ,
				new ParDef("@TB_BGRPHGRP",GXType.NChar,2,0){Nullable=true} ,
				new ParDef("@TB_MODMODI",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@TB_MGTMG",GXType.NChar,3,0){Nullable=true} ,
				new ParDef("@TB_ZMGMG",GXType.NChar,3,0){Nullable=true} ,
				new ParDef("@TB_KMGMG",GXType.NChar,3,0){Nullable=true} ,
				new ParDef("@TB_AUVAUV",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@TB_TREIBKEY",GXType.NVarChar,3,0){Nullable=true} ,
				new ParDef("@TB_GETART",GXType.NChar,3,0){Nullable=true} ,
				new ParDef("@TB_ANTANTR",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@TB_FZAMODJ",GXType.NChar,4,0){Nullable=true} ,
				new ParDef("@TB_MODMTYP",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@TB_VKHDL_AKT_TAG",GXType.Number,7,0){Nullable=true} ,
				new ParDef("@TB_WSTWST",GXType.Number,5,0){Nullable=true}
				} ;
				// Marcas has ten columns in the insert, but only these six are bound. The other
				// four get fixed empty values written into the SQL text, including an empty
				// varbinary for the image column.
				Object[] prmP002H3;
				prmP002H3 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
				new ParDef("@tbFabrikatName",GXType.NChar,30,0){Nullable=true} ,
				new ParDef("@tbFabrikatOrder",GXType.NVarChar,2,0){Nullable=true} ,
				new ParDef("@tbFabrikatNameShort",GXType.NChar,10,0){Nullable=true} ,
				new ParDef("@tbFabrikatEstado",GXType.NVarChar,1,0){Nullable=true}
				} ;
				// Seven parameters for seven columns; country, fabrikat and model group are the
				// entries not marked nullable.
				Object[] prmP002H4;
				prmP002H4 = new Object[] {
				new ParDef("@tbCountry",GXType.NChar,3,0) ,
				new ParDef("@tbFabrikat",GXType.NChar,2,0) ,
				new ParDef("@tbModGrup",GXType.NChar,3,0) ,
				new ParDef("@tbModGrupName",GXType.NChar,30,0){Nullable=true} ,
				new ParDef("@tbModGrupOrder",GXType.NVarChar,2,0){Nullable=true} ,
				new ParDef("@tbModGrupGrup",GXType.NVarChar,4,0){Nullable=true} ,
				new ParDef("@tbModGrupEstado",GXType.NVarChar,1,0){Nullable=true}
				} ;
				// Index 0 is the TagesBericht insert, 1 is Marcas and 2 is MarcasModelo, matching
				// the order of the cursors built in getCursors.
				def= new CursorDef[] {
					new CursorDef("P002H2", "INSERT INTO [TagesBericht]([tbCountry], [TB_DATUM], [TB_FABRIKAT], [TB_KOMMNR], [TB_KOMMJAHR], [TB_VK_AKT_TAG], [TB_TSA_AKT_TAG], [TB_TSD_AKT_TAG], [TB_RNG_AKT_TAG], [TB_RNB_AKT_TAG], [TB_AAK_AKT_TAG], [TB_ZUL_AKT_TAG], [TB_FZGFGNR], [TB_STASTAT], [TB_FARTART], [TB_FZGGIWE], [TB_FZGSTGI], [TB_FHDZUST], [TB_FZGSTHDL], [TB_TBFTZL], [TB_VRKVRKZ], [TB_HDLHDL], [TB_BGRPHGRP], [TB_MODMODI], [TB_MGTMG], [TB_ZMGMG], [TB_KMGMG], [TB_AUVAUV], [TB_TREIBKEY], [TB_GETART], [TB_ANTANTR], [TB_FZAMODJ], [TB_MODMTYP], [TB_VKHDL_AKT_TAG], [TB_WSTWST]) VALUES(@tbCountry, @TB_DATUM, @TB_FABRIKAT, @TB_KOMMNR, @TB_KOMMJAHR, @TB_VK_AKT_TAG, @TB_TSA_AKT_TAG, @TB_TSD_AKT_TAG, @TB_RNG_AKT_TAG, @TB_RNB_AKT_TAG, @TB_AAK_AKT_TAG, @TB_ZUL_AKT_TAG, @TB_FZGFGNR, @TB_STASTAT, @TB_FARTART, @TB_FZGGIWE, @TB_FZGSTGI, @TB_FHDZUST, @TB_FZGSTHDL, @TB_TBFTZL, @TB_VRKVRKZ, @TB_HDLHDL, @TB_BGRPHGRP, @TB_MODMODI, @TB_MGTMG, @TB_ZMGMG, @TB_KMGMG, @TB_AUVAUV, @TB_TREIBKEY, @TB_GETART, @TB_ANTANTR, @TB_FZAMODJ, @TB_MODMTYP, @TB_VKHDL_AKT_TAG, @TB_WSTWST)", GxErrorMask.GX_NOMASK, prmP002H2)
					,new CursorDef("P002H3", "INSERT INTO [Marcas]([tbCountry], [tbFabrikat], [tbFabrikatName], [tbFabrikatOrder], [tbFabrikatNameShort], [tbFabrikatEstado], [TbFabrikatTipo], [TbFabrikatForum], [TbFabrikatImagen], [TbFabrikatImagen_GXI]) VALUES(@tbCountry, @tbFabrikat, @tbFabrikatName, @tbFabrikatOrder, @tbFabrikatNameShort, @tbFabrikatEstado, '', '', CONVERT(varbinary(1), ''), '')", GxErrorMask.GX_NOMASK, prmP002H3)
					,new CursorDef("P002H4", "INSERT INTO [MarcasModelo]([tbCountry], [tbFabrikat], [tbModGrup], [tbModGrupName], [tbModGrupOrder], [tbModGrupGrup], [tbModGrupEstado]) VALUES(@tbCountry, @tbFabrikat, @tbModGrup, @tbModGrupName, @tbModGrupOrder, @tbModGrupGrup, @tbModGrupEstado)", GxErrorMask.GX_NOMASK, prmP002H4)
				};
			}
		}

		/// <summary>
		/// Left empty because none of the three inserts yields result rows, so nothing is ever
		/// copied into buf.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// The cursor number selects one of the three definitions, and parms must follow that
		/// definition's parameter order.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// Binding goes entirely to the base helper, and this class adds no per-cursor
			// handling.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
