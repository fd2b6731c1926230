/*
 * Runs one procedure from three string parameters (Op, ftp, ruta), through one of four entry
 * paths. Main parses command-line arguments and calls executeCmdLine, which maps them by position
 * into execute. execute and executeUdp run in-process: they store the parameters in instance
 * fields, call initialize and then executePrivate, and copy the fields back to the caller.
 * executeSubmit builds a separate instance, copies the parameters into it and hands it to Submit,
 * where executePrivateCatch runs it and logs any exception. The two constructors decide whether
 * the instance owns its GxContext, and both resolve the same three named data stores.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GxClasses.Web;
using System;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
    public partial class abravarexenvioschpost : GXProcedure
    {
        /// <summary>
        /// Process entry point. On success the exit code comes from executeCmdLine. If anything
        /// throws, including construction of the instance, the exception goes to the event log and
        /// the console, and the process returns 1.
        /// </summary>
        public static int Main(System.String[] args)
        {
            try
            {
                // args is passed by reference, so the array that reaches executeCmdLine may be a
                // different array from the one the process received.
                GeneXus.Configuration.Config.ParseArgs(ref args);
                // The parameterless constructor is used, so this run gets its own new context and
                // data stores and is marked as the main program.
                return new abravarexenvioschpost().executeCmdLine(args);
            }
            catch (Exception e)
            {
                GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
                System.Console.WriteLine(e.ToString());
                // A fixed 1 separates an unhandled failure from the runtime exit code that a
                // normal run returns.
                return 1;
            }
        }

        /// <summary>
        /// Maps positional arguments to the three parameters and ignores anything after the third.
        /// A missing argument becomes an empty string. For example, args {"A"} gives Op "A", ftp ""
        /// and ruta "", and an empty array gives three empty strings.
        /// </summary>
        public int executeCmdLine(string[] args)
        {
            // The index is read only when the array is longer than it, so a short argument list
            // never throws here.
            string aP0_Op = (0 >= args.Length ? "" : args[0]);
            string aP1_ftp = (1 >= args.Length ? "" : args[1]);
            string aP2_ruta = (2 >= args.Length ? "" : args[2]);

            // Because the parameters are ref, execute writes the final field values back into
            // these locals. This method discards them and reports only the exit code.
            execute(ref aP0_Op, ref aP1_ftp, ref aP2_ruta);

            // The value is whatever the runtime holds after execute finishes. Nothing in this
            // method sets it.
            return GX.GXRuntime.ExitCode;
        }

        /// <summary>
        /// Constructor for a standalone run. It creates a fresh GxContext and loads the data stores
        /// into it before looking up "Finanzas", "UserCore" and "Default" by name. It then sets
        /// IsMain to true and applies the "MACOCSS" theme.
        /// </summary>
        public abravarexenvioschpost()
        {
            context = new GxContext();
            // Placed before the three lookups so that they resolve against stores loaded into this
            // new context.
            DataStoreUtil.LoadDataStores(context);
            dsFinanzas = context.GetDataStore("Finanzas");
            dsUserCore = context.GetDataStore("UserCore");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("MACOCSS");
        }

        /// <summary>
        /// Constructor for a call from another program. It reuses the caller's context and sets
        /// IsMain to false. It does not load data stores or set a theme, so the three lookups
        /// depend on stores already present in that context.
        /// </summary>
        public abravarexenvioschpost(IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsFinanzas = context.GetDataStore("Finanzas");
            dsUserCore = context.GetDataStore("UserCore");
            dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// Synchronous run. The three parameters are copied into fields before initialize and
        /// executePrivate, so both calls see the caller's values. Afterward each field is copied
        /// back through its ref parameter, so any change made during the run reaches the caller.
        /// </summary>
        public void execute(ref string aP0_Op, ref string aP1_ftp, ref string aP2_ruta )
        {
            this.AV186Op = aP0_Op;
            this.AV175ftp = aP1_ftp;
            this.AV174ruta = aP2_ruta;
            initialize();
            executePrivate();
            // Copy-out happens after executePrivate returns. If executePrivate throws, the
            // caller's variables keep their original values.
            aP0_Op=this.AV186Op;
            aP1_ftp=this.AV175ftp;
            aP2_ruta=this.AV174ruta;
        }

        /// <summary>
        /// Variant that returns ruta instead of taking it. The third argument is the instance field
        /// aP2_ruta, not a caller value, and execute writes the final AV174ruta back into that
        /// field. On a reused instance, a second call therefore starts from the ruta the first call
        /// produced. The returned value and aP2_ruta are equal after the call.
        /// </summary>
        public string executeUdp( ref string aP0_Op ,  ref string aP1_ftp )
        {
            execute(ref aP0_Op, ref aP1_ftp, ref aP2_ruta);
            return AV174ruta ;
        }

        /// <summary>
        /// Background run. This instance only records the parameters. A new instance with its own
        /// context is built, takes the same three values, receives the submitting context's
        /// configuration and is initialized here on the calling thread. Submit then receives
        /// executePrivateCatch together with that instance as state.
        /// </summary>
        public void executeSubmit( ref string aP0_Op ,  ref string aP1_ftp ,  ref string aP2_ruta )
        {
            this.AV186Op = aP0_Op;
            this.AV175ftp = aP1_ftp;
            this.AV174ruta = aP2_ruta;
            abravarexenvioschpost objabravarexenvioschpost;
            objabravarexenvioschpost = new abravarexenvioschpost();
            objabravarexenvioschpost.AV186Op = aP0_Op;
            objabravarexenvioschpost.AV175ftp = aP1_ftp;
            objabravarexenvioschpost.AV174ruta = aP2_ruta;
            // Done before initialize and Submit, so the new context has the submitter's
            // configuration from the start of the background run.
            objabravarexenvioschpost.context.SetSubmitInitialConfig(context);
            objabravarexenvioschpost.initialize();
            // Work runs on the new instance, which Submit passes back as stateInfo. executePrivate
            // is not called on this instance.
            Submit( executePrivateCatch,objabravarexenvioschpost);
            // These fields were set from the same parameters at the top of the method, and this
            // instance ran nothing, so the caller gets its own inputs back unchanged. Results of
            // the background run are not returned through these refs.
            aP0_Op=this.AV186Op;
            aP1_ftp=this.AV175ftp;
            aP2_ruta=this.AV174ruta;
        }

        /// <summary>
        /// Callback given to Submit. stateInfo must be an abravarexenvioschpost, because the cast
        /// throws otherwise. An exception from executePrivate is written to the event log and
        /// console and is not rethrown, so the submitter never sees the failure and no exit code is
        /// set.
        /// </summary>
        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((abravarexenvioschpost)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                // Uses the same "Design" log category as Main, so failures from command-line runs
                // and background runs are recorded alike.
                GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
                System.Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Working state of the procedure. Of all these fields, the members above touch only
        /// AV186Op, AV175ftp, AV174ruta, dsFinanzas, dsUserCore, dsDefault and aP2_ruta. Everything
        /// else is left to initialize and executePrivate.
        /// </summary>
        private short AV48ParCodigo ;
        private short AV9CorreosCodigo ;
        private short AV180Sw ;
        private short A240ParCodigo ;
        private short A376ParLocTimeOut ;
        private short A787ParLocSecurity ;
        private short AV57ParLocTimeOut ;
        private short AV122ParLocSecurity ;
        private short AV8ArchivoProcesado ;
        private short AV39i ;
        private short A247ArchivoProcesado ;
        private short AV75SchDetiene ;
        private short AV45nlin ;
        private short AV40j ;
        private short A513SchDetiene ;
        private short OV75SchDetiene ;
        private short AV177P ;
        private short AV178k ;
        private short AV164hay ;
        private short AV47ok ;
        private short AV162cantidadc ;
        private short AV163sumac ;
        private short A243ParLinea ;
        private short AV223GXLvl2169 ;
        private short GXt_int3 ;
        private short A203CorreosCodigo ;
        /// <summary>
        /// Integer counterparts of the short fields above. Their names follow the same
        /// prefix-and-number pattern, and their values are set only by code outside the entry
        /// points.
        /// </summary>
        private int AV191GXV2 ;
        private int AV176ArchivosLinea ;
        private int A245ArchivosLinea ;
        private int OV176ArchivosLinea ;
        private int AV195GXV3 ;
        private int AV128cantidad ;
        private int AV129suma ;
        private int AV199GXV4 ;
        private int AV200GXV5 ;
        private int AV201GXV6 ;
        private int AV202GXV7 ;
        private int AV203GXV8 ;
        private int AV204GXV9 ;
        private int AV205GXV10 ;
        private int AV207GXV11 ;
        private int AV208GXV12 ;
        private int AV209GXV13 ;
        private int AV210GXV14 ;
        private int AV211GXV15 ;
        private int AV212GXV16 ;
        private int AV213GXV17 ;
        private int AV214GXV18 ;
        private int AV215GXV19 ;
        private int AV216GXV20 ;
        private int AV217GXV21 ;
        private int AV218GXV22 ;
        private int AV219GXV23 ;
        private int AV220GXV24 ;
        private int AV221GXV25 ;
        private int GX_INS69 ;
        /// <summary>
        /// Hold the three parameters between copy-in and copy-out. They are the only fields that
        /// execute and executeSubmit both assign and read back.
        /// </summary>
        private string AV186Op ;
        private string AV175ftp ;
        /// <summary>
        /// Also the return value of executeUdp, read after execute has finished.
        /// </summary>
        private string AV174ruta ;
        private string AV167Enco ;
        private string AV13codCliente ;
        private string AV113tbcountry ;
        private string AV114tbFabrikat ;
        private string AV182ParUsaCorreo ;
        private string scmdbuf ;
        private string A179tbCountry ;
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
        private string A786ParLocClave ;
        private string A788ParLocUsuario ;
        private string A785ParLocBaseUrlTokens ;
        private string AV61ParRutaLectura ;
        private string AV62ParRutaProceso ;
        private string AV53ParFTPServer ;
        private string AV54ParFTPUser ;
        private string AV49ParFTPPasswd ;
        private string AV50ParFTPRuta ;
        private string AV51ParFTPRutaDestino ;
        private string AV52ParFTPRutaOrigen ;
        private string AV63ParUsaFTP ;
        private string AV64ParUsaWS ;
        private string AV56ParLocHost ;
        private string AV55ParLocBaseUrl ;
        private string AV121ParLocClave ;
        private string AV123ParLocUsuario ;
        private string AV127ParLocBaseUrlTokens ;
        private string AV11ArchivoNombre ;
        private string AV58ParMetodo ;
        private string AV30Destino ;
        private string AV179ArchivoEventoMotivo ;
        private string AV124url ;
        private string AV126token ;
        private string A250ArchivoCountry ;
        private string A246ArchivoNombre ;
        private string A517ArchivoDato ;
        private string AV37Filename ;
        private string AV14copia ;
        private string AV15CorreosAsunto ;
        private string AV12archivoXML ;
        private string Gx_time ;
        private string AV118txt ;
        private string Gx_msg ;
        private string AV100SchPrefijo ;
        private string A505SchMetodo ;
        private string A509SchPrefijo ;
        private string A510SchCorreo1 ;
        private string A511SchCorreo2 ;
        private string AV65Paso ;
        private string AV168CodigoColor ;
        private string AV169DescripcionColor ;
        private string AV183brand ;
        private string AV184CommNr ;
        private string AV185vFabFab ;
        private string A3FZGKOMM ;
        private string A791VFABFAB ;
        private string AV66Sch_Vin ;
        private string AV28DealerCode ;
        private string AV29DealerOwnerNr ;
        private string A244ParExtensionArchivo ;
        private string A242ParNombreArchivo ;
        private string A249ParMetodo ;
        private string AV115Texto ;
        private string AV46Nombre ;
        private string AV165copia2 ;
        private string A702Sch_DestinoGD ;
        private string A588Sch_Vin ;
        private string A705Tgt_VKZ ;
        private string Gx_emsg ;
        private string GXt_char2 ;
        private string GXt_char1 ;
        private string GXt_char4 ;
        private string GXt_char5 ;
        private string GXt_char6 ;
        private string A140tbFabrikat ;
        private string A223CorreosParaName ;
        private string A222CorreosParaMail ;
        private string A220CorreosCopiaUno ;
        private string A216CorreosCopiaDos ;
        private string A218CorreosCopiaTres ;
        private string A221CorreosCopiaUnoN ;
        private string A217CorreosCopiaDosN ;
        private string A219CorreosCopiaTresN ;
        private string A214CorreosAsunto ;
        private string A132CodigoColor ;
        private string A133DescripcionColor ;
        /// <summary>
        /// Date fields alongside the string state. None is assigned by the constructors or entry
        /// points.
        /// </summary>
        private DateTime AV35fecha ;
        private DateTime Gx_date ;
        private DateTime A617Sch_FechaIngreso ;
        /// <summary>
        /// Boolean flags. Every field from here to the next string block has a number matching a
        /// string or short field declared above.
        /// </summary>
        private bool returnInSub ;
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
        private bool n786ParLocClave ;
        private bool n787ParLocSecurity ;
        private bool n788ParLocUsuario ;
        private bool n785ParLocBaseUrlTokens ;
        private bool n247ArchivoProcesado ;
        private bool n250ArchivoCountry ;
        private bool n246ArchivoNombre ;
        private bool n792ArchivoCuerpo ;
        private bool n517ArchivoDato ;
        private bool n509SchPrefijo ;
        private bool n513SchDetiene ;
        private bool n510SchCorreo1 ;
        private bool n511SchCorreo2 ;
        private bool n791VFABFAB ;
        private bool n244ParExtensionArchivo ;
        private bool n242ParNombreArchivo ;
        private bool n249ParMetodo ;
        private bool n702Sch_DestinoGD ;
        private bool n617Sch_FechaIngreso ;
        private bool n705Tgt_VKZ ;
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
        private bool n133DescripcionColor ;
        /// <summary>
        /// More string state, declared apart from the first string block. Nothing in the entry
        /// points or constructors assigns these.
        /// </summary>
        private string A792ArchivoCuerpo ;
        private string AV41Json ;
        private string AV116TextoXml ;
        private string AV16CorreosBody ;
        private string AV17CorreosPie ;
        private string AV33error ;
        private string AV117TextoXmlArc ;
        private string A215CorreosBody ;
        private string A224CorreosPie ;
        private string AV120body ;
        /// <summary>
        /// Typed as IDataStoreProvider, unlike the three IGxDataStore fields. The constructors do
        /// not assign it.
        /// </summary>
        private IDataStoreProvider pr_default ;
        /// <summary>
        /// Parallel arrays grouped by a shared prefix (P002X2, P002X3, P002X5 to P002X8, P002X11,
        /// P002X12). Within a group, each bool array carries the same numbered suffix as a value
        /// array of that group.
        /// </summary>
        private string[] P002X2_A179tbCountry ;
        private short[] P002X2_A240ParCodigo ;
        private string[] P002X2_A241ParRutaLectura ;
        private bool[] P002X2_n241ParRutaLectura ;
        private string[] P002X2_A248ParRutaProceso ;
        private bool[] P002X2_n248ParRutaProceso ;
        private string[] P002X2_A254ParFTPServer ;
        private bool[] P002X2_n254ParFTPServer ;
        private string[] P002X2_A255ParFTPUser ;
        private bool[] P002X2_n255ParFTPUser ;
        private string[] P002X2_A256ParFTPPasswd ;
        private bool[] P002X2_n256ParFTPPasswd ;
        private string[] P002X2_A367ParFTPRuta ;
        private bool[] P002X2_n367ParFTPRuta ;
        private string[] P002X2_A369ParFTPRutaDestino ;
        private bool[] P002X2_n369ParFTPRutaDestino ;
        private string[] P002X2_A368ParFTPRutaOrigen ;
        private bool[] P002X2_n368ParFTPRutaOrigen ;
        private string[] P002X2_A370ParUsaFTP ;
        private bool[] P002X2_n370ParUsaFTP ;
        private string[] P002X2_A371ParUsaWS ;
        private bool[] P002X2_n371ParUsaWS ;
        private string[] P002X2_A374ParLocHost ;
        private bool[] P002X2_n374ParLocHost ;
        private string[] P002X2_A375ParLocBaseUrl ;
        private bool[] P002X2_n375ParLocBaseUrl ;
        private short[] P002X2_A376ParLocTimeOut ;
        private bool[] P002X2_n376ParLocTimeOut ;
        private string[] P002X2_A786ParLocClave ;
        private bool[] P002X2_n786ParLocClave ;
        private short[] P002X2_A787ParLocSecurity ;
        private bool[] P002X2_n787ParLocSecurity ;
        private string[] P002X2_A788ParLocUsuario ;
        private bool[] P002X2_n788ParLocUsuario ;
        private string[] P002X2_A785ParLocBaseUrlTokens ;
        private bool[] P002X2_n785ParLocBaseUrlTokens ;
        /// <summary>
        /// The P002X3 group pairs a short, strings and an int with bool arrays of matching suffix,
        /// and A245ArchivosLinea is the only member without one.
        /// </summary>
        private short[] P002X3_A247ArchivoProcesado ;
        private bool[] P002X3_n247ArchivoProcesado ;
        private string[] P002X3_A250ArchivoCountry ;
        private bool[] P002X3_n250ArchivoCountry ;
        private string[] P002X3_A246ArchivoNombre ;
        private bool[] P002X3_n246ArchivoNombre ;
        private int[] P002X3_A245ArchivosLinea ;
        private string[] P002X3_A792ArchivoCuerpo ;
        private bool[] P002X3_n792ArchivoCuerpo ;
        private string[] P002X3_A517ArchivoDato ;
        private bool[] P002X3_n517ArchivoDato ;
        private string[] P002X5_A505SchMetodo ;
        private string[] P002X5_A179tbCountry ;
        private string[] P002X5_A509SchPrefijo ;
        private bool[] P002X5_n509SchPrefijo ;
        private short[] P002X5_A513SchDetiene ;
        private bool[] P002X5_n513SchDetiene ;
        private string[] P002X6_A505SchMetodo ;
        private string[] P002X6_A179tbCountry ;
        private string[] P002X6_A510SchCorreo1 ;
        private bool[] P002X6_n510SchCorreo1 ;
        private string[] P002X6_A511SchCorreo2 ;
        private bool[] P002X6_n511SchCorreo2 ;
        private string[] P002X7_A3FZGKOMM ;
        private string[] P002X7_A179tbCountry ;
        private string[] P002X7_A791VFABFAB ;
        private bool[] P002X7_n791VFABFAB ;
        private string[] P002X8_A179tbCountry ;
        private short[] P002X8_A240ParCodigo ;
        private string[] P002X8_A244ParExtensionArchivo ;
        private bool[] P002X8_n244ParExtensionArchivo ;
        private string[] P002X8_A242ParNombreArchivo ;
        private bool[] P002X8_n242ParNombreArchivo ;
        private string[] P002X8_A249ParMetodo ;
        private bool[] P002X8_n249ParMetodo ;
        private short[] P002X8_A243ParLinea ;
        /// <summary>
        /// The P002X11 group is the largest. Each string array in it has a bool array with the same
        /// suffix, while its short and the first two string arrays do not.
        /// </summary>
        private string[] P002X11_A140tbFabrikat ;
        private short[] P002X11_A203CorreosCodigo ;
        private string[] P002X11_A179tbCountry ;
        private string[] P002X11_A223CorreosParaName ;
        private bool[] P002X11_n223CorreosParaName ;
        private string[] P002X11_A222CorreosParaMail ;
        private bool[] P002X11_n222CorreosParaMail ;
        private string[] P002X11_A220CorreosCopiaUno ;
        private bool[] P002X11_n220CorreosCopiaUno ;
        private string[] P002X11_A216CorreosCopiaDos ;
        private bool[] P002X11_n216CorreosCopiaDos ;
        private string[] P002X11_A218CorreosCopiaTres ;
        private bool[] P002X11_n218CorreosCopiaTres ;
        private string[] P002X11_A221CorreosCopiaUnoN ;
        private bool[] P002X11_n221CorreosCopiaUnoN ;
        private string[] P002X11_A217CorreosCopiaDosN ;
        private bool[] P002X11_n217CorreosCopiaDosN ;
        private string[] P002X11_A219CorreosCopiaTresN ;
        private bool[] P002X11_n219CorreosCopiaTresN ;
        private string[] P002X11_A214CorreosAsunto ;
        private bool[] P002X11_n214CorreosAsunto ;
        private string[] P002X11_A215CorreosBody ;
        private bool[] P002X11_n215CorreosBody ;
        private string[] P002X11_A224CorreosPie ;
        private bool[] P002X11_n224CorreosPie ;
        private string[] P002X12_A132CodigoColor ;
        private string[] P002X12_A133DescripcionColor ;
        private bool[] P002X12_n133DescripcionColor ;
        /// <summary>
        /// Objects from GeneXus library types: an integer collection, an XML reader, an HTTP
        /// client, and a mail message with a recipient. None is created in the constructors.
        /// </summary>
        private GeneXus.Utils.GxSimpleCollection<int> AV181linea ;
        private GeneXus.XML.GXXMLReader AV119XMLReader ;
        private GxHttpClient AV38httpclient ;
        private GXMailMessage AV43MailMsg ;
        private GXMailRecipient AV44mailRecipient ;
        /// <summary>
        /// Typed collections of the generated Sdt detail types, one field for each of the seven
        /// kinds declared here.
        /// </summary>
        private GeneXus.Utils.GXBaseCollection<SdtschAV_Det> AV18cSchAV_Det ;
        private GeneXus.Utils.GXBaseCollection<SdtschDL_Det> AV20cSchDL_Det ;
        private GeneXus.Utils.GXBaseCollection<SdtschDO_Det> AV21cSchDO_Det ;
        private GeneXus.Utils.GXBaseCollection<SdtschDS_Det> AV23cSchDS_Det ;
        private GeneXus.Utils.GXBaseCollection<SdtschMO_Det> AV25cSchMO_Det ;
        private GeneXus.Utils.GXBaseCollection<SdtschTI_Det> AV26cSchTI_Det ;
        private GeneXus.Utils.GXBaseCollection<SdtschVI_Det> AV27cSchVI_Det ;
        /// <summary>
        /// File, directory and file-collection handles from the GeneXus file classes. Like the
        /// other object fields, they are null until code outside the constructors assigns them.
        /// </summary>
        private GxFile AV36File ;
        private GxDirectory AV32DirectoryLectura ;
        private GxFileCollection AV190GXV1 ;
        /// <summary>
        /// Instances of the generated Sdt types. The Js-prefixed ones come with separate fields for
        /// their item types, and the Cab and Det fields come in matching sets.
        /// </summary>
        private SdtJsSchAV AV130JsSchAV ;
        private SdtJsSchAV_detalletem AV131JsSchAVItem ;
        private SdtschAV_Det AV69SchAV_Det ;
        private SdtschDL_Det AV78SchDL_Det ;
        private SdtschDO_Det AV81SchDO_Det ;
        private SdtschDO_Activities AV79SchDO_Activities ;
        private SdtschDS_Det AV88SchDS_Det ;
        private SdtschMO_Det AV99SchMO_Det ;
        private SdtschTI_Det AV106SchTI_Det ;
        private SdtschVI_Det AV109SchVI_Det ;
        private SdtJsSchDL AV151JsSchDL ;
        private SdtJsSchDL_detallesItem AV152JsSchDLitem ;
        private SdtJsSchIDO AV159JsSchiDO ;
        private SdtJsSchIDO_detallesItem AV158JsSchDOitem ;
        private SdtJsSchDS AV160JsSchDS ;
        private SdtJsSchDS_detallesItem AV161JsSchDSitem ;
        private SdtJsSchMO AV149JsSchMO ;
        private SdtJsSchMO_detalesItem AV150JsSchMOItem ;
        private SdtJsSchTI AV153JsSchTI ;
        private SdtJsSchTI_detallesItem AV154JsSchTIitem ;
        private SdtJsSchVI AV155JsSchVI ;
        private SdtJsSchVI_detallesItem AV156JsSchVIitem ;
        private SdtschAV_Cab AV68SchAV_Cab ;
        private SdtschDL_Cab AV77SchDL_Cab ;
        private SdtschDO_Cab AV80SchDO_Cab ;
        private SdtschDS_Cab AV87SchDS_Cab ;
        private SdtschMO AV97SchMO ;
        private SdtschMO_Cab AV98SchMO_Cab ;
        private SdtschTI_Cab AV105SchTI_Cab ;
        private SdtschVI_Cab AV108SchVI_Cab ;
        /// <summary>
        /// Last of the generated-type fields. It is declared but never assigned by the constructors
        /// or entry points.
        /// </summary>
        private SdtSDTSchToken AV125sdtSchToken ;
        /// <summary>
        /// Assigned in both constructors by the names "Finanzas", "UserCore" and "Default". With
        /// the standalone constructor they come from stores loaded into the new context. With the
        /// context-taking constructor they come from the caller's context.
        /// </summary>
        private IGxDataStore dsFinanzas ;
        private IGxDataStore dsUserCore ;
        private IGxDataStore dsDefault ;
        /// <summary>
        /// These fields share their names with the ref parameters of execute and executeSubmit,
        /// which hide them inside those methods. Only aP2_ruta is used, as executeUdp's third
        /// argument, and it keeps the ruta from the previous executeUdp call on the same instance.
        /// </summary>
        private string aP0_Op ;
        private string aP1_ftp ;
        private string aP2_ruta ;
    }

}
