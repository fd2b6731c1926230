/*
 * Answers a SOAP request by taking the operation element from the envelope and using its first
 * child element as the incoming document. It then dispatches on the lowercased operation name to
 * one of six input objects and its gxep_ handler. The reply is written on a writer opened before
 * any parsing: either an element named after the operation plus Response, holding the matching
 * output object, or a SOAP fault sent with HTTP status 500. initialize runs first on every
 * request, building fresh input and output objects, clearing the working variables and setting up
 * the data store with the buffers for its two cursors. currSoapErr carries the outcome from the
 * dispatch to the writing step, where 0 selects the normal answer and a negative code selects the
 * fault.
 */
using System;
using System.Xml;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class awsarchivosxml : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The SOAP service: the operation inside the envelope's body (SetCR, SetDA, SetDC, SetIN,
      /// SetRC or SetSI, also with a prefix such as awsArchivosXML.SETCR) takes its document from
      /// its first element; the answer's body holds the operation's name plus "Response" with the
      /// document as it was processed, or a fault.
      /// </summary>
      public override void webExecute( )
      {
         initialize();
         // The response writer is opened before the request is examined, so even a request with no
         // operation gets an envelope back.
         GXSoapHTTPRequest = new GxSoapRequest(context) ;
         GXSoapHTTPResponse = new GxHttpResponse(context) ;
         GXSoapXMLWriter = new GXXMLWriter(context.GetPhysicalPath()) ;
         GXSoapXMLWriter.OpenResponse(GXSoapHTTPResponse);
         // Cleared for each request. Below, currSoapErr turns negative when the operation is
         // absent, holds no element or has an unknown name.
         currSoapErr = 0;
         currSoapErrmsg = "";
         currMethod = "";
         XmlElement parm = null;
         if ( GXSoapHTTPRequest.Operation == null )
         {
            // -20000 means the request gave no operation element. The fault text is then the
            // request's own error description.
            currSoapErr = -20000;
            currSoapErrmsg = GXSoapHTTPRequest.ErrDescription;
         }
         else
         {
            currMethod = GXSoapHTTPRequest.Operation.LocalName;
            // Only the part after the last dot is compared, without regard to case. For
            // awsArchivosXML.SETCR the last dot is at index 14, so Substring(15) gives SETCR and
            // then setcr. A name with no dot gives LastIndexOf -1, so Substring(0) keeps the whole
            // name.
            sTagName = StringUtil.Lower( currMethod.Substring(currMethod.LastIndexOf('.')+1));
            // Text, whitespace and comment nodes are skipped. The first element child becomes the
            // document, and any later elements are ignored.
            foreach ( XmlNode n in GXSoapHTTPRequest.Operation.ChildNodes )
            {
               if ( ( parm == null ) && ( n is XmlElement ) )
               {
                  parm = (XmlElement)n;
               }
            }
            if ( parm == null )
            {
               // This test comes before the name test, so an unknown operation with no child
               // element reports the absent document rather than the unknown name.
               currSoapErr = -20001;
               currSoapErrmsg = "The operation " + currMethod + " holds no document";
            }
            else if ( StringUtil.StrCmp(sTagName, "setcr") == 0 )
            {
               // ReadXml fills the input object before its handler runs. What is written back
               // later comes from the matching output object, AV84crout for setcr and likewise for
               // the other five.
               AV25CR.ReadXml(parm);
               gxep_setcr();
            }
            else if ( StringUtil.StrCmp(sTagName, "setda") == 0 )
            {
               AV27DA.ReadXml(parm);
               gxep_setda();
            }
            else if ( StringUtil.StrCmp(sTagName, "setdc") == 0 )
            {
               AV37DC.ReadXml(parm);
               gxep_setdc();
            }
            else if ( StringUtil.StrCmp(sTagName, "setin") == 0 )
            {
               AV32IN.ReadXml(parm);
               gxep_setin();
            }
            else if ( StringUtil.StrCmp(sTagName, "setrc") == 0 )
            {
               AV34RC.ReadXml(parm);
               gxep_setrc();
            }
            else if ( StringUtil.StrCmp(sTagName, "setsi") == 0 )
            {
               AV36SI.ReadXml(parm);
               gxep_setsi();
            }
            else
            {
               // -20002 means a name outside the six. No input object is read and no handler runs.
               currSoapErr = -20002;
               currSoapErrmsg = "No operation " + currMethod;
            }
         }
         XmlWriter w = GXSoapXMLWriter.Writer;
         w.WriteStartElement("SOAP-ENV", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
         w.WriteStartElement("SOAP-ENV", "Body", "http://schemas.xmlsoap.org/soap/envelope/");
         if ( currSoapErr == 0 )
         {
            // Operation is not null here, because a null one sets -20000. Both the response
            // element and the output document use the namespace of the request's operation.
            string ns = GXSoapHTTPRequest.Operation.NamespaceURI;
            // The element takes the full local name, prefix included, so awsArchivosXML.SETCR is
            // answered with awsArchivosXML.SETCRResponse.
            w.WriteStartElement(currMethod + "Response", ns);
            if ( StringUtil.StrCmp(sTagName, "setcr") == 0 )
            {
               AV84crout.WriteXml(w, "Crout", ns);
            }
            else if ( StringUtil.StrCmp(sTagName, "setda") == 0 )
            {
               AV83daout.WriteXml(w, "Daout", ns);
            }
            else if ( StringUtil.StrCmp(sTagName, "setdc") == 0 )
            {
               AV82dcout.WriteXml(w, "Dcout", ns);
            }
            else if ( StringUtil.StrCmp(sTagName, "setin") == 0 )
            {
               AV81inout.WriteXml(w, "Inout", ns);
            }
            else if ( StringUtil.StrCmp(sTagName, "setrc") == 0 )
            {
               AV80rcout.WriteXml(w, "Rcout", ns);
            }
            else
            {
               // Given the dispatch above, setsi is the only name that reaches this branch with no
               // error code.
               AV79siout.WriteXml(w, "Siout", ns);
            }
            w.WriteEndElement();
         }
         else
         {
            // SOAP 1.1 sends a fault with HTTP 500. The faultcode is Client for each of the three
            // error codes, and the numeric code itself is not written.
            context.HttpContext.Response.StatusCode = 500;
            w.WriteStartElement("SOAP-ENV", "Fault", "http://schemas.xmlsoap.org/soap/envelope/");
            w.WriteElementString("faultcode", "SOAP-ENV:Client");
            w.WriteElementString("faultstring", currSoapErrmsg);
            w.WriteEndElement();
         }
         // Closes Body and then Envelope, which both branches opened.
         w.WriteEndElement();
         w.WriteEndElement();
         GXSoapXMLWriter.Close();
      }

      public override void initialize( )
      {
         AV8Usuario = "";
         AV10Password = "";
         AV17Filename = "";
         AV66Tipo = "";
         AV65Name = "";
         AV69FileNamep = "";
         AV15ForwarderNr = "";
         AV14ImporterNr = "";
         AV16RecordType = "";
         AV101tbCountry = "";
         AV12Texto = "";
         // Nine slots, filled by a 1-based counter: GX_I running from 1 to 9 writes indexes 0 to
         // 8.
         AV71Tab = new string [9] ;
         GX_I = 1;
         while ( GX_I <= 9 )
         {
            AV71Tab[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV70FechaStr = "";
         AV62nombre = "";
         AV94ParRutaProceso = "";
         AV96ParFTPRutaOrigen = "";
         AV93ParFTPRutaDestino = "";
         AV85ParFTPRuta = "";
         AV97ParFTPServer = "";
         AV98ParFTPUser = "";
         AV86ParFTPPasswd = "";
         AV114SchPrefijo = "";
         AV117milesimasStr = "";
         AV95ArchivoNombre = "";
         AV99destino = "";
         AV100copia = "";
         Gx_msg = "";
         AV115msg1 = "";
         AV73Fecha = DateTime.MinValue;
         // Each operation has an input and an output object of the same type, and all twelve are
         // rebuilt here, so nothing read or produced by one request carries into the next.
         AV25CR = new SdtCRCustomReceipt(context);
         AV84crout = new SdtCRCustomReceipt(context);
         AV27DA = new SdtDADamage(context);
         AV83daout = new SdtDADamage(context);
         AV37DC = new SdtDCDispoConfirmation(context);
         AV82dcout = new SdtDCDispoConfirmation(context);
         AV32IN = new SdtINInvoices(context);
         AV81inout = new SdtINInvoices(context);
         AV34RC = new SdtRCReceipt(context);
         AV80rcout = new SdtRCReceipt(context);
         AV36SI = new SdtSIStockInformation(context);
         AV79siout = new SdtSIStockInformation(context);
         // One-element buffers that the data store fills for each row it reads. Each bool array
         // stands next to the value array of the same column name.
         P000N2_A240ParCodigo = new short[1] ;
         P000N2_A179tbCountry = new string[] {""} ;
         P000N2_A248ParRutaProceso = new string[] {""} ;
         P000N2_n248ParRutaProceso = new bool[] {false} ;
         P000N2_A368ParFTPRutaOrigen = new string[] {""} ;
         P000N2_n368ParFTPRutaOrigen = new bool[] {false} ;
         P000N2_A369ParFTPRutaDestino = new string[] {""} ;
         P000N2_n369ParFTPRutaDestino = new bool[] {false} ;
         P000N2_A367ParFTPRuta = new string[] {""} ;
         P000N2_n367ParFTPRuta = new bool[] {false} ;
         P000N2_A254ParFTPServer = new string[] {""} ;
         P000N2_n254ParFTPServer = new bool[] {false} ;
         P000N2_A255ParFTPUser = new string[] {""} ;
         P000N2_n255ParFTPUser = new bool[] {false} ;
         P000N2_A256ParFTPPasswd = new string[] {""} ;
         P000N2_n256ParFTPPasswd = new bool[] {false} ;
         P000N3_A505SchMetodo = new string[] {""} ;
         P000N3_A179tbCountry = new string[] {""} ;
         P000N3_A509SchPrefijo = new string[] {""} ;
         P000N3_n509SchPrefijo = new bool[] {false} ;
         P000N3_A513SchDetiene = new short[1] ;
         P000N3_n513SchDetiene = new bool[] {false} ;
         // The first Object[] holds the P000N2 buffers and the second holds the P000N3 ones. The
         // order inside each array is the order in which the store fills them, so reordering an
         // entry changes which buffer receives which column.
         pr_default = new DataStoreProvider(context, new awsarchivosxml__default(),
            new Object[][] {
                new Object[] {
               P000N2_A240ParCodigo, P000N2_A179tbCountry, P000N2_A248ParRutaProceso, P000N2_n248ParRutaProceso, P000N2_A368ParFTPRutaOrigen, P000N2_n368ParFTPRutaOrigen, P000N2_A369ParFTPRutaDestino, P000N2_n369ParFTPRutaDestino, P000N2_A367ParFTPRuta, P000N2_n367ParFTPRuta,
               P000N2_A254ParFTPServer, P000N2_n254ParFTPServer, P000N2_A255ParFTPUser, P000N2_n255ParFTPUser, P000N2_A256ParFTPPasswd, P000N2_n256ParFTPPasswd
               }
               , new Object[] {
               P000N3_A505SchMetodo, P000N3_A179tbCountry, P000N3_A509SchPrefijo, P000N3_n509SchPrefijo, P000N3_A513SchDetiene, P000N3_n513SchDetiene
               }
            }
         );
         // Time and date are taken once, here at the start of the request, not when each handler
         // runs.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }
   }
}
