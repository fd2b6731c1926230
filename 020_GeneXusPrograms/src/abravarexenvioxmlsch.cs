/*
 * Defines a procedure class that can run on its own from the command line or inside a caller's
 * context. Main parses configuration arguments and runs the work through executeCmdLine, which
 * calls execute, and execute runs initialize and then executePrivate in that order. executeSubmit
 * instead prepares a separate instance and hands it to Submit, where executePrivateCatch runs it
 * and logs any exception. All working state lives in instance fields: data-store handles, result
 * arrays, an XML reader, mail objects, file and directory objects and many typed record objects
 * and collections.
 */
using System;
using System.Net.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;


namespace GeneXus.Programs{
	public partial class abravarexenvioxmlsch : GXProcedure{
		/// <summary>
		/// Entry point when run as a program. It returns the exit code from executeCmdLine, or 1 if
		/// anything throws during argument parsing, construction or execution.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				// ParseArgs takes args by ref, so the array passed on to executeCmdLine is
				// whatever ParseArgs leaves in it.
				GeneXus.Configuration.Config.ParseArgs( ref args);
				// Uses the parameterless constructor, so a command-line run gets its own new
				// context and freshly loaded data stores.
				return new abravarexenvioxmlsch().executeCmdLine(args);
			}
			catch (Exception ex)
			{
				// The exception is written to the event log with the "Design" label and printed,
				// then replaced by exit code 1 instead of being rethrown.
				GXUtil.SaveToEventLog("Design", ex);
				Console.WriteLine(ex.ToString());
				return 1;
			}
		}

		/// <summary>
		/// Runs the procedure synchronously and reports the runtime's exit code. args is accepted
		/// but not read here.
		/// </summary>
		public int executeCmdLine(string[] args)
		{
			execute();
			// The exit code comes from GX.GXRuntime rather than from execute, which returns
			// nothing, so whatever the run leaves there becomes the process result.
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Standalone constructor: builds its own context and marks the instance as the main
		/// program.
		/// </summary>
		public abravarexenvioxmlsch( )
		{
			context = new GxContext( );
			// Data stores must be loaded into the new context before the three GetDataStore
			// lookups below can find "Finanzas", "UserCore" and "Default".
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			// IsMain is true only on this path; the context-taking constructor sets it false.
			IsMain = true ;
			// Only the standalone path sets a default theme. An instance built on a caller's
			// context does not call SetDefaultTheme.
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Embedding constructor: shares the caller's context instead of creating one, so this
		/// instance works against the caller's context and its data stores.
		/// </summary>
		public abravarexenvioxmlsch( IGxContext context )
		{
			this.context = context;
		  IsMain = false;
			// There is no LoadDataStores call here, so these lookups use whatever data stores the
			// given context already has.
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous run: executePrivate always runs after initialize within the same call.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Background run: the work runs on a separate new instance built with the standalone
		/// constructor, not on this one.
		/// </summary>
		public void executeSubmit( )
		{
			abravarexenvioxmlsch objabravarexenvioxmlsch;
			objabravarexenvioxmlsch = new abravarexenvioxmlsch();
			// Passes this instance's context to the new instance's SetSubmitInitialConfig before
			// anything runs on it.
			objabravarexenvioxmlsch.context.SetSubmitInitialConfig(context);
			// initialize is called here, before Submit, because executePrivateCatch only calls
			// executePrivate.
			objabravarexenvioxmlsch.initialize();
			// Submit receives the callback and the prepared instance as its state object, and
			// executePrivateCatch gets that instance back as stateInfo.
			Submit( executePrivateCatch,objabravarexenvioxmlsch);
		}

		/// <summary>
		/// Runs executePrivate on the instance passed as stateInfo, not on this one. It catches
		/// every exception, so a failure ends as a log entry instead of leaving the callback.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((abravarexenvioxmlsch)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Same logging as Main, but there is no exit code to set, so the failure is only
				// recorded.
				GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
			}
		}

		/// <summary>
		/// Scalar working fields. Several names recur with different prefixes, such as
		/// A240ParCodigo and AV45ParCodigo, or A513SchDetiene, AV74SchDetiene and OV74SchDetiene.
		/// </summary>
		private short AV45ParCodigo ;
		private short AV9CorreosCodigo ;
		private short A203CorreosCodigo ;
		private short A240ParCodigo ;
		private short A376ParLocTimeOut ;
		private short AV54ParLocTimeOut ;
		private short AV8ArchivoProcesado ;
		private short A247ArchivoProcesado ;
		private short AV74SchDetiene ;
		private short AV37i ;
		private short AV42nlin ;
		private short AV38j ;
		private short A513SchDetiene ;
		private short OV74SchDetiene ;
		private short AV44ok ;
		private short A243ParLinea ;
		private short AV154GXLvl1787 ;
		private short GXt_int1 ;
		private int A530ParProxyPort ;
		private int AV57parProxyPort ;
		private int AV129GXV2 ;
		private int A245ArchivosLinea ;
		private int AV33Errsoap ;
		private int AV135GXV3 ;
		private int AV136GXV4 ;
		private int AV137GXV5 ;
		private int AV138GXV6 ;
		private int AV139GXV7 ;
		private int AV140GXV8 ;
		private int AV141GXV9 ;
		private int AV142GXV10 ;
		private int AV143GXV11 ;
		private int AV144GXV12 ;
		private int AV145GXV13 ;
		private int AV146GXV14 ;
		private int AV147GXV15 ;
		private int AV148GXV16 ;
		private int AV149GXV17 ;
		private int AV150GXV18 ;
		private int AV151GXV19 ;
		private int AV152GXV20 ;
		private int GX_INS69 ;
		private string AV14codCliente ;
		private string AV112tbcountry ;
		private string AV113tbFabrikat ;
		private string scmdbuf ;
		private string A140tbFabrikat ;
		private string A179tbCountry ;
		private string A223CorreosParaName ;
		private string A222CorreosParaMail ;
		private string A220CorreosCopiaUno ;
		private string A216CorreosCopiaDos ;
		private string A218CorreosCopiaTres ;
		private string A221CorreosCopiaUnoN ;
		private string A217CorreosCopiaDosN ;
		private string A219CorreosCopiaTresN ;
		private string A214CorreosAsunto ;
		private string AV16CorreosAsunto ;
		private string A241ParRutaLectura ;
		private string A248ParRutaProceso ;
		private string A254ParFTPServer ;
		private string A255ParFTPUser ;
		private string A256ParFTPPasswd ;
		private string A367ParFTPRuta ;
		private string A369ParFTPRutaDestino ;
		private string A368ParFTPRutaOrigen ;
		private string A370ParUsaFTP ;
		private string A371ParUsaWS ;
		private string A374ParLocHost ;
		private string A375ParLocBaseUrl ;
		private string A529ParProxyHost ;
		private string AV58ParRutaLectura ;
		private string AV59ParRutaProceso ;
		private string AV50ParFTPServer ;
		private string AV51ParFTPUser ;
		private string AV46ParFTPPasswd ;
		private string AV47ParFTPRuta ;
		private string AV48ParFTPRutaDestino ;
		private string AV49ParFTPRutaOrigen ;
		private string AV60ParUsaFTP ;
		private string AV61ParUsaWS ;
		private string AV53ParLocHost ;
		private string AV52ParLocBaseUrl ;
		private string AV56parProxyHost ;
		private string AV12ArchivoNombre ;
		private string AV55ParMetodo ;
		private string AV29Destino ;
		private string A250ArchivoCountry ;
		private string A246ArchivoNombre ;
		private string AV62Paso ;
		private string AV36Filename ;
		private string AV13archivoXML ;
		private string Gx_time ;
		private string AV117txt ;
		private string AV99SchPrefijo ;
		private string A505SchMetodo ;
		private string A509SchPrefijo ;
		private string A510SchCorreo1 ;
		private string A511SchCorreo2 ;
		private string AV65Sch_Vin ;
		private string AV63DealerCode ;
		private string AV64DealerOwnerNr ;
		private string A244ParExtensionArchivo ;
		private string A242ParNombreArchivo ;
		private string A249ParMetodo ;
		private string AV114Texto ;
		private string AV43Nombre ;
		private string AV15copia ;
		private string A702Sch_DestinoGD ;
		private string A588Sch_Vin ;
		private string A705Tgt_VKZ ;
		private string Gx_emsg ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private DateTime AV34fecha ;
		private DateTime Gx_date ;
		private DateTime A617Sch_FechaIngreso ;
		/// <summary>
		/// Boolean fields that repeat a name from above with an n prefix, for example
		/// n223CorreosParaName beside A223CorreosParaName.
		/// </summary>
		private bool n223CorreosParaName ;
		private bool n222CorreosParaMail ;
		private bool n220CorreosCopiaUno ;
		private bool n216CorreosCopiaDos ;
		private bool n218CorreosCopiaTres ;
		private bool n221CorreosCopiaUnoN ;
		private bool n217CorreosCopiaDosN ;
		private bool n219CorreosCopiaTresN ;
		private bool n214CorreosAsunto ;
		private bool n215CorreosBody ;
		private bool n224CorreosPie ;
		private bool n241ParRutaLectura ;
		private bool n248ParRutaProceso ;
		private bool n254ParFTPServer ;
		private bool n255ParFTPUser ;
		private bool n256ParFTPPasswd ;
		private bool n367ParFTPRuta ;
		private bool n369ParFTPRutaDestino ;
		private bool n368ParFTPRutaOrigen ;
		private bool n370ParUsaFTP ;
		private bool n371ParUsaWS ;
		private bool n374ParLocHost ;
		private bool n375ParLocBaseUrl ;
		private bool n376ParLocTimeOut ;
		private bool n529ParProxyHost ;
		private bool n530ParProxyPort ;
		private bool returnInSub ;
		private bool n247ArchivoProcesado ;
		private bool n250ArchivoCountry ;
		private bool n246ArchivoNombre ;
		private bool n509SchPrefijo ;
		private bool n513SchDetiene ;
		private bool n510SchCorreo1 ;
		private bool n511SchCorreo2 ;
		private bool n244ParExtensionArchivo ;
		private bool n242ParNombreArchivo ;
		private bool n249ParMetodo ;
		private bool n702Sch_DestinoGD ;
		private bool n617Sch_FechaIngreso ;
		private bool n705Tgt_VKZ ;
		private string A215CorreosBody ;
		private string A224CorreosPie ;
		private string AV17CorreosBody ;
		private string AV18CorreosPie ;
		private string AV115TextoXml ;
		private string AV32error ;
		private string AV116TextoXmlArc ;
		private string AV123Sch_EveZona ;
		private string AV122Sch_EveCalle ;
		private string AV121Sch_EvePosicion ;
		private string AV120Sch_EveEstadoGP ;
		private SdtBravarex AV10Bravarex ;
		/// <summary>
		/// All three are set in both constructors, from the context's "Finanzas", "UserCore" and
		/// "Default" stores.
		/// </summary>
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Array fields grouped by the prefixes P00312 through P00317. Within each group, every
		/// name after the prefix matches a scalar field declared above. Most string or number
		/// arrays are followed by a bool array with the matching n name, for example
		/// P00312_A222CorreosParaMail and P00312_n222CorreosParaMail.
		/// </summary>
		private string[] P00312_A140tbFabrikat ;
		private short[] P00312_A203CorreosCodigo ;
		private string[] P00312_A179tbCountry ;
		private string[] P00312_A223CorreosParaName ;
		private bool[] P00312_n223CorreosParaName ;
		private string[] P00312_A222CorreosParaMail ;
		private bool[] P00312_n222CorreosParaMail ;
		private string[] P00312_A220CorreosCopiaUno ;
		private bool[] P00312_n220CorreosCopiaUno ;
		private string[] P00312_A216CorreosCopiaDos ;
		private bool[] P00312_n216CorreosCopiaDos ;
		private string[] P00312_A218CorreosCopiaTres ;
		private bool[] P00312_n218CorreosCopiaTres ;
		private string[] P00312_A221CorreosCopiaUnoN ;
		private bool[] P00312_n221CorreosCopiaUnoN ;
		private string[] P00312_A217CorreosCopiaDosN ;
		private bool[] P00312_n217CorreosCopiaDosN ;
		private string[] P00312_A219CorreosCopiaTresN ;
		private bool[] P00312_n219CorreosCopiaTresN ;
		private string[] P00312_A214CorreosAsunto ;
		private bool[] P00312_n214CorreosAsunto ;
		private string[] P00312_A215CorreosBody ;
		private bool[] P00312_n215CorreosBody ;
		private string[] P00312_A224CorreosPie ;
		private bool[] P00312_n224CorreosPie ;
		private string[] P00313_A179tbCountry ;
		private short[] P00313_A240ParCodigo ;
		private string[] P00313_A241ParRutaLectura ;
		private bool[] P00313_n241ParRutaLectura ;
		private string[] P00313_A248ParRutaProceso ;
		private bool[] P00313_n248ParRutaProceso ;
		private string[] P00313_A254ParFTPServer ;
		private bool[] P00313_n254ParFTPServer ;
		private string[] P00313_A255ParFTPUser ;
		private bool[] P00313_n255ParFTPUser ;
		private string[] P00313_A256ParFTPPasswd ;
		private bool[] P00313_n256ParFTPPasswd ;
		private string[] P00313_A367ParFTPRuta ;
		private bool[] P00313_n367ParFTPRuta ;
		private string[] P00313_A369ParFTPRutaDestino ;
		private bool[] P00313_n369ParFTPRutaDestino ;
		private string[] P00313_A368ParFTPRutaOrigen ;
		private bool[] P00313_n368ParFTPRutaOrigen ;
		private string[] P00313_A370ParUsaFTP ;
		private bool[] P00313_n370ParUsaFTP ;
		private string[] P00313_A371ParUsaWS ;
		private bool[] P00313_n371ParUsaWS ;
		private string[] P00313_A374ParLocHost ;
		private bool[] P00313_n374ParLocHost ;
		private string[] P00313_A375ParLocBaseUrl ;
		private bool[] P00313_n375ParLocBaseUrl ;
		private short[] P00313_A376ParLocTimeOut ;
		private bool[] P00313_n376ParLocTimeOut ;
		private string[] P00313_A529ParProxyHost ;
		private bool[] P00313_n529ParProxyHost ;
		private int[] P00313_A530ParProxyPort ;
		private bool[] P00313_n530ParProxyPort ;
		private short[] P00314_A247ArchivoProcesado ;
		private bool[] P00314_n247ArchivoProcesado ;
		private string[] P00314_A250ArchivoCountry ;
		private bool[] P00314_n250ArchivoCountry ;
		private string[] P00314_A246ArchivoNombre ;
		private bool[] P00314_n246ArchivoNombre ;
		private int[] P00314_A245ArchivosLinea ;
		private string[] P00315_A505SchMetodo ;
		private string[] P00315_A179tbCountry ;
		private string[] P00315_A509SchPrefijo ;
		private bool[] P00315_n509SchPrefijo ;
		private short[] P00315_A513SchDetiene ;
		private bool[] P00315_n513SchDetiene ;
		private string[] P00316_A505SchMetodo ;
		private string[] P00316_A179tbCountry ;
		private string[] P00316_A510SchCorreo1 ;
		private bool[] P00316_n510SchCorreo1 ;
		private string[] P00316_A511SchCorreo2 ;
		private bool[] P00316_n511SchCorreo2 ;
		private string[] P00317_A179tbCountry ;
		private short[] P00317_A240ParCodigo ;
		private string[] P00317_A244ParExtensionArchivo ;
		private bool[] P00317_n244ParExtensionArchivo ;
		private string[] P00317_A242ParNombreArchivo ;
		private bool[] P00317_n242ParNombreArchivo ;
		private string[] P00317_A249ParMetodo ;
		private bool[] P00317_n249ParMetodo ;
		private short[] P00317_A243ParLinea ;
		/// <summary>
		/// Objects from the GeneXus.XML and GeneXus.Mail namespaces: one XML reader, one mail
		/// message and one mail recipient.
		/// </summary>
		private GXXMLReader AV118XMLReader ;
		private GXMailMessage AV40MailMsg ;
		private GXMailRecipient AV41mailRecipient ;
		private GxLocation AV39location ;
		/// <summary>
		/// Typed collections, one per record type. Each holds the element type of the matching
		/// record set declared below, for example SdtschAV_Det for SdtschAV and SdtschIR_Invs for
		/// SdtschIR.
		/// </summary>
		private GXBaseCollection<SdtschAV_Det> AV19cSchAV_Det ;
		private GXBaseCollection<SdtschMO_Det> AV26cSchMO_Det ;
		private GXBaseCollection<SdtschDL_Det> AV21cSchDL_Det ;
		private GXBaseCollection<SdtschVI_Det> AV28cSchVI_Det ;
		private GXBaseCollection<SdtschTI_Det> AV27cSchTI_Det ;
		private GXBaseCollection<SdtschDR_Det> AV23cSchDR_Det ;
		private GXBaseCollection<SdtschDO_Det> AV22cSchDO_Det ;
		private GXBaseCollection<SdtschDS_Det> AV24cSchDS_Det ;
		private GXBaseCollection<SdtschIR_Invs> AV25cSchIR_Invs ;
		/// <summary>
		/// File-system objects: a single file, a directory and a file collection.
		/// </summary>
		private GxFile AV35File ;
		private GxDirectory AV31DirectoryLectura ;
		private GxFileCollection AV128GXV1 ;
		/// <summary>
		/// Record objects in sets per type: a root object plus a _Cab and a _Det object. The DO set
		/// adds _Activities, and the IR set has _Invs, _Items and _Services in place of _Cab and
		/// _Det.
		/// </summary>
		private SdtschAV AV66SchAV ;
		private SdtschAV_Cab AV67SchAV_Cab ;
		private SdtschAV_Det AV68SchAV_Det ;
		private SdtschMO AV96SchMO ;
		private SdtschMO_Cab AV97SchMO_Cab ;
		private SdtschMO_Det AV98SchMO_Det ;
		private SdtschDL AV75SchDL ;
		private SdtschDL_Cab AV76SchDL_Cab ;
		private SdtschDL_Det AV77SchDL_Det ;
		private SdtschVI AV106SchVI ;
		private SdtschVI_Cab AV107SchVI_Cab ;
		private SdtschVI_Det AV108SchVI_Det ;
		private SdtschTI AV103SchTI ;
		private SdtschTI_Cab AV104SchTI_Cab ;
		private SdtschTI_Det AV105SchTI_Det ;
		private SdtschDR AV82SchDR ;
		private SdtschDR_Cab AV83SchDR_Cab ;
		private SdtschDR_Det AV84SchDR_Det ;
		private SdtschDO AV11SchDO ;
		private SdtschDO_Cab AV79SchDO_Cab ;
		private SdtschDO_Det AV80SchDO_Det ;
		private SdtschDO_Activities AV78SchDO_Activities ;
		private SdtschDS AV85SchDS ;
		private SdtschDS_Cab AV86SchDS_Cab ;
		private SdtschDS_Det AV87SchDS_Det ;
		private SdtschIR AV88SchIR ;
		private SdtschIR_Invs AV93SchIR_Invs ;
		private SdtschIR_Items AV94SchIR_Items ;
		private SdtschIR_Services AV95SchIR_Services ;
	}
}
