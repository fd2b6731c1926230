/*
 * Maps the bericht table, keyed by eight columns (tbCountry, tbDatum, tbArt, tbModGrup,
 * tbFabrikat, tbTreibstoff, tbAntrieb, tbTyp), to a fixed table of thirteen parameterized SQL
 * Server statements, and copies fetched rows into caller-supplied buffers. getCursors first calls
 * cursorDefinitions, which fills the static def array once, and then wraps each definition in a
 * row-returning ForEachCursor or a non-returning UpdateCursor at the same index. That index is the
 * cursor number later passed to getResults, which decodes the current row by position into buf.
 * The decoding follows the column list of that cursor's SELECT. The statements cover locked and
 * unlocked reads by full key, lookups in MarcasModelo, next and previous key navigation, a full
 * key scan, and insert, update and delete by key.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	/// <summary>
	/// Implements IDataStoreHelper on top of DataStoreHelperBase. It has no per-instance fields, so
	/// every instance uses the same static statement table; the instance only appears as the helper
	/// argument passed into each read definition.
	/// </summary>
	public class bericht__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds nothing. The statement definitions are created lazily on the first getCursors
		/// call, not at construction.
		/// </summary>
		public bericht__default( )
		{
		}

		/// <summary>
		/// Shared by all instances and null until cursorDefinitions first runs. Its 13 entries are
		/// indexed 0 to 12, and that position is the cursor number used by both getCursors and
		/// getResults, so reordering entries requires changing both methods to match.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns a new array of cursor wrappers on every call, but all of them wrap the same
		/// shared CursorDef objects. Positions 0 to 7, 11 and 12 are ForEachCursor because their
		/// statements are SELECTs that yield rows. Positions 8, 9 and 10 are UpdateCursor because
		/// they hold the INSERT, UPDATE and DELETE, which return no rows and so have no case in
		/// getResults.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Has to run before the array below is built. On the first call def is still null, and
			// indexing it would throw NullReferenceException.
			cursorDefinitions();
			// The wrapper type at each position matches the kind of definition at the same index;
			// ForEachCursor is used only where the read constructor with a fetch size was used.
			// def[8] inserts all 46 columns, with the 38 integer columns marked Nullable so NULL
			// can be written. def[9] overwrites those 38 columns for the row matched by all eight
			// key columns and leaves the key itself unchanged. def[10] deletes the row matched by
			// that same eight-column key.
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
		/// Builds the thirteen statement definitions. Read definitions use the longer constructor,
		/// which also takes this helper, a fetch size of 1 or 100 and a cache setting of OFF. Write
		/// definitions T000410 to T000412 use the short constructor with only the error mask and
		/// the parameters. Each parameter list names its placeholders in the order they appear in
		/// the SQL text. String lengths are 3 for tbCountry and tbModGrup, 2 for tbFabrikat and 1
		/// for tbTreibstoff, tbAntrieb and tbTyp, and they match the lengths used when getResults
		/// reads them back.
		/// </summary>
		private void cursorDefinitions()
		{
			// The null check means the array is built only once per process. Later calls skip the
			// block and reuse the same definitions.
			if ( def == null )
			{
				 // Index 0 (T00042) reads the full bericht row for one key WITH (UPDLOCK). In SQL
				 // Server this takes update locks that last until the transaction ends, so no
				 // other transaction can take update or exclusive locks on that row in the
				 // meantime. Index 1 (T00043) is the same query with NOLOCK, which reads without
				 // taking shared locks. Indexes 2, 4 and 12 hold the same text: a lookup of
				 // tbCountry in MarcasModelo by tbCountry, tbFabrikat and tbModGrup, where a
				 // returned row shows that a matching entry exists.
				 def = new CursorDef[] {
					 new CursorDef("T00042", "SELECT [tbDatum], [tbArt], [tbTreibstoff], [tbAntrieb], [tbTyp], [tbTS_AJ_KJ], [tbTS_AJ_KM], [tbTS_AJ_TG], [tbTS_VJ_KJ], [tbTS_VJ_KM], [tbTS_VJ_TG], [tbVK_AJ_KJ], [tbVK_AJ_KM], [tbVK_AJ_TG], [tbVK_VJ_KJ], [tbVK_VJ_KM], [tbVK_VJ_TG], [tbST_BL_GI], [tbST_BL_HD], [tbST_BL_KD], [tbST_AD_GI], [tbST_AD_HD], [tbST_AD_KD], [tbST_F_GI], [tbST_FL_HD], [tbST_FI_KD], [tbST_L_KD], [tbST_E_GI], [tbST_E_HD], [tbST_E_KD], [tbSTA_TOEB], [tbATM_AJ_KJ], [tbATM_AJ_KM], [tbATM_AJ_TG], [tbATM_VJ_KJ], [tbATM_VJ_KM], [tbATM_VJ_TG], [tbGAR_AJ_KJ], [tbGAR_AJ_KM], [tbGAR_AJ_TG], [tbGAR_VJ_KJ], [tbGAR_VJ_KM], [tbGAR_VJ_TG], [tbCountry], [tbFabrikat], [tbModGrup] FROM [bericht] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [tbDatum] = @tbDatum AND [tbArt] = @tbArt AND [tbModGrup] = @tbModGrup AND [tbFabrikat] = @tbFabrikat AND [tbTreibstoff] = @tbTreibstoff AND [tbAntrieb] = @tbAntrieb AND [tbTyp] = @tbTyp ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbDatum",GXType.Date,8,0) ,new ParDef("@tbArt",GXType.Int16,1,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbTreibstoff",GXType.NVarChar,1,0) ,new ParDef("@tbAntrieb",GXType.NVarChar,1,0) ,new ParDef("@tbTyp",GXType.NVarChar,1,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00043", "SELECT [tbDatum], [tbArt], [tbTreibstoff], [tbAntrieb], [tbTyp], [tbTS_AJ_KJ], [tbTS_AJ_KM], [tbTS_AJ_TG], [tbTS_VJ_KJ], [tbTS_VJ_KM], [tbTS_VJ_TG], [tbVK_AJ_KJ], [tbVK_AJ_KM], [tbVK_AJ_TG], [tbVK_VJ_KJ], [tbVK_VJ_KM], [tbVK_VJ_TG], [tbST_BL_GI], [tbST_BL_HD], [tbST_BL_KD], [tbST_AD_GI], [tbST_AD_HD], [tbST_AD_KD], [tbST_F_GI], [tbST_FL_HD], [tbST_FI_KD], [tbST_L_KD], [tbST_E_GI], [tbST_E_HD], [tbST_E_KD], [tbSTA_TOEB], [tbATM_AJ_KJ], [tbATM_AJ_KM], [tbATM_AJ_TG], [tbATM_VJ_KJ], [tbATM_VJ_KM], [tbATM_VJ_TG], [tbGAR_AJ_KJ], [tbGAR_AJ_KM], [tbGAR_AJ_TG], [tbGAR_VJ_KJ], [tbGAR_VJ_KM], [tbGAR_VJ_TG], [tbCountry], [tbFabrikat], [tbModGrup] FROM [bericht] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbDatum] = @tbDatum AND [tbArt] = @tbArt AND [tbModGrup] = @tbModGrup AND [tbFabrikat] = @tbFabrikat AND [tbTreibstoff] = @tbTreibstoff AND [tbAntrieb] = @tbAntrieb AND [tbTyp] = @tbTyp ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbDatum",GXType.Date,8,0) ,new ParDef("@tbArt",GXType.Int16,1,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbTreibstoff",GXType.NVarChar,1,0) ,new ParDef("@tbAntrieb",GXType.NVarChar,1,0) ,new ParDef("@tbTyp",GXType.NVarChar,1,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00044", "SELECT [tbCountry] FROM [MarcasModelo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00045", "SELECT TM1.[tbDatum], TM1.[tbArt], TM1.[tbTreibstoff], TM1.[tbAntrieb], TM1.[tbTyp], TM1.[tbTS_AJ_KJ], TM1.[tbTS_AJ_KM], TM1.[tbTS_AJ_TG], TM1.[tbTS_VJ_KJ], TM1.[tbTS_VJ_KM], TM1.[tbTS_VJ_TG], TM1.[tbVK_AJ_KJ], TM1.[tbVK_AJ_KM], TM1.[tbVK_AJ_TG], TM1.[tbVK_VJ_KJ], TM1.[tbVK_VJ_KM], TM1.[tbVK_VJ_TG], TM1.[tbST_BL_GI], TM1.[tbST_BL_HD], TM1.[tbST_BL_KD], TM1.[tbST_AD_GI], TM1.[tbST_AD_HD], TM1.[tbST_AD_KD], TM1.[tbST_F_GI], TM1.[tbST_FL_HD], TM1.[tbST_FI_KD], TM1.[tbST_L_KD], TM1.[tbST_E_GI], TM1.[tbST_E_HD], TM1.[tbST_E_KD], TM1.[tbSTA_TOEB], TM1.[tbATM_AJ_KJ], TM1.[tbATM_AJ_KM], TM1.[tbATM_AJ_TG], TM1.[tbATM_VJ_KJ], TM1.[tbATM_VJ_KM], TM1.[tbATM_VJ_TG], TM1.[tbGAR_AJ_KJ], TM1.[tbGAR_AJ_KM], TM1.[tbGAR_AJ_TG], TM1.[tbGAR_VJ_KJ], TM1.[tbGAR_VJ_KM], TM1.[tbGAR_VJ_TG], TM1.[tbCountry], TM1.[tbFabrikat], TM1.[tbModGrup] FROM [bericht] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @tbCountry and TM1.[tbDatum] = @tbDatum and TM1.[tbArt] = @tbArt and TM1.[tbModGrup] = @tbModGrup and TM1.[tbFabrikat] = @tbFabrikat and TM1.[tbTreibstoff] = @tbTreibstoff and TM1.[tbAntrieb] = @tbAntrieb and TM1.[tbTyp] = @tbTyp ORDER BY TM1.[tbCountry], TM1.[tbDatum], TM1.[tbArt], TM1.[tbModGrup], TM1.[tbFabrikat], TM1.[tbTreibstoff], TM1.[tbAntrieb], TM1.[tbTyp]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbDatum",GXType.Date,8,0) ,new ParDef("@tbArt",GXType.Int16,1,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbTreibstoff",GXType.NVarChar,1,0) ,new ParDef("@tbAntrieb",GXType.NVarChar,1,0) ,new ParDef("@tbTyp",GXType.NVarChar,1,0)}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00046", "SELECT [tbCountry] FROM [MarcasModelo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00047", "SELECT [tbCountry], [tbDatum], [tbArt], [tbModGrup], [tbFabrikat], [tbTreibstoff], [tbAntrieb], [tbTyp] FROM [bericht] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbDatum] = @tbDatum AND [tbArt] = @tbArt AND [tbModGrup] = @tbModGrup AND [tbFabrikat] = @tbFabrikat AND [tbTreibstoff] = @tbTreibstoff AND [tbAntrieb] = @tbAntrieb AND [tbTyp] = @tbTyp  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbDatum",GXType.Date,8,0) ,new ParDef("@tbArt",GXType.Int16,1,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbTreibstoff",GXType.NVarChar,1,0) ,new ParDef("@tbAntrieb",GXType.NVarChar,1,0) ,new ParDef("@tbTyp",GXType.NVarChar,1,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00048", "SELECT TOP 1 [tbCountry], [tbDatum], [tbArt], [tbModGrup], [tbFabrikat], [tbTreibstoff], [tbAntrieb], [tbTyp] FROM [bericht] WITH (NOLOCK) WHERE ( [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [tbDatum] > @tbDatum or [tbCountry] = @tbCountry and [tbDatum] = @tbDatum and [tbArt] > @tbArt or [tbCountry] = @tbCountry and [tbDatum] = @tbDatum and [tbArt] = @tbArt and [tbModGrup] > @tbModGrup or [tbCountry] = @tbCountry and [tbDatum] = @tbDatum and [tbArt] = @tbArt and [tbModGrup] = @tbModGrup and [tbFabrikat] > @tbFabrikat or [tbCountry] = @tbCountry and [tbDatum] = @tbDatum and [tbArt] = @tbArt and [tbModGrup] = @tbModGrup and [tbFabrikat] = @tbFabrikat and [tbTreibstoff] > @tbTreibstoff or [tbCountry] = @tbCountry and [tbDatum] = @tbDatum and [tbArt] = @tbArt and [tbModGrup] = @tbModGrup and [tbFabrikat] = @tbFabrikat and [tbTreibstoff] = @tbTreibstoff and [tbAntrieb] > @tbAntrieb or [tbCountry] = @tbCountry and [tbDatum] = @tbDatum and [tbArt] = @tbArt and [tbModGrup] = @tbModGrup and [tbFabrikat] = @tbFabrikat and [tbTreibstoff] = @tbTreibstoff and [tbAntrieb] = @tbAntrieb and [tbTyp] > @tbTyp) ORDER BY [tbCountry], [tbDatum], [tbArt], [tbModGrup], [tbFabrikat], [tbTreibstoff], [tbAntrieb], [tbTyp]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbDatum",GXType.Date,8,0) ,new ParDef("@tbArt",GXType.Int16,1,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbTreibstoff",GXType.NVarChar,1,0) ,new ParDef("@tbAntrieb",GXType.NVarChar,1,0) ,new ParDef("@tbTyp",GXType.NVarChar,1,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T00049", "SELECT TOP 1 [tbCountry], [tbDatum], [tbArt], [tbModGrup], [tbFabrikat], [tbTreibstoff], [tbAntrieb], [tbTyp] FROM [bericht] WITH (NOLOCK) WHERE ( [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [tbDatum] < @tbDatum or [tbCountry] = @tbCountry and [tbDatum] = @tbDatum and [tbArt] < @tbArt or [tbCountry] = @tbCountry and [tbDatum] = @tbDatum and [tbArt] = @tbArt and [tbModGrup] < @tbModGrup or [tbCountry] = @tbCountry and [tbDatum] = @tbDatum and [tbArt] = @tbArt and [tbModGrup] = @tbModGrup and [tbFabrikat] < @tbFabrikat or [tbCountry] = @tbCountry and [tbDatum] = @tbDatum and [tbArt] = @tbArt and [tbModGrup] = @tbModGrup and [tbFabrikat] = @tbFabrikat and [tbTreibstoff] < @tbTreibstoff or [tbCountry] = @tbCountry and [tbDatum] = @tbDatum and [tbArt] = @tbArt and [tbModGrup] = @tbModGrup and [tbFabrikat] = @tbFabrikat and [tbTreibstoff] = @tbTreibstoff and [tbAntrieb] < @tbAntrieb or [tbCountry] = @tbCountry and [tbDatum] = @tbDatum and [tbArt] = @tbArt and [tbModGrup] = @tbModGrup and [tbFabrikat] = @tbFabrikat and [tbTreibstoff] = @tbTreibstoff and [tbAntrieb] = @tbAntrieb and [tbTyp] < @tbTyp) ORDER BY [tbCountry] DESC, [tbDatum] DESC, [tbArt] DESC, [tbModGrup] DESC, [tbFabrikat] DESC, [tbTreibstoff] DESC, [tbAntrieb] DESC, [tbTyp] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbDatum",GXType.Date,8,0) ,new ParDef("@tbArt",GXType.Int16,1,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbTreibstoff",GXType.NVarChar,1,0) ,new ParDef("@tbAntrieb",GXType.NVarChar,1,0) ,new ParDef("@tbTyp",GXType.NVarChar,1,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000410", "INSERT INTO [bericht]([tbDatum], [tbArt], [tbTreibstoff], [tbAntrieb], [tbTyp], [tbTS_AJ_KJ], [tbTS_AJ_KM], [tbTS_AJ_TG], [tbTS_VJ_KJ], [tbTS_VJ_KM], [tbTS_VJ_TG], [tbVK_AJ_KJ], [tbVK_AJ_KM], [tbVK_AJ_TG], [tbVK_VJ_KJ], [tbVK_VJ_KM], [tbVK_VJ_TG], [tbST_BL_GI], [tbST_BL_HD], [tbST_BL_KD], [tbST_AD_GI], [tbST_AD_HD], [tbST_AD_KD], [tbST_F_GI], [tbST_FL_HD], [tbST_FI_KD], [tbST_L_KD], [tbST_E_GI], [tbST_E_HD], [tbST_E_KD], [tbSTA_TOEB], [tbATM_AJ_KJ], [tbATM_AJ_KM], [tbATM_AJ_TG], [tbATM_VJ_KJ], [tbATM_VJ_KM], [tbATM_VJ_TG], [tbGAR_AJ_KJ], [tbGAR_AJ_KM], [tbGAR_AJ_TG], [tbGAR_VJ_KJ], [tbGAR_VJ_KM], [tbGAR_VJ_TG], [tbCountry], [tbFabrikat], [tbModGrup]) VALUES(@tbDatum, @tbArt, @tbTreibstoff, @tbAntrieb, @tbTyp, @tbTS_AJ_KJ, @tbTS_AJ_KM, @tbTS_AJ_TG, @tbTS_VJ_KJ, @tbTS_VJ_KM, @tbTS_VJ_TG, @tbVK_AJ_KJ, @tbVK_AJ_KM, @tbVK_AJ_TG, @tbVK_VJ_KJ, @tbVK_VJ_KM, @tbVK_VJ_TG, @tbST_BL_GI, @tbST_BL_HD, @tbST_BL_KD, @tbST_AD_GI, @tbST_AD_HD, @tbST_AD_KD, @tbST_F_GI, @tbST_FL_HD, @tbST_FI_KD, @tbST_L_KD, @tbST_E_GI, @tbST_E_HD, @tbST_E_KD, @tbSTA_TOEB, @tbATM_AJ_KJ, @tbATM_AJ_KM, @tbATM_AJ_TG, @tbATM_VJ_KJ, @tbATM_VJ_KM, @tbATM_VJ_TG, @tbGAR_AJ_KJ, @tbGAR_AJ_KM, @tbGAR_AJ_TG, @tbGAR_VJ_KJ, @tbGAR_VJ_KM, @tbGAR_VJ_TG, @tbCountry, @tbFabrikat, @tbModGrup)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbDatum",GXType.Date,8,0) ,new ParDef("@tbArt",GXType.Int16,1,0) ,new ParDef("@tbTreibstoff",GXType.NVarChar,1,0) ,new ParDef("@tbAntrieb",GXType.NVarChar,1,0) ,new ParDef("@tbTyp",GXType.NVarChar,1,0) ,new ParDef("@tbTS_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbTS_AJ_KM",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbTS_AJ_TG",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbTS_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbTS_VJ_KM",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbTS_VJ_TG",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbVK_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbVK_AJ_KM",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbVK_AJ_TG",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbVK_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbVK_VJ_KM",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbVK_VJ_TG",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_BL_GI",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_BL_HD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_BL_KD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_AD_GI",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_AD_HD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_AD_KD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_F_GI",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_FL_HD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_FI_KD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_L_KD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_E_GI",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_E_HD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_E_KD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbSTA_TOEB",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbATM_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbATM_AJ_KM",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbATM_AJ_TG",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbATM_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbATM_VJ_KM",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbATM_VJ_TG",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbGAR_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbGAR_AJ_KM",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbGAR_AJ_TG",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbGAR_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbGAR_VJ_KM",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbGAR_VJ_TG",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0)})
					,new CursorDef("T000411", "UPDATE [bericht] SET [tbTS_AJ_KJ]=@tbTS_AJ_KJ, [tbTS_AJ_KM]=@tbTS_AJ_KM, [tbTS_AJ_TG]=@tbTS_AJ_TG, [tbTS_VJ_KJ]=@tbTS_VJ_KJ, [tbTS_VJ_KM]=@tbTS_VJ_KM, [tbTS_VJ_TG]=@tbTS_VJ_TG, [tbVK_AJ_KJ]=@tbVK_AJ_KJ, [tbVK_AJ_KM]=@tbVK_AJ_KM, [tbVK_AJ_TG]=@tbVK_AJ_TG, [tbVK_VJ_KJ]=@tbVK_VJ_KJ, [tbVK_VJ_KM]=@tbVK_VJ_KM, [tbVK_VJ_TG]=@tbVK_VJ_TG, [tbST_BL_GI]=@tbST_BL_GI, [tbST_BL_HD]=@tbST_BL_HD, [tbST_BL_KD]=@tbST_BL_KD, [tbST_AD_GI]=@tbST_AD_GI, [tbST_AD_HD]=@tbST_AD_HD, [tbST_AD_KD]=@tbST_AD_KD, [tbST_F_GI]=@tbST_F_GI, [tbST_FL_HD]=@tbST_FL_HD, [tbST_FI_KD]=@tbST_FI_KD, [tbST_L_KD]=@tbST_L_KD, [tbST_E_GI]=@tbST_E_GI, [tbST_E_HD]=@tbST_E_HD, [tbST_E_KD]=@tbST_E_KD, [tbSTA_TOEB]=@tbSTA_TOEB, [tbATM_AJ_KJ]=@tbATM_AJ_KJ, [tbATM_AJ_KM]=@tbATM_AJ_KM, [tbATM_AJ_TG]=@tbATM_AJ_TG, [tbATM_VJ_KJ]=@tbATM_VJ_KJ, [tbATM_VJ_KM]=@tbATM_VJ_KM, [tbATM_VJ_TG]=@tbATM_VJ_TG, [tbGAR_AJ_KJ]=@tbGAR_AJ_KJ, [tbGAR_AJ_KM]=@tbGAR_AJ_KM, [tbGAR_AJ_TG]=@tbGAR_AJ_TG, [tbGAR_VJ_KJ]=@tbGAR_VJ_KJ, [tbGAR_VJ_KM]=@tbGAR_VJ_KM, [tbGAR_VJ_TG]=@tbGAR_VJ_TG  WHERE [tbCountry] = @tbCountry AND [tbDatum] = @tbDatum AND [tbArt] = @tbArt AND [tbModGrup] = @tbModGrup AND [tbFabrikat] = @tbFabrikat AND [tbTreibstoff] = @tbTreibstoff AND [tbAntrieb] = @tbAntrieb AND [tbTyp] = @tbTyp", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbTS_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbTS_AJ_KM",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbTS_AJ_TG",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbTS_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbTS_VJ_KM",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbTS_VJ_TG",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbVK_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbVK_AJ_KM",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbVK_AJ_TG",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbVK_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbVK_VJ_KM",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbVK_VJ_TG",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_BL_GI",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_BL_HD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_BL_KD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_AD_GI",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_AD_HD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_AD_KD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_F_GI",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_FL_HD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_FI_KD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_L_KD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_E_GI",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_E_HD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbST_E_KD",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbSTA_TOEB",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbATM_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbATM_AJ_KM",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbATM_AJ_TG",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbATM_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbATM_VJ_KM",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbATM_VJ_TG",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbGAR_AJ_KJ",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbGAR_AJ_KM",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbGAR_AJ_TG",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbGAR_VJ_KJ",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbGAR_VJ_KM",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbGAR_VJ_TG",GXType.Int32,5,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbDatum",GXType.Date,8,0) ,new ParDef("@tbArt",GXType.Int16,1,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbTreibstoff",GXType.NVarChar,1,0) ,new ParDef("@tbAntrieb",GXType.NVarChar,1,0) ,new ParDef("@tbTyp",GXType.NVarChar,1,0)})
					,new CursorDef("T000412", "DELETE FROM [bericht]  WHERE [tbCountry] = @tbCountry AND [tbDatum] = @tbDatum AND [tbArt] = @tbArt AND [tbModGrup] = @tbModGrup AND [tbFabrikat] = @tbFabrikat AND [tbTreibstoff] = @tbTreibstoff AND [tbAntrieb] = @tbAntrieb AND [tbTyp] = @tbTyp", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbDatum",GXType.Date,8,0) ,new ParDef("@tbArt",GXType.Int16,1,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbTreibstoff",GXType.NVarChar,1,0) ,new ParDef("@tbAntrieb",GXType.NVarChar,1,0) ,new ParDef("@tbTyp",GXType.NVarChar,1,0)})
					,new CursorDef("T000413", "SELECT [tbCountry], [tbDatum], [tbArt], [tbModGrup], [tbFabrikat], [tbTreibstoff], [tbAntrieb], [tbTyp] FROM [bericht] WITH (NOLOCK) ORDER BY [tbCountry], [tbDatum], [tbArt], [tbModGrup], [tbFabrikat], [tbTreibstoff], [tbAntrieb], [tbTyp]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000414", "SELECT [tbCountry] FROM [MarcasModelo] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor number into buf. Each buf element is a
		/// one-element array of the exact CLR type the cast expects, so an element of the wrong
		/// type throws InvalidCastException. Column numbers passed to rslt are 1-based and follow
		/// that cursor's SELECT list order, not the key order. The layout of buf therefore depends
		/// on the cursor: full-row cursors 0, 1 and 3 fill 84 slots, key cursors 5, 6, 7 and 11
		/// fill 8, and MarcasModelo cursors 2, 4 and 12 fill 1.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// There is no default branch. Cursor numbers 8, 9 and 10 (the write statements), and
			// any other value without a case, leave buf untouched.
			switch ( cursor )
			{
					// This full-row layout is shared by cursors 0, 1 and 3. Columns 1 to 5
					// (tbDatum, tbArt, tbTreibstoff, tbAntrieb, tbTyp) go to buf[0] to buf[4].
					// Each nullable integer column c from 6 to 43 takes two slots: its value goes
					// to buf[2c-7] and its null flag to buf[2c-6]. For example, column 6 fills
					// buf[5] and buf[6], and column 43 fills buf[79] and buf[80]. Columns 44 to 46
					// (tbCountry, tbFabrikat, tbModGrup) land in buf[81] to buf[83]. Inserting a
					// column in the middle of the SELECT shifts every later slot.
					case 0 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						((int[]) buf[5])[0] = rslt.getInt(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((int[]) buf[7])[0] = rslt.getInt(7);
						((bool[]) buf[8])[0] = rslt.wasNull(7);
						((int[]) buf[9])[0] = rslt.getInt(8);
						((bool[]) buf[10])[0] = rslt.wasNull(8);
						((int[]) buf[11])[0] = rslt.getInt(9);
						((bool[]) buf[12])[0] = rslt.wasNull(9);
						((int[]) buf[13])[0] = rslt.getInt(10);
						((bool[]) buf[14])[0] = rslt.wasNull(10);
						((int[]) buf[15])[0] = rslt.getInt(11);
						((bool[]) buf[16])[0] = rslt.wasNull(11);
						((int[]) buf[17])[0] = rslt.getInt(12);
						((bool[]) buf[18])[0] = rslt.wasNull(12);
						((int[]) buf[19])[0] = rslt.getInt(13);
						((bool[]) buf[20])[0] = rslt.wasNull(13);
						((int[]) buf[21])[0] = rslt.getInt(14);
						((bool[]) buf[22])[0] = rslt.wasNull(14);
						((int[]) buf[23])[0] = rslt.getInt(15);
						((bool[]) buf[24])[0] = rslt.wasNull(15);
						((int[]) buf[25])[0] = rslt.getInt(16);
						((bool[]) buf[26])[0] = rslt.wasNull(16);
						((int[]) buf[27])[0] = rslt.getInt(17);
						((bool[]) buf[28])[0] = rslt.wasNull(17);
						((int[]) buf[29])[0] = rslt.getInt(18);
						((bool[]) buf[30])[0] = rslt.wasNull(18);
						((int[]) buf[31])[0] = rslt.getInt(19);
						((bool[]) buf[32])[0] = rslt.wasNull(19);
						((int[]) buf[33])[0] = rslt.getInt(20);
						((bool[]) buf[34])[0] = rslt.wasNull(20);
						((int[]) buf[35])[0] = rslt.getInt(21);
						((bool[]) buf[36])[0] = rslt.wasNull(21);
						((int[]) buf[37])[0] = rslt.getInt(22);
						((bool[]) buf[38])[0] = rslt.wasNull(22);
						((int[]) buf[39])[0] = rslt.getInt(23);
						((bool[]) buf[40])[0] = rslt.wasNull(23);
						((int[]) buf[41])[0] = rslt.getInt(24);
						((bool[]) buf[42])[0] = rslt.wasNull(24);
						((int[]) buf[43])[0] = rslt.getInt(25);
						((bool[]) buf[44])[0] = rslt.wasNull(25);
						((int[]) buf[45])[0] = rslt.getInt(26);
						((bool[]) buf[46])[0] = rslt.wasNull(26);
						((int[]) buf[47])[0] = rslt.getInt(27);
						((bool[]) buf[48])[0] = rslt.wasNull(27);
						((int[]) buf[49])[0] = rslt.getInt(28);
						((bool[]) buf[50])[0] = rslt.wasNull(28);
						((int[]) buf[51])[0] = rslt.getInt(29);
						((bool[]) buf[52])[0] = rslt.wasNull(29);
						((int[]) buf[53])[0] = rslt.getInt(30);
						((bool[]) buf[54])[0] = rslt.wasNull(30);
						((int[]) buf[55])[0] = rslt.getInt(31);
						((bool[]) buf[56])[0] = rslt.wasNull(31);
						((int[]) buf[57])[0] = rslt.getInt(32);
						((bool[]) buf[58])[0] = rslt.wasNull(32);
						((int[]) buf[59])[0] = rslt.getInt(33);
						((bool[]) buf[60])[0] = rslt.wasNull(33);
						((int[]) buf[61])[0] = rslt.getInt(34);
						((bool[]) buf[62])[0] = rslt.wasNull(34);
						((int[]) buf[63])[0] = rslt.getInt(35);
						((bool[]) buf[64])[0] = rslt.wasNull(35);
						((int[]) buf[65])[0] = rslt.getInt(36);
						((bool[]) buf[66])[0] = rslt.wasNull(36);
						((int[]) buf[67])[0] = rslt.getInt(37);
						((bool[]) buf[68])[0] = rslt.wasNull(37);
						((int[]) buf[69])[0] = rslt.getInt(38);
						((bool[]) buf[70])[0] = rslt.wasNull(38);
						((int[]) buf[71])[0] = rslt.getInt(39);
						((bool[]) buf[72])[0] = rslt.wasNull(39);
						((int[]) buf[73])[0] = rslt.getInt(40);
						((bool[]) buf[74])[0] = rslt.wasNull(40);
						((int[]) buf[75])[0] = rslt.getInt(41);
						((bool[]) buf[76])[0] = rslt.wasNull(41);
						((int[]) buf[77])[0] = rslt.getInt(42);
						((bool[]) buf[78])[0] = rslt.wasNull(42);
						((int[]) buf[79])[0] = rslt.getInt(43);
						((bool[]) buf[80])[0] = rslt.wasNull(43);
						((string[]) buf[81])[0] = rslt.getString(44, 3);
						((string[]) buf[82])[0] = rslt.getString(45, 2);
						((string[]) buf[83])[0] = rslt.getString(46, 3);
						// Ends the locked read. The paired flags let the caller tell a stored NULL
						// apart from a stored number, since the int slot receives a plain int in
						// either case.
						break;
					// Uses the same 84-slot layout as cursor 0, because T00043 selects the
					// identical column list and only the lock hint differs. Any change to one of
					// these SELECTs or to its decoding has to be mirrored in cases 0, 1 and 3.
					case 1 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						((int[]) buf[5])[0] = rslt.getInt(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((int[]) buf[7])[0] = rslt.getInt(7);
						((bool[]) buf[8])[0] = rslt.wasNull(7);
						((int[]) buf[9])[0] = rslt.getInt(8);
						((bool[]) buf[10])[0] = rslt.wasNull(8);
						((int[]) buf[11])[0] = rslt.getInt(9);
						((bool[]) buf[12])[0] = rslt.wasNull(9);
						((int[]) buf[13])[0] = rslt.getInt(10);
						((bool[]) buf[14])[0] = rslt.wasNull(10);
						((int[]) buf[15])[0] = rslt.getInt(11);
						((bool[]) buf[16])[0] = rslt.wasNull(11);
						((int[]) buf[17])[0] = rslt.getInt(12);
						((bool[]) buf[18])[0] = rslt.wasNull(12);
						((int[]) buf[19])[0] = rslt.getInt(13);
						((bool[]) buf[20])[0] = rslt.wasNull(13);
						((int[]) buf[21])[0] = rslt.getInt(14);
						((bool[]) buf[22])[0] = rslt.wasNull(14);
						((int[]) buf[23])[0] = rslt.getInt(15);
						((bool[]) buf[24])[0] = rslt.wasNull(15);
						((int[]) buf[25])[0] = rslt.getInt(16);
						((bool[]) buf[26])[0] = rslt.wasNull(16);
						((int[]) buf[27])[0] = rslt.getInt(17);
						((bool[]) buf[28])[0] = rslt.wasNull(17);
						((int[]) buf[29])[0] = rslt.getInt(18);
						((bool[]) buf[30])[0] = rslt.wasNull(18);
						((int[]) buf[31])[0] = rslt.getInt(19);
						((bool[]) buf[32])[0] = rslt.wasNull(19);
						((int[]) buf[33])[0] = rslt.getInt(20);
						((bool[]) buf[34])[0] = rslt.wasNull(20);
						((int[]) buf[35])[0] = rslt.getInt(21);
						((bool[]) buf[36])[0] = rslt.wasNull(21);
						((int[]) buf[37])[0] = rslt.getInt(22);
						((bool[]) buf[38])[0] = rslt.wasNull(22);
						((int[]) buf[39])[0] = rslt.getInt(23);
						((bool[]) buf[40])[0] = rslt.wasNull(23);
						((int[]) buf[41])[0] = rslt.getInt(24);
						((bool[]) buf[42])[0] = rslt.wasNull(24);
						((int[]) buf[43])[0] = rslt.getInt(25);
						((bool[]) buf[44])[0] = rslt.wasNull(25);
						((int[]) buf[45])[0] = rslt.getInt(26);
						((bool[]) buf[46])[0] = rslt.wasNull(26);
						((int[]) buf[47])[0] = rslt.getInt(27);
						((bool[]) buf[48])[0] = rslt.wasNull(27);
						((int[]) buf[49])[0] = rslt.getInt(28);
						((bool[]) buf[50])[0] = rslt.wasNull(28);
						((int[]) buf[51])[0] = rslt.getInt(29);
						((bool[]) buf[52])[0] = rslt.wasNull(29);
						((int[]) buf[53])[0] = rslt.getInt(30);
						((bool[]) buf[54])[0] = rslt.wasNull(30);
						((int[]) buf[55])[0] = rslt.getInt(31);
						((bool[]) buf[56])[0] = rslt.wasNull(31);
						((int[]) buf[57])[0] = rslt.getInt(32);
						((bool[]) buf[58])[0] = rslt.wasNull(32);
						((int[]) buf[59])[0] = rslt.getInt(33);
						((bool[]) buf[60])[0] = rslt.wasNull(33);
						((int[]) buf[61])[0] = rslt.getInt(34);
						((bool[]) buf[62])[0] = rslt.wasNull(34);
						((int[]) buf[63])[0] = rslt.getInt(35);
						((bool[]) buf[64])[0] = rslt.wasNull(35);
						((int[]) buf[65])[0] = rslt.getInt(36);
						((bool[]) buf[66])[0] = rslt.wasNull(36);
						((int[]) buf[67])[0] = rslt.getInt(37);
						((bool[]) buf[68])[0] = rslt.wasNull(37);
						((int[]) buf[69])[0] = rslt.getInt(38);
						((bool[]) buf[70])[0] = rslt.wasNull(38);
						((int[]) buf[71])[0] = rslt.getInt(39);
						((bool[]) buf[72])[0] = rslt.wasNull(39);
						((int[]) buf[73])[0] = rslt.getInt(40);
						((bool[]) buf[74])[0] = rslt.wasNull(40);
						((int[]) buf[75])[0] = rslt.getInt(41);
						((bool[]) buf[76])[0] = rslt.wasNull(41);
						((int[]) buf[77])[0] = rslt.getInt(42);
						((bool[]) buf[78])[0] = rslt.wasNull(42);
						((int[]) buf[79])[0] = rslt.getInt(43);
						((bool[]) buf[80])[0] = rslt.wasNull(43);
						((string[]) buf[81])[0] = rslt.getString(44, 3);
						((string[]) buf[82])[0] = rslt.getString(45, 2);
						((string[]) buf[83])[0] = rslt.getString(46, 3);
						break;
					// Decodes the MarcasModelo lookup T00044, reading its single selected column,
					// tbCountry, with length 3. This is the same length given to the tbCountry
					// parameter.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						break;
					// T00045 aliases the table as TM1 and filters on all eight key columns. It
					// adds an ORDER BY over those same columns, a FAST 100 hint that asks the
					// optimizer to favour returning the first 100 rows quickly, and a fetch size
					// of 100. Its column list matches T00042, so the same 84-slot layout is
					// decoded.
					case 3 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						((int[]) buf[5])[0] = rslt.getInt(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((int[]) buf[7])[0] = rslt.getInt(7);
						((bool[]) buf[8])[0] = rslt.wasNull(7);
						((int[]) buf[9])[0] = rslt.getInt(8);
						((bool[]) buf[10])[0] = rslt.wasNull(8);
						((int[]) buf[11])[0] = rslt.getInt(9);
						((bool[]) buf[12])[0] = rslt.wasNull(9);
						((int[]) buf[13])[0] = rslt.getInt(10);
						((bool[]) buf[14])[0] = rslt.wasNull(10);
						((int[]) buf[15])[0] = rslt.getInt(11);
						((bool[]) buf[16])[0] = rslt.wasNull(11);
						((int[]) buf[17])[0] = rslt.getInt(12);
						((bool[]) buf[18])[0] = rslt.wasNull(12);
						((int[]) buf[19])[0] = rslt.getInt(13);
						((bool[]) buf[20])[0] = rslt.wasNull(13);
						((int[]) buf[21])[0] = rslt.getInt(14);
						((bool[]) buf[22])[0] = rslt.wasNull(14);
						((int[]) buf[23])[0] = rslt.getInt(15);
						((bool[]) buf[24])[0] = rslt.wasNull(15);
						((int[]) buf[25])[0] = rslt.getInt(16);
						((bool[]) buf[26])[0] = rslt.wasNull(16);
						((int[]) buf[27])[0] = rslt.getInt(17);
						((bool[]) buf[28])[0] = rslt.wasNull(17);
						((int[]) buf[29])[0] = rslt.getInt(18);
						((bool[]) buf[30])[0] = rslt.wasNull(18);
						((int[]) buf[31])[0] = rslt.getInt(19);
						((bool[]) buf[32])[0] = rslt.wasNull(19);
						((int[]) buf[33])[0] = rslt.getInt(20);
						((bool[]) buf[34])[0] = rslt.wasNull(20);
						((int[]) buf[35])[0] = rslt.getInt(21);
						((bool[]) buf[36])[0] = rslt.wasNull(21);
						((int[]) buf[37])[0] = rslt.getInt(22);
						((bool[]) buf[38])[0] = rslt.wasNull(22);
						((int[]) buf[39])[0] = rslt.getInt(23);
						((bool[]) buf[40])[0] = rslt.wasNull(23);
						((int[]) buf[41])[0] = rslt.getInt(24);
						((bool[]) buf[42])[0] = rslt.wasNull(24);
						((int[]) buf[43])[0] = rslt.getInt(25);
						((bool[]) buf[44])[0] = rslt.wasNull(25);
						((int[]) buf[45])[0] = rslt.getInt(26);
						((bool[]) buf[46])[0] = rslt.wasNull(26);
						((int[]) buf[47])[0] = rslt.getInt(27);
						((bool[]) buf[48])[0] = rslt.wasNull(27);
						((int[]) buf[49])[0] = rslt.getInt(28);
						((bool[]) buf[50])[0] = rslt.wasNull(28);
						((int[]) buf[51])[0] = rslt.getInt(29);
						((bool[]) buf[52])[0] = rslt.wasNull(29);
						((int[]) buf[53])[0] = rslt.getInt(30);
						((bool[]) buf[54])[0] = rslt.wasNull(30);
						((int[]) buf[55])[0] = rslt.getInt(31);
						((bool[]) buf[56])[0] = rslt.wasNull(31);
						((int[]) buf[57])[0] = rslt.getInt(32);
						((bool[]) buf[58])[0] = rslt.wasNull(32);
						((int[]) buf[59])[0] = rslt.getInt(33);
						((bool[]) buf[60])[0] = rslt.wasNull(33);
						((int[]) buf[61])[0] = rslt.getInt(34);
						((bool[]) buf[62])[0] = rslt.wasNull(34);
						((int[]) buf[63])[0] = rslt.getInt(35);
						((bool[]) buf[64])[0] = rslt.wasNull(35);
						((int[]) buf[65])[0] = rslt.getInt(36);
						((bool[]) buf[66])[0] = rslt.wasNull(36);
						((int[]) buf[67])[0] = rslt.getInt(37);
						((bool[]) buf[68])[0] = rslt.wasNull(37);
						((int[]) buf[69])[0] = rslt.getInt(38);
						((bool[]) buf[70])[0] = rslt.wasNull(38);
						((int[]) buf[71])[0] = rslt.getInt(39);
						((bool[]) buf[72])[0] = rslt.wasNull(39);
						((int[]) buf[73])[0] = rslt.getInt(40);
						((bool[]) buf[74])[0] = rslt.wasNull(40);
						((int[]) buf[75])[0] = rslt.getInt(41);
						((bool[]) buf[76])[0] = rslt.wasNull(41);
						((int[]) buf[77])[0] = rslt.getInt(42);
						((bool[]) buf[78])[0] = rslt.wasNull(42);
						((int[]) buf[79])[0] = rslt.getInt(43);
						((bool[]) buf[80])[0] = rslt.wasNull(43);
						((string[]) buf[81])[0] = rslt.getString(44, 3);
						((string[]) buf[82])[0] = rslt.getString(45, 2);
						((string[]) buf[83])[0] = rslt.getString(46, 3);
						break;
					// T00046 has the same text as T00044, so this case reads its single column
					// exactly as case 2 does.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						break;
					// This key-only layout is shared by cursors 5, 6, 7 and 11, whose SELECTs list
					// the key columns in key order starting with tbCountry. buf[0] is tbCountry
					// (length 3), buf[1] tbDatum, buf[2] tbArt, buf[3] tbModGrup (3), buf[4]
					// tbFabrikat (2), and buf[5] to buf[7] hold the one-character tbTreibstoff,
					// tbAntrieb and tbTyp. T00047 selects these columns for an exact key match
					// with FAST 1, so a fetched row shows that the key exists.
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 3);
						((string[]) buf[4])[0] = rslt.getString(5, 2);
						((string[]) buf[5])[0] = rslt.getString(6, 1);
						((string[]) buf[6])[0] = rslt.getString(7, 1);
						((string[]) buf[7])[0] = rslt.getString(8, 1);
						break;
					// T00048 returns the first key strictly after the given one in eight-column
					// order. Because AND binds tighter than OR, each OR branch is one case: equal
					// on the first k columns and greater on column k+1. Example: with tbCountry
					// "A" and tbArt 1, a row with tbCountry "A", the same tbDatum and tbArt 2
					// matches the third branch whatever its later columns hold. A row equal on
					// every column matches no branch, so the given key itself is excluded. TOP 1
					// with the ascending ORDER BY picks the smallest such key, and no row means
					// the given key is the last one.
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 3);
						((string[]) buf[4])[0] = rslt.getString(5, 2);
						((string[]) buf[5])[0] = rslt.getString(6, 1);
						((string[]) buf[6])[0] = rslt.getString(7, 1);
						((string[]) buf[7])[0] = rslt.getString(8, 1);
						break;
					// T00049 mirrors case 6 with < in every branch and DESC on every ORDER BY
					// column, so TOP 1 yields the largest key strictly before the given one. For
					// the earliest key it returns no row. These two navigation definitions are the
					// only ones whose CursorDef ends with a true final argument.
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 3);
						((string[]) buf[4])[0] = rslt.getString(5, 2);
						((string[]) buf[5])[0] = rslt.getString(6, 1);
						((string[]) buf[6])[0] = rslt.getString(7, 1);
						((string[]) buf[7])[0] = rslt.getString(8, 1);
						break;
					// T000413 has no parameters and no WHERE clause. It scans every bericht key in
					// ascending eight-column order with fetch size 100 and a FAST 100 hint, and on
					// an empty table it yields no rows.
					case 11 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 3);
						((string[]) buf[4])[0] = rslt.getString(5, 2);
						((string[]) buf[5])[0] = rslt.getString(6, 1);
						((string[]) buf[6])[0] = rslt.getString(7, 1);
						((string[]) buf[7])[0] = rslt.getString(8, 1);
						break;
					// T000414 repeats the MarcasModelo lookup of indexes 2 and 4 and decodes its
					// single tbCountry column the same way, with length 3.
					case 12 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						break;
			}
		}

	}

}
