/*
 * Maps the Log_BLNumber table, keyed by tbCountry plus Tgt_FVDTNR, to a fixed set of SQL
 * statements that the data layer runs by index. getCursors first builds the static definition
 * array once. It then wraps each entry in a read cursor, or in a write cursor for the insert,
 * update and delete at indexes 7 to 9. After a read cursor fetches a row, getResults copies its
 * columns into the caller's buffer arrays by that same index, while setParameters leaves parameter
 * binding to the base helper. Indexes in getCursors, the definition array and getResults must stay
 * aligned.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
	public class log_blnumber__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		/// <summary>
		/// Shared by every instance of this helper and null until the first getCursors call fills
		/// it; array position is the cursor index used everywhere else.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds new cursor wrappers on every call, but they all point at the same shared
		/// definitions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed below, since def stays null until cursorDefinitions
			// has filled it.
			cursorDefinitions();
			// The size 12 has to match the number of definitions; a shorter definition array would
			// make the later indexing throw.
			Cursor[] cursors = new Cursor[12];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new ForEachCursor(def[6]);
			// Indexes 7, 8 and 9 are the insert, update and delete, so they get write cursors
			// rather than row-reading ones.
			cursors[7] = new UpdateCursor(def[7]);
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new UpdateCursor(def[9]);
			cursors[10] = new ForEachCursor(def[10]);
			cursors[11] = new ForEachCursor(def[11]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// Only the first call builds the array; later calls reuse it unchanged.
			if ( def == null )
			{
				 // Entry n is named T001A(n+2), so index 0 is T001A2 and index 11 is T001A13.
				 // UPDLOCK on index 0 holds the row for a later update, while NOLOCK reads
				 // elsewhere take no shared locks. The next and previous key lookups at indexes 5
				 // and 6 list Tgt_FVDTNR before tbCountry in their parameters, and the insert and
				 // update also differ from the key-first order of the other statements.
				 def = new CursorDef[] {
				 	new CursorDef("T001A2", "SELECT [Tgt_FVDTNR], [Sch_BLFechaETA], [Sch_BLCantidad], [Sch_BLCantidadETA], [Sch_BLFechaCarga], [tbCountry] FROM [Log_BLNumber] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [Tgt_FVDTNR] = @Tgt_FVDTNR ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@Tgt_FVDTNR",GXType.NVarChar,30,0){Nullable=true} } , 1 ,GxCacheFrequency.OFF ,true,false )
				,new CursorDef("T001A3", "SELECT [Tgt_FVDTNR], [Sch_BLFechaETA], [Sch_BLCantidad], [Sch_BLCantidadETA], [Sch_BLFechaCarga], [tbCountry] FROM [Log_BLNumber] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Tgt_FVDTNR] = @Tgt_FVDTNR ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@Tgt_FVDTNR",GXType.NVarChar,30,0){Nullable=true} } , 1 ,GxCacheFrequency.OFF ,true,false )
				,new CursorDef("T001A4", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) } , 1 ,GxCacheFrequency.OFF ,true,false )
				,new CursorDef("T001A5", "SELECT TM1.[Tgt_FVDTNR], TM1.[Sch_BLFechaETA], TM1.[Sch_BLCantidad], TM1.[Sch_BLCantidadETA], TM1.[Sch_BLFechaCarga], TM1.[tbCountry] FROM [Log_BLNumber] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[Tgt_FVDTNR] = @Tgt_FVDTNR ORDER BY TM1.[tbCountry], TM1.[Tgt_FVDTNR]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@Tgt_FVDTNR",GXType.NVarChar,30,0){Nullable=true} } , 100 ,GxCacheFrequency.OFF ,true,false )
				,new CursorDef("T001A6", "SELECT [tbCountry], [Tgt_FVDTNR] FROM [Log_BLNumber] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Tgt_FVDTNR] = @Tgt_FVDTNR  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@Tgt_FVDTNR",GXType.NVarChar,30,0){Nullable=true} } , 1 ,GxCacheFrequency.OFF ,true,false )
				,new CursorDef("T001A7", "SELECT TOP 1 [tbCountry], [Tgt_FVDTNR] FROM [Log_BLNumber] WITH (NOLOCK) WHERE ( [Tgt_FVDTNR] > @Tgt_FVDTNR) and [tbCountry] = @tbCountry ORDER BY [tbCountry], [Tgt_FVDTNR]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@Tgt_FVDTNR",GXType.NVarChar,30,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0) } , 1 ,GxCacheFrequency.OFF ,true,true )
				,new CursorDef("T001A8", "SELECT TOP 1 [tbCountry], [Tgt_FVDTNR] FROM [Log_BLNumber] WITH (NOLOCK) WHERE ( [Tgt_FVDTNR] < @Tgt_FVDTNR) and [tbCountry] = @tbCountry ORDER BY [tbCountry] DESC, [Tgt_FVDTNR] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@Tgt_FVDTNR",GXType.NVarChar,30,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0) } , 1 ,GxCacheFrequency.OFF ,true,true )
				,new CursorDef("T001A9", "INSERT INTO [Log_BLNumber]([Tgt_FVDTNR], [Sch_BLFechaETA], [Sch_BLCantidad], [Sch_BLCantidadETA], [Sch_BLFechaCarga], [tbCountry]) VALUES(@Tgt_FVDTNR, @Sch_BLFechaETA, @Sch_BLCantidad, @Sch_BLCantidadETA, @Sch_BLFechaCarga, @tbCountry)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@Tgt_FVDTNR",GXType.NVarChar,30,0){Nullable=true} ,new ParDef("@Sch_BLFechaETA",GXType.Date,8,0){Nullable=true} ,new ParDef("@Sch_BLCantidad",GXType.Int16,4,0){Nullable=true} ,new ParDef("@Sch_BLCantidadETA",GXType.Int16,4,0){Nullable=true} ,new ParDef("@Sch_BLFechaCarga",GXType.Date,8,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0) })
				,new CursorDef("T001A10", "UPDATE [Log_BLNumber] SET [Sch_BLFechaETA]=@Sch_BLFechaETA, [Sch_BLCantidad]=@Sch_BLCantidad, [Sch_BLCantidadETA]=@Sch_BLCantidadETA, [Sch_BLFechaCarga]=@Sch_BLFechaCarga  WHERE [tbCountry] = @tbCountry AND [Tgt_FVDTNR] = @Tgt_FVDTNR", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@Sch_BLFechaETA",GXType.Date,8,0){Nullable=true} ,new ParDef("@Sch_BLCantidad",GXType.Int16,4,0){Nullable=true} ,new ParDef("@Sch_BLCantidadETA",GXType.Int16,4,0){Nullable=true} ,new ParDef("@Sch_BLFechaCarga",GXType.Date,8,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@Tgt_FVDTNR",GXType.NVarChar,30,0){Nullable=true} })
				,new CursorDef("T001A11", "DELETE FROM [Log_BLNumber]  WHERE [tbCountry] = @tbCountry AND [Tgt_FVDTNR] = @Tgt_FVDTNR", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@Tgt_FVDTNR",GXType.NVarChar,30,0){Nullable=true} })
				,new CursorDef("T001A12", "SELECT TOP 1 [tbCountry], [Sch_Vin] FROM [Log_Privotro] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [Tgt_FVDTNR] = @Tgt_FVDTNR ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@Tgt_FVDTNR",GXType.NVarChar,30,0){Nullable=true} } , 1 ,GxCacheFrequency.OFF ,true,true )
				,new CursorDef("T001A13", "SELECT [tbCountry], [Tgt_FVDTNR] FROM [Log_BLNumber] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [tbCountry], [Tgt_FVDTNR]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) } , 100 ,GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Called after a row is fetched; buf must already hold one-element typed arrays in the
		/// slots the chosen case writes.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Indexes 7 to 9 have no case because insert, update and delete return no rows; any
			// index without a case leaves buf untouched.
			switch ( cursor )
			{
				// Full-row layout: buf[0] is the 30-character key, then each nullable column is
				// followed by its null flag (date in 1 with flag 2, quantities in 3 and 5 with
				// flags 4 and 6, load date in 7 with flag 8), and buf[9] is the country. Check a
				// flag before trusting the value beside it.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 3);
					break;
				// Same layout as case 0, filled from the read that takes no update lock.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 3);
					break;
				// Returns only the country code, so a fetched row proves the code exists in
				// ERPCountry.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					break;
				// Same full-row layout as case 0, from the ordered lookup by key.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((short[]) buf[3])[0] = rslt.getShort(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 3);
					break;
				// Key-only existence check for the exact country and number pair.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					break;
				// Next key in ascending order within the same country; no row comes back when the
				// given number is already the highest.
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					break;
				// Previous key, taken from the descending order; no row comes back when the given
				// number is already the lowest for that country.
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					break;
				// Cursor 10 checks for vehicle shipment rows in Log_Privotro that still point
				// at this record. Sch_Vin is read with length 17 rather than 30, and any row found
				// means the record is still referenced.
				case 10 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 17);
					break;
				// Walks every key stored for one country, in key order.
				case 11 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					break;
			}
		}

		/// <summary>
		/// Explicit interface implementation that adds nothing; binding comes from the ParDef lists
		/// given in cursorDefinitions.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
