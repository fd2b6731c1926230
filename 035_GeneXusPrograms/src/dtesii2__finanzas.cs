/*
 * Maps the DTESii table, keyed by tbCountry, TipoDTE and Folio, onto ten parameterized SQL Server
 * statements, and copies the columns each query returns into buffers the caller supplies.
 * getCursors builds the shared statement table on first use. It wraps each entry in a
 * ForEachCursor for the queries or an UpdateCursor for the insert, update and delete, so an
 * entry's position in that array is the cursor number later passed to getResults. getResults then
 * reads the current row of the chosen query cursor, by 1-based column ordinal, into element zero
 * of each typed array in buf. The array order in getCursors, the order of the definitions and the
 * switch cases must stay aligned: moving one entry breaks the other two.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	/// <summary>
	/// Data-store helper for the DTESii table; it holds no per-instance state, and everything it
	/// needs lives in the static def table and in the arguments callers pass to getResults.
	/// </summary>
	public class dtesii2__finanzas : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Nothing to initialise per instance, because the statement definitions are static and
		/// built lazily by cursorDefinitions.
		/// </summary>
		public dtesii2__finanzas( )
		{
		}

		/// <summary>
		/// Name of the data store these cursors run against, returned as a fixed string.
		/// </summary>
		public override string getDataStoreName( )
		{
			// The value is a constant, so every instance reports the same store name.
			return "FINANZAS";
		}

		/// <summary>
		/// Static, so one array of statement definitions is shared by all instances; it stays null
		/// until cursorDefinitions first runs and is never rebuilt afterwards.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns one cursor per definition, in definition order: 0 locked full-row read, 1
		/// unlocked full-row read, 2 ordered full-row read, 3 key existence check, 4 next key, 5
		/// previous key, 6 insert, 7 update, 8 delete, 9 scan of all keys.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before the array below is built, because every element dereferences def;
			// without it the first call would index a null array and throw.
			cursorDefinitions();
			// Each call creates new Cursor wrappers around the shared definitions, so callers get
			// their own cursor objects while the SQL text and parameter metadata are reused;
			// queries become ForEachCursor and the three writes, at positions 6 to 8, become
			// UpdateCursor.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new UpdateCursor(def[6])
			,new UpdateCursor(def[7])
			,new UpdateCursor(def[8])
			,new ForEachCursor(def[9])
			};
		}

		/// <summary>
		/// Builds the definition table once; each CursorDef pairs a statement name with its SQL and
		/// an ordered parameter list whose names, types and sizes must match the placeholders in
		/// that SQL.
		/// </summary>
		private void cursorDefinitions()
		{
			// Lazy initialisation: after the first call def is non-null and every later call skips
			// the whole block, so edits to the SQL below take effect only in a new process.
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("T00192", "SELECT [TipoDTE] AS DTESii2_TipoDTE, [Folio] AS DTESii2_Folio, [FchEmis] AS DTESii2_FchEmis, [TipoDespacho] AS DTESii2_TipoDespacho, [IndTraslado] AS DTESii2_IndTraslado, [IndServicio] AS DTESii2_IndServicio, [FmaPago] AS DTESii2_FmaPago, [RutEmisor] AS DTESii2_RutEmisor, [RznSocEmis] AS DTESii2_RznSocEmis, [GiroEmis] AS DTESii2_GiroEmis, [ActEco] AS DTESii2_ActEco, [DirOrigen] AS DTESii2_DirOrigen, [CmnaOrigen] AS DTESii2_CmnaOrigen, [CiudadOrigen] AS DTESii2_CiudadOrigen, [FolioInterno] AS DTESii2_FolioInterno, [MontoEnLetras] AS DTESii2_MontoEnLetras, [Vendedor] AS DTESii2_Vendedor, [RutRecep] AS DTESii2_RutRecep, [RznSocRecep] AS DTESii2_RznSocRecep, [GiroRecep] AS DTESii2_GiroRecep, [Contacto] AS DTESii2_Contacto, [CorreoRecep] AS DTESii2_CorreoRecep, [DirRecep] AS DTESii2_DirRecep, [CmnaRecep] AS DTESii2_CmnaRecep, [CiudadRecep] AS DTESii2_CiudadRecep, [Patente] AS DTESii2_Patente, [RutTrans] AS DTESii2_RutTrans, [RutChofer] AS DTESii2_RutChofer, [NombreChofer] AS DTESii2_NombreChofer, [MntNeto] AS DTESii2_MntNeto, [MntExe] AS DTESii2_MntExe, [TasaIVA] AS DTESii2_TasaIVA, [IVA] AS DTESii2_IVA, [MntTotal] AS DTESii2_MntTotal, [SiiEstado] AS DTESii2_SiiEstado, [SiiUsrCross] AS DTESii2_SiiUsrCross, [SiiUsrDealer] AS DTESii2_SiiUsrDealer, [TpoMov] AS DTESii2_TpoMov, [GlosaDR] AS DTESii2_GlosaDR, [TpoValor] AS DTESii2_TpoValor, [ValorDR] AS DTESii2_ValorDR, [FechaEmision] AS DTESii2_FechaEmision, [CiudadDest] AS DTESii2_CiudadDest, [CmnaDest] AS DTESii2_CmnaDest, [DirDest] AS DTESii2_DirDest, [GuiaChasis] AS DTESii2_GuiaChasis, [FolioGDMasivo] AS DTESii2_FolioGDMasivo, [tbCountry] AS DTESii2_tbCountry, [AgenteCodigo] AS DTESii2_AgenteCodigo, [AgenteLocal] AS DTESii2_AgenteLocal FROM dbo.[DTESii] WITH (UPDLOCK) WHERE [tbCountry] = @DTESii2_tbCountry AND [TipoDTE] = @DTESii2_TipoDTE AND [Folio] = @DTESii2_Folio ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0) ,new ParDef("@DTESii2_TipoDTE",GXType.Int16,4,0) ,new ParDef("@DTESii2_Folio",GXType.Decimal,10,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00193", "SELECT [TipoDTE] AS DTESii2_TipoDTE, [Folio] AS DTESii2_Folio, [FchEmis] AS DTESii2_FchEmis, [TipoDespacho] AS DTESii2_TipoDespacho, [IndTraslado] AS DTESii2_IndTraslado, [IndServicio] AS DTESii2_IndServicio, [FmaPago] AS DTESii2_FmaPago, [RutEmisor] AS DTESii2_RutEmisor, [RznSocEmis] AS DTESii2_RznSocEmis, [GiroEmis] AS DTESii2_GiroEmis, [ActEco] AS DTESii2_ActEco, [DirOrigen] AS DTESii2_DirOrigen, [CmnaOrigen] AS DTESii2_CmnaOrigen, [CiudadOrigen] AS DTESii2_CiudadOrigen, [FolioInterno] AS DTESii2_FolioInterno, [MontoEnLetras] AS DTESii2_MontoEnLetras, [Vendedor] AS DTESii2_Vendedor, [RutRecep] AS DTESii2_RutRecep, [RznSocRecep] AS DTESii2_RznSocRecep, [GiroRecep] AS DTESii2_GiroRecep, [Contacto] AS DTESii2_Contacto, [CorreoRecep] AS DTESii2_CorreoRecep, [DirRecep] AS DTESii2_DirRecep, [CmnaRecep] AS DTESii2_CmnaRecep, [CiudadRecep] AS DTESii2_CiudadRecep, [Patente] AS DTESii2_Patente, [RutTrans] AS DTESii2_RutTrans, [RutChofer] AS DTESii2_RutChofer, [NombreChofer] AS DTESii2_NombreChofer, [MntNeto] AS DTESii2_MntNeto, [MntExe] AS DTESii2_MntExe, [TasaIVA] AS DTESii2_TasaIVA, [IVA] AS DTESii2_IVA, [MntTotal] AS DTESii2_MntTotal, [SiiEstado] AS DTESii2_SiiEstado, [SiiUsrCross] AS DTESii2_SiiUsrCross, [SiiUsrDealer] AS DTESii2_SiiUsrDealer, [TpoMov] AS DTESii2_TpoMov, [GlosaDR] AS DTESii2_GlosaDR, [TpoValor] AS DTESii2_TpoValor, [ValorDR] AS DTESii2_ValorDR, [FechaEmision] AS DTESii2_FechaEmision, [CiudadDest] AS DTESii2_CiudadDest, [CmnaDest] AS DTESii2_CmnaDest, [DirDest] AS DTESii2_DirDest, [GuiaChasis] AS DTESii2_GuiaChasis, [FolioGDMasivo] AS DTESii2_FolioGDMasivo, [tbCountry] AS DTESii2_tbCountry, [AgenteCodigo] AS DTESii2_AgenteCodigo, [AgenteLocal] AS DTESii2_AgenteLocal FROM dbo.[DTESii] WITH (NOLOCK) WHERE [tbCountry] = @DTESii2_tbCountry AND [TipoDTE] = @DTESii2_TipoDTE AND [Folio] = @DTESii2_Folio ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0) ,new ParDef("@DTESii2_TipoDTE",GXType.Int16,4,0) ,new ParDef("@DTESii2_Folio",GXType.Decimal,10,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T00197", "SELECT TM1.[TipoDTE] AS DTESii2_TipoDTE, TM1.[Folio] AS DTESii2_Folio, TM1.[FchEmis] AS DTESii2_FchEmis, TM1.[TipoDespacho] AS DTESii2_TipoDespacho, TM1.[IndTraslado] AS DTESii2_IndTraslado, TM1.[IndServicio] AS DTESii2_IndServicio, TM1.[FmaPago] AS DTESii2_FmaPago, TM1.[RutEmisor] AS DTESii2_RutEmisor, TM1.[RznSocEmis] AS DTESii2_RznSocEmis, TM1.[GiroEmis] AS DTESii2_GiroEmis, TM1.[ActEco] AS DTESii2_ActEco, TM1.[DirOrigen] AS DTESii2_DirOrigen, TM1.[CmnaOrigen] AS DTESii2_CmnaOrigen, TM1.[CiudadOrigen] AS DTESii2_CiudadOrigen, TM1.[FolioInterno] AS DTESii2_FolioInterno, TM1.[MontoEnLetras] AS DTESii2_MontoEnLetras, TM1.[Vendedor] AS DTESii2_Vendedor, TM1.[RutRecep] AS DTESii2_RutRecep, TM1.[RznSocRecep] AS DTESii2_RznSocRecep, TM1.[GiroRecep] AS DTESii2_GiroRecep, TM1.[Contacto] AS DTESii2_Contacto, TM1.[CorreoRecep] AS DTESii2_CorreoRecep, TM1.[DirRecep] AS DTESii2_DirRecep, TM1.[CmnaRecep] AS DTESii2_CmnaRecep, TM1.[CiudadRecep] AS DTESii2_CiudadRecep, TM1.[Patente] AS DTESii2_Patente, TM1.[RutTrans] AS DTESii2_RutTrans, TM1.[RutChofer] AS DTESii2_RutChofer, TM1.[NombreChofer] AS DTESii2_NombreChofer, TM1.[MntNeto] AS DTESii2_MntNeto, TM1.[MntExe] AS DTESii2_MntExe, TM1.[TasaIVA] AS DTESii2_TasaIVA, TM1.[IVA] AS DTESii2_IVA, TM1.[MntTotal] AS DTESii2_MntTotal, TM1.[SiiEstado] AS DTESii2_SiiEstado, TM1.[SiiUsrCross] AS DTESii2_SiiUsrCross, TM1.[SiiUsrDealer] AS DTESii2_SiiUsrDealer, TM1.[TpoMov] AS DTESii2_TpoMov, TM1.[GlosaDR] AS DTESii2_GlosaDR, TM1.[TpoValor] AS DTESii2_TpoValor, TM1.[ValorDR] AS DTESii2_ValorDR, TM1.[FechaEmision] AS DTESii2_FechaEmision, TM1.[CiudadDest] AS DTESii2_CiudadDest, TM1.[CmnaDest] AS DTESii2_CmnaDest, TM1.[DirDest] AS DTESii2_DirDest, TM1.[GuiaChasis] AS DTESii2_GuiaChasis, TM1.[FolioGDMasivo] AS DTESii2_FolioGDMasivo, TM1.[tbCountry] AS DTESii2_tbCountry, TM1.[AgenteCodigo] AS DTESii2_AgenteCodigo, TM1.[AgenteLocal] AS DTESii2_AgenteLocal FROM dbo.[DTESii] TM1 WITH (NOLOCK) WHERE TM1.[tbCountry] = @DTESii2_tbCountry and TM1.[TipoDTE] = @DTESii2_TipoDTE and TM1.[Folio] = @DTESii2_Folio ORDER BY TM1.[tbCountry], TM1.[TipoDTE], TM1.[Folio]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0) ,new ParDef("@DTESii2_TipoDTE",GXType.Int16,4,0) ,new ParDef("@DTESii2_Folio",GXType.Decimal,10,0)}, 100 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001911", "SELECT [tbCountry] AS DTESii2_tbCountry, [TipoDTE] AS DTESii2_TipoDTE, [Folio] AS DTESii2_Folio FROM dbo.[DTESii] WITH (NOLOCK) WHERE [tbCountry] = @DTESii2_tbCountry AND [TipoDTE] = @DTESii2_TipoDTE AND [Folio] = @DTESii2_Folio  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0) ,new ParDef("@DTESii2_TipoDTE",GXType.Int16,4,0) ,new ParDef("@DTESii2_Folio",GXType.Decimal,10,0)}, 1 , GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T001912", "SELECT TOP 1 [tbCountry] AS DTESii2_tbCountry, [TipoDTE] AS DTESii2_TipoDTE, [Folio] AS DTESii2_Folio FROM dbo.[DTESii] WITH (NOLOCK) WHERE ( [tbCountry] > @DTESii2_tbCountry or [tbCountry] = @DTESii2_tbCountry and [TipoDTE] > @DTESii2_TipoDTE or [tbCountry] = @DTESii2_tbCountry and [TipoDTE] = @DTESii2_TipoDTE and [Folio] > @DTESii2_Folio) ORDER BY [tbCountry], [TipoDTE], [Folio]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0) ,new ParDef("@DTESii2_TipoDTE",GXType.Int16,4,0) ,new ParDef("@DTESii2_Folio",GXType.Decimal,10,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001913", "SELECT TOP 1 [tbCountry] AS DTESii2_tbCountry, [TipoDTE] AS DTESii2_TipoDTE, [Folio] AS DTESii2_Folio FROM dbo.[DTESii] WITH (NOLOCK) WHERE ( [tbCountry] < @DTESii2_tbCountry or [tbCountry] = @DTESii2_tbCountry and [TipoDTE] < @DTESii2_TipoDTE or [tbCountry] = @DTESii2_tbCountry and [TipoDTE] = @DTESii2_TipoDTE and [Folio] < @DTESii2_Folio) ORDER BY [tbCountry] DESC, [TipoDTE] DESC, [Folio] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0) ,new ParDef("@DTESii2_TipoDTE",GXType.Int16,4,0) ,new ParDef("@DTESii2_Folio",GXType.Decimal,10,0)}, 1 , GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T001914", "INSERT INTO dbo.[DTESii]([TipoDTE], [Folio], [FchEmis], [TipoDespacho], [IndTraslado], [IndServicio], [FmaPago], [RutEmisor], [RznSocEmis], [GiroEmis], [ActEco], [DirOrigen], [CmnaOrigen], [CiudadOrigen], [FolioInterno], [MontoEnLetras], [Vendedor], [RutRecep], [RznSocRecep], [GiroRecep], [Contacto], [CorreoRecep], [DirRecep], [CmnaRecep], [CiudadRecep], [Patente], [RutTrans], [RutChofer], [NombreChofer], [MntNeto], [MntExe], [TasaIVA], [IVA], [MntTotal], [SiiEstado], [SiiUsrCross], [SiiUsrDealer], [TpoMov], [GlosaDR], [TpoValor], [ValorDR], [FechaEmision], [CiudadDest], [CmnaDest], [DirDest], [GuiaChasis], [FolioGDMasivo], [tbCountry], [AgenteCodigo], [AgenteLocal]) VALUES(@DTESii2_TipoDTE, @DTESii2_Folio, @DTESii2_FchEmis, @DTESii2_TipoDespacho, @DTESii2_IndTraslado, @DTESii2_IndServicio, @DTESii2_FmaPago, @DTESii2_RutEmisor, @DTESii2_RznSocEmis, @DTESii2_GiroEmis, @DTESii2_ActEco, @DTESii2_DirOrigen, @DTESii2_CmnaOrigen, @DTESii2_CiudadOrigen, @DTESii2_FolioInterno, @DTESii2_MontoEnLetras, @DTESii2_Vendedor, @DTESii2_RutRecep, @DTESii2_RznSocRecep, @DTESii2_GiroRecep, @DTESii2_Contacto, @DTESii2_CorreoRecep, @DTESii2_DirRecep, @DTESii2_CmnaRecep, @DTESii2_CiudadRecep, @DTESii2_Patente, @DTESii2_RutTrans, @DTESii2_RutChofer, @DTESii2_NombreChofer, @DTESii2_MntNeto, @DTESii2_MntExe, @DTESii2_TasaIVA, @DTESii2_IVA, @DTESii2_MntTotal, @DTESii2_SiiEstado, @DTESii2_SiiUsrCross, @DTESii2_SiiUsrDealer, @DTESii2_TpoMov, @DTESii2_GlosaDR, @DTESii2_TpoValor, @DTESii2_ValorDR, @DTESii2_FechaEmision, @DTESii2_CiudadDest, @DTESii2_CmnaDest, @DTESii2_DirDest, @DTESii2_GuiaChasis, @DTESii2_FolioGDMasivo, @DTESii2_tbCountry, @DTESii2_AgenteCodigo, @DTESii2_AgenteLocal)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DTESii2_TipoDTE",GXType.Int16,4,0) ,new ParDef("@DTESii2_Folio",GXType.Decimal,10,0) ,new ParDef("@DTESii2_FchEmis",GXType.Date,8,0){Nullable=true} ,new ParDef("@DTESii2_TipoDespacho",GXType.Int16,4,0){Nullable=true} ,new ParDef("@DTESii2_IndTraslado",GXType.Int16,4,0){Nullable=true} ,new ParDef("@DTESii2_IndServicio",GXType.Int16,4,0){Nullable=true} ,new ParDef("@DTESii2_FmaPago",GXType.Int16,4,0){Nullable=true} ,new ParDef("@DTESii2_RutEmisor",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_RznSocEmis",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_GiroEmis",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_ActEco",GXType.Int32,9,0){Nullable=true} ,new ParDef("@DTESii2_DirOrigen",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_CmnaOrigen",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_CiudadOrigen",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_FolioInterno",GXType.Decimal,10,0){Nullable=true} ,new ParDef("@DTESii2_MontoEnLetras",GXType.NVarChar,200,0){Nullable=true} ,new ParDef("@DTESii2_Vendedor",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_RutRecep",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_RznSocRecep",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_GiroRecep",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_Contacto",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_CorreoRecep",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_DirRecep",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_CmnaRecep",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_CiudadRecep",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_Patente",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_RutTrans",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_RutChofer",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_NombreChofer",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_MntNeto",GXType.Decimal,18,0){Nullable=true} ,new ParDef("@DTESii2_MntExe",GXType.Decimal,18,0){Nullable=true} ,new ParDef("@DTESii2_TasaIVA",GXType.Int32,9,0){Nullable=true} ,new ParDef("@DTESii2_IVA",GXType.Decimal,18,0){Nullable=true} ,new ParDef("@DTESii2_MntTotal",GXType.Decimal,18,0){Nullable=true} ,new ParDef("@DTESii2_SiiEstado",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_SiiUsrCross",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_SiiUsrDealer",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_TpoMov",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_GlosaDR",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_TpoValor",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_ValorDR",GXType.Decimal,18,0){Nullable=true} ,new ParDef("@DTESii2_FechaEmision",GXType.Date,8,0){Nullable=true} ,new ParDef("@DTESii2_CiudadDest",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_CmnaDest",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_DirDest",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_GuiaChasis",GXType.NVarChar,17,0){Nullable=true} ,new ParDef("@DTESii2_FolioGDMasivo",GXType.Int32,9,0){Nullable=true} ,new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0) ,new ParDef("@DTESii2_AgenteCodigo",GXType.Int32,6,0){Nullable=true} ,new ParDef("@DTESii2_AgenteLocal",GXType.NVarChar,10,0){Nullable=true}})
					,new CursorDef("T001915", "UPDATE dbo.[DTESii] SET [FchEmis]=@DTESii2_FchEmis, [TipoDespacho]=@DTESii2_TipoDespacho, [IndTraslado]=@DTESii2_IndTraslado, [IndServicio]=@DTESii2_IndServicio, [FmaPago]=@DTESii2_FmaPago, [RutEmisor]=@DTESii2_RutEmisor, [RznSocEmis]=@DTESii2_RznSocEmis, [GiroEmis]=@DTESii2_GiroEmis, [ActEco]=@DTESii2_ActEco, [DirOrigen]=@DTESii2_DirOrigen, [CmnaOrigen]=@DTESii2_CmnaOrigen, [CiudadOrigen]=@DTESii2_CiudadOrigen, [FolioInterno]=@DTESii2_FolioInterno, [MontoEnLetras]=@DTESii2_MontoEnLetras, [Vendedor]=@DTESii2_Vendedor, [RutRecep]=@DTESii2_RutRecep, [RznSocRecep]=@DTESii2_RznSocRecep, [GiroRecep]=@DTESii2_GiroRecep, [Contacto]=@DTESii2_Contacto, [CorreoRecep]=@DTESii2_CorreoRecep, [DirRecep]=@DTESii2_DirRecep, [CmnaRecep]=@DTESii2_CmnaRecep, [CiudadRecep]=@DTESii2_CiudadRecep, [Patente]=@DTESii2_Patente, [RutTrans]=@DTESii2_RutTrans, [RutChofer]=@DTESii2_RutChofer, [NombreChofer]=@DTESii2_NombreChofer, [MntNeto]=@DTESii2_MntNeto, [MntExe]=@DTESii2_MntExe, [TasaIVA]=@DTESii2_TasaIVA, [IVA]=@DTESii2_IVA, [MntTotal]=@DTESii2_MntTotal, [SiiEstado]=@DTESii2_SiiEstado, [SiiUsrCross]=@DTESii2_SiiUsrCross, [SiiUsrDealer]=@DTESii2_SiiUsrDealer, [TpoMov]=@DTESii2_TpoMov, [GlosaDR]=@DTESii2_GlosaDR, [TpoValor]=@DTESii2_TpoValor, [ValorDR]=@DTESii2_ValorDR, [FechaEmision]=@DTESii2_FechaEmision, [CiudadDest]=@DTESii2_CiudadDest, [CmnaDest]=@DTESii2_CmnaDest, [DirDest]=@DTESii2_DirDest, [GuiaChasis]=@DTESii2_GuiaChasis, [FolioGDMasivo]=@DTESii2_FolioGDMasivo, [AgenteCodigo]=@DTESii2_AgenteCodigo, [AgenteLocal]=@DTESii2_AgenteLocal  WHERE [tbCountry] = @DTESii2_tbCountry AND [TipoDTE] = @DTESii2_TipoDTE AND [Folio] = @DTESii2_Folio", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DTESii2_FchEmis",GXType.Date,8,0){Nullable=true} ,new ParDef("@DTESii2_TipoDespacho",GXType.Int16,4,0){Nullable=true} ,new ParDef("@DTESii2_IndTraslado",GXType.Int16,4,0){Nullable=true} ,new ParDef("@DTESii2_IndServicio",GXType.Int16,4,0){Nullable=true} ,new ParDef("@DTESii2_FmaPago",GXType.Int16,4,0){Nullable=true} ,new ParDef("@DTESii2_RutEmisor",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_RznSocEmis",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_GiroEmis",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_ActEco",GXType.Int32,9,0){Nullable=true} ,new ParDef("@DTESii2_DirOrigen",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_CmnaOrigen",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_CiudadOrigen",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_FolioInterno",GXType.Decimal,10,0){Nullable=true} ,new ParDef("@DTESii2_MontoEnLetras",GXType.NVarChar,200,0){Nullable=true} ,new ParDef("@DTESii2_Vendedor",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_RutRecep",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_RznSocRecep",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_GiroRecep",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_Contacto",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_CorreoRecep",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_DirRecep",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_CmnaRecep",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_CiudadRecep",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_Patente",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_RutTrans",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_RutChofer",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_NombreChofer",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_MntNeto",GXType.Decimal,18,0){Nullable=true} ,new ParDef("@DTESii2_MntExe",GXType.Decimal,18,0){Nullable=true} ,new ParDef("@DTESii2_TasaIVA",GXType.Int32,9,0){Nullable=true} ,new ParDef("@DTESii2_IVA",GXType.Decimal,18,0){Nullable=true} ,new ParDef("@DTESii2_MntTotal",GXType.Decimal,18,0){Nullable=true} ,new ParDef("@DTESii2_SiiEstado",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_SiiUsrCross",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_SiiUsrDealer",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_TpoMov",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_GlosaDR",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_TpoValor",GXType.NVarChar,20,0){Nullable=true} ,new ParDef("@DTESii2_ValorDR",GXType.Decimal,18,0){Nullable=true} ,new ParDef("@DTESii2_FechaEmision",GXType.Date,8,0){Nullable=true} ,new ParDef("@DTESii2_CiudadDest",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_CmnaDest",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_DirDest",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@DTESii2_GuiaChasis",GXType.NVarChar,17,0){Nullable=true} ,new ParDef("@DTESii2_FolioGDMasivo",GXType.Int32,9,0){Nullable=true} ,new ParDef("@DTESii2_AgenteCodigo",GXType.Int32,6,0){Nullable=true} ,new ParDef("@DTESii2_AgenteLocal",GXType.NVarChar,10,0){Nullable=true} ,new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0) ,new ParDef("@DTESii2_TipoDTE",GXType.Int16,4,0) ,new ParDef("@DTESii2_Folio",GXType.Decimal,10,0)})
					,new CursorDef("T001916", "DELETE FROM dbo.[DTESii]  WHERE [tbCountry] = @DTESii2_tbCountry AND [TipoDTE] = @DTESii2_TipoDTE AND [Folio] = @DTESii2_Folio", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DTESii2_tbCountry",GXType.NVarChar,3,0) ,new ParDef("@DTESii2_TipoDTE",GXType.Int16,4,0) ,new ParDef("@DTESii2_Folio",GXType.Decimal,10,0)})
					,new CursorDef("T001917", "SELECT [tbCountry] AS DTESii2_tbCountry, [TipoDTE] AS DTESii2_TipoDTE, [Folio] AS DTESii2_Folio FROM dbo.[DTESii] WITH (NOLOCK) ORDER BY [tbCountry], [TipoDTE], [Folio]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100 , GxCacheFrequency.OFF ,true,false )
					};
			}
		}

		/// <summary>
		/// Copies the current row of query cursor number cursor into buf; rslt is read by 1-based
		/// column ordinal in SELECT order, and each buf element is a one-element typed array whose
		/// element [0] receives the value.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// The case number is the cursor's index in getCursors, so the buf layout depends on
			// which statement produced the row; callers must size and type buf for that cursor, or
			// the casts throw InvalidCastException.
			switch ( cursor )
			{
					// Layout for the full-row SELECTs, 97 slots for 50 columns. TipoDTE (slot 0,
					// short), Folio (slot 1, long) and tbCountry (slot 92, string of 3) are the
					// key and get no null flag. Each of the other 47 columns takes a value slot
					// followed by a bool slot set from wasNull on the same ordinal, giving 3 + 47
					// × 2 = 97. Decimal columns such as Folio, FolioInterno and the amounts are
					// read as long. Strings are read with the same lengths their parameters
					// declare, for example 20 for RutEmisor and 200 for MontoEnLetras. Because
					// tbCountry is column 48 here, buf[0] is a short for this cursor but a string
					// for the key-only cursors.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((short[]) buf[6])[0] = rslt.getShort(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((short[]) buf[8])[0] = rslt.getShort(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((short[]) buf[10])[0] = rslt.getShort(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((string[]) buf[12])[0] = rslt.getString(8, 20);
						((bool[]) buf[13])[0] = rslt.wasNull(8);
						((string[]) buf[14])[0] = rslt.getString(9, 100);
						((bool[]) buf[15])[0] = rslt.wasNull(9);
						((string[]) buf[16])[0] = rslt.getString(10, 100);
						((bool[]) buf[17])[0] = rslt.wasNull(10);
						((int[]) buf[18])[0] = rslt.getInt(11);
						((bool[]) buf[19])[0] = rslt.wasNull(11);
						((string[]) buf[20])[0] = rslt.getString(12, 100);
						((bool[]) buf[21])[0] = rslt.wasNull(12);
						((string[]) buf[22])[0] = rslt.getString(13, 100);
						((bool[]) buf[23])[0] = rslt.wasNull(13);
						((string[]) buf[24])[0] = rslt.getString(14, 100);
						((bool[]) buf[25])[0] = rslt.wasNull(14);
						((long[]) buf[26])[0] = rslt.getLong(15);
						((bool[]) buf[27])[0] = rslt.wasNull(15);
						((string[]) buf[28])[0] = rslt.getString(16, 200);
						((bool[]) buf[29])[0] = rslt.wasNull(16);
						((string[]) buf[30])[0] = rslt.getString(17, 100);
						((bool[]) buf[31])[0] = rslt.wasNull(17);
						((string[]) buf[32])[0] = rslt.getString(18, 20);
						((bool[]) buf[33])[0] = rslt.wasNull(18);
						((string[]) buf[34])[0] = rslt.getString(19, 100);
						((bool[]) buf[35])[0] = rslt.wasNull(19);
						((string[]) buf[36])[0] = rslt.getString(20, 100);
						((bool[]) buf[37])[0] = rslt.wasNull(20);
						((string[]) buf[38])[0] = rslt.getString(21, 100);
						((bool[]) buf[39])[0] = rslt.wasNull(21);
						((string[]) buf[40])[0] = rslt.getString(22, 100);
						((bool[]) buf[41])[0] = rslt.wasNull(22);
						((string[]) buf[42])[0] = rslt.getString(23, 100);
						((bool[]) buf[43])[0] = rslt.wasNull(23);
						((string[]) buf[44])[0] = rslt.getString(24, 100);
						((bool[]) buf[45])[0] = rslt.wasNull(24);
						((string[]) buf[46])[0] = rslt.getString(25, 100);
						((bool[]) buf[47])[0] = rslt.wasNull(25);
						((string[]) buf[48])[0] = rslt.getString(26, 20);
						((bool[]) buf[49])[0] = rslt.wasNull(26);
						((string[]) buf[50])[0] = rslt.getString(27, 20);
						((bool[]) buf[51])[0] = rslt.wasNull(27);
						((string[]) buf[52])[0] = rslt.getString(28, 20);
						((bool[]) buf[53])[0] = rslt.wasNull(28);
						((string[]) buf[54])[0] = rslt.getString(29, 100);
						((bool[]) buf[55])[0] = rslt.wasNull(29);
						((long[]) buf[56])[0] = rslt.getLong(30);
						((bool[]) buf[57])[0] = rslt.wasNull(30);
						((long[]) buf[58])[0] = rslt.getLong(31);
						((bool[]) buf[59])[0] = rslt.wasNull(31);
						((int[]) buf[60])[0] = rslt.getInt(32);
						((bool[]) buf[61])[0] = rslt.wasNull(32);
						((long[]) buf[62])[0] = rslt.getLong(33);
						((bool[]) buf[63])[0] = rslt.wasNull(33);
						((long[]) buf[64])[0] = rslt.getLong(34);
						((bool[]) buf[65])[0] = rslt.wasNull(34);
						((string[]) buf[66])[0] = rslt.getString(35, 20);
						((bool[]) buf[67])[0] = rslt.wasNull(35);
						((string[]) buf[68])[0] = rslt.getString(36, 20);
						((bool[]) buf[69])[0] = rslt.wasNull(36);
						((string[]) buf[70])[0] = rslt.getString(37, 20);
						((bool[]) buf[71])[0] = rslt.wasNull(37);
						((string[]) buf[72])[0] = rslt.getString(38, 20);
						((bool[]) buf[73])[0] = rslt.wasNull(38);
						((string[]) buf[74])[0] = rslt.getString(39, 100);
						((bool[]) buf[75])[0] = rslt.wasNull(39);
						((string[]) buf[76])[0] = rslt.getString(40, 20);
						((bool[]) buf[77])[0] = rslt.wasNull(40);
						((long[]) buf[78])[0] = rslt.getLong(41);
						((bool[]) buf[79])[0] = rslt.wasNull(41);
						((DateTime[]) buf[80])[0] = rslt.getGXDate(42);
						((bool[]) buf[81])[0] = rslt.wasNull(42);
						((string[]) buf[82])[0] = rslt.getString(43, 100);
						((bool[]) buf[83])[0] = rslt.wasNull(43);
						((string[]) buf[84])[0] = rslt.getString(44, 100);
						((bool[]) buf[85])[0] = rslt.wasNull(44);
						((string[]) buf[86])[0] = rslt.getString(45, 100);
						((bool[]) buf[87])[0] = rslt.wasNull(45);
						((string[]) buf[88])[0] = rslt.getString(46, 17);
						((bool[]) buf[89])[0] = rslt.wasNull(46);
						((int[]) buf[90])[0] = rslt.getInt(47);
						((bool[]) buf[91])[0] = rslt.wasNull(47);
						((string[]) buf[92])[0] = rslt.getString(48, 3);
						((int[]) buf[93])[0] = rslt.getInt(49);
						((bool[]) buf[94])[0] = rslt.wasNull(49);
						((string[]) buf[95])[0] = rslt.getString(50, 10);
						((bool[]) buf[96])[0] = rslt.wasNull(50);
						// Ends the full-row mapping for cursor 0; the two cases that follow repeat
						// it slot for slot.
						break;
					// T00193 selects the identical column list in the identical order, so the
					// 97-slot mapping is repeated unchanged; only the lock hint in its SQL differs
					// from cursor 0.
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((short[]) buf[6])[0] = rslt.getShort(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((short[]) buf[8])[0] = rslt.getShort(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((short[]) buf[10])[0] = rslt.getShort(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((string[]) buf[12])[0] = rslt.getString(8, 20);
						((bool[]) buf[13])[0] = rslt.wasNull(8);
						((string[]) buf[14])[0] = rslt.getString(9, 100);
						((bool[]) buf[15])[0] = rslt.wasNull(9);
						((string[]) buf[16])[0] = rslt.getString(10, 100);
						((bool[]) buf[17])[0] = rslt.wasNull(10);
						((int[]) buf[18])[0] = rslt.getInt(11);
						((bool[]) buf[19])[0] = rslt.wasNull(11);
						((string[]) buf[20])[0] = rslt.getString(12, 100);
						((bool[]) buf[21])[0] = rslt.wasNull(12);
						((string[]) buf[22])[0] = rslt.getString(13, 100);
						((bool[]) buf[23])[0] = rslt.wasNull(13);
						((string[]) buf[24])[0] = rslt.getString(14, 100);
						((bool[]) buf[25])[0] = rslt.wasNull(14);
						((long[]) buf[26])[0] = rslt.getLong(15);
						((bool[]) buf[27])[0] = rslt.wasNull(15);
						((string[]) buf[28])[0] = rslt.getString(16, 200);
						((bool[]) buf[29])[0] = rslt.wasNull(16);
						((string[]) buf[30])[0] = rslt.getString(17, 100);
						((bool[]) buf[31])[0] = rslt.wasNull(17);
						((string[]) buf[32])[0] = rslt.getString(18, 20);
						((bool[]) buf[33])[0] = rslt.wasNull(18);
						((string[]) buf[34])[0] = rslt.getString(19, 100);
						((bool[]) buf[35])[0] = rslt.wasNull(19);
						((string[]) buf[36])[0] = rslt.getString(20, 100);
						((bool[]) buf[37])[0] = rslt.wasNull(20);
						((string[]) buf[38])[0] = rslt.getString(21, 100);
						((bool[]) buf[39])[0] = rslt.wasNull(21);
						((string[]) buf[40])[0] = rslt.getString(22, 100);
						((bool[]) buf[41])[0] = rslt.wasNull(22);
						((string[]) buf[42])[0] = rslt.getString(23, 100);
						((bool[]) buf[43])[0] = rslt.wasNull(23);
						((string[]) buf[44])[0] = rslt.getString(24, 100);
						((bool[]) buf[45])[0] = rslt.wasNull(24);
						((string[]) buf[46])[0] = rslt.getString(25, 100);
						((bool[]) buf[47])[0] = rslt.wasNull(25);
						((string[]) buf[48])[0] = rslt.getString(26, 20);
						((bool[]) buf[49])[0] = rslt.wasNull(26);
						((string[]) buf[50])[0] = rslt.getString(27, 20);
						((bool[]) buf[51])[0] = rslt.wasNull(27);
						((string[]) buf[52])[0] = rslt.getString(28, 20);
						((bool[]) buf[53])[0] = rslt.wasNull(28);
						((string[]) buf[54])[0] = rslt.getString(29, 100);
						((bool[]) buf[55])[0] = rslt.wasNull(29);
						((long[]) buf[56])[0] = rslt.getLong(30);
						((bool[]) buf[57])[0] = rslt.wasNull(30);
						((long[]) buf[58])[0] = rslt.getLong(31);
						((bool[]) buf[59])[0] = rslt.wasNull(31);
						((int[]) buf[60])[0] = rslt.getInt(32);
						((bool[]) buf[61])[0] = rslt.wasNull(32);
						((long[]) buf[62])[0] = rslt.getLong(33);
						((bool[]) buf[63])[0] = rslt.wasNull(33);
						((long[]) buf[64])[0] = rslt.getLong(34);
						((bool[]) buf[65])[0] = rslt.wasNull(34);
						((string[]) buf[66])[0] = rslt.getString(35, 20);
						((bool[]) buf[67])[0] = rslt.wasNull(35);
						((string[]) buf[68])[0] = rslt.getString(36, 20);
						((bool[]) buf[69])[0] = rslt.wasNull(36);
						((string[]) buf[70])[0] = rslt.getString(37, 20);
						((bool[]) buf[71])[0] = rslt.wasNull(37);
						((string[]) buf[72])[0] = rslt.getString(38, 20);
						((bool[]) buf[73])[0] = rslt.wasNull(38);
						((string[]) buf[74])[0] = rslt.getString(39, 100);
						((bool[]) buf[75])[0] = rslt.wasNull(39);
						((string[]) buf[76])[0] = rslt.getString(40, 20);
						((bool[]) buf[77])[0] = rslt.wasNull(40);
						((long[]) buf[78])[0] = rslt.getLong(41);
						((bool[]) buf[79])[0] = rslt.wasNull(41);
						((DateTime[]) buf[80])[0] = rslt.getGXDate(42);
						((bool[]) buf[81])[0] = rslt.wasNull(42);
						((string[]) buf[82])[0] = rslt.getString(43, 100);
						((bool[]) buf[83])[0] = rslt.wasNull(43);
						((string[]) buf[84])[0] = rslt.getString(44, 100);
						((bool[]) buf[85])[0] = rslt.wasNull(44);
						((string[]) buf[86])[0] = rslt.getString(45, 100);
						((bool[]) buf[87])[0] = rslt.wasNull(45);
						((string[]) buf[88])[0] = rslt.getString(46, 17);
						((bool[]) buf[89])[0] = rslt.wasNull(46);
						((int[]) buf[90])[0] = rslt.getInt(47);
						((bool[]) buf[91])[0] = rslt.wasNull(47);
						((string[]) buf[92])[0] = rslt.getString(48, 3);
						((int[]) buf[93])[0] = rslt.getInt(49);
						((bool[]) buf[94])[0] = rslt.wasNull(49);
						((string[]) buf[95])[0] = rslt.getString(50, 10);
						((bool[]) buf[96])[0] = rslt.wasNull(50);
						// Ends the mapping for cursor 1.
						break;
					// T00197 qualifies columns with TM1 but keeps the same aliases and order, so
					// the mapping is again identical; a column added to any one of these three
					// SELECTs must be added to all three cases, or the later ordinals shift and
					// the wrong values land in buf.
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((short[]) buf[6])[0] = rslt.getShort(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((short[]) buf[8])[0] = rslt.getShort(6);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((short[]) buf[10])[0] = rslt.getShort(7);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((string[]) buf[12])[0] = rslt.getString(8, 20);
						((bool[]) buf[13])[0] = rslt.wasNull(8);
						((string[]) buf[14])[0] = rslt.getString(9, 100);
						((bool[]) buf[15])[0] = rslt.wasNull(9);
						((string[]) buf[16])[0] = rslt.getString(10, 100);
						((bool[]) buf[17])[0] = rslt.wasNull(10);
						((int[]) buf[18])[0] = rslt.getInt(11);
						((bool[]) buf[19])[0] = rslt.wasNull(11);
						((string[]) buf[20])[0] = rslt.getString(12, 100);
						((bool[]) buf[21])[0] = rslt.wasNull(12);
						((string[]) buf[22])[0] = rslt.getString(13, 100);
						((bool[]) buf[23])[0] = rslt.wasNull(13);
						((string[]) buf[24])[0] = rslt.getString(14, 100);
						((bool[]) buf[25])[0] = rslt.wasNull(14);
						((long[]) buf[26])[0] = rslt.getLong(15);
						((bool[]) buf[27])[0] = rslt.wasNull(15);
						((string[]) buf[28])[0] = rslt.getString(16, 200);
						((bool[]) buf[29])[0] = rslt.wasNull(16);
						((string[]) buf[30])[0] = rslt.getString(17, 100);
						((bool[]) buf[31])[0] = rslt.wasNull(17);
						((string[]) buf[32])[0] = rslt.getString(18, 20);
						((bool[]) buf[33])[0] = rslt.wasNull(18);
						((string[]) buf[34])[0] = rslt.getString(19, 100);
						((bool[]) buf[35])[0] = rslt.wasNull(19);
						((string[]) buf[36])[0] = rslt.getString(20, 100);
						((bool[]) buf[37])[0] = rslt.wasNull(20);
						((string[]) buf[38])[0] = rslt.getString(21, 100);
						((bool[]) buf[39])[0] = rslt.wasNull(21);
						((string[]) buf[40])[0] = rslt.getString(22, 100);
						((bool[]) buf[41])[0] = rslt.wasNull(22);
						((string[]) buf[42])[0] = rslt.getString(23, 100);
						((bool[]) buf[43])[0] = rslt.wasNull(23);
						((string[]) buf[44])[0] = rslt.getString(24, 100);
						((bool[]) buf[45])[0] = rslt.wasNull(24);
						((string[]) buf[46])[0] = rslt.getString(25, 100);
						((bool[]) buf[47])[0] = rslt.wasNull(25);
						((string[]) buf[48])[0] = rslt.getString(26, 20);
						((bool[]) buf[49])[0] = rslt.wasNull(26);
						((string[]) buf[50])[0] = rslt.getString(27, 20);
						((bool[]) buf[51])[0] = rslt.wasNull(27);
						((string[]) buf[52])[0] = rslt.getString(28, 20);
						((bool[]) buf[53])[0] = rslt.wasNull(28);
						((string[]) buf[54])[0] = rslt.getString(29, 100);
						((bool[]) buf[55])[0] = rslt.wasNull(29);
						((long[]) buf[56])[0] = rslt.getLong(30);
						((bool[]) buf[57])[0] = rslt.wasNull(30);
						((long[]) buf[58])[0] = rslt.getLong(31);
						((bool[]) buf[59])[0] = rslt.wasNull(31);
						((int[]) buf[60])[0] = rslt.getInt(32);
						((bool[]) buf[61])[0] = rslt.wasNull(32);
						((long[]) buf[62])[0] = rslt.getLong(33);
						((bool[]) buf[63])[0] = rslt.wasNull(33);
						((long[]) buf[64])[0] = rslt.getLong(34);
						((bool[]) buf[65])[0] = rslt.wasNull(34);
						((string[]) buf[66])[0] = rslt.getString(35, 20);
						((bool[]) buf[67])[0] = rslt.wasNull(35);
						((string[]) buf[68])[0] = rslt.getString(36, 20);
						((bool[]) buf[69])[0] = rslt.wasNull(36);
						((string[]) buf[70])[0] = rslt.getString(37, 20);
						((bool[]) buf[71])[0] = rslt.wasNull(37);
						((string[]) buf[72])[0] = rslt.getString(38, 20);
						((bool[]) buf[73])[0] = rslt.wasNull(38);
						((string[]) buf[74])[0] = rslt.getString(39, 100);
						((bool[]) buf[75])[0] = rslt.wasNull(39);
						((string[]) buf[76])[0] = rslt.getString(40, 20);
						((bool[]) buf[77])[0] = rslt.wasNull(40);
						((long[]) buf[78])[0] = rslt.getLong(41);
						((bool[]) buf[79])[0] = rslt.wasNull(41);
						((DateTime[]) buf[80])[0] = rslt.getGXDate(42);
						((bool[]) buf[81])[0] = rslt.wasNull(42);
						((string[]) buf[82])[0] = rslt.getString(43, 100);
						((bool[]) buf[83])[0] = rslt.wasNull(43);
						((string[]) buf[84])[0] = rslt.getString(44, 100);
						((bool[]) buf[85])[0] = rslt.wasNull(44);
						((string[]) buf[86])[0] = rslt.getString(45, 100);
						((bool[]) buf[87])[0] = rslt.wasNull(45);
						((string[]) buf[88])[0] = rslt.getString(46, 17);
						((bool[]) buf[89])[0] = rslt.wasNull(46);
						((int[]) buf[90])[0] = rslt.getInt(47);
						((bool[]) buf[91])[0] = rslt.wasNull(47);
						((string[]) buf[92])[0] = rslt.getString(48, 3);
						((int[]) buf[93])[0] = rslt.getInt(49);
						((bool[]) buf[94])[0] = rslt.wasNull(49);
						((string[]) buf[95])[0] = rslt.getString(50, 10);
						((bool[]) buf[96])[0] = rslt.wasNull(50);
						// Ends the mapping for cursor 2.
						break;
					// Key-only existence check T001911: three columns in key order, tbCountry
					// first, with no null flags because all three are read as non-null key values;
					// if no row matched, the cursor yields no row to read.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						// Ends the mapping for cursor 3.
						break;
					// Next-key lookup T001912: the three key columns of the smallest key greater
					// than the bound one, read into buf[0] to buf[2] in tbCountry, TipoDTE, Folio
					// order.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						// Ends the mapping for cursor 4.
						break;
					// Previous-key lookup T001913: same three-slot layout as the next-key case,
					// filled from the largest key smaller than the bound one.
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						// Ends the mapping for cursor 5.
						break;
					// Full key scan T001917: each fetched row overwrites the same three slots, so
					// a caller must consume each key before reading the next row.
					case 9 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						// Cursor numbers with no case, including the insert, update and delete at
						// 6 to 8, which produce no result rows, leave buf untouched and do not
						// throw.
						break;
			}
		}

	}

}
