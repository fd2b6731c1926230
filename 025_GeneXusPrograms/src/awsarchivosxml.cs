/*
 * Holds the instance state of a web procedure that also needs session access. The fields cover
 * SOAP error tracking and the XML reader and writer, three data stores with one provider, and
 * per-column arrays for two queries. Scalar copies of those columns sit beside them, along with
 * counters, text buffers and dates. Six pairs of typed structures, each with its own head and item
 * members, round out the state.
 */
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class awsarchivosxml : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		private short GXSoapError ;
		private short currSoapErr ;
		private short readOk ;
		private short nOutParmCount ;
		private short AV63i ;
		private short AV64largo ;
		private short AV102ParCodigo ;
		/// <summary>
		/// A240ParCodigo and AV102ParCodigo share the ParCodigo suffix and the short type, and the
		/// same holds for the string pairs below.
		/// </summary>
		private short A240ParCodigo ;
		private short AV113SchDetiene ;
		private short A513SchDetiene ;
		/// <summary>
		/// OV113SchDetiene has the same short type as AV113SchDetiene and A513SchDetiene.
		/// </summary>
		private short OV113SchDetiene ;
		private short AV116milesimas ;
		/// <summary>
		/// Eight int fields numbered GXV1 to GXV8, each starting at zero.
		/// </summary>
		private int AV120GXV1 ;
		private int AV121GXV2 ;
		private int AV122GXV3 ;
		private int AV123GXV4 ;
		private int AV124GXV5 ;
		private int AV125GXV6 ;
		private int AV126GXV7 ;
		private int AV127GXV8 ;
		private int GX_I ;
		private string currSoapErrmsg ;
		private string currMethod ;
		private string sTagName ;
		private string AV8Usuario ;
		private string AV10Password ;
		private string AV17Filename ;
		private string AV66Tipo ;
		private string AV65Name ;
		private string AV69FileNamep ;
		private string AV15ForwarderNr ;
		private string AV14ImporterNr ;
		private string AV16RecordType ;
		private string AV101tbCountry ;
		private string AV12Texto ;
		/// <summary>
		/// The only array among these string fields. Like any reference field it is null until it
		/// is assigned.
		/// </summary>
		private string[] AV71Tab ;
		private string AV70FechaStr ;
		private string AV62nombre ;
		private string scmdbuf ;
		private string A179tbCountry ;
		private string A248ParRutaProceso ;
		private string A368ParFTPRutaOrigen ;
		private string A369ParFTPRutaDestino ;
		private string A367ParFTPRuta ;
		private string A254ParFTPServer ;
		private string A255ParFTPUser ;
		private string A256ParFTPPasswd ;
		private string AV94ParRutaProceso ;
		private string AV96ParFTPRutaOrigen ;
		private string AV93ParFTPRutaDestino ;
		private string AV85ParFTPRuta ;
		private string AV97ParFTPServer ;
		private string AV98ParFTPUser ;
		private string AV86ParFTPPasswd ;
		private string AV114SchPrefijo ;
		private string A505SchMetodo ;
		private string A509SchPrefijo ;
		private string AV117milesimasStr ;
		private string AV95ArchivoNombre ;
		private string Gx_time ;
		private string AV99destino ;
		private string AV100copia ;
		private string Gx_msg ;
		private string AV115msg1 ;
		/// <summary>
		/// Both DateTime fields hold DateTime.MinValue until they are set.
		/// </summary>
		private DateTime AV73Fecha ;
		private DateTime Gx_date ;
		private bool readElement ;
		private bool formatError ;
		private bool sIncludeState ;
		private bool returnInSub ;
		/// <summary>
		/// Each flag shares its number with an A-prefixed field: 248, 368, 369, 367, 254, 255, 256
		/// and 509 match strings, and 513 matches a short. All start false.
		/// </summary>
		private bool n248ParRutaProceso ;
		private bool n368ParFTPRutaOrigen ;
		private bool n369ParFTPRutaDestino ;
		private bool n367ParFTPRuta ;
		private bool n254ParFTPServer ;
		private bool n255ParFTPUser ;
		private bool n256ParFTPPasswd ;
		private bool n509SchPrefijo ;
		private bool n513SchDetiene ;
		/// <summary>
		/// The SOAP reader, writer, request and response are kept together as four separate fields.
		/// </summary>
		private GXXMLReader GXSoapXMLReader ;
		private GXXMLWriter GXSoapXMLWriter ;
		private GxSoapRequest GXSoapHTTPRequest ;
		private GxHttpResponse GXSoapHTTPResponse ;
		/// <summary>
		/// Three IGxDataStore fields share one IDataStoreProvider field.
		/// </summary>
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The P000N2 arrays are one short array and eight string arrays. Seven of the string
		/// arrays are paired with a bool array of matching name; tbCountry has no pair.
		/// </summary>
		private short[] P000N2_A240ParCodigo ;
		private string[] P000N2_A179tbCountry ;
		private string[] P000N2_A248ParRutaProceso ;
		private bool[] P000N2_n248ParRutaProceso ;
		private string[] P000N2_A368ParFTPRutaOrigen ;
		private bool[] P000N2_n368ParFTPRutaOrigen ;
		private string[] P000N2_A369ParFTPRutaDestino ;
		private bool[] P000N2_n369ParFTPRutaDestino ;
		private string[] P000N2_A367ParFTPRuta ;
		private bool[] P000N2_n367ParFTPRuta ;
		private string[] P000N2_A254ParFTPServer ;
		private bool[] P000N2_n254ParFTPServer ;
		private string[] P000N2_A255ParFTPUser ;
		private bool[] P000N2_n255ParFTPUser ;
		private string[] P000N2_A256ParFTPPasswd ;
		private bool[] P000N2_n256ParFTPPasswd ;
		/// <summary>
		/// In the P000N3 group, SchMetodo and tbCountry have no bool partner, while SchPrefijo and
		/// SchDetiene each have one.
		/// </summary>
		private string[] P000N3_A505SchMetodo ;
		private string[] P000N3_A179tbCountry ;
		private string[] P000N3_A509SchPrefijo ;
		private bool[] P000N3_n509SchPrefijo ;
		private short[] P000N3_A513SchDetiene ;
		private bool[] P000N3_n513SchDetiene ;
		/// <summary>
		/// Each of the six structure types is declared twice, like AV25CR and AV84crout, plus its
		/// Head_Item type. For invoices the nesting goes Invoice, then Item, then Service.
		/// </summary>
		private SdtCRCustomReceipt AV25CR ;
		private SdtCRCustomReceipt AV84crout ;
		private SdtCRCustomReceipt_Head_Item AV60iCR ;
		private SdtDADamage AV27DA ;
		private SdtDADamage AV83daout ;
		private SdtDADamage_Head_Item AV67iDA ;
		private SdtDCDispoConfirmation AV37DC ;
		private SdtDCDispoConfirmation AV82dcout ;
		private SdtDCDispoConfirmation_Head_Item AV72iDc ;
		private SdtINInvoices AV32IN ;
		private SdtINInvoices AV81inout ;
		private SdtINInvoices_Head_Invoice AV76iIN ;
		private SdtINInvoices_Head_Invoice_Item AV77jIN ;
		private SdtINInvoices_Head_Invoice_Item_Service AV78sIN ;
		private SdtRCReceipt AV34RC ;
		private SdtRCReceipt AV80rcout ;
		private SdtRCReceipt_Head_Item AV74iRc ;
		private SdtSIStockInformation AV36SI ;
		private SdtSIStockInformation AV79siout ;
		private SdtSIStockInformation_Head_Item AV75iSI ;
	}
}
