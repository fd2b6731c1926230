/*
 * Prepares a procedure for a run by putting every field into a known starting state: string fields
 * become empty, date fields get DateTime.MinValue, and each column read through a cursor gets a
 * one-element array. Mail, directory, file, XML reader and structured data objects are created.
 * All cursor arrays are then handed to a DataStoreProvider in fixed groups. Finally the current
 * time and date are captured and the context error code is cleared. The provider can only receive
 * the arrays after they have been allocated, so the allocations must come first.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class abravarexenvioxmlsch : GeneXus.Procedure.GXProcedure
    {
        #region Initialize fields

        ///<summary>
          ///Set up fields and DP objects
        ///</summary>
        public override void initialize()
        {
            AV14codCliente = "";
            // The only string field given a non-empty default in this method. Code that reads the
            // country before setting it gets "CL", not an empty string.
            AV112tbcountry = "CL";
            AV113tbFabrikat = "";
            // Starts as an empty string, like the other text fields, so it is never null before
            // first use.
            scmdbuf = "";
            // One-element arrays for the first cursor group. It has fourteen value arrays. The
            // first three (tbFabrikat, CorreosCodigo, tbCountry) have no flag array. Each of the
            // other eleven is followed by a boolean array that starts false, which gives the 25
            // entries passed to the provider below.
            P00312_A140tbFabrikat = new string[] { "" };
            // A short array of length 1 already holds 0, so it needs no explicit element, unlike
            // the string arrays, which are filled with "".
            P00312_A203CorreosCodigo = new short[1] ;
            P00312_A179tbCountry = new string[] { "" };
            P00312_A223CorreosParaName = new string[] { "" };
            P00312_n223CorreosParaName = new bool[] {false} ;
            P00312_A222CorreosParaMail = new string[] { "" };
            P00312_n222CorreosParaMail = new bool[] {false} ;
            P00312_A220CorreosCopiaUno = new string[] { "" };
            P00312_n220CorreosCopiaUno = new bool[] {false} ;
            P00312_A216CorreosCopiaDos = new string[] { "" };
            P00312_n216CorreosCopiaDos = new bool[] {false} ;
            P00312_A218CorreosCopiaTres = new string[] { "" };
            P00312_n218CorreosCopiaTres = new bool[] {false} ;
            P00312_A221CorreosCopiaUnoN = new string[] { "" };
            P00312_n221CorreosCopiaUnoN = new bool[] {false} ;
            P00312_A217CorreosCopiaDosN = new string[] { "" };
            P00312_n217CorreosCopiaDosN = new bool[] {false} ;
            P00312_A219CorreosCopiaTresN = new string[] { "" };
            P00312_n219CorreosCopiaTresN = new bool[] {false} ;
            P00312_A214CorreosAsunto = new string[] { "" };
            P00312_n214CorreosAsunto = new bool[] {false} ;
            P00312_A215CorreosBody = new string[] { "" };
            P00312_n215CorreosBody = new bool[] {false} ;
            P00312_A224CorreosPie = new string[] { "" };
            P00312_n224CorreosPie = new bool[] {false} ;
            // Scalar fields named like the cursor columns. They are reset here apart from the
            // one-element arrays, so they start empty whether or not any row is read.
            A140tbFabrikat = "";
            A179tbCountry = "";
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
            // A fresh mail message and recipient object are built for each initialization, so no
            // addressing from an earlier run remains.
            AV40MailMsg = new GeneXus.Mail.GXMailMessage();
            AV41mailRecipient = new GeneXus.Mail.GXMailRecipient();
            AV16CorreosAsunto = "";
            AV17CorreosBody = "";
            AV18CorreosPie = "";
            // Second cursor group: two value arrays without flags (tbCountry, ParCodigo), then
            // fifteen value arrays, each with its own flag array, for 32 entries in all.
            // ParLocTimeOut and ParProxyPort are numeric, so they are sized arrays instead of
            // string literals.
            P00313_A179tbCountry = new string[] { "" };
            P00313_A240ParCodigo = new short[1] ;
            P00313_A241ParRutaLectura = new string[] { "" };
            P00313_n241ParRutaLectura = new bool[] {false} ;
            P00313_A248ParRutaProceso = new string[] { "" };
            P00313_n248ParRutaProceso = new bool[] {false} ;
            P00313_A254ParFTPServer = new string[] { "" };
            P00313_n254ParFTPServer = new bool[] {false} ;
            P00313_A255ParFTPUser = new string[] { "" };
            P00313_n255ParFTPUser = new bool[] {false} ;
            P00313_A256ParFTPPasswd = new string[] { "" };
            P00313_n256ParFTPPasswd = new bool[] {false} ;
            P00313_A367ParFTPRuta = new string[] { "" };
            P00313_n367ParFTPRuta = new bool[] {false} ;
            P00313_A369ParFTPRutaDestino = new string[] { "" };
            P00313_n369ParFTPRutaDestino = new bool[] {false} ;
            P00313_A368ParFTPRutaOrigen = new string[] { "" };
            P00313_n368ParFTPRutaOrigen = new bool[] {false} ;
            P00313_A370ParUsaFTP = new string[] { "" };
            P00313_n370ParUsaFTP = new bool[] {false} ;
            P00313_A371ParUsaWS = new string[] { "" };
            P00313_n371ParUsaWS = new bool[] {false} ;
            P00313_A374ParLocHost = new string[] { "" };
            P00313_n374ParLocHost = new bool[] {false} ;
            P00313_A375ParLocBaseUrl = new string[] { "" };
            P00313_n375ParLocBaseUrl = new bool[] {false} ;
            P00313_A376ParLocTimeOut = new short[1] ;
            P00313_n376ParLocTimeOut = new bool[] {false} ;
            P00313_A529ParProxyHost = new string[] { "" };
            P00313_n529ParProxyHost = new bool[] {false} ;
            P00313_A530ParProxyPort = new int[1] ;
            P00313_n530ParProxyPort = new bool[] {false} ;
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
            A529ParProxyHost = "";
            // Variables that take copies of the second group's values. They start empty, so a run
            // that reads no row leaves them as "" and not null.
            AV58ParRutaLectura = "";
            AV59ParRutaProceso = "";
            AV50ParFTPServer = "";
            AV51ParFTPUser = "";
            AV46ParFTPPasswd = "";
            AV47ParFTPRuta = "";
            AV48ParFTPRutaDestino = "";
            AV49ParFTPRutaOrigen = "";
            AV60ParUsaFTP = "";
            AV61ParUsaWS = "";
            AV53ParLocHost = "";
            AV52ParLocBaseUrl = "";
            AV56parProxyHost = "";
            // The directory and file objects are both rooted at the context's physical path, so
            // relative names used later resolve against that location.
            AV31DirectoryLectura = new GxDirectory(context.GetPhysicalPath());
            // An empty file collection, ready to receive a directory listing.
            AV128GXV1 = new GxFileCollection();
            AV35File = new GxFile(context.GetPhysicalPath());
            AV12ArchivoNombre = "";
            AV55ParMetodo = "";
            AV29Destino = "";
            // Third cursor group: ArchivoProcesado, ArchivoCountry and ArchivoNombre each have a
            // flag array, while ArchivosLinea does not, giving 7 entries.
            P00314_A247ArchivoProcesado = new short[1] ;
            P00314_n247ArchivoProcesado = new bool[] {false} ;
            P00314_A250ArchivoCountry = new string[] { "" };
            P00314_n250ArchivoCountry = new bool[] {false} ;
            P00314_A246ArchivoNombre = new string[] { "" };
            P00314_n246ArchivoNombre = new bool[] {false} ;
            P00314_A245ArchivosLinea = new int[1] ;
            A250ArchivoCountry = "";
            A246ArchivoNombre = "";
            // Starts at zero. It is set before the fourth cursor group, whose SchDetiene column
            // has the same name.
            AV74SchDetiene = 0;
            AV115TextoXml = "";
            AV62Paso = "";
            AV39location = new GeneXus.Utils.GxLocation();
            AV36Filename = "";
            AV32error = "";
            // Both date fields start at DateTime.MinValue. Gx_date is overwritten with today's
            // date at the end of this method, but AV34fecha keeps MinValue until other code
            // assigns it.
            AV34fecha = DateTime.MinValue;
            Gx_date = DateTime.MinValue;
            AV13archivoXML = "";
            Gx_time = "";
            AV116TextoXmlArc = "";
            AV117txt = "";
            AV99SchPrefijo = "";
            // Fourth and fifth cursor groups, six entries each. SchMetodo and tbCountry come first
            // without flags, then two flagged columns.
            P00315_A505SchMetodo = new string[] { "" };
            P00315_A179tbCountry = new string[] { "" };
            P00315_A509SchPrefijo = new string[] { "" };
            P00315_n509SchPrefijo = new bool[] {false} ;
            P00315_A513SchDetiene = new short[1] ;
            P00315_n513SchDetiene = new bool[] {false} ;
            A505SchMetodo = "";
            A509SchPrefijo = "";
            P00316_A505SchMetodo = new string[] { "" };
            P00316_A179tbCountry = new string[] { "" };
            P00316_A510SchCorreo1 = new string[] { "" };
            P00316_n510SchCorreo1 = new bool[] {false} ;
            P00316_A511SchCorreo2 = new string[] { "" };
            P00316_n511SchCorreo2 = new bool[] {false} ;
            A510SchCorreo1 = "";
            A511SchCorreo2 = "";
            // Structured objects are built in groups: a _Cab object, a _Det object, a
            // GXBaseCollection of that _Det type, and an outer object. The IR group uses Invs,
            // Items and Services parts. The DO group adds an Activities object.
            AV97SchMO_Cab = new SdtschMO_Cab(context);
            AV98SchMO_Det = new SdtschMO_Det(context);
            // The XML reader is created with the same physical path as the directory and file
            // objects.
            AV118XMLReader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
            // Each typed collection is built with the context, an element name matching its detail
            // type, and a namespace string. The same namespace is used for every collection in
            // this method.
            AV26cSchMO_Det = new GXBaseCollection<SdtschMO_Det>( context, "MO_Det", "http://sistema.example/Interfaces/");
            AV96SchMO = new SdtschMO(context);
            AV10Bravarex = new SdtBravarex(context);
            AV76SchDL_Cab = new SdtschDL_Cab(context);
            AV77SchDL_Det = new SdtschDL_Det(context);
            AV21cSchDL_Det = new GXBaseCollection<SdtschDL_Det>( context, "DL_Det", "http://sistema.example/Interfaces/");
            AV75SchDL = new SdtschDL(context);
            AV67SchAV_Cab = new SdtschAV_Cab(context);
            AV68SchAV_Det = new SdtschAV_Det(context);
            AV19cSchAV_Det = new GXBaseCollection<SdtschAV_Det>( context, "AV_Det", "http://sistema.example/Interfaces/");
            AV66SchAV = new SdtschAV(context);
            AV104SchTI_Cab = new SdtschTI_Cab(context);
            AV105SchTI_Det = new SdtschTI_Det(context);
            AV65Sch_Vin = "";
            AV27cSchTI_Det = new GXBaseCollection<SdtschTI_Det>( context, "TI_Det", "http://sistema.example/Interfaces/");
            AV103SchTI = new SdtschTI(context);
            AV107SchVI_Cab = new SdtschVI_Cab(context);
            AV108SchVI_Det = new SdtschVI_Det(context);
            AV28cSchVI_Det = new GXBaseCollection<SdtschVI_Det>( context, "VI_Det", "http://sistema.example/Interfaces/");
            AV106SchVI = new SdtschVI(context);
            AV79SchDO_Cab = new SdtschDO_Cab(context);
            AV80SchDO_Det = new SdtschDO_Det(context);
            AV63DealerCode = "";
            AV64DealerOwnerNr = "";
            AV78SchDO_Activities = new SdtschDO_Activities(context);
            AV22cSchDO_Det = new GXBaseCollection<SdtschDO_Det>( context, "DO_Det", "http://sistema.example/Interfaces/");
            AV11SchDO = new SdtschDO(context);
            AV88SchIR = new SdtschIR(context);
            AV93SchIR_Invs = new SdtschIR_Invs(context);
            AV94SchIR_Items = new SdtschIR_Items(context);
            AV95SchIR_Services = new SdtschIR_Services(context);
            AV25cSchIR_Invs = new GXBaseCollection<SdtschIR_Invs>( context, "IR_Invs", "http://sistema.example/Interfaces/");
            AV86SchDS_Cab = new SdtschDS_Cab(context);
            AV87SchDS_Det = new SdtschDS_Det(context);
            AV24cSchDS_Det = new GXBaseCollection<SdtschDS_Det>( context, "DS_Det", "http://sistema.example/Interfaces/");
            AV85SchDS = new SdtschDS(context);
            AV83SchDR_Cab = new SdtschDR_Cab(context);
            AV84SchDR_Det = new SdtschDR_Det(context);
            AV23cSchDR_Det = new GXBaseCollection<SdtschDR_Det>( context, "DR_Det", "http://sistema.example/Interfaces/");
            AV82SchDR = new SdtschDR(context);
            // Sixth cursor group: tbCountry and ParCodigo without flags, three flagged text
            // columns, and ParLinea without a flag, for 9 entries.
            P00317_A179tbCountry = new string[] { "" };
            P00317_A240ParCodigo = new short[1] ;
            P00317_A244ParExtensionArchivo = new string[] { "" };
            P00317_n244ParExtensionArchivo = new bool[] {false} ;
            P00317_A242ParNombreArchivo = new string[] { "" };
            P00317_n242ParNombreArchivo = new bool[] {false} ;
            P00317_A249ParMetodo = new string[] { "" };
            P00317_n249ParMetodo = new bool[] {false} ;
            P00317_A243ParLinea = new short[1] ;
            A244ParExtensionArchivo = "";
            A242ParNombreArchivo = "";
            A249ParMetodo = "";
            AV114Texto = "";
            AV43Nombre = "";
            AV15copia = "";
            // Scalar fields reset to empty text or MinValue. None of them has an array in the
            // provider groups below.
            A702Sch_DestinoGD = "";
            A588Sch_Vin = "";
            A617Sch_FechaIngreso = DateTime.MinValue;
            A705Tgt_VKZ = "";
            Gx_emsg = "";
            // Temporary string holders start empty, like the other text fields.
            GXt_char2 = "";
            GXt_char3 = "";
            // Event-related variables start empty, so string operations on them never meet null.
            AV123Sch_EveZona = "";
            AV122Sch_EveCalle = "";
            AV121Sch_EvePosicion = "";
            AV120Sch_EveEstadoGP = "";
            /* Using cursors */
            pr_default = new DataStoreProvider(context, new abravarexenvioxmlsch__default(),
               new Object[][] {
                   new Object[] {
                  P00312_A140tbFabrikat, P00312_A203CorreosCodigo, P00312_A179tbCountry, P00312_A223CorreosParaName, P00312_n223CorreosParaName, P00312_A222CorreosParaMail, P00312_n222CorreosParaMail, P00312_A220CorreosCopiaUno, P00312_n220CorreosCopiaUno, P00312_A216CorreosCopiaDos,
                  P00312_n216CorreosCopiaDos, P00312_A218CorreosCopiaTres, P00312_n218CorreosCopiaTres, P00312_A221CorreosCopiaUnoN, P00312_n221CorreosCopiaUnoN, P00312_A217CorreosCopiaDosN, P00312_n217CorreosCopiaDosN, P00312_A219CorreosCopiaTresN, P00312_n219CorreosCopiaTresN, P00312_A214CorreosAsunto,
                  P00312_n214CorreosAsunto, P00312_A215CorreosBody, P00312_n215CorreosBody, P00312_A224CorreosPie, P00312_n224CorreosPie
                  }
                  , new Object[] {
                  P00313_A179tbCountry, P00313_A240ParCodigo, P00313_A241ParRutaLectura, P00313_n241ParRutaLectura, P00313_A248ParRutaProceso, P00313_n248ParRutaProceso, P00313_A254ParFTPServer, P00313_n254ParFTPServer, P00313_A255ParFTPUser, P00313_n255ParFTPUser,
                  P00313_A256ParFTPPasswd, P00313_n256ParFTPPasswd, P00313_A367ParFTPRuta, P00313_n367ParFTPRuta, P00313_A369ParFTPRutaDestino, P00313_n369ParFTPRutaDestino, P00313_A368ParFTPRutaOrigen, P00313_n368ParFTPRutaOrigen, P00313_A370ParUsaFTP, P00313_n370ParUsaFTP,
                  P00313_A371ParUsaWS, P00313_n371ParUsaWS, P00313_A374ParLocHost, P00313_n374ParLocHost, P00313_A375ParLocBaseUrl, P00313_n375ParLocBaseUrl, P00313_A376ParLocTimeOut, P00313_n376ParLocTimeOut, P00313_A529ParProxyHost, P00313_n529ParProxyHost,
                  P00313_A530ParProxyPort, P00313_n530ParProxyPort
                  }
                  , new Object[] {
                  P00314_A247ArchivoProcesado, P00314_n247ArchivoProcesado, P00314_A250ArchivoCountry, P00314_n250ArchivoCountry, P00314_A246ArchivoNombre, P00314_n246ArchivoNombre, P00314_A245ArchivosLinea
                  }
                  , new Object[] {
                  P00315_A505SchMetodo, P00315_A179tbCountry, P00315_A509SchPrefijo, P00315_n509SchPrefijo, P00315_A513SchDetiene, P00315_n513SchDetiene
                  }
                  , new Object[] {
                  P00316_A505SchMetodo, P00316_A179tbCountry, P00316_A510SchCorreo1, P00316_n510SchCorreo1, P00316_A511SchCorreo2, P00316_n511SchCorreo2
                  }
                  , new Object[] {
                  P00317_A179tbCountry, P00317_A240ParCodigo, P00317_A244ParExtensionArchivo, P00317_n244ParExtensionArchivo, P00317_A242ParNombreArchivo, P00317_n242ParNombreArchivo, P00317_A249ParMetodo, P00317_n249ParMetodo, P00317_A243ParLinea
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
               }
            );
            // Runs after the provider is built, so the captured time and date reflect when
            // initialization finished. Gx_time holds the time as text, which is why it was first
            // set to "".
            Gx_time = context.localUtil.Time( );
            Gx_date = DateTimeUtil.Today( context);
            /* GeneXus formulas. */
            Gx_time = context.localUtil.Time( );
            // Assigns the same two values again right after the first pair, so both fields end up
            // with the latest clock reading.
            Gx_date = DateTimeUtil.Today( context);
            // Clears the context error code, so a later check sees only errors raised after
            // initialization.
            context.Gx_err = 0;
        }

        #endregion
    }
}
