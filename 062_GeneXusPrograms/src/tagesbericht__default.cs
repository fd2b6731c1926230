/*
 * Holds the SQL statements for reading and changing rows of the TagesBericht table and for
 * checking that a country code exists in ERPCountry, and copies the values read back into
 * caller-supplied buffers. A caller first asks getCursors for the cursor array; that call fills
 * the shared static definition table on first use. The caller then runs a cursor by its index and
 * reads each fetched row through getResults with the same index. The position of a definition in
 * the table, its slot in the cursor array and its case number in getResults have to stay aligned,
 * since the index alone ties them together.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	/// <summary>
	/// Provides the cursor set for the TagesBericht data store: thirteen definitions, of which ten
	/// read rows and three change them. Rows are identified by the composite key tbCountry,
	/// TB_DATUM, TB_FABRIKAT and TB_KOMMNR; every keyed statement filters on all four key columns.
	/// </summary>
	public class tagesbericht__default : DataStoreHelperBase, IDataStoreHelper
	{
		public tagesbericht__default( )
		{
		}

		/// <summary>
		/// Built once, by the first cursorDefinitions call, and shared by every instance because it
		/// is static. Each later getCursors call wraps these same definitions in new cursor objects
		/// instead of rebuilding them.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns a new array on each call, but every element wraps an entry of the shared def
		/// table, so the definitions themselves are never copied.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed below; on the very first call def is still null, and
			// the wrapping step would throw without it.
			cursorDefinitions();
			// Slots 0 to 7, 11 and 12 hold SELECTs and are wrapped as ForEachCursor so their rows
			// can be fetched. Slots 8, 9 and 10 hold the INSERT, UPDATE and DELETE and are wrapped
			// as UpdateCursor. Changing a statement's kind means changing its wrapper here too,
			// and moving a slot means moving the matching getResults case.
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
			};
		}

		/// <summary>
		/// Fills def lazily; once it is set, later calls leave it untouched, so any edit to the SQL
		/// takes effect only in a freshly started process.
		/// </summary>
		private void cursorDefinitions()
		{
			// The null test is the only guard, so the array is built once per process rather than
			// once per instance.
			if ( def == null )
			{
				 // Index 0 reads a full row WITH (UPDLOCK), which takes update locks held until
				 // the transaction ends, so the row can be read before it is changed. Index 1 is
				 // the same query WITH (NOLOCK) for plain reads. Index 3 is the same read again
				 // with an alias, an ORDER BY on the key and OPTION (FAST 100), with 100 in the
				 // slot where the single-row queries pass 1. Indexes 2, 4 and 12 run the same
				 // ERPCountry lookup by tbCountry, and each caller uses its own index. Index 5
				 // only tests whether a key exists. Index 11 lists every key in key order with no
				 // parameters. Indexes 8, 9 and 10 are the INSERT, UPDATE and DELETE. The
				 // parameter sizes (3, 8, 2, 7 for the key) match the lengths getResults uses when
				 // reading those columns back. Only the key parameters lack Nullable=true, so
				 // every other column may be written as NULL.
				 def = new CursorDef[] {
					 new CursorDef("T001F2", "SELECT [TB_DATUM], [TB_FABRIKAT], [TB_KOMMNR], [TB_KOMMJAHR], [TB_VK_AKT_TAG], [TB_TSA_AKT_TAG], [TB_TSD_AKT_TAG], [TB_RNG_AKT_TAG], [TB_RNB_AKT_TAG], [TB_AAK_AKT_TAG], [TB_ZUL_AKT_TAG], [TB_FZGFGNR], [TB_STASTAT], [TB_FARTART], [TB_FZGGIWE], [TB_FZGSTGI], [TB_FHDZUST], [TB_FZGSTHDL], [TB_TBFTZL], [TB_VRKVRKZ], [TB_HDLHDL], [TB_BGRPHGRP], [TB_MODMODI], [TB_MGTMG], [TB_ZMGMG], [TB_KMGMG], [TB_AUVAUV], [TB_TREIBKEY], [TB_GETART], [TB_ANTANTR], [TB_FZAMODJ], [TB_MODMTYP], [TB_VKHDL_AKT_TAG], [TB_WSTWST], [tbCountry] FROM [TagesBericht] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [TB_DATUM] = @TB_DATUM AND [TB_FABRIKAT] = @TB_FABRIKAT AND [TB_KOMMNR] = @TB_KOMMNR ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@TB_DATUM",GXType.Date,8,0) ,new ParDef("@TB_FABRIKAT",GXType.NVarChar,2,0) ,new ParDef("@TB_KOMMNR",GXType.NVarChar,7,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001F3", "SELECT [TB_DATUM], [TB_FABRIKAT], [TB_KOMMNR], [TB_KOMMJAHR], [TB_VK_AKT_TAG], [TB_TSA_AKT_TAG], [TB_TSD_AKT_TAG], [TB_RNG_AKT_TAG], [TB_RNB_AKT_TAG], [TB_AAK_AKT_TAG], [TB_ZUL_AKT_TAG], [TB_FZGFGNR], [TB_STASTAT], [TB_FARTART], [TB_FZGGIWE], [TB_FZGSTGI], [TB_FHDZUST], [TB_FZGSTHDL], [TB_TBFTZL], [TB_VRKVRKZ], [TB_HDLHDL], [TB_BGRPHGRP], [TB_MODMODI], [TB_MGTMG], [TB_ZMGMG], [TB_KMGMG], [TB_AUVAUV], [TB_TREIBKEY], [TB_GETART], [TB_ANTANTR], [TB_FZAMODJ], [TB_MODMTYP], [TB_VKHDL_AKT_TAG], [TB_WSTWST], [tbCountry] FROM [TagesBericht] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TB_DATUM] = @TB_DATUM AND [TB_FABRIKAT] = @TB_FABRIKAT AND [TB_KOMMNR] = @TB_KOMMNR ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@TB_DATUM",GXType.Date,8,0) ,new ParDef("@TB_FABRIKAT",GXType.NVarChar,2,0) ,new ParDef("@TB_KOMMNR",GXType.NVarChar,7,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001F4", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001F5", "SELECT TM1.[TB_DATUM], TM1.[TB_FABRIKAT], TM1.[TB_KOMMNR], TM1.[TB_KOMMJAHR], TM1.[TB_VK_AKT_TAG], TM1.[TB_TSA_AKT_TAG], TM1.[TB_TSD_AKT_TAG], TM1.[TB_RNG_AKT_TAG], TM1.[TB_RNB_AKT_TAG], TM1.[TB_AAK_AKT_TAG], TM1.[TB_ZUL_AKT_TAG], TM1.[TB_FZGFGNR], TM1.[TB_STASTAT], TM1.[TB_FARTART], TM1.[TB_FZGGIWE], TM1.[TB_FZGSTGI], TM1.[TB_FHDZUST], TM1.[TB_FZGSTHDL], TM1.[TB_TBFTZL], TM1.[TB_VRKVRKZ], TM1.[TB_HDLHDL], TM1.[TB_BGRPHGRP], TM1.[TB_MODMODI], TM1.[TB_MGTMG], TM1.[TB_ZMGMG], TM1.[TB_KMGMG], TM1.[TB_AUVAUV], TM1.[TB_TREIBKEY], TM1.[TB_GETART], TM1.[TB_ANTANTR], TM1.[TB_FZAMODJ], TM1.[TB_MODMTYP], TM1.[TB_VKHDL_AKT_TAG], TM1.[TB_WSTWST], TM1.[tbCountry] FROM [TagesBericht] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[TB_DATUM] = @TB_DATUM and TM1.[TB_FABRIKAT] = @TB_FABRIKAT and TM1.[TB_KOMMNR] = @TB_KOMMNR ORDER BY TM1.[tbCountry], TM1.[TB_DATUM], TM1.[TB_FABRIKAT], TM1.[TB_KOMMNR]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@TB_DATUM",GXType.Date,8,0) ,new ParDef("@TB_FABRIKAT",GXType.NVarChar,2,0) ,new ParDef("@TB_KOMMNR",GXType.NVarChar,7,0)}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001F6", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001F7", "SELECT [tbCountry], [TB_DATUM], [TB_FABRIKAT], [TB_KOMMNR] FROM [TagesBericht] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [TB_DATUM] = @TB_DATUM AND [TB_FABRIKAT] = @TB_FABRIKAT AND [TB_KOMMNR] = @TB_KOMMNR  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@TB_DATUM",GXType.Date,8,0) ,new ParDef("@TB_FABRIKAT",GXType.NVarChar,2,0) ,new ParDef("@TB_KOMMNR",GXType.NVarChar,7,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001F8", "SELECT TOP 1 [tbCountry], [TB_DATUM], [TB_FABRIKAT], [TB_KOMMNR] FROM [TagesBericht] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [TB_DATUM] > @TB_DATUM or [tbCountry] = @tbCountry and [TB_DATUM] = @TB_DATUM and [TB_FABRIKAT] > @TB_FABRIKAT or [tbCountry] = @tbCountry and [TB_DATUM] = @TB_DATUM and [TB_FABRIKAT] = @TB_FABRIKAT and [TB_KOMMNR] > @TB_KOMMNR) ORDER BY [tbCountry], [TB_DATUM], [TB_FABRIKAT], [TB_KOMMNR]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@TB_DATUM",GXType.Date,8,0) ,new ParDef("@TB_FABRIKAT",GXType.NVarChar,2,0) ,new ParDef("@TB_KOMMNR",GXType.NVarChar,7,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001F9", "SELECT TOP 1 [tbCountry], [TB_DATUM], [TB_FABRIKAT], [TB_KOMMNR] FROM [TagesBericht] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [TB_DATUM] < @TB_DATUM or [tbCountry] = @tbCountry and [TB_DATUM] = @TB_DATUM and [TB_FABRIKAT] < @TB_FABRIKAT or [tbCountry] = @tbCountry and [TB_DATUM] = @TB_DATUM and [TB_FABRIKAT] = @TB_FABRIKAT and [TB_KOMMNR] < @TB_KOMMNR) ORDER BY [tbCountry] DESC, [TB_DATUM] DESC, [TB_FABRIKAT] DESC, [TB_KOMMNR] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@TB_DATUM",GXType.Date,8,0) ,new ParDef("@TB_FABRIKAT",GXType.NVarChar,2,0) ,new ParDef("@TB_KOMMNR",GXType.NVarChar,7,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001F10", "INSERT INTO [TagesBericht]([TB_DATUM], [TB_FABRIKAT], [TB_KOMMNR], [TB_KOMMJAHR], [TB_VK_AKT_TAG], [TB_TSA_AKT_TAG], [TB_TSD_AKT_TAG], [TB_RNG_AKT_TAG], [TB_RNB_AKT_TAG], [TB_AAK_AKT_TAG], [TB_ZUL_AKT_TAG], [TB_FZGFGNR], [TB_STASTAT], [TB_FARTART], [TB_FZGGIWE], [TB_FZGSTGI], [TB_FHDZUST], [TB_FZGSTHDL], [TB_TBFTZL], [TB_VRKVRKZ], [TB_HDLHDL], [TB_BGRPHGRP], [TB_MODMODI], [TB_MGTMG], [TB_ZMGMG], [TB_KMGMG], [TB_AUVAUV], [TB_TREIBKEY], [TB_GETART], [TB_ANTANTR], [TB_FZAMODJ], [TB_MODMTYP], [TB_VKHDL_AKT_TAG], [TB_WSTWST], [tbCountry]) VALUES(@TB_DATUM, @TB_FABRIKAT, @TB_KOMMNR, @TB_KOMMJAHR, @TB_VK_AKT_TAG, @TB_TSA_AKT_TAG, @TB_TSD_AKT_TAG, @TB_RNG_AKT_TAG, @TB_RNB_AKT_TAG, @TB_AAK_AKT_TAG, @TB_ZUL_AKT_TAG, @TB_FZGFGNR, @TB_STASTAT, @TB_FARTART, @TB_FZGGIWE, @TB_FZGSTGI, @TB_FHDZUST, @TB_FZGSTHDL, @TB_TBFTZL, @TB_VRKVRKZ, @TB_HDLHDL, @TB_BGRPHGRP, @TB_MODMODI, @TB_MGTMG, @TB_ZMGMG, @TB_KMGMG, @TB_AUVAUV, @TB_TREIBKEY, @TB_GETART, @TB_ANTANTR, @TB_FZAMODJ, @TB_MODMTYP, @TB_VKHDL_AKT_TAG, @TB_WSTWST, @tbCountry)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@TB_DATUM",GXType.Date,8,0) ,new ParDef("@TB_FABRIKAT",GXType.NVarChar,2,0) ,new ParDef("@TB_KOMMNR",GXType.NVarChar,7,0) ,new ParDef("@TB_KOMMJAHR",GXType.NVarChar,4,0){Nullable=true} ,new ParDef("@TB_VK_AKT_TAG",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_TSA_AKT_TAG",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_TSD_AKT_TAG",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_RNG_AKT_TAG",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_RNB_AKT_TAG",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_AAK_AKT_TAG",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_ZUL_AKT_TAG",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_FZGFGNR",GXType.NVarChar,17,0){Nullable=true} ,new ParDef("@TB_STASTAT",GXType.NVarChar,1,0){Nullable=true} ,new ParDef("@TB_FARTART",GXType.NVarChar,2,0){Nullable=true} ,new ParDef("@TB_FZGGIWE",GXType.Date,8,0){Nullable=true} ,new ParDef("@TB_FZGSTGI",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_FHDZUST",GXType.Date,8,0){Nullable=true} ,new ParDef("@TB_FZGSTHDL",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_TBFTZL",GXType.NVarChar,1,0){Nullable=true} ,new ParDef("@TB_VRKVRKZ",GXType.NVarChar,1,0){Nullable=true} ,new ParDef("@TB_HDLHDL",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_BGRPHGRP",GXType.NVarChar,2,0){Nullable=true} ,new ParDef("@TB_MODMODI",GXType.NVarChar,10,0){Nullable=true} ,new ParDef("@TB_MGTMG",GXType.NVarChar,3,0){Nullable=true} ,new ParDef("@TB_ZMGMG",GXType.NVarChar,3,0){Nullable=true} ,new ParDef("@TB_KMGMG",GXType.NVarChar,3,0){Nullable=true} ,new ParDef("@TB_AUVAUV",GXType.NVarChar,10,0){Nullable=true} ,new ParDef("@TB_TREIBKEY",GXType.Int16,4,0){Nullable=true} ,new ParDef("@TB_GETART",GXType.NVarChar,3,0){Nullable=true} ,new ParDef("@TB_ANTANTR",GXType.NVarChar,1,0){Nullable=true} ,new ParDef("@TB_FZAMODJ",GXType.NVarChar,4,0){Nullable=true} ,new ParDef("@TB_MODMTYP",GXType.NVarChar,1,0){Nullable=true} ,new ParDef("@TB_VKHDL_AKT_TAG",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_WSTWST",GXType.Int32,9,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0)})
					,new CursorDef("T001F11", "UPDATE [TagesBericht] SET [TB_KOMMJAHR]=@TB_KOMMJAHR, [TB_VK_AKT_TAG]=@TB_VK_AKT_TAG, [TB_TSA_AKT_TAG]=@TB_TSA_AKT_TAG, [TB_TSD_AKT_TAG]=@TB_TSD_AKT_TAG, [TB_RNG_AKT_TAG]=@TB_RNG_AKT_TAG, [TB_RNB_AKT_TAG]=@TB_RNB_AKT_TAG, [TB_AAK_AKT_TAG]=@TB_AAK_AKT_TAG, [TB_ZUL_AKT_TAG]=@TB_ZUL_AKT_TAG, [TB_FZGFGNR]=@TB_FZGFGNR, [TB_STASTAT]=@TB_STASTAT, [TB_FARTART]=@TB_FARTART, [TB_FZGGIWE]=@TB_FZGGIWE, [TB_FZGSTGI]=@TB_FZGSTGI, [TB_FHDZUST]=@TB_FHDZUST, [TB_FZGSTHDL]=@TB_FZGSTHDL, [TB_TBFTZL]=@TB_TBFTZL, [TB_VRKVRKZ]=@TB_VRKVRKZ, [TB_HDLHDL]=@TB_HDLHDL, [TB_BGRPHGRP]=@TB_BGRPHGRP, [TB_MODMODI]=@TB_MODMODI, [TB_MGTMG]=@TB_MGTMG, [TB_ZMGMG]=@TB_ZMGMG, [TB_KMGMG]=@TB_KMGMG, [TB_AUVAUV]=@TB_AUVAUV, [TB_TREIBKEY]=@TB_TREIBKEY, [TB_GETART]=@TB_GETART, [TB_ANTANTR]=@TB_ANTANTR, [TB_FZAMODJ]=@TB_FZAMODJ, [TB_MODMTYP]=@TB_MODMTYP, [TB_VKHDL_AKT_TAG]=@TB_VKHDL_AKT_TAG, [TB_WSTWST]=@TB_WSTWST  WHERE [tbCountry] = @tbCountry AND [TB_DATUM] = @TB_DATUM AND [TB_FABRIKAT] = @TB_FABRIKAT AND [TB_KOMMNR] = @TB_KOMMNR", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@TB_KOMMJAHR",GXType.NVarChar,4,0){Nullable=true} ,new ParDef("@TB_VK_AKT_TAG",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_TSA_AKT_TAG",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_TSD_AKT_TAG",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_RNG_AKT_TAG",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_RNB_AKT_TAG",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_AAK_AKT_TAG",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_ZUL_AKT_TAG",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_FZGFGNR",GXType.NVarChar,17,0){Nullable=true} ,new ParDef("@TB_STASTAT",GXType.NVarChar,1,0){Nullable=true} ,new ParDef("@TB_FARTART",GXType.NVarChar,2,0){Nullable=true} ,new ParDef("@TB_FZGGIWE",GXType.Date,8,0){Nullable=true} ,new ParDef("@TB_FZGSTGI",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_FHDZUST",GXType.Date,8,0){Nullable=true} ,new ParDef("@TB_FZGSTHDL",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_TBFTZL",GXType.NVarChar,1,0){Nullable=true} ,new ParDef("@TB_VRKVRKZ",GXType.NVarChar,1,0){Nullable=true} ,new ParDef("@TB_HDLHDL",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_BGRPHGRP",GXType.NVarChar,2,0){Nullable=true} ,new ParDef("@TB_MODMODI",GXType.NVarChar,10,0){Nullable=true} ,new ParDef("@TB_MGTMG",GXType.NVarChar,3,0){Nullable=true} ,new ParDef("@TB_ZMGMG",GXType.NVarChar,3,0){Nullable=true} ,new ParDef("@TB_KMGMG",GXType.NVarChar,3,0){Nullable=true} ,new ParDef("@TB_AUVAUV",GXType.NVarChar,10,0){Nullable=true} ,new ParDef("@TB_TREIBKEY",GXType.Int16,4,0){Nullable=true} ,new ParDef("@TB_GETART",GXType.NVarChar,3,0){Nullable=true} ,new ParDef("@TB_ANTANTR",GXType.NVarChar,1,0){Nullable=true} ,new ParDef("@TB_FZAMODJ",GXType.NVarChar,4,0){Nullable=true} ,new ParDef("@TB_MODMTYP",GXType.NVarChar,1,0){Nullable=true} ,new ParDef("@TB_VKHDL_AKT_TAG",GXType.Int32,9,0){Nullable=true} ,new ParDef("@TB_WSTWST",GXType.Int32,9,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@TB_DATUM",GXType.Date,8,0) ,new ParDef("@TB_FABRIKAT",GXType.NVarChar,2,0) ,new ParDef("@TB_KOMMNR",GXType.NVarChar,7,0)})
					,new CursorDef("T001F12", "DELETE FROM [TagesBericht]  WHERE [tbCountry] = @tbCountry AND [TB_DATUM] = @TB_DATUM AND [TB_FABRIKAT] = @TB_FABRIKAT AND [TB_KOMMNR] = @TB_KOMMNR", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@TB_DATUM",GXType.Date,8,0) ,new ParDef("@TB_FABRIKAT",GXType.NVarChar,2,0) ,new ParDef("@TB_KOMMNR",GXType.NVarChar,7,0)})
					,new CursorDef("T001F13", "SELECT [tbCountry], [TB_DATUM], [TB_FABRIKAT], [TB_KOMMNR] FROM [TagesBericht] WITH (NOLOCK) ORDER BY [tbCountry], [TB_DATUM], [TB_FABRIKAT], [TB_KOMMNR]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001F14", "SELECT [tbCountry] FROM [ERPCountry] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					};
			}
		}

		/// <summary>
		/// Copies the current row of the cursor numbered cursor from rslt into buf, and each buf
		/// element is a one-element typed array that the caller owns and reads after the call. The
		/// element types must match the casts used here; a wrong type in a slot makes the cast
		/// throw an InvalidCastException.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Only the SELECT cursors have a case. Indexes 8, 9 and 10 are the INSERT, UPDATE and
			// DELETE, which return no rows, so the switch ignores those numbers and any other
			// unknown index without writing to buf.
			switch ( cursor )
			{
					// Full-row layout, shared by cases 0, 1 and 3. The three leading key columns
					// go into buf[0] to buf[2] with no null flag. Each nullable column k from 4 to
					// 34 then takes two slots: its value in buf[2k-5] and its wasNull flag in
					// buf[2k-4]. tbCountry, column 35, lands in buf[65] with no flag, so buf needs
					// 66 entries. For example, TB_TREIBKEY is column 28, so its short value goes
					// to buf[51] and its null flag to buf[52]. getString gets the column's
					// declared length, such as 17 for TB_FZGFGNR.
					case 0 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((string[]) buf[2])[0] = rslt.getString(3, 7);
						((string[]) buf[3])[0] = rslt.getString(4, 4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((int[]) buf[5])[0] = rslt.getInt(5);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						((int[]) buf[7])[0] = rslt.getInt(6);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((int[]) buf[9])[0] = rslt.getInt(7);
						((bool[]) buf[10])[0] = rslt.wasNull(7);
						((int[]) buf[11])[0] = rslt.getInt(8);
						((bool[]) buf[12])[0] = rslt.wasNull(8);
						((int[]) buf[13])[0] = rslt.getInt(9);
						((bool[]) buf[14])[0] = rslt.wasNull(9);
						((int[]) buf[15])[0] = rslt.getInt(10);
						((bool[]) buf[16])[0] = rslt.wasNull(10);
						((int[]) buf[17])[0] = rslt.getInt(11);
						((bool[]) buf[18])[0] = rslt.wasNull(11);
						((string[]) buf[19])[0] = rslt.getString(12, 17);
						((bool[]) buf[20])[0] = rslt.wasNull(12);
						((string[]) buf[21])[0] = rslt.getString(13, 1);
						((bool[]) buf[22])[0] = rslt.wasNull(13);
						((string[]) buf[23])[0] = rslt.getString(14, 2);
						((bool[]) buf[24])[0] = rslt.wasNull(14);
						((DateTime[]) buf[25])[0] = rslt.getGXDate(15);
						((bool[]) buf[26])[0] = rslt.wasNull(15);
						((int[]) buf[27])[0] = rslt.getInt(16);
						((bool[]) buf[28])[0] = rslt.wasNull(16);
						((DateTime[]) buf[29])[0] = rslt.getGXDate(17);
						((bool[]) buf[30])[0] = rslt.wasNull(17);
						((int[]) buf[31])[0] = rslt.getInt(18);
						((bool[]) buf[32])[0] = rslt.wasNull(18);
						((string[]) buf[33])[0] = rslt.getString(19, 1);
						((bool[]) buf[34])[0] = rslt.wasNull(19);
						((string[]) buf[35])[0] = rslt.getString(20, 1);
						((bool[]) buf[36])[0] = rslt.wasNull(20);
						((int[]) buf[37])[0] = rslt.getInt(21);
						((bool[]) buf[38])[0] = rslt.wasNull(21);
						((string[]) buf[39])[0] = rslt.getString(22, 2);
						((bool[]) buf[40])[0] = rslt.wasNull(22);
						((string[]) buf[41])[0] = rslt.getString(23, 10);
						((bool[]) buf[42])[0] = rslt.wasNull(23);
						((string[]) buf[43])[0] = rslt.getString(24, 3);
						((bool[]) buf[44])[0] = rslt.wasNull(24);
						((string[]) buf[45])[0] = rslt.getString(25, 3);
						((bool[]) buf[46])[0] = rslt.wasNull(25);
						((string[]) buf[47])[0] = rslt.getString(26, 3);
						((bool[]) buf[48])[0] = rslt.wasNull(26);
						((string[]) buf[49])[0] = rslt.getString(27, 10);
						((bool[]) buf[50])[0] = rslt.wasNull(27);
						((short[]) buf[51])[0] = rslt.getShort(28);
						((bool[]) buf[52])[0] = rslt.wasNull(28);
						((string[]) buf[53])[0] = rslt.getString(29, 3);
						((bool[]) buf[54])[0] = rslt.wasNull(29);
						((string[]) buf[55])[0] = rslt.getString(30, 1);
						((bool[]) buf[56])[0] = rslt.wasNull(30);
						((string[]) buf[57])[0] = rslt.getString(31, 4);
						((bool[]) buf[58])[0] = rslt.wasNull(31);
						((string[]) buf[59])[0] = rslt.getString(32, 1);
						((bool[]) buf[60])[0] = rslt.wasNull(32);
						((int[]) buf[61])[0] = rslt.getInt(33);
						((bool[]) buf[62])[0] = rslt.wasNull(33);
						((int[]) buf[63])[0] = rslt.getInt(34);
						((bool[]) buf[64])[0] = rslt.wasNull(34);
						((string[]) buf[65])[0] = rslt.getString(35, 3);
						break;
					// Reads the NOLOCK variant of the full-row query with exactly the same column
					// list and buffer layout as case 0, so a caller can switch between the locked
					// and unlocked read without changing its buffers. Any column added to one of
					// these queries has to be added to the others and to each of these three
					// cases.
					case 1 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((string[]) buf[2])[0] = rslt.getString(3, 7);
						((string[]) buf[3])[0] = rslt.getString(4, 4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((int[]) buf[5])[0] = rslt.getInt(5);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						((int[]) buf[7])[0] = rslt.getInt(6);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((int[]) buf[9])[0] = rslt.getInt(7);
						((bool[]) buf[10])[0] = rslt.wasNull(7);
						((int[]) buf[11])[0] = rslt.getInt(8);
						((bool[]) buf[12])[0] = rslt.wasNull(8);
						((int[]) buf[13])[0] = rslt.getInt(9);
						((bool[]) buf[14])[0] = rslt.wasNull(9);
						((int[]) buf[15])[0] = rslt.getInt(10);
						((bool[]) buf[16])[0] = rslt.wasNull(10);
						((int[]) buf[17])[0] = rslt.getInt(11);
						((bool[]) buf[18])[0] = rslt.wasNull(11);
						((string[]) buf[19])[0] = rslt.getString(12, 17);
						((bool[]) buf[20])[0] = rslt.wasNull(12);
						((string[]) buf[21])[0] = rslt.getString(13, 1);
						((bool[]) buf[22])[0] = rslt.wasNull(13);
						((string[]) buf[23])[0] = rslt.getString(14, 2);
						((bool[]) buf[24])[0] = rslt.wasNull(14);
						((DateTime[]) buf[25])[0] = rslt.getGXDate(15);
						((bool[]) buf[26])[0] = rslt.wasNull(15);
						((int[]) buf[27])[0] = rslt.getInt(16);
						((bool[]) buf[28])[0] = rslt.wasNull(16);
						((DateTime[]) buf[29])[0] = rslt.getGXDate(17);
						((bool[]) buf[30])[0] = rslt.wasNull(17);
						((int[]) buf[31])[0] = rslt.getInt(18);
						((bool[]) buf[32])[0] = rslt.wasNull(18);
						((string[]) buf[33])[0] = rslt.getString(19, 1);
						((bool[]) buf[34])[0] = rslt.wasNull(19);
						((string[]) buf[35])[0] = rslt.getString(20, 1);
						((bool[]) buf[36])[0] = rslt.wasNull(20);
						((int[]) buf[37])[0] = rslt.getInt(21);
						((bool[]) buf[38])[0] = rslt.wasNull(21);
						((string[]) buf[39])[0] = rslt.getString(22, 2);
						((bool[]) buf[40])[0] = rslt.wasNull(22);
						((string[]) buf[41])[0] = rslt.getString(23, 10);
						((bool[]) buf[42])[0] = rslt.wasNull(23);
						((string[]) buf[43])[0] = rslt.getString(24, 3);
						((bool[]) buf[44])[0] = rslt.wasNull(24);
						((string[]) buf[45])[0] = rslt.getString(25, 3);
						((bool[]) buf[46])[0] = rslt.wasNull(25);
						((string[]) buf[47])[0] = rslt.getString(26, 3);
						((bool[]) buf[48])[0] = rslt.wasNull(26);
						((string[]) buf[49])[0] = rslt.getString(27, 10);
						((bool[]) buf[50])[0] = rslt.wasNull(27);
						((short[]) buf[51])[0] = rslt.getShort(28);
						((bool[]) buf[52])[0] = rslt.wasNull(28);
						((string[]) buf[53])[0] = rslt.getString(29, 3);
						((bool[]) buf[54])[0] = rslt.wasNull(29);
						((string[]) buf[55])[0] = rslt.getString(30, 1);
						((bool[]) buf[56])[0] = rslt.wasNull(30);
						((string[]) buf[57])[0] = rslt.getString(31, 4);
						((bool[]) buf[58])[0] = rslt.wasNull(31);
						((string[]) buf[59])[0] = rslt.getString(32, 1);
						((bool[]) buf[60])[0] = rslt.wasNull(32);
						((int[]) buf[61])[0] = rslt.getInt(33);
						((bool[]) buf[62])[0] = rslt.wasNull(33);
						((int[]) buf[63])[0] = rslt.getInt(34);
						((bool[]) buf[64])[0] = rslt.wasNull(34);
						((string[]) buf[65])[0] = rslt.getString(35, 3);
						break;
					// The ERPCountry check selects only tbCountry, so one string of length 3 is
					// copied. A caller can only tell whether the code exists from whether a row
					// was fetched, because the value read back equals the one bound.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						break;
					// The ordered, aliased full-row read from index 3; it selects the same columns
					// in the same order as index 0, so the buffer layout is the same.
					case 3 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((string[]) buf[2])[0] = rslt.getString(3, 7);
						((string[]) buf[3])[0] = rslt.getString(4, 4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((int[]) buf[5])[0] = rslt.getInt(5);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						((int[]) buf[7])[0] = rslt.getInt(6);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((int[]) buf[9])[0] = rslt.getInt(7);
						((bool[]) buf[10])[0] = rslt.wasNull(7);
						((int[]) buf[11])[0] = rslt.getInt(8);
						((bool[]) buf[12])[0] = rslt.wasNull(8);
						((int[]) buf[13])[0] = rslt.getInt(9);
						((bool[]) buf[14])[0] = rslt.wasNull(9);
						((int[]) buf[15])[0] = rslt.getInt(10);
						((bool[]) buf[16])[0] = rslt.wasNull(10);
						((int[]) buf[17])[0] = rslt.getInt(11);
						((bool[]) buf[18])[0] = rslt.wasNull(11);
						((string[]) buf[19])[0] = rslt.getString(12, 17);
						((bool[]) buf[20])[0] = rslt.wasNull(12);
						((string[]) buf[21])[0] = rslt.getString(13, 1);
						((bool[]) buf[22])[0] = rslt.wasNull(13);
						((string[]) buf[23])[0] = rslt.getString(14, 2);
						((bool[]) buf[24])[0] = rslt.wasNull(14);
						((DateTime[]) buf[25])[0] = rslt.getGXDate(15);
						((bool[]) buf[26])[0] = rslt.wasNull(15);
						((int[]) buf[27])[0] = rslt.getInt(16);
						((bool[]) buf[28])[0] = rslt.wasNull(16);
						((DateTime[]) buf[29])[0] = rslt.getGXDate(17);
						((bool[]) buf[30])[0] = rslt.wasNull(17);
						((int[]) buf[31])[0] = rslt.getInt(18);
						((bool[]) buf[32])[0] = rslt.wasNull(18);
						((string[]) buf[33])[0] = rslt.getString(19, 1);
						((bool[]) buf[34])[0] = rslt.wasNull(19);
						((string[]) buf[35])[0] = rslt.getString(20, 1);
						((bool[]) buf[36])[0] = rslt.wasNull(20);
						((int[]) buf[37])[0] = rslt.getInt(21);
						((bool[]) buf[38])[0] = rslt.wasNull(21);
						((string[]) buf[39])[0] = rslt.getString(22, 2);
						((bool[]) buf[40])[0] = rslt.wasNull(22);
						((string[]) buf[41])[0] = rslt.getString(23, 10);
						((bool[]) buf[42])[0] = rslt.wasNull(23);
						((string[]) buf[43])[0] = rslt.getString(24, 3);
						((bool[]) buf[44])[0] = rslt.wasNull(24);
						((string[]) buf[45])[0] = rslt.getString(25, 3);
						((bool[]) buf[46])[0] = rslt.wasNull(25);
						((string[]) buf[47])[0] = rslt.getString(26, 3);
						((bool[]) buf[48])[0] = rslt.wasNull(26);
						((string[]) buf[49])[0] = rslt.getString(27, 10);
						((bool[]) buf[50])[0] = rslt.wasNull(27);
						((short[]) buf[51])[0] = rslt.getShort(28);
						((bool[]) buf[52])[0] = rslt.wasNull(28);
						((string[]) buf[53])[0] = rslt.getString(29, 3);
						((bool[]) buf[54])[0] = rslt.wasNull(29);
						((string[]) buf[55])[0] = rslt.getString(30, 1);
						((bool[]) buf[56])[0] = rslt.wasNull(30);
						((string[]) buf[57])[0] = rslt.getString(31, 4);
						((bool[]) buf[58])[0] = rslt.wasNull(31);
						((string[]) buf[59])[0] = rslt.getString(32, 1);
						((bool[]) buf[60])[0] = rslt.wasNull(32);
						((int[]) buf[61])[0] = rslt.getInt(33);
						((bool[]) buf[62])[0] = rslt.wasNull(33);
						((int[]) buf[63])[0] = rslt.getInt(34);
						((bool[]) buf[64])[0] = rslt.wasNull(34);
						((string[]) buf[65])[0] = rslt.getString(35, 3);
						break;
					// Second copy of the ERPCountry existence lookup, served from its own cursor
					// slot and read the same way as case 2.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						break;
					// Key-only rows use a different order from the full-row cases: tbCountry comes
					// first, in buf[0], followed by date, fabrikat and commission number in buf[1]
					// to buf[3]. In the full-row layout tbCountry sits last, in buf[65], so the
					// two layouts cannot share buffers. This case is the existence test, which
					// returns the key back when the row is present.
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((string[]) buf[2])[0] = rslt.getString(3, 2);
						((string[]) buf[3])[0] = rslt.getString(4, 7);
						break;
					// Reads the next key after the bound one in tbCountry, date, fabrikat,
					// commission order. The WHERE clause is a lexicographic greater-than built as
					// a chain of OR branches, and TOP 1 with an ascending ORDER BY keeps the
					// smallest match. Example: with keys (A,d1,F1,K1), (A,d1,F1,K2) and
					// (A,d2,F1,K1), binding (A,d1,F1,K2) fails the first three branches and the
					// last one, but matches d2 > d1, so (A,d2,F1,K1) is returned. When no row
					// follows, no row is fetched.
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((string[]) buf[2])[0] = rslt.getString(3, 2);
						((string[]) buf[3])[0] = rslt.getString(4, 7);
						break;
					// Previous-key navigation, the mirror of case 6: every comparison is reversed
					// to less-than and the ORDER BY is DESC, so TOP 1 gives the largest key below
					// the bound one. The same four-slot key layout is used.
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((string[]) buf[2])[0] = rslt.getString(3, 2);
						((string[]) buf[3])[0] = rslt.getString(4, 7);
						break;
					// Index 11 follows the three change statements in the cursor array, which is
					// why the case numbers jump from 7 to 11. It walks every key in the table in
					// ascending order with no filter and fills the same four slots for each
					// fetched row.
					case 11 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((string[]) buf[2])[0] = rslt.getString(3, 2);
						((string[]) buf[3])[0] = rslt.getString(4, 7);
						break;
					// Third copy of the ERPCountry lookup, using the one-string layout of cases 2
					// and 4.
					case 12 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						break;
			}
		}

	}

}
