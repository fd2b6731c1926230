/*
 * Defines the SQL statements for the PriteRa table, keyed by BrwInvoice, and its child table
 * PriteRaArchivos, keyed by BrwInvoice plus BrwLinea, and decodes fetched rows. getCursors fills a
 * static definition array on first use and wraps each entry by position. The array index is the
 * cursor number a caller uses both to run a statement and to have getResults decode its current
 * row. Reads become ForEachCursor objects, while inserts, updates and deletes become UpdateCursor
 * objects. getResults writes each column into element zero of a typed array in buf, in a fixed
 * slot order per cursor.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	/// <summary>
	/// Data store helper whose cursor numbering is shared by getCursors, cursorDefinitions and
	/// getResults; changing the position of any definition changes which statement every caller's
	/// cursor number refers to.
	/// </summary>
	public class pritera__default : DataStoreHelperBase, IDataStoreHelper
	{
		public pritera__default( )
		{
		}

		/// <summary>
		/// Static, so one definition array serves every instance of the helper; it stays null until
		/// the first getCursors call, and entries are addressed only by index.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns a fresh array of 18 cursor wrappers over the shared definitions, in index order.
		/// Indices 8–10 and 14–16 hold INSERT, UPDATE and DELETE statements and get UpdateCursor;
		/// every other index holds a SELECT and gets ForEachCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// The definitions must exist before def is indexed below; without this call the first
			// access would dereference a null array.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new ForEachCursor(def[6])
			,new ForEachCursor(def[7])
			,new UpdateCursor(def[8])
			,new UpdateCursor(def[9])
			,new UpdateCursor(def[10])
			,new ForEachCursor(def[11])
			,new ForEachCursor(def[12])
			,new ForEachCursor(def[13])
			,new UpdateCursor(def[14])
			,new UpdateCursor(def[15])
			,new UpdateCursor(def[16])
			,new ForEachCursor(def[17])
			};
		}

		private void cursorDefinitions()
		{
			// After the first call has built the array, later calls skip construction and reuse
			// the same definitions.
			if ( def == null )
			{
				 // Each table has a pair of single-row reads of the same columns: index 0 and 2
				 // use UPDLOCK, so under SQL Server the row stays update-locked for the rest of
				 // the transaction before it is changed; index 1 and 3 use NOLOCK and take no
				 // lock. Index 6 returns the smallest invoice above the given one and index 7 the
				 // largest below it, via TOP 1 with ascending or descending order. In the UPDATE
				 // statements the key parameters come last, after the SET values, so callers must
				 // supply values in that order. Key parameters are not nullable; all other written
				 // columns are Nullable=true and can be stored as NULL.
				 def = new CursorDef[] {
					 new CursorDef("T001L2", "SELECT [BrwInvoice], [BrwLinea], [BrwTipo], [BrwNombre], [BrwExtension], [BrwArchivo], [BrwEnviado] FROM [PriteRaArchivos] WITH (UPDLOCK) WHERE [BrwInvoice] = @BrwInvoice AND [BrwLinea] = @BrwLinea ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@BrwInvoice",GXType.NVarChar,30,0) ,new ParDef("@BrwLinea",GXType.Int16,4,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001L3", "SELECT [BrwInvoice], [BrwLinea], [BrwTipo], [BrwNombre], [BrwExtension], [BrwArchivo], [BrwEnviado] FROM [PriteRaArchivos] WITH (NOLOCK) WHERE [BrwInvoice] = @BrwInvoice AND [BrwLinea] = @BrwLinea ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@BrwInvoice",GXType.NVarChar,30,0) ,new ParDef("@BrwLinea",GXType.Int16,4,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001L4", "SELECT [BrwInvoice], [BrwObservacion], [BrwFecha], [BrwHora], [BrwEstado], [UsrCod] FROM [PriteRa] WITH (UPDLOCK) WHERE [BrwInvoice] = @BrwInvoice ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@BrwInvoice",GXType.NVarChar,30,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001L5", "SELECT [BrwInvoice], [BrwObservacion], [BrwFecha], [BrwHora], [BrwEstado], [UsrCod] FROM [PriteRa] WITH (NOLOCK) WHERE [BrwInvoice] = @BrwInvoice ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@BrwInvoice",GXType.NVarChar,30,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001L6", "SELECT TM1.[BrwInvoice], TM1.[BrwObservacion], TM1.[BrwFecha], TM1.[BrwHora], TM1.[BrwEstado], TM1.[UsrCod] FROM [PriteRa] TM1 WITH (NOLOCK) WHERE TM1.[BrwInvoice] = @BrwInvoice ORDER BY TM1.[BrwInvoice]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@BrwInvoice",GXType.NVarChar,30,0)}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001L7", "SELECT [BrwInvoice] FROM [PriteRa] WITH (NOLOCK) WHERE [BrwInvoice] = @BrwInvoice  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@BrwInvoice",GXType.NVarChar,30,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001L8", "SELECT TOP 1 [BrwInvoice] FROM [PriteRa] WITH (NOLOCK) WHERE ( [BrwInvoice] > @BrwInvoice) ORDER BY [BrwInvoice]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@BrwInvoice",GXType.NVarChar,30,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001L9", "SELECT TOP 1 [BrwInvoice] FROM [PriteRa] WITH (NOLOCK) WHERE ( [BrwInvoice] < @BrwInvoice) ORDER BY [BrwInvoice] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@BrwInvoice",GXType.NVarChar,30,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001L10", "INSERT INTO [PriteRa]([BrwInvoice], [BrwObservacion], [BrwFecha], [BrwHora], [BrwEstado], [UsrCod]) VALUES(@BrwInvoice, @BrwObservacion, @BrwFecha, @BrwHora, @BrwEstado, @UsrCod)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@BrwInvoice",GXType.NVarChar,30,0) ,new ParDef("@BrwObservacion",GXType.NVarChar,2097152,0){Nullable=true} ,new ParDef("@BrwFecha",GXType.Date,8,0){Nullable=true} ,new ParDef("@BrwHora",GXType.NVarChar,8,0){Nullable=true} ,new ParDef("@BrwEstado",GXType.NVarChar,2,0){Nullable=true} ,new ParDef("@UsrCod",GXType.NVarChar,30,0){Nullable=true}})
					,new CursorDef("T001L11", "UPDATE [PriteRa] SET [BrwObservacion]=@BrwObservacion, [BrwFecha]=@BrwFecha, [BrwHora]=@BrwHora, [BrwEstado]=@BrwEstado, [UsrCod]=@UsrCod  WHERE [BrwInvoice] = @BrwInvoice", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@BrwObservacion",GXType.NVarChar,2097152,0){Nullable=true} ,new ParDef("@BrwFecha",GXType.Date,8,0){Nullable=true} ,new ParDef("@BrwHora",GXType.NVarChar,8,0){Nullable=true} ,new ParDef("@BrwEstado",GXType.NVarChar,2,0){Nullable=true} ,new ParDef("@UsrCod",GXType.NVarChar,30,0){Nullable=true} ,new ParDef("@BrwInvoice",GXType.NVarChar,30,0)})
					,new CursorDef("T001L12", "DELETE FROM [PriteRa]  WHERE [BrwInvoice] = @BrwInvoice", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@BrwInvoice",GXType.NVarChar,30,0)})
					,new CursorDef("T001L13", "SELECT [BrwInvoice] FROM [PriteRa] WITH (NOLOCK) ORDER BY [BrwInvoice]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001L14", "SELECT [BrwInvoice], [BrwLinea], [BrwTipo], [BrwNombre], [BrwExtension], [BrwArchivo], [BrwEnviado] FROM [PriteRaArchivos] WITH (NOLOCK) WHERE [BrwInvoice] = @BrwInvoice and [BrwLinea] = @BrwLinea ORDER BY [BrwInvoice], [BrwLinea]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@BrwInvoice",GXType.NVarChar,30,0) ,new ParDef("@BrwLinea",GXType.Int16,4,0)}, 11 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001L15", "SELECT [BrwInvoice], [BrwLinea] FROM [PriteRaArchivos] WITH (NOLOCK) WHERE [BrwInvoice] = @BrwInvoice AND [BrwLinea] = @BrwLinea  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@BrwInvoice",GXType.NVarChar,30,0) ,new ParDef("@BrwLinea",GXType.Int16,4,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001L16", "INSERT INTO [PriteRaArchivos]([BrwInvoice], [BrwLinea], [BrwTipo], [BrwNombre], [BrwExtension], [BrwArchivo], [BrwEnviado]) VALUES(@BrwInvoice, @BrwLinea, @BrwTipo, @BrwNombre, @BrwExtension, @BrwArchivo, @BrwEnviado)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@BrwInvoice",GXType.NVarChar,30,0) ,new ParDef("@BrwLinea",GXType.Int16,4,0) ,new ParDef("@BrwTipo",GXType.NVarChar,4,0){Nullable=true} ,new ParDef("@BrwNombre",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@BrwExtension",GXType.NVarChar,4,0){Nullable=true} ,new ParDef("@BrwArchivo",GXType.Clob,12582912,0){Nullable=true} ,new ParDef("@BrwEnviado",GXType.Int16,4,0){Nullable=true}})
					,new CursorDef("T001L17", "UPDATE [PriteRaArchivos] SET [BrwTipo]=@BrwTipo, [BrwNombre]=@BrwNombre, [BrwExtension]=@BrwExtension, [BrwArchivo]=@BrwArchivo, [BrwEnviado]=@BrwEnviado  WHERE [BrwInvoice] = @BrwInvoice AND [BrwLinea] = @BrwLinea", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@BrwTipo",GXType.NVarChar,4,0){Nullable=true} ,new ParDef("@BrwNombre",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@BrwExtension",GXType.NVarChar,4,0){Nullable=true} ,new ParDef("@BrwArchivo",GXType.Clob,12582912,0){Nullable=true} ,new ParDef("@BrwEnviado",GXType.Int16,4,0){Nullable=true} ,new ParDef("@BrwInvoice",GXType.NVarChar,30,0) ,new ParDef("@BrwLinea",GXType.Int16,4,0)})
					,new CursorDef("T001L18", "DELETE FROM [PriteRaArchivos]  WHERE [BrwInvoice] = @BrwInvoice AND [BrwLinea] = @BrwLinea", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@BrwInvoice",GXType.NVarChar,30,0) ,new ParDef("@BrwLinea",GXType.Int16,4,0)})
					,new CursorDef("T001L19", "SELECT [BrwInvoice], [BrwLinea] FROM [PriteRaArchivos] WITH (NOLOCK) WHERE [BrwInvoice] = @BrwInvoice ORDER BY [BrwInvoice], [BrwLinea]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@BrwInvoice",GXType.NVarChar,30,0)}, 11 , GxCacheFrequency.OFF ,true,false )
					};
			}
		}

		/// <summary>
		/// Copies the current row of read cursor number cursor into buf. Every nullable column
		/// takes two slots: its value, then a wasNull flag for the same column, while key columns
		/// take one slot. rslt column numbers are 1-based. The length given to getString matches
		/// the width declared for that column in the parameter definitions, for example 30 for
		/// BrwInvoice and 100 for BrwNombre.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// The write cursors (8–10, 14–16) produce no rows and have no case; any cursor number
			// without a case leaves buf unchanged.
			switch ( cursor )
			{
					// Cases 0, 1 and 12 read the full PriteRaArchivos row and fill 12 slots. For
					// example, buf[0] gets BrwInvoice, buf[1] BrwLinea, buf[2] and buf[3] BrwTipo
					// and whether it was NULL, and buf[8] and buf[9] the long text BrwArchivo and
					// its flag.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 4);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 100);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 4);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getLongVarchar(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((short[]) buf[10])[0] = rslt.getShort(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						break;
					// Same layout as case 0, for the NOLOCK read of the same row.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 4);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 100);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 4);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getLongVarchar(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((short[]) buf[10])[0] = rslt.getShort(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						break;
					// Cases 2, 3 and 4 read the full PriteRa row into 11 slots. BrwObservacion is
					// read as long text, and BrwFecha is read with getGXDate into a DateTime
					// array, each followed by its null flag.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getLongVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 8);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((string[]) buf[7])[0] = rslt.getString(5, 2);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((string[]) buf[9])[0] = rslt.getString(6, 30);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						break;
					// Same layout as case 2, for the NOLOCK single-row read.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getLongVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 8);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((string[]) buf[7])[0] = rslt.getString(5, 2);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((string[]) buf[9])[0] = rslt.getString(6, 30);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						break;
					// Same layout as case 2; this cursor orders by BrwInvoice and may deliver
					// several fetches, each overwriting the same slots.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getLongVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 8);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((string[]) buf[7])[0] = rslt.getString(5, 2);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((string[]) buf[9])[0] = rslt.getString(6, 30);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						break;
					// Existence check on a PriteRa key: only BrwInvoice is selected, so only slot
					// 0 is filled.
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						break;
					// Receives the next higher invoice found by cursor 6.
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						break;
					// Receives the next lower invoice found by cursor 7.
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						break;
					// Receives each invoice in ascending order from the unfiltered scan of cursor
					// 11.
					case 11 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						break;
					// Full PriteRaArchivos row from the ordered read; same 12-slot layout as case
					// 0.
					case 12 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 4);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 100);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 4);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getLongVarchar(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((short[]) buf[10])[0] = rslt.getShort(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						break;
					// Key pair of a PriteRaArchivos row: BrwInvoice into slot 0 and BrwLinea as a
					// short into slot 1.
					case 13 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((short[]) buf[1])[0] = rslt.getShort(2);
						break;
					// Each line key of one invoice, fetched in BrwLinea order; same two slots as
					// case 13.
					case 17 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((short[]) buf[1])[0] = rslt.getShort(2);
						break;
			}
		}

	}

}
