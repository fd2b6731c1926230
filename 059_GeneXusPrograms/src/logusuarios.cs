/*
 * Two data-store helpers serve the ERPUsuario table, whose rows are keyed by a three-character
 * country code and a user code. The default helper builds fifteen cursor definitions once into a
 * static array. They cover locked and unlocked row reads, country existence checks, key existence
 * and next/previous navigation, insert, update, delete, probes of two related tables and a full
 * key scan. getCursors wraps each definition at the same index in a read or write cursor, and
 * getResults copies the current row of a given index into caller-supplied one-element arrays. The
 * second helper is bound to the USERCORE store and looks up a user name by country and user-core
 * code.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.WebControls;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor index positions tie three places together: the order of def, the slots in getCursors
	/// and the case labels in getResults, so inserting or reordering a definition shifts every
	/// later index in all three.
	/// </summary>
	public class logusuarios__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance of this helper; stays null until the first getCursors call
		/// fills it through cursorDefinitions.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Builds a fresh cursor array on each call over the shared definitions; slot i always
		/// wraps def[i], so callers address statements by these fixed indexes.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run before any def[i] access below, otherwise the first call would index a null
			// array.
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] result = new GeneXus.Data.NTier.ADO.Cursor[ 15 ];
			// Index 0 reads the full user row under UPDLOCK, so on SQL Server the row stays
			// reserved for this transaction until it ends.
			result[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			 ;
			// Index 1 reads the same full row with NOLOCK, which neither takes nor waits for row
			// locks and can see uncommitted data.
			result[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
			 ;
			// Index 2 only checks that the country code exists in ERPCountry; indexes 4 and 14 run
			// the same query text.
			result[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
			 ;
			// Index 3 reads full rows filtered by both key parts and ordered by them, so at most
			// one row can match despite the larger fetch hint.
			result[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3])
			 ;
			result[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4])
			 ;
			result[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5])
			 ;
			// Index 5 returns just the key pair, serving as an existence test for a given country
			// and user code.
			result[6] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[6])
			 ;
			// Index 6 finds the next key in (tbCountry, UsrCod) order: from ('ARG','ZED') it
			// returns the smallest UsrCod above 'ZED' in 'ARG', else the first row of any later
			// country.
			result[7] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[7])
			 ;
			// Indexes 8, 9 and 10 run INSERT, UPDATE and DELETE and return no rows, so they use
			// UpdateCursor and have no case in getResults.
			result[8] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[8])
			 ;
			result[9] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[9])
			 ;
			result[10] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[10])
			 ;
			// Index 11 returns at most one ERPUsuarioMarcas row for the user, so it only tells
			// whether any related row exists; index 12 does the same for ERPUsuarioTipoObjeto.
			result[11] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[11])
			 ;
			result[12] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[12])
			 ;
			// Index 13 scans every key pair in the table in key order with no filter.
			result[13] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[13])
			 ;
			result[14] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[14])
			 ;
			return result;
		}

		private void cursorDefinitions( )
		{
			// The definitions are built only while def is still null; later calls reuse the same
			// array.
			if ( def == null )
			{
				Object[] prmT001D2;
				 // Each parameter array lists ParDef entries with the SQL placeholder name, type
				 // and width; the widths (3 for tbCountry, 30 for UsrCod) match the widths
				 // getResults reads back.
				 prmT001D2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0),
				new GeneXus.Data.ADO.ParDef("@UsrCod", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				Object[] prmT001D3;
				 prmT001D3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0),
				new GeneXus.Data.ADO.ParDef("@UsrCod", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				Object[] prmT001D4;
				 prmT001D4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0)
				} ;
				Object[] prmT001D6;
				 prmT001D6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0),
				new GeneXus.Data.ADO.ParDef("@UsrCod", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				Object[] prmT001D7;
				 prmT001D7 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0)
				} ;
				Object[] prmT001D9;
				 prmT001D9 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0),
				new GeneXus.Data.ADO.ParDef("@UsrCod", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				Object[] prmT001D10;
				 prmT001D10 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0),
				new GeneXus.Data.ADO.ParDef("@UsrCod", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				Object[] prmT001D11;
				 prmT001D11 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0),
				new GeneXus.Data.ADO.ParDef("@UsrCod", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				Object[] prmT001D12;
				 // Parameter order follows the INSERT column list, so tbCountry sits ninth, after
				 // UsrFono; every non-key column is marked Nullable while both key parts are not.
				 prmT001D12 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsrCod", GeneXus.Data.GXType.NChar, 30, 0) ,
				new GeneXus.Data.ADO.ParDef("@UsrName", GeneXus.Data.GXType.NChar, 80, 0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrEMail", GeneXus.Data.GXType.NChar, 100, 0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrEst", GeneXus.Data.GXType.Int16, 1, 0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrXPss", GeneXus.Data.GXType.NChar, 80, 0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrxClave", GeneXus.Data.GXType.NChar, 32, 0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrPerfil", GeneXus.Data.GXType.Int16, 1, 0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrFono", GeneXus.Data.GXType.NChar, 20, 0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0) ,
				new GeneXus.Data.ADO.ParDef("@UsrUserCoreCodigo", GeneXus.Data.GXType.NChar, 10, 0){Nullable=true}
				} ;
				Object[] prmT001D13;
				 // For the UPDATE the eight SET values come first and the two key parts that drive
				 // the WHERE clause come last.
				 prmT001D13 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@UsrName", GeneXus.Data.GXType.NChar, 80, 0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrEMail", GeneXus.Data.GXType.NChar, 100, 0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrEst", GeneXus.Data.GXType.Int16, 1, 0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrXPss", GeneXus.Data.GXType.NChar, 80, 0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrxClave", GeneXus.Data.GXType.NChar, 32, 0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrPerfil", GeneXus.Data.GXType.Int16, 1, 0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrFono", GeneXus.Data.GXType.NChar, 20, 0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@UsrUserCoreCodigo", GeneXus.Data.GXType.NChar, 10, 0){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				Object[] prmT001D14;
				 prmT001D14 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				Object[] prmT001D16;
				 prmT001D16 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				Object[] prmT001D17;
				 prmT001D17 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0) ,
				new GeneXus.Data.ADO.ParDef("@UsrCod", GeneXus.Data.GXType.NChar, 30, 0)
				} ;
				// Empty because the full key scan it serves takes no filter.
				Object[] prmT001D18;
				 prmT001D18 = new Object[] {
				} ;
				Object[] prmT001D19;
				 prmT001D19 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0)
				} ;
				// The integer before GxCacheFrequency is 100 only for the two multi-row scans,
				// which also carry OPTION (FAST 100), and 1 elsewhere. The three write statements
				// use the shorter CursorDef overload without those settings. Index 7 mirrors index
				// 6 with reversed comparisons and descending order, so from ('ARG','ZED') it
				// yields the largest UsrCod below 'ZED' in 'ARG', else the last row of an earlier
				// country.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T001D2", "SELECT [UsrCod], [UsrName], [UsrEMail], [UsrEst], [UsrXPss], [UsrxClave], [UsrPerfil], [UsrFono], [tbCountry], [UsrUserCoreCodigo] FROM [ERPUsuario] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D2,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001D3", "SELECT [UsrCod], [UsrName], [UsrEMail], [UsrEst], [UsrXPss], [UsrxClave], [UsrPerfil], [UsrFono], [tbCountry], [UsrUserCoreCodigo] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D3,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001D4", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D4,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001D6", "SELECT TM1.[UsrCod], TM1.[UsrName], TM1.[UsrEMail], TM1.[UsrEst], TM1.[UsrXPss], TM1.[UsrxClave], TM1.[UsrPerfil], TM1.[UsrFono], TM1.[tbCountry], TM1.[UsrUserCoreCodigo] FROM [ERPUsuario] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[UsrCod] = @UsrCod ORDER BY TM1.[tbCountry], TM1.[UsrCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001D6,100,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001D7", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D7,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001D9", "SELECT [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001D9,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001D10", "SELECT TOP 1 [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [UsrCod] > @UsrCod) ORDER BY [tbCountry], [UsrCod]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001D10,1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001D11", "SELECT TOP 1 [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [UsrCod] < @UsrCod) ORDER BY [tbCountry] DESC, [UsrCod] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmT001D11,1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001D12", "INSERT INTO [ERPUsuario]([UsrCod], [UsrName], [UsrEMail], [UsrEst], [UsrXPss], [UsrxClave], [UsrPerfil], [UsrFono], [tbCountry], [UsrUserCoreCodigo]) VALUES(@UsrCod, @UsrName, @UsrEMail, @UsrEst, @UsrXPss, @UsrxClave, @UsrPerfil, @UsrFono, @tbCountry, @UsrUserCoreCodigo)", GxErrorMask.GX_NOMASK,prmT001D12)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001D13", "UPDATE [ERPUsuario] SET [UsrName]=@UsrName, [UsrEMail]=@UsrEMail, [UsrEst]=@UsrEst, [UsrXPss]=@UsrXPss, [UsrxClave]=@UsrxClave, [UsrPerfil]=@UsrPerfil, [UsrFono]=@UsrFono, [UsrUserCoreCodigo]=@UsrUserCoreCodigo  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod", GxErrorMask.GX_NOMASK,prmT001D13)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001D14", "DELETE FROM [ERPUsuario]  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod", GxErrorMask.GX_NOMASK,prmT001D14)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001D16", "SELECT TOP 1 [tbCountry], [UsrCod], [tbFabrikat] FROM [ERPUsuarioMarcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D16,1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001D17", "SELECT TOP 1 [tbCountry], [UsrCod], [TipoAccCod] FROM [ERPUsuarioTipoObjeto] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D17,1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001D18", "SELECT [tbCountry], [UsrCod] FROM [ERPUsuario] WITH (NOLOCK) ORDER BY [tbCountry], [UsrCod]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmT001D18,100,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001D19", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D19,1,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into buf, writing element [0] of each slot. The caller must
		/// supply arrays of the exact type used here, or the cast throws InvalidCastException.
		/// Column numbers are 1-based, and the second getString argument is the column width.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Full-row layout shared by cases 0, 1 and 3 uses 18 slots: each nullable
					// column's value is followed by its wasNull flag. UsrEst, column 4, lands in
					// buf[5] with its flag in buf[6], while the key parts UsrCod (buf[0]) and
					// tbCountry (buf[15]) get no flag.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 80);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 100);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 80);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 32);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((short[]) buf[11])[0] = rslt.getShort(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getString(8, 20);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getString(9, 3);
					((string[]) buf[16])[0] = rslt.getString(10, 10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					break;
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 80);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 100);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 80);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 32);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((short[]) buf[11])[0] = rslt.getShort(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getString(8, 20);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getString(9, 3);
					((string[]) buf[16])[0] = rslt.getString(10, 10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					break;
					// Cases 2, 4 and 14 read only the country code of the matched ERPCountry row.
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					break;
					case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 80);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 100);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((short[]) buf[5])[0] = rslt.getShort(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 80);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 32);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((short[]) buf[11])[0] = rslt.getShort(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getString(8, 20);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getString(9, 3);
					((string[]) buf[16])[0] = rslt.getString(10, 10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					break;
					case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					break;
					// Cases 5, 6 and 7 return only the key pair, which for navigation cursors is
					// the neighbouring key.
					case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					break;
					case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					break;
					case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					break;
					// Third column is tbFabrikat, read at width 2; case 12 reads TipoAccCod at
					// width 3 in the same slot.
					case 11 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					((string[]) buf[2])[0] = rslt.getString(3, 2);
					break;
					case 12 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					break;
					case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					break;
					case 14 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					break;
			}
		}

	}

	/// <summary>
	/// Runs against the store named by getDataStoreName instead of the default one, using the same
	/// cursor-index contract as the class above.
	/// </summary>
	public class logusuarios__usercore : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Separate from the other helper's def, so each class caches its own three definitions.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Every slot is a read cursor; this helper has no write statements.
			GeneXus.Data.NTier.ADO.Cursor[] result = new GeneXus.Data.NTier.ADO.Cursor[ 3 ];
			result[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			 ;
			result[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
			 ;
			result[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
			 ;
			return result;
		}

		private void cursorDefinitions( )
		{
			// Same lazy, build-once guard as in the default helper.
			if ( def == null )
			{
				Object[] prmT001D5;
				 // The user-core code is a 10-character nullable parameter, though it is compared
				 // against the usrcod column.
				 prmT001D5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0) ,
				new GeneXus.Data.ADO.ParDef("@UsrUserCoreCodigo", GeneXus.Data.GXType.NChar, 10, 0){Nullable=true}
				} ;
				Object[] prmT001D8;
				 prmT001D8 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0) ,
				new GeneXus.Data.ADO.ParDef("@UsrUserCoreCodigo", GeneXus.Data.GXType.NChar, 10, 0){Nullable=true}
				} ;
				Object[] prmT001D15;
				 prmT001D15 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@tbCountry", GeneXus.Data.GXType.NChar, 3, 0) ,
				new GeneXus.Data.ADO.ParDef("@UsrUserCoreCodigo", GeneXus.Data.GXType.NChar, 10, 0){Nullable=true}
				} ;
				// All three definitions share the same query text and parameters and differ only
				// in name, so any of the indexes 0 to 2 returns the same row.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T001D5", "SELECT [usrname] FROM [ErpUsuario] WITH (NOLOCK) WHERE [tbcountry] = @tbCountry AND [usrcod] = @UsrUserCoreCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D5,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001D8", "SELECT [usrname] FROM [ErpUsuario] WITH (NOLOCK) WHERE [tbcountry] = @tbCountry AND [usrcod] = @UsrUserCoreCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D8,1,GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001D15", "SELECT [usrname] FROM [ErpUsuario] WITH (NOLOCK) WHERE [tbcountry] = @tbCountry AND [usrcod] = @UsrUserCoreCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmT001D15,1,GxCacheFrequency.OFF,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Every case writes usrname, at width 80, into buf[0] with no null flag; an index
			// outside 0 to 2 leaves buf untouched.
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 80);
					break;
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 80);
					break;
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 80);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			// This name decides which configured data store these cursors run against.
			return "USERCORE";
		}

	}

}
