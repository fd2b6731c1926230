/*
 * Gives every field of the abravarexenvioschpost procedure its starting value before any data
 * access runs. Working strings start empty, dates start at DateTime.MinValue, and helper objects
 * for files, HTTP, mail, XML and the structured records are created against the shared context.
 * For each database cursor it allocates one-slot receive buffers, paired with boolean arrays that
 * flag a null column. It then hands those buffers to a DataStoreProvider, grouped by cursor, and
 * finally stamps the current time and date and clears the error code.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;

namespace GeneXus.Programs {
    public partial class abravarexenvioschpost : GXProcedure {
        /// <summary>
        /// Runs once per instance before the procedure's main logic. Nearly every assignment here
        /// only resets a value, so a field added to the class should get its empty value here too;
        /// one left unset could be read as null on a path that expects an empty string.
        /// </summary>
        public override void initialize() {
            AV167Enco = "";
            AV13codCliente = "";
            // The country variable starts as "CL" and is the only string here that does not start
            // empty. Code that reads it before assigning it will use this value, so changing the
            // literal changes that starting value.
            AV113tbcountry = "CL";
            AV114tbFabrikat = "";
            AV182ParUsaCorreo = "";
            scmdbuf = "";
            // Each P002X2_ array receives one column of the current row of the parameter cursor.
            // Fetching writes into index 0, so one element per array is enough, and the same
            // arrays are reused for every row.
            P002X2_A179tbCountry = new string[] {""};
            // Numeric columns get new short[1], whose single element starts at zero, instead of an
            // initializer list.
            P002X2_A240ParCodigo = new short[1];
            P002X2_A241ParRutaLectura = new string[] {""};
            // Every n-prefixed bool array pairs with the value array just before it. A fetch sets
            // the flag when that column is null, which lets later code tell an empty string or
            // zero apart from a missing value.
            P002X2_n241ParRutaLectura = new bool[] {false};
            P002X2_A248ParRutaProceso = new string[] {""};
            P002X2_n248ParRutaProceso = new bool[] {false};
            P002X2_A254ParFTPServer = new string[] {""};
            P002X2_n254ParFTPServer = new bool[] {false};
            P002X2_A255ParFTPUser = new string[] {""};
            P002X2_n255ParFTPUser = new bool[] {false};
            P002X2_A256ParFTPPasswd = new string[] {""};
            P002X2_n256ParFTPPasswd = new bool[] {false};
            P002X2_A367ParFTPRuta = new string[] {""};
            P002X2_n367ParFTPRuta = new bool[] {false};
            P002X2_A369ParFTPRutaDestino = new string[] {""};
            P002X2_n369ParFTPRutaDestino = new bool[] {false};
            P002X2_A368ParFTPRutaOrigen = new string[] {""};
            P002X2_n368ParFTPRutaOrigen = new bool[] {false};
            P002X2_A370ParUsaFTP = new string[] {""};
            P002X2_n370ParUsaFTP = new bool[] {false};
            P002X2_A371ParUsaWS = new string[] {""};
            P002X2_n371ParUsaWS = new bool[] {false};
            P002X2_A374ParLocHost = new string[] {""};
            P002X2_n374ParLocHost = new bool[] {false};
            P002X2_A375ParLocBaseUrl = new string[] {""};
            P002X2_n375ParLocBaseUrl = new bool[] {false};
            // The time-out buffer is a short, unlike the text parameters around it, so the column
            // it is bound to must fit that type.
            P002X2_A376ParLocTimeOut = new short[1];
            P002X2_n376ParLocTimeOut = new bool[] {false};
            P002X2_A786ParLocClave = new string[] {""};
            P002X2_n786ParLocClave = new bool[] {false};
            P002X2_A787ParLocSecurity = new short[1];
            P002X2_n787ParLocSecurity = new bool[] {false};
            P002X2_A788ParLocUsuario = new string[] {""};
            P002X2_n788ParLocUsuario = new bool[] {false};
            P002X2_A785ParLocBaseUrlTokens = new string[] {""};
            P002X2_n785ParLocBaseUrlTokens = new bool[] {false};
            A179tbCountry = "";
            A241ParRutaLectura = "";
            A248ParRutaProceso = "";
            A254ParFTPServer = "";
            A255ParFTPUser = "";
            A256ParFTPPasswd = "";
            A367ParFTPRuta = "";
            A369ParFTPRutaDestino = "";
            A368ParFTPRutaOrigen = "";
            A370ParUsaFTP = "";
            A371ParUsaWS = "";
            A374ParLocHost = "";
            A375ParLocBaseUrl = "";
            A786ParLocClave = "";
            A788ParLocUsuario = "";
            A785ParLocBaseUrlTokens = "";
            AV61ParRutaLectura = "";
            AV62ParRutaProceso = "";
            AV53ParFTPServer = "";
            AV54ParFTPUser = "";
            AV49ParFTPPasswd = "";
            AV50ParFTPRuta = "";
            AV51ParFTPRutaDestino = "";
            AV52ParFTPRutaOrigen = "";
            AV63ParUsaFTP = "";
            AV64ParUsaWS = "";
            AV56ParLocHost = "";
            AV55ParLocBaseUrl = "";
            AV121ParLocClave = "";
            AV123ParLocUsuario = "";
            AV127ParLocBaseUrlTokens = "";
            // The directory and file helpers are both built from the application's physical path,
            // taken from the context when this method runs.
            AV32DirectoryLectura = new GxDirectory(context.GetPhysicalPath());
            AV190GXV1 = new GxFileCollection();
            // A single GxFile instance is created here and kept as a field, so the same object is
            // available across the calls that later use it.
            AV36File = new GxFile(context.GetPhysicalPath());
            AV11ArchivoNombre = "";
            AV58ParMetodo = "";
            AV30Destino = "";
            // The line counter starts at 1, not 0, so code that reads it before assigning it
            // begins counting at one.
            AV176ArchivosLinea = 1;
            AV179ArchivoEventoMotivo = "";
            AV124url = "";
            AV120body = "";
            // The HTTP client and the token record are created once per instance and bound to the
            // same context as the rest of the procedure.
            AV38httpclient = new GxHttpClient(context);
            AV125sdtSchToken = new SdtSDTSchToken(context);
            AV126token = "";
            // An empty integer collection, ready for values to be added later without a null
            // check.
            AV181linea = new GxSimpleCollection<int>();
            // Receive buffers for the second cursor, which reads file records. Its pairs follow
            // the same layout as the parameter cursor, except the line number buffer has no null
            // flag, so a null there cannot be distinguished from zero.
            P002X3_A247ArchivoProcesado = new short[1];
            P002X3_n247ArchivoProcesado = new bool[] {false};
            P002X3_A250ArchivoCountry = new string[] {""};
            P002X3_n250ArchivoCountry = new bool[] {false};
            P002X3_A246ArchivoNombre = new string[] {""};
            P002X3_n246ArchivoNombre = new bool[] {false};
            P002X3_A245ArchivosLinea = new int[1];
            P002X3_A792ArchivoCuerpo = new string[] {""};
            P002X3_n792ArchivoCuerpo = new bool[] {false};
            P002X3_A517ArchivoDato = new string[] {""};
            P002X3_n517ArchivoDato = new bool[] {false};
            A250ArchivoCountry = "";
            A246ArchivoNombre = "";
            A792ArchivoCuerpo = "";
            A517ArchivoDato = "";
            AV75SchDetiene = 0;
            AV41Json = "";
            AV37Filename = "";
            AV14copia = "";
            AV116TextoXml = "";
            AV43MailMsg = new GeneXus.Mail.GXMailMessage();
            AV15CorreosAsunto = "";
            AV16CorreosBody = "";
            AV17CorreosPie = "";
            AV33error = "";
            // DateTime.MinValue serves as the empty date for both the local date and Gx_date.
            // Gx_date is overwritten with today's date at the end of this method.
            AV35fecha = DateTime.MinValue;
            Gx_date = DateTime.MinValue;
            AV12archivoXML = "";
            Gx_time = "";
            AV117TextoXmlArc = "";
            AV118txt = "";
            Gx_msg = "";
            AV100SchPrefijo = "";
            // Buffers for a cursor that returns a method, a country, a prefix and a short stop
            // value. The stop value has its own null flag and a separate working variable,
            // AV75SchDetiene, which starts at 0.
            P002X5_A505SchMetodo = new string[] {""};
            P002X5_A179tbCountry = new string[] {""};
            P002X5_A509SchPrefijo = new string[] {""};
            P002X5_n509SchPrefijo = new bool[] {false};
            P002X5_A513SchDetiene = new short[1];
            P002X5_n513SchDetiene = new bool[] {false};
            A505SchMetodo = "";
            A509SchPrefijo = "";
            P002X6_A505SchMetodo = new string[] {""};
            P002X6_A179tbCountry = new string[] {""};
            P002X6_A510SchCorreo1 = new string[] {""};
            P002X6_n510SchCorreo1 = new bool[] {false};
            P002X6_A511SchCorreo2 = new string[] {""};
            P002X6_n511SchCorreo2 = new bool[] {false};
            A510SchCorreo1 = "";
            A511SchCorreo2 = "";
            AV44mailRecipient = new GeneXus.Mail.GXMailRecipient();
            // Each structured record type appears as a header object, a detail object and a typed
            // collection of details. A matching pair of Js objects, a top-level object and an
            // item, comes with each type.
            AV98SchMO_Cab = new SdtschMO_Cab(context);
            AV99SchMO_Det = new SdtschMO_Det(context);
            // The second and third constructor arguments give the element name and XML namespace
            // the detail collection uses. The five other detail collections follow the same
            // pattern with their own element names.
            AV25cSchMO_Det = new GXBaseCollection<SdtschMO_Det>( context, "MO_Det", "http://sistema.privotro.cl/Interfaces/");
            AV119XMLReader = new GXXMLReader(context.GetPhysicalPath());
            AV65Paso = "";
            // The Js record objects are created empty and bound to the context, so code that fills
            // them can set properties without creating them first.
            AV149JsSchMO = new SdtJsSchMO(context);
            AV150JsSchMOItem = new SdtJsSchMO_detalesItem(context);
            AV97SchMO = new SdtschMO(context);
            AV77SchDL_Cab = new SdtschDL_Cab(context);
            AV78SchDL_Det = new SdtschDL_Det(context);
            AV20cSchDL_Det = new GXBaseCollection<SdtschDL_Det>( context, "DL_Det", "http://sistema.privotro.cl/Interfaces/");
            AV151JsSchDL = new SdtJsSchDL(context);
            AV152JsSchDLitem = new SdtJsSchDL_detallesItem(context);
            AV68SchAV_Cab = new SdtschAV_Cab(context);
            AV69SchAV_Det = new SdtschAV_Det(context);
            AV18cSchAV_Det = new GXBaseCollection<SdtschAV_Det>( context, "AV_Det", "http://sistema.privotro.cl/Interfaces/");
            AV168CodigoColor = "";
            AV169DescripcionColor = "";
            AV130JsSchAV = new SdtJsSchAV(context);
            AV183brand = "";
            AV184CommNr = "";
            AV185vFabFab = "";
            // Buffers for a cursor keyed by the column read into P002X7_A3FZGKOMM and by country.
            // It returns the column read into P002X7_A791VFABFAB, whose null flag is the only one
            // in this group.
            P002X7_A3FZGKOMM = new string[] {""};
            P002X7_A179tbCountry = new string[] {""};
            P002X7_A791VFABFAB = new string[] {""};
            P002X7_n791VFABFAB = new bool[] {false};
            A3FZGKOMM = "";
            A791VFABFAB = "";
            AV131JsSchAVItem = new SdtJsSchAV_detalletem(context);
            AV105SchTI_Cab = new SdtschTI_Cab(context);
            AV106SchTI_Det = new SdtschTI_Det(context);
            AV26cSchTI_Det = new GXBaseCollection<SdtschTI_Det>( context, "TI_Det", "http://sistema.privotro.cl/Interfaces/");
            AV66Sch_Vin = "";
            AV153JsSchTI = new SdtJsSchTI(context);
            AV154JsSchTIitem = new SdtJsSchTI_detallesItem(context);
            AV108SchVI_Cab = new SdtschVI_Cab(context);
            AV109SchVI_Det = new SdtschVI_Det(context);
            AV27cSchVI_Det = new GXBaseCollection<SdtschVI_Det>( context, "VI_Det", "http://sistema.privotro.cl/Interfaces/");
            AV155JsSchVI = new SdtJsSchVI(context);
            AV156JsSchVIitem = new SdtJsSchVI_detallesItem(context);
            AV80SchDO_Cab = new SdtschDO_Cab(context);
            AV81SchDO_Det = new SdtschDO_Det(context);
            AV21cSchDO_Det = new GXBaseCollection<SdtschDO_Det>( context, "DO_Det", "http://sistema.privotro.cl/Interfaces/");
            AV28DealerCode = "";
            AV29DealerOwnerNr = "";
            AV79SchDO_Activities = new SdtschDO_Activities(context);
            AV159JsSchiDO = new SdtJsSchIDO(context);
            AV158JsSchDOitem = new SdtJsSchIDO_detallesItem(context);
            AV87SchDS_Cab = new SdtschDS_Cab(context);
            AV88SchDS_Det = new SdtschDS_Det(context);
            AV23cSchDS_Det = new GXBaseCollection<SdtschDS_Det>( context, "DS_Det", "http://sistema.privotro.cl/Interfaces/");
            AV160JsSchDS = new SdtJsSchDS(context);
            AV161JsSchDSitem = new SdtJsSchDS_detallesItem(context);
            // Buffers for a second cursor over the parameter data. It returns the extension, name,
            // method and line values, and only the line has no null flag.
            P002X8_A179tbCountry = new string[] {""};
            P002X8_A240ParCodigo = new short[1];
            P002X8_A244ParExtensionArchivo = new string[] {""};
            P002X8_n244ParExtensionArchivo = new bool[] {false};
            P002X8_A242ParNombreArchivo = new string[] {""};
            P002X8_n242ParNombreArchivo = new bool[] {false};
            P002X8_A249ParMetodo = new string[] {""};
            P002X8_n249ParMetodo = new bool[] {false};
            P002X8_A243ParLinea = new short[1];
            A244ParExtensionArchivo = "";
            A242ParNombreArchivo = "";
            A249ParMetodo = "";
            AV115Texto = "";
            AV46Nombre = "";
            AV165copia2 = "";
            // These attribute fields start empty here. Unlike the other groups, no receive buffers
            // are allocated for them in this method.
            A702Sch_DestinoGD = "";
            A588Sch_Vin = "";
            A617Sch_FechaIngreso = DateTime.MinValue;
            A705Tgt_VKZ = "";
            Gx_emsg = "";
            // Temporary string holders, reset so their first use starts from an empty value.
            GXt_char2 = "";
            GXt_char1 = "";
            GXt_char4 = "";
            GXt_char5 = "";
            GXt_char6 = "";
            // The widest buffer set after the parameter cursor, with 25 arrays covering addressee,
            // copy, subject, body and footer columns. Every text column except the two key columns
            // has a null flag.
            P002X11_A140tbFabrikat = new string[] {""};
            P002X11_A203CorreosCodigo = new short[1];
            P002X11_A179tbCountry = new string[] {""};
            P002X11_A223CorreosParaName = new string[] {""};
            P002X11_n223CorreosParaName = new bool[] {false};
            P002X11_A222CorreosParaMail = new string[] {""};
            P002X11_n222CorreosParaMail = new bool[] {false};
            P002X11_A220CorreosCopiaUno = new string[] {""};
            P002X11_n220CorreosCopiaUno = new bool[] {false};
            P002X11_A216CorreosCopiaDos = new string[] {""};
            P002X11_n216CorreosCopiaDos = new bool[] {false};
            P002X11_A218CorreosCopiaTres = new string[] {""};
            P002X11_n218CorreosCopiaTres = new bool[] {false};
            P002X11_A221CorreosCopiaUnoN = new string[] {""};
            P002X11_n221CorreosCopiaUnoN = new bool[] {false};
            P002X11_A217CorreosCopiaDosN = new string[] {""};
            P002X11_n217CorreosCopiaDosN = new bool[] {false};
            P002X11_A219CorreosCopiaTresN = new string[] {""};
            P002X11_n219CorreosCopiaTresN = new bool[] {false};
            P002X11_A214CorreosAsunto = new string[] {""};
            P002X11_n214CorreosAsunto = new bool[] {false};
            P002X11_A215CorreosBody = new string[] {""};
            P002X11_n215CorreosBody = new bool[] {false};
            P002X11_A224CorreosPie = new string[] {""};
            P002X11_n224CorreosPie = new bool[] {false};
            A140tbFabrikat = "";
            A223CorreosParaName = "";
            A222CorreosParaMail = "";
            A220CorreosCopiaUno = "";
            A216CorreosCopiaDos = "";
            A218CorreosCopiaTres = "";
            A221CorreosCopiaUnoN = "";
            A217CorreosCopiaDosN = "";
            A219CorreosCopiaTresN = "";
            A214CorreosAsunto = "";
            A215CorreosBody = "";
            A224CorreosPie = "";
            // Buffers for the last cursor, which returns a code and a description. Only the
            // description can be flagged as null.
            P002X12_A132CodigoColor = new string[] {""};
            P002X12_A133DescripcionColor = new string[] {""};
            P002X12_n133DescripcionColor = new bool[] {false};
            A132CodigoColor = "";
            A133DescripcionColor = "";
            // Each inner array lists the receive buffers for one statement of
            // abravarexenvioschpost__default, and its position is what ties it to that statement.
            // The empty arrays hold places that bind no output, so inserting, removing or
            // reordering an entry shifts every later cursor onto the wrong buffers. Within an
            // array, buffers must follow the statement's column order, each value followed by its
            // null flag when it has one.
            pr_default = new DataStoreProvider(context, new abravarexenvioschpost__default(),
                new Object[][] {
                    new Object[] {
                        P002X2_A179tbCountry, P002X2_A240ParCodigo, P002X2_A241ParRutaLectura, P002X2_n241ParRutaLectura, P002X2_A248ParRutaProceso, P002X2_n248ParRutaProceso, P002X2_A254ParFTPServer, P002X2_n254ParFTPServer, P002X2_A255ParFTPUser, P002X2_n255ParFTPUser,
                        P002X2_A256ParFTPPasswd, P002X2_n256ParFTPPasswd, P002X2_A367ParFTPRuta, P002X2_n367ParFTPRuta, P002X2_A369ParFTPRutaDestino, P002X2_n369ParFTPRutaDestino, P002X2_A368ParFTPRutaOrigen, P002X2_n368ParFTPRutaOrigen, P002X2_A370ParUsaFTP, P002X2_n370ParUsaFTP,
                        P002X2_A371ParUsaWS, P002X2_n371ParUsaWS, P002X2_A374ParLocHost, P002X2_n374ParLocHost, P002X2_A375ParLocBaseUrl, P002X2_n375ParLocBaseUrl, P002X2_A376ParLocTimeOut, P002X2_n376ParLocTimeOut, P002X2_A786ParLocClave, P002X2_n786ParLocClave,
                        P002X2_A787ParLocSecurity, P002X2_n787ParLocSecurity, P002X2_A788ParLocUsuario, P002X2_n788ParLocUsuario, P002X2_A785ParLocBaseUrlTokens, P002X2_n785ParLocBaseUrlTokens
                    }
                    , new Object[] {
                        P002X3_A247ArchivoProcesado, P002X3_n247ArchivoProcesado, P002X3_A250ArchivoCountry, P002X3_n250ArchivoCountry, P002X3_A246ArchivoNombre, P002X3_n246ArchivoNombre, P002X3_A245ArchivosLinea, P002X3_A792ArchivoCuerpo, P002X3_n792ArchivoCuerpo, P002X3_A517ArchivoDato,
                        P002X3_n517ArchivoDato
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                        P002X5_A505SchMetodo, P002X5_A179tbCountry, P002X5_A509SchPrefijo, P002X5_n509SchPrefijo, P002X5_A513SchDetiene, P002X5_n513SchDetiene
                    }
                    , new Object[] {
                        P002X6_A505SchMetodo, P002X6_A179tbCountry, P002X6_A510SchCorreo1, P002X6_n510SchCorreo1, P002X6_A511SchCorreo2, P002X6_n511SchCorreo2
                    }
                    , new Object[] {
                        P002X7_A3FZGKOMM, P002X7_A179tbCountry, P002X7_A791VFABFAB, P002X7_n791VFABFAB
                    }
                    , new Object[] {
                        P002X8_A179tbCountry, P002X8_A240ParCodigo, P002X8_A244ParExtensionArchivo, P002X8_n244ParExtensionArchivo, P002X8_A242ParNombreArchivo, P002X8_n242ParNombreArchivo, P002X8_A249ParMetodo, P002X8_n249ParMetodo, P002X8_A243ParLinea
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                    }
                    , new Object[] {
                        P002X11_A140tbFabrikat, P002X11_A203CorreosCodigo, P002X11_A179tbCountry, P002X11_A223CorreosParaName, P002X11_n223CorreosParaName, P002X11_A222CorreosParaMail, P002X11_n222CorreosParaMail, P002X11_A220CorreosCopiaUno, P002X11_n220CorreosCopiaUno, P002X11_A216CorreosCopiaDos,
                        P002X11_n216CorreosCopiaDos, P002X11_A218CorreosCopiaTres, P002X11_n218CorreosCopiaTres, P002X11_A221CorreosCopiaUnoN, P002X11_n221CorreosCopiaUnoN, P002X11_A217CorreosCopiaDosN, P002X11_n217CorreosCopiaDosN, P002X11_A219CorreosCopiaTresN, P002X11_n219CorreosCopiaTresN, P002X11_A214CorreosAsunto,
                        P002X11_n214CorreosAsunto, P002X11_A215CorreosBody, P002X11_n215CorreosBody, P002X11_A224CorreosPie, P002X11_n224CorreosPie
                    }
                    , new Object[] {
                        P002X12_A132CodigoColor, P002X12_A133DescripcionColor, P002X12_n133DescripcionColor
                    }
                }
            );
            // Captures the current local time and date only after the data store exists, so the
            // procedure's later steps see the moment it was initialized.
            Gx_time = context.localUtil.Time( );
            Gx_date = DateTimeUtil.Today( context);
            Gx_time = context.localUtil.Time( );
            Gx_date = DateTimeUtil.Today( context);
            // Resets the shared error code, so any error value present on the context at this
            // point is discarded before the procedure's own steps run.
            context.Gx_err = 0;
        }
    }
}
