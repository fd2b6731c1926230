/*
 * Counts one agent's vehicle schedule rows per delivery day, within a group and country, and
 * returns them as a collection of date items. The list of makes comes from the web session under
 * LOG_FAB and is packed into a fixed 99-slot array, padded with "Z", which serves as an IN filter.
 * executePrivate first reads the agent's group entry and name with cursor P001S2. For that first
 * row only, it then runs the dynamically built cursor P001S3 and folds each returned row into the
 * collection. plog_cargafecha__default supplies the SQL for both cursors and copies result columns
 * into the single-slot buffers that initialize registers with the data store provider.
 */
using GeneXus;
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Each call path runs initialize before executePrivate, because the session, buffers and data
	/// store provider that executePrivate uses are only created there.
	/// </summary>
	public class plog_cargafecha : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and loads the data stores, and sets
		/// IsMain so that cleanup closes this context's connections.
		/// </summary>
		public plog_cargafecha( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");

		}

		/// <summary>
		/// Used when another program makes the call: it shares the caller's context, and IsMain
		/// false leaves closing the connections to the caller.
		/// </summary>
		public plog_cargafecha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point: copies the arguments into fields, runs the query and writes the
		/// fields back. aP5_SdtFecha returns the newly built collection, aP1_CCSGrupoId comes back
		/// trimmed, and the other arguments come back as they were passed.
		/// </summary>
		public void execute( ref string aP0_tbCountry ,
							 ref string aP1_CCSGrupoId ,
							 ref int aP2_CCSCodigo ,
							 ref string aP3_Sch_DestinoGD ,
							 ref DateTime aP4_FechaIni ,
							 ref GXBaseCollection<SdtsdtFecha_sdtFechaItem> aP5_SdtFecha )
		{
			this.AV9tbCountry = aP0_tbCountry;
			this.AV10CCSGrupoId = aP1_CCSGrupoId;
			this.AV19CCSCodigo = aP2_CCSCodigo;
			this.AV23Sch_DestinoGD = aP3_Sch_DestinoGD;
			this.AV12FechaIni = aP4_FechaIni;
			this.AV15SdtFecha = aP5_SdtFecha;
			initialize();
			executePrivate();
			aP0_tbCountry=this.AV9tbCountry;
			aP1_CCSGrupoId=this.AV10CCSGrupoId;
			aP2_CCSCodigo=this.AV19CCSCodigo;
			aP3_Sch_DestinoGD=this.AV23Sch_DestinoGD;
			aP4_FechaIni=this.AV12FechaIni;
			aP5_SdtFecha=this.AV15SdtFecha;
		}

		/// <summary>
		/// Returns the result collection instead of an out argument. The field aP5_SdtFecha only
		/// fills the sixth parameter, since executePrivate replaces AV15SdtFecha with a new
		/// collection whatever its input.
		/// </summary>
		public GXBaseCollection<SdtsdtFecha_sdtFechaItem> executeUdp( ref string aP0_tbCountry ,
																	  ref string aP1_CCSGrupoId ,
																	  ref int aP2_CCSCodigo ,
																	  ref string aP3_Sch_DestinoGD ,
																	  ref DateTime aP4_FechaIni )
		{
			execute(ref aP0_tbCountry, ref aP1_CCSGrupoId, ref aP2_CCSCodigo, ref aP3_Sch_DestinoGD, ref aP4_FechaIni, ref aP5_SdtFecha);
			return AV15SdtFecha ;
		}

		/// <summary>
		/// Runs the work on a fresh instance through Submit. The ref arguments are written back
		/// from this instance, which only stored the inputs, so the caller gets back the values it
		/// passed and not the collection built by the submitted instance.
		/// </summary>
		public void executeSubmit( ref string aP0_tbCountry ,
								   ref string aP1_CCSGrupoId ,
								   ref int aP2_CCSCodigo ,
								   ref string aP3_Sch_DestinoGD ,
								   ref DateTime aP4_FechaIni ,
								   ref GXBaseCollection<SdtsdtFecha_sdtFechaItem> aP5_SdtFecha )
		{
			this.AV9tbCountry = aP0_tbCountry;
			this.AV10CCSGrupoId = aP1_CCSGrupoId;
			this.AV19CCSCodigo = aP2_CCSCodigo;
			this.AV23Sch_DestinoGD = aP3_Sch_DestinoGD;
			this.AV12FechaIni = aP4_FechaIni;
			this.AV15SdtFecha = aP5_SdtFecha;
			plog_cargafecha objplog_cargafecha;
			// The parameterless constructor gives the copy its own context with IsMain set, so the
			// copy's cleanup closes that context's connections.
			objplog_cargafecha = new plog_cargafecha();
			objplog_cargafecha.AV9tbCountry = aP0_tbCountry;
			objplog_cargafecha.AV10CCSGrupoId = aP1_CCSGrupoId;
			objplog_cargafecha.AV19CCSCodigo = aP2_CCSCodigo;
			objplog_cargafecha.AV23Sch_DestinoGD = aP3_Sch_DestinoGD;
			objplog_cargafecha.AV12FechaIni = aP4_FechaIni;
			objplog_cargafecha.AV15SdtFecha = aP5_SdtFecha;
			// The caller context's submit settings are applied to the copy's new context before
			// the copy is initialized.
			objplog_cargafecha.context.SetSubmitInitialConfig(context);
			objplog_cargafecha.initialize();
			Submit( executePrivateCatch,objplog_cargafecha);
			aP0_tbCountry=this.AV9tbCountry;
			aP1_CCSGrupoId=this.AV10CCSGrupoId;
			aP2_CCSCodigo=this.AV19CCSCodigo;
			aP3_Sch_DestinoGD=this.AV23Sch_DestinoGD;
			aP4_FechaIni=this.AV12FechaIni;
			aP5_SdtFecha=this.AV15SdtFecha;
		}

		/// <summary>
		/// Submit callback: runs the work on the instance passed as state. Failures are written to
		/// the event log under "Design" and then rethrown, not swallowed.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plog_cargafecha)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Loads the make list stored in the session under LOG_FAB, reading the XML as a
			// collection of strings.
			AV29tbFabrikatXml.FromXml(AV25WebSession.Get("LOG_FAB"), null, "Collection", "");
			// Sets all 99 slots to "Z", so slots not filled below hold that filler in the IN list
			// built by conditional_P001S3 instead of the empty strings left by initialize.
			GX_I = 1;
			while ( ( GX_I <= 99 ) )
			{
				AV24tbFabrikat[GX_I-1] = "Z";
				GX_I = (int)(GX_I+1);
			}
			// Copies the session makes into the array starting at slot 0. For example, makes A1
			// and B2 fill slots 0 and 1, and slots 2 to 98 keep "Z". AV30I is a 1-based position
			// that advances together with the collection index.
			AV30I = 1;
			AV33GXV1 = 1;
			while ( ( AV33GXV1 <= AV29tbFabrikatXml.Count ) )
			{
				AV28tbFabrikatLst = AV29tbFabrikatXml.GetString(AV33GXV1);
				AV24tbFabrikat[AV30I-1] = AV28tbFabrikatLst;
				AV30I = (short)(AV30I+1);
				AV33GXV1 = (int)(AV33GXV1+1);
			}
			// A new collection is started on every run, so any collection passed in by the caller
			// is discarded and all counts start from zero.
			AV15SdtFecha = new GXBaseCollection<SdtsdtFecha_sdtFechaItem>( context, "sdtFechaItem", "EvvorioReport");
			// Trimmed before it is used as the @AV10CCSGrupoId parameter and before it is stored
			// in new items; the trimmed value also goes back to the caller.
			AV10CCSGrupoId = StringUtil.Trim( AV10CCSGrupoId);
			/* Using cursor P001S2 */
			pr_default.execute(0, new Object[] {AV9tbCountry, AV10CCSGrupoId, AV19CCSCodigo});
			// Status 101 ends the loop when P001S2 finds no row; in that case the schedule query
			// never runs and the collection stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A179tbCountry = P001S2_A179tbCountry[0];
				A627CCSCodigo = P001S2_A627CCSCodigo[0];
				A624CCSGrupoID = P001S2_A624CCSGrupoID[0];
				A628CCSGrupoMatriz = P001S2_A628CCSGrupoMatriz[0];
				n628CCSGrupoMatriz = P001S2_n628CCSGrupoMatriz[0];
				A633CCSNombre = P001S2_A633CCSNombre[0];
				n633CCSNombre = P001S2_n633CCSNombre[0];
				A633CCSNombre = P001S2_A633CCSNombre[0];
				n633CCSNombre = P001S2_n633CCSNombre[0];
				// The agent name comes from AGENTE through the join and is copied into every item
				// created below.
				AV21CCSNombre = A633CCSNombre;
				// The agent code is formatted as a number in a 6-wide field and then trimmed, so
				// 1234 gives "1234"; this text is the @AV11Tgt_HDL parameter compared with Tgt_HDL
				// in P001S3.
				AV11Tgt_HDL = StringUtil.Trim( StringUtil.Str( (decimal)(AV19CCSCodigo), 6, 0));
				// Hands the dynamic-statement inputs to cursor 1. Their order must match the
				// parameters of conditional_P001S3, because getDynamicStatement reads them by
				// position. Only the make array and AV23Sch_DestinoGD change the text built there.
				pr_default.dynParam(1, new Object[]{ new Object[]{
													 A590Tgt_FabFab ,
													 AV24tbFabrikat ,
													 AV23Sch_DestinoGD ,
													 A702Sch_DestinoGD ,
													 A705Tgt_VKZ ,
													 A179tbCountry ,
													 AV11Tgt_HDL ,
													 AV12FechaIni ,
													 A622Tgt_HDL } ,
													 new int[]{
													 10, 10, 10, 8, 10
													 }
				});
				/* Using cursor P001S3 */
				pr_default.execute(1, new Object[] {A179tbCountry, AV11Tgt_HDL, AV12FechaIni, AV23Sch_DestinoGD});
				// Each schedule row either adds one to an existing item for the same day or
				// creates a new item with a count of 1.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A622Tgt_HDL = P001S3_A622Tgt_HDL[0];
					n622Tgt_HDL = P001S3_n622Tgt_HDL[0];
					A705Tgt_VKZ = P001S3_A705Tgt_VKZ[0];
					n705Tgt_VKZ = P001S3_n705Tgt_VKZ[0];
					A702Sch_DestinoGD = P001S3_A702Sch_DestinoGD[0];
					n702Sch_DestinoGD = P001S3_n702Sch_DestinoGD[0];
					A590Tgt_FabFab = P001S3_A590Tgt_FabFab[0];
					n590Tgt_FabFab = P001S3_n590Tgt_FabFab[0];
					A700Sch_FechaEntrega = P001S3_A700Sch_FechaEntrega[0];
					n700Sch_FechaEntrega = P001S3_n700Sch_FechaEntrega[0];
					A598Sch_Color = P001S3_A598Sch_Color[0];
					n598Sch_Color = P001S3_n598Sch_Color[0];
					A588Sch_Vin = P001S3_A588Sch_Vin[0];
					// AV16k tracks the 1-based position of the item being examined, in step with
					// AV36GXV2, so Item(AV16k) below is the same item as AV14ItemFecha.
					AV16k = 0;
					AV17existe = 0;
					AV14ItemFecha = new SdtsdtFecha_sdtFechaItem(context);
					AV36GXV2 = 1;
					while ( ( AV36GXV2 <= AV15SdtFecha.Count ) )
					{
						AV14ItemFecha = ((SdtsdtFecha_sdtFechaItem)AV15SdtFecha.Item(AV36GXV2));
						AV16k = (short)(AV16k+1);
						// Days are compared with the time part cleared, so rows at different times
						// on the same day fall into one item.
						if ( ( DateTimeUtil.ResetTime( AV14ItemFecha.gxTpr_Sch_fechaentrega ) == DateTimeUtil.ResetTime( A700Sch_FechaEntrega ) ) && ( AV14ItemFecha.gxTpr_Ccscodigo == AV19CCSCodigo ) )
						{
							// With no destination filter, items are grouped by day only, and an
							// item keeps the destination of the first row seen for that day. With
							// a filter, the item's destination must also equal the filter.
							if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23Sch_DestinoGD)) )
							{
								AV17existe = 1;
								((SdtsdtFecha_sdtFechaItem)AV15SdtFecha.Item(AV16k)).gxTpr_Cantidad = (int)(((SdtsdtFecha_sdtFechaItem)AV15SdtFecha.Item(AV16k)).gxTpr_Cantidad+1);
							}
							else if ( StringUtil.StrCmp(AV14ItemFecha.gxTpr_Sch_destinogd, AV23Sch_DestinoGD) == 0 )
							{
								AV17existe = 1;
								((SdtsdtFecha_sdtFechaItem)AV15SdtFecha.Item(AV16k)).gxTpr_Cantidad = (int)(((SdtsdtFecha_sdtFechaItem)AV15SdtFecha.Item(AV16k)).gxTpr_Cantidad+1);
							}
						}
						AV36GXV2 = (int)(AV36GXV2+1);
					}
					// Example with no destination filter: three rows on days D1, D1 and D2 give an
					// item for D1 with count 2 and an item for D2 with count 1.
					if ( 0 == AV17existe )
					{
						AV14ItemFecha = new SdtsdtFecha_sdtFechaItem(context);
						AV14ItemFecha.gxTpr_Ccsgrupoid = AV10CCSGrupoId;
						AV14ItemFecha.gxTpr_Ccscodigo = AV19CCSCodigo;
						AV14ItemFecha.gxTpr_Ccsnombre = AV21CCSNombre;
						AV14ItemFecha.gxTpr_Sch_fechaentrega = A700Sch_FechaEntrega;
						AV14ItemFecha.gxTpr_Sch_destinogd = A702Sch_DestinoGD;
						AV14ItemFecha.gxTpr_Cantidad = 1;
						// New items go to the end of the collection, so items keep the order in
						// which their days first appear; P001S3 sorts its rows by delivery date.
						AV15SdtFecha.Add(AV14ItemFecha, 0);
					}
					pr_default.readNext(1);
				}
				// Only the first P001S2 row is processed: after the schedule query, the outer loop
				// is left without reading the next row.
				pr_default.close(1);
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(0);
			// Reached at the end of every run that raises no error, so the connections are closed
			// here whenever this instance owns its context.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes the context's connections only for an instance built by the
		/// parameterless constructor, and then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Has no body; both cursors are closed explicitly in executePrivate.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the session, the 99-slot make array and the single-element result buffers.
		/// Within each Object[] given to DataStoreProvider, the buffer order must match the buf
		/// indices that getResults uses for that cursor, because rows are copied by position.
		/// </summary>
		public override void initialize( )
		{
			AV29tbFabrikatXml = new GxSimpleCollection<string>();
			AV25WebSession = context.GetSession();
			AV24tbFabrikat = new string[99] ;
			GX_I = 1;
			while ( ( GX_I <= 99 ) )
			{
				AV24tbFabrikat[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV28tbFabrikatLst = "";
			scmdbuf = "";
			P001S2_A179tbCountry = new string[] {""} ;
			P001S2_A627CCSCodigo = new int[1] ;
			P001S2_A624CCSGrupoID = new string[] {""} ;
			P001S2_A628CCSGrupoMatriz = new string[] {""} ;
			P001S2_n628CCSGrupoMatriz = new bool[] {false} ;
			P001S2_A633CCSNombre = new string[] {""} ;
			P001S2_n633CCSNombre = new bool[] {false} ;
			A179tbCountry = "";
			A624CCSGrupoID = "";
			A628CCSGrupoMatriz = "";
			A633CCSNombre = "";
			AV21CCSNombre = "";
			AV11Tgt_HDL = "";
			A590Tgt_FabFab = "";
			A702Sch_DestinoGD = "";
			A705Tgt_VKZ = "";
			A622Tgt_HDL = "";
			P001S3_A179tbCountry = new string[] {""} ;
			P001S3_A622Tgt_HDL = new string[] {""} ;
			P001S3_n622Tgt_HDL = new bool[] {false} ;
			P001S3_A705Tgt_VKZ = new string[] {""} ;
			P001S3_n705Tgt_VKZ = new bool[] {false} ;
			P001S3_A702Sch_DestinoGD = new string[] {""} ;
			P001S3_n702Sch_DestinoGD = new bool[] {false} ;
			P001S3_A590Tgt_FabFab = new string[] {""} ;
			P001S3_n590Tgt_FabFab = new bool[] {false} ;
			P001S3_A700Sch_FechaEntrega = new DateTime[] {DateTime.MinValue} ;
			P001S3_n700Sch_FechaEntrega = new bool[] {false} ;
			P001S3_A598Sch_Color = new string[] {""} ;
			P001S3_n598Sch_Color = new bool[] {false} ;
			P001S3_A588Sch_Vin = new string[] {""} ;
			A700Sch_FechaEntrega = (DateTime)(DateTime.MinValue);
			A598Sch_Color = "";
			A588Sch_Vin = "";
			AV14ItemFecha = new SdtsdtFecha_sdtFechaItem(context);
			pr_default = new DataStoreProvider(context, new plog_cargafecha__default(),
				new Object[][] {
					new Object[] {
					P001S2_A179tbCountry, P001S2_A627CCSCodigo, P001S2_A624CCSGrupoID, P001S2_A628CCSGrupoMatriz, P001S2_n628CCSGrupoMatriz, P001S2_A633CCSNombre, P001S2_n633CCSNombre
					}
					, new Object[] {
					P001S3_A179tbCountry, P001S3_A622Tgt_HDL, P001S3_n622Tgt_HDL, P001S3_A705Tgt_VKZ, P001S3_n705Tgt_VKZ, P001S3_A702Sch_DestinoGD, P001S3_n702Sch_DestinoGD, P001S3_A590Tgt_FabFab, P001S3_n590Tgt_FabFab, P001S3_A700Sch_FechaEntrega,
					P001S3_n700Sch_FechaEntrega, P001S3_A598Sch_Color, P001S3_n598Sch_Color, P001S3_A588Sch_Vin
					}
				}
			);
			// Clears the context's error code before the procedure runs.
			context.Gx_err = (short)(0) ;
		}

		private short AV30I ;
		private short AV16k ;
		/// <summary>
		/// Set to 1 when the current schedule row has been counted into an existing item, which
		/// stops a new item from being added.
		/// </summary>
		private short AV17existe ;
		private int AV19CCSCodigo ;
		private int GX_I ;
		private int AV33GXV1 ;
		private int A627CCSCodigo ;
		private int AV36GXV2 ;
		private string AV9tbCountry ;
		private string AV10CCSGrupoId ;
		private string AV23Sch_DestinoGD ;
		/// <summary>
		/// Fixed 99-slot make list passed as the IN list of P001S3; its size matches the 99-step
		/// loops in initialize and executePrivate.
		/// </summary>
		private string[] AV24tbFabrikat ;
		private string AV28tbFabrikatLst ;
		private string scmdbuf ;
		private string A179tbCountry ;
		private string A624CCSGrupoID ;
		private string A628CCSGrupoMatriz ;
		private string A633CCSNombre ;
		private string AV21CCSNombre ;
		private string AV11Tgt_HDL ;
		private string A590Tgt_FabFab ;
		private string A702Sch_DestinoGD ;
		private string A705Tgt_VKZ ;
		private string A622Tgt_HDL ;
		private string A598Sch_Color ;
		private string A588Sch_Vin ;
		private DateTime AV12FechaIni ;
		private DateTime A700Sch_FechaEntrega ;
		private bool n628CCSGrupoMatriz ;
		private bool n633CCSNombre ;
		private bool n622Tgt_HDL ;
		private bool n705Tgt_VKZ ;
		private bool n702Sch_DestinoGD ;
		private bool n590Tgt_FabFab ;
		private bool n700Sch_FechaEntrega ;
		private bool n598Sch_Color ;
		private IGxSession AV25WebSession ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private string aP0_tbCountry ;
		private string aP1_CCSGrupoId ;
		private int aP2_CCSCodigo ;
		private string aP3_Sch_DestinoGD ;
		private DateTime aP4_FechaIni ;
		private GXBaseCollection<SdtsdtFecha_sdtFechaItem> aP5_SdtFecha ;
		/// <summary>
		/// Runs both cursors; it is created in initialize with the buffers each cursor fills.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P001S2_A179tbCountry ;
		private int[] P001S2_A627CCSCodigo ;
		private string[] P001S2_A624CCSGrupoID ;
		private string[] P001S2_A628CCSGrupoMatriz ;
		private bool[] P001S2_n628CCSGrupoMatriz ;
		private string[] P001S2_A633CCSNombre ;
		private bool[] P001S2_n633CCSNombre ;
		private string[] P001S3_A179tbCountry ;
		private string[] P001S3_A622Tgt_HDL ;
		private bool[] P001S3_n622Tgt_HDL ;
		private string[] P001S3_A705Tgt_VKZ ;
		private bool[] P001S3_n705Tgt_VKZ ;
		private string[] P001S3_A702Sch_DestinoGD ;
		private bool[] P001S3_n702Sch_DestinoGD ;
		private string[] P001S3_A590Tgt_FabFab ;
		private bool[] P001S3_n590Tgt_FabFab ;
		private DateTime[] P001S3_A700Sch_FechaEntrega ;
		private bool[] P001S3_n700Sch_FechaEntrega ;
		private string[] P001S3_A598Sch_Color ;
		private bool[] P001S3_n598Sch_Color ;
		private string[] P001S3_A588Sch_Vin ;
		/// <summary>
		/// Make codes read from the LOG_FAB session value.
		/// </summary>
		private GxSimpleCollection<string> AV29tbFabrikatXml ;
		/// <summary>
		/// Result collection: one item per delivery day, holding the group, agent code, name, day,
		/// destination and a row count.
		/// </summary>
		private GXBaseCollection<SdtsdtFecha_sdtFechaItem> AV15SdtFecha ;
		private SdtsdtFecha_sdtFechaItem AV14ItemFecha ;
	}

	/// <summary>
	/// Supplies the SQL for both cursors and copies their columns into the buffers that
	/// plog_cargafecha registers.
	/// </summary>
	public class plog_cargafecha__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor 0 is P001S2 and cursor 1 is P001S3, in the order of their definitions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Builds the SELECT for P001S3 over Log_Privotro with NOLOCK, which reads without taking
		/// shared locks. It always filters on country, agent code, delivery on or after the start
		/// date, makes in the array and Tgt_VKZ 'V'. The destination filter is added only when
		/// AV23Sch_DestinoGD is not blank. Returns the statement text together with the flag array.
		/// </summary>
		protected Object[] conditional_P001S3(IGxContext context, string A590Tgt_FabFab, string[] aP0_tbFabrikat, string AV23Sch_DestinoGD, string A702Sch_DestinoGD, string A705Tgt_VKZ, string A179tbCountry, string AV11Tgt_HDL, DateTime AV12FechaIni, string A622Tgt_HDL )
		{
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int2 = new short[4];
			Object[] GXv_Object3 = new Object[2];
			scmdbuf = "SELECT [tbCountry], [Tgt_HDL], [Tgt_VKZ], [Sch_DestinoGD], [Tgt_FabFab], [Sch_FechaEntrega], [Sch_Color], [Sch_Vin] FROM [Log_Privotro] WITH (NOLOCK)";
			AddWhere(sWhereString, "([tbCountry] = @tbCountry and [Tgt_HDL] = @AV11Tgt_HDL and [Sch_FechaEntrega] >= @AV12FechaIni)");
			// Every slot of the array is passed to ValueList, including the "Z" fillers.
			AddWhere(sWhereString, "("+new GxDbmsUtils(new GxSqlServer()).ValueList(aP0_tbFabrikat, "[Tgt_FabFab] IN (", ")")+")");
			AddWhere(sWhereString, "([Tgt_VKZ] = 'V')");
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV23Sch_DestinoGD))) )
			{
				AddWhere(sWhereString, "([Sch_DestinoGD] = @AV23Sch_DestinoGD)");
			}
			else
			{
				// In this branch the text has no @AV23Sch_DestinoGD placeholder; index 3 of the
				// flag array is that parameter's position in P001S3's ParDef list.
				GXv_int2[3] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY [tbCountry], [Tgt_HDL], [Sch_FechaEntrega]";
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// Only cursor 1 has a dynamic statement; its constraints are unpacked in the order that
		/// plog_cargafecha passed them to dynParam.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 1 :
						return conditional_P001S3(context, (string)dynConstraints[0] , (string[])dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] , (string)dynConstraints[8] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Copies the current row into the buffers by column number, using string lengths that
		/// match the column sizes in the cursor parameters and setting null flags for the nullable
		/// columns.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 20);
						((string[]) buf[3])[0] = rslt.getString(4, 1);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getString(5, 80);
						((bool[]) buf[6])[0] = rslt.wasNull(5);
						return;
					// Sch_Vin, the eighth column, is read without a null flag, unlike the other
					// columns of this cursor.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 6);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 1);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((string[]) buf[5])[0] = rslt.getString(4, 20);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((string[]) buf[7])[0] = rslt.getString(5, 2);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((DateTime[]) buf[9])[0] = rslt.getGXDate(6);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						((string[]) buf[11])[0] = rslt.getString(7, 20);
						((bool[]) buf[12])[0] = rslt.wasNull(7);
						((string[]) buf[13])[0] = rslt.getString(8, 17);
						return;
			}
		}

		/// <summary>
		/// Builds the cursor definitions once and keeps them in a static field shared by all
		/// instances. P001S3 gets its SQL from conditional_P001S3 through getDynamicStatement
		/// rather than from the text given here.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
					 new CursorDef("P001S2", "SELECT T1.[tbCountry], T1.[CCSCodigo] AS CCSCodigo, T1.[CCSGrupoID], T1.[CCSGrupoMatriz], T2.[RZAGENTE] AS CCSNombre FROM ([CCSGrupoLista] T1 WITH (NOLOCK) INNER JOIN [AGENTE] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CODIGOAGENTE] = T1.[CCSCodigo]) WHERE T1.[tbCountry] = @AV9tbCountry and T1.[CCSGrupoID] = @AV10CCSGrupoId and T1.[CCSCodigo] = @AV19CCSCodigo ORDER BY T1.[tbCountry], T1.[CCSGrupoID], T1.[CCSCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV9tbCountry",GXType.NChar,3,0) ,new ParDef("@AV10CCSGrupoId",GXType.NChar,20,0) ,new ParDef("@AV19CCSCodigo",GXType.Int32,6,0)}, 1, GxCacheFrequency.OFF, true, true)
					,new CursorDef("P001S3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NChar,3,0) ,new ParDef("@AV11Tgt_HDL",GXType.NChar,6,0) ,new ParDef("@AV12FechaIni",GXType.Date,8,0) ,new ParDef("@AV23Sch_DestinoGD",GXType.NChar,20,0)}, 100, GxCacheFrequency.OFF, false, false)
					} ;
			}
		}

		private static CursorDef[] def;
	}

}
