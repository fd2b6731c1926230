/*
 * Sends the schedule operations to the service as SOAP 1.1 requests built by hand and posted with
 * GxHttpClient. Each of the nine public set methods only picks an operation name, the element name
 * of its lines and an empty answer object, and passes them to Invoke. Invoke clears the context's
 * SOAP error, resolves the location, writes the envelope, posts it, checks that the reply's Body
 * holds an element other than Fault, and fills the answer from that element's Result child. The
 * SOAP error fields in the context are shared state and describe only the most recent call.
 */
using System;
using System.Text;
using System.Xml;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// The client of the schedule service (SOAP): each set operation sends the head of a schedule
   /// file (customer code, record type, importer, forwarder, file name) and its lines in one SOAP
   /// envelope to the address of location "Bravarex" (SoapParm.getlocation: host, base URL and
   /// timeout), and returns the service's answer: the lines as sent, each with its SchCode and
   /// SchDescripcion. A failed call leaves its code and text in the context's SOAP error
   /// (GetSoapErr, GetSoapErrMsg) and returns an answer without lines.
   /// </summary>
   public class SdtBravarex : GxUserType
   {
      /// <summary>
      /// SOAP 1.1 envelope namespace, used both to write the envelope and to find Body in the
      /// reply.
      /// </summary>
      const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
      /// <summary>
      /// Namespace of the operation element, its fields and Result; it is also the prefix of the
      /// SOAPAction header.
      /// </summary>
      const string Ns = "http://sistema.example/Interfaces/";

      public SdtBravarex( ) { }
      public SdtBravarex( IGxContext context ) : base(context) { }

      public SdtschMO setmo( string gxTp_codCliente, string gxTp_RecordType, string gxTp_ImporterNr, string gxTp_ForwarderNr, string gxTp_Filename, GXBaseCollection<SdtschMO_Det> gxTp_Detalle )
      {
         // The answer object is created here with this instance's context; Invoke fills it or
         // returns it empty.
         return Invoke("setmo", gxTp_codCliente, gxTp_RecordType, gxTp_ImporterNr, gxTp_ForwarderNr, gxTp_Filename, "Detalle", gxTp_Detalle, new SdtschMO(context));
      }

      public SdtschDL setdl( string gxTp_codCliente, string gxTp_RecordType, string gxTp_ImporterNr, string gxTp_ForwarderNr, string gxTp_Filename, GXBaseCollection<SdtschDL_Det> gxTp_Detalle )
      {
         return Invoke("setdl", gxTp_codCliente, gxTp_RecordType, gxTp_ImporterNr, gxTp_ForwarderNr, gxTp_Filename, "Detalle", gxTp_Detalle, new SdtschDL(context));
      }

      /// <summary>Unlike the other operations, setav takes the forwarder first and the record type third.</summary>
      public SdtschAV setav( string gxTp_codCliente, string gxTp_ForwarderNr, string gxTp_ImporterNr, string gxTp_RecordType, string gxTp_Filename, GXBaseCollection<SdtschAV_Det> gxTp_Detalle )
      {
         // Arguments are passed in Invoke's order, so the envelope lists RecordType before
         // ForwarderNr exactly as for the other operations.
         return Invoke("setav", gxTp_codCliente, gxTp_RecordType, gxTp_ImporterNr, gxTp_ForwarderNr, gxTp_Filename, "Detalle", gxTp_Detalle, new SdtschAV(context));
      }

      public SdtschTI setti( string gxTp_codCliente, string gxTp_RecordType, string gxTp_ImporterNr, string gxTp_ForwarderNr, string gxTp_Filename, GXBaseCollection<SdtschTI_Det> gxTp_Detalle )
      {
         return Invoke("setti", gxTp_codCliente, gxTp_RecordType, gxTp_ImporterNr, gxTp_ForwarderNr, gxTp_Filename, "Detalle", gxTp_Detalle, new SdtschTI(context));
      }

      public SdtschVI setvi( string gxTp_codCliente, string gxTp_RecordType, string gxTp_ImporterNr, string gxTp_ForwarderNr, string gxTp_Filename, GXBaseCollection<SdtschVI_Det> gxTp_Detalle )
      {
         return Invoke("setvi", gxTp_codCliente, gxTp_RecordType, gxTp_ImporterNr, gxTp_ForwarderNr, gxTp_Filename, "Detalle", gxTp_Detalle, new SdtschVI(context));
      }

      public SdtschDO setdo( string gxTp_codCliente, string gxTp_RecordType, string gxTp_ImporterNr, string gxTp_ForwarderNr, string gxTp_Filename, GXBaseCollection<SdtschDO_Det> gxTp_Detalle )
      {
         return Invoke("setdo", gxTp_codCliente, gxTp_RecordType, gxTp_ImporterNr, gxTp_ForwarderNr, gxTp_Filename, "Detalle", gxTp_Detalle, new SdtschDO(context));
      }

      public SdtschDR setdr( string gxTp_codCliente, string gxTp_RecordType, string gxTp_ImporterNr, string gxTp_ForwarderNr, string gxTp_Filename, GXBaseCollection<SdtschDR_Det> gxTp_Detalle )
      {
         return Invoke("setdr", gxTp_codCliente, gxTp_RecordType, gxTp_ImporterNr, gxTp_ForwarderNr, gxTp_Filename, "Detalle", gxTp_Detalle, new SdtschDR(context));
      }

      public SdtschDS setds( string gxTp_codCliente, string gxTp_RecordType, string gxTp_ImporterNr, string gxTp_ForwarderNr, string gxTp_Filename, GXBaseCollection<SdtschDS_Det> gxTp_Detalle )
      {
         return Invoke("setds", gxTp_codCliente, gxTp_RecordType, gxTp_ImporterNr, gxTp_ForwarderNr, gxTp_Filename, "Detalle", gxTp_Detalle, new SdtschDS(context));
      }

      public SdtschIR setir( string gxTp_codCliente, string gxTp_RecordType, string gxTp_ImporterNr, string gxTp_ForwarderNr, string gxTp_Filename, GXBaseCollection<SdtschIR_Invs> gxTp_Invoices )
      {
         // Only setir sends its lines under Invoices; the other eight use Detalle.
         return Invoke("setir", gxTp_codCliente, gxTp_RecordType, gxTp_ImporterNr, gxTp_ForwarderNr, gxTp_Filename, "Invoices", gxTp_Invoices, new SdtschIR(context));
      }

      /// <summary>Sends one operation and reads the answer's Result into the answer object.</summary>
      T Invoke<T>( string operation, string codCliente, string recordType, string importerNr, string forwarderNr, string filename, string linesName, IGxSerializable lines, T answer ) where T : GxUserType
      {
         // Cleared first so an error from an earlier call is not reported for this one.
         context.nSOAPErr = 0;
         context.sSOAPErrMsg = "";
         GxLocation location = SoapParm.getlocation(context, "Bravarex");
         // A host that is empty or only spaces counts as unknown: the call stops with -20007
         // before any request is built.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( location.Host)) )
         {
            context.nSOAPErr = -20007;
            context.sSOAPErrMsg = "Unknown location: " + location.Name;
            return answer;
         }
         var envelope = new StringBuilder();
         // The declaration is left out because a writer over a StringBuilder would declare utf-16,
         // while the request is sent as utf-8.
         using (XmlWriter w = XmlWriter.Create(envelope, new XmlWriterSettings { OmitXmlDeclaration = true }))
         {
            w.WriteStartElement("SOAP-ENV", "Envelope", SoapNs);
            w.WriteStartElement("SOAP-ENV", "Body", SoapNs);
            w.WriteStartElement(operation, Ns);
            // Null header values are written as empty elements, so the service always gets all
            // five fields.
            w.WriteElementString("CodCliente", Ns, codCliente ?? "");
            w.WriteElementString("RecordType", Ns, recordType ?? "");
            w.WriteElementString("ImporterNr", Ns, importerNr ?? "");
            w.WriteElementString("ForwarderNr", Ns, forwarderNr ?? "");
            w.WriteElementString("Filename", Ns, filename ?? "");
            lines.WriteXml(w, linesName, Ns);
            // These close the operation, Body and Envelope in turn; leaving the using block
            // flushes the writer, which must happen before envelope.ToString() reads it.
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
         }
         var client = new GxHttpClient(context);
         client.Timeout = location.Timeout;
         client.AddHeader("Content-Type", "text/xml; charset=utf-8");
         // The action is the namespace followed by the operation name, for example Ns plus setdr.
         client.AddHeader("SOAPAction", Ns + operation);
         client.AddString(envelope.ToString());
         client.Execute("POST", (location.Secure > 0 ? "https" : "http") + "://" + StringUtil.Trim( location.Host) + (location.Port > 0 ? ":" + location.Port : "") + "/" + StringUtil.Trim( location.BaseUrl).TrimStart('/'));
         // A transport error is reported as code 1 with the client's own description, and no reply
         // is read.
         if ( client.ErrCode != 0 )
         {
            context.nSOAPErr = 1;
            context.sSOAPErrMsg = client.ErrDescription;
            return answer;
         }
         var doc = new XmlDocument();
         try
         {
            // A reply that is not XML, such as an HTML error page, is reported by its HTTP status
            // and reason, for example HTTP 502 Bad Gateway.
            doc.LoadXml(client.ToString());
         }
         catch ( XmlException )
         {
            context.nSOAPErr = 1;
            context.sSOAPErrMsg = "HTTP " + client.StatusCode + " " + client.ReasonLine;
            return answer;
         }
         // Body is found by its local name in the SOAP namespace wherever it sits; its first child
         // element is taken as the reply, skipping whitespace and comments.
         XmlElement body = doc.GetElementsByTagName("Body", SoapNs)[0] as XmlElement;
         XmlElement reply = body == null ? null : FirstElement(body);
         // A missing or empty Body falls back to the HTTP status; a Fault gives its faultstring
         // text, or the whole fault text when it has none.
         if ( reply == null || reply.LocalName == "Fault" )
         {
            context.nSOAPErr = 1;
            context.sSOAPErrMsg = reply == null ? "HTTP " + client.StatusCode + " " + client.ReasonLine : reply["faultstring"]?.InnerText ?? reply.InnerText;
            return answer;
         }
         // A reply without Result in Ns is not an error: the answer comes back empty and nSOAPErr
         // stays 0.
         XmlElement result = reply["Result", Ns];
         if ( result != null )
         {
            answer.ReadXml(result);
         }
         return answer;
      }

      /// <summary>
      /// Returns the first child that is an element, or null when the node has none.
      /// </summary>
      static XmlElement FirstElement( XmlNode node )
      {
         foreach (XmlNode child in node.ChildNodes)
         {
            if ( child is XmlElement )
            {
               return (XmlElement)child;
            }
         }
         return null;
      }
   }
}
