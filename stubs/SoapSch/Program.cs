// Stand-in for the remote schedule service (SOAP) that the client object SdtBravarex calls with
// the lines of a schedule file (operations setmo, setdl, setav, setti, setvi, setdo, setdr, setds,
// setir). It reads each envelope and answers it from what it holds: the head as sent and every
// line as sent, with SchCode "0" and SchDescripcion "Recibido" when the line has the fields its
// record type requires, or SchCode "1" and "Falta <field>" when one is missing (absent, blank or
// the "---" that the sender writes for a tag it did not find). An envelope without customer code,
// or whose RecordType is not the operation's, or of an unknown operation, gets a SOAP fault.
//   SoapSch.exe PORT
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace SoapSchStandIn
{
   public static class Program
   {
      const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

      /// <summary>The fields each operation's lines must carry.</summary>
      static readonly Dictionary<string, string[]> Required = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
      {
         { "setmo", new[] { "ModelCode", "ModelDesc" } },
         { "setdl", new[] { "DealerNr", "DealerName" } },
         { "setav", new[] { "ChassisNr", "ModelCode" } },
         { "setti", new[] { "ChassisNr", "TransportNr" } },
         { "setvi", new[] { "ChassisNr", "ModelCode" } },
         { "setdo", new[] { "ChassisNr", "OrderNr" } },
         { "setdr", new[] { "ChassisNr", "DamageNr" } },
         { "setds", new[] { "ChassisNr", "StornoNr" } },
         { "setir", new[] { "InvNr", "InvDate" } },
      };

      public static int Main(string[] args)
      {
         var listener = new HttpListener();
         listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
         listener.Start();
         Console.WriteLine("schedule service stand-in on port " + args[0]);
         while (true)
         {
            HttpListenerContext call = listener.GetContext();
            try { Handle(call); }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally { call.Response.Close(); }
         }
      }

      static void Handle(HttpListenerContext call)
      {
         if (call.Request.HttpMethod != "POST")
         {
            call.Response.StatusCode = 405;
            return;
         }
         string text;
         using (var reader = new StreamReader(call.Request.InputStream, Encoding.UTF8))
            text = reader.ReadToEnd();
         string answer;
         int status = 200;
         try
         {
            answer = Answer(text);
         }
         catch (Exception e) when (e is XmlException || e is FaultException)
         {
            answer = Fault(e.Message);
            status = 500;
         }
         byte[] bytes = Encoding.UTF8.GetBytes(answer);
         call.Response.StatusCode = status;
         call.Response.ContentType = "text/xml; charset=utf-8";
         call.Response.ContentLength64 = bytes.Length;
         call.Response.OutputStream.Write(bytes, 0, bytes.Length);
      }

      class FaultException : Exception { public FaultException(string m) : base(m) { } }

      static string Answer(string text)
      {
         var request = new XmlDocument();
         request.LoadXml(text);
         XmlElement body = request.GetElementsByTagName("Body", SoapNs).OfType<XmlElement>().FirstOrDefault();
         XmlElement call = body?.ChildNodes.OfType<XmlElement>().FirstOrDefault();
         if (call == null) throw new FaultException("No operation in the envelope");
         string[] required;
         if (!Required.TryGetValue(call.LocalName, out required)) throw new FaultException("Unknown operation " + call.LocalName);
         if (Value(call, "CodCliente") == null) throw new FaultException("CodCliente is required");
         string recordType = Value(call, "RecordType") ?? "";
         if (!string.Equals(recordType, call.LocalName.Substring(3), StringComparison.OrdinalIgnoreCase))
            throw new FaultException("RecordType " + recordType + " is not that of " + call.LocalName);

         var doc = new XmlDocument();
         XmlElement envelope = doc.CreateElement("SOAP-ENV", "Envelope", SoapNs);
         doc.AppendChild(envelope);
         XmlElement answerBody = doc.CreateElement("SOAP-ENV", "Body", SoapNs);
         envelope.AppendChild(answerBody);
         XmlElement response = doc.CreateElement(call.LocalName + "Response", call.NamespaceURI);
         answerBody.AppendChild(response);
         XmlElement result = doc.CreateElement("Result", call.NamespaceURI);
         response.AppendChild(result);
         int accepted = 0, refused = 0;
         foreach (XmlElement part in call.ChildNodes.OfType<XmlElement>())
         {
            if (part.LocalName == "CodCliente") continue;
            var copy = (XmlElement)doc.ImportNode(part, true);
            result.AppendChild(copy);
            if (!copy.ChildNodes.OfType<XmlElement>().Any()) continue;
            // The lines: each is answered from its own fields.
            foreach (XmlElement line in copy.ChildNodes.OfType<XmlElement>())
            {
               string[] missing = required.Where(f => Value(line, f) == null).ToArray();
               Set(line, "SchCode", missing.Length == 0 ? "0" : "1");
               Set(line, "SchDescripcion", missing.Length == 0 ? "Recibido" : "Falta " + string.Join(", ", missing));
               if (missing.Length == 0) accepted++; else refused++;
            }
         }
         Console.WriteLine(call.LocalName + " " + Value(call, "Filename") + ": " + accepted + " accepted, " + refused + " refused");
         return doc.OuterXml;
      }

      /// <summary>The trimmed text of the child element of that name; null when it is absent,
      /// blank or "---".</summary>
      static string Value(XmlElement parent, string name)
      {
         XmlElement e = parent.ChildNodes.OfType<XmlElement>().FirstOrDefault(c => string.Equals(c.LocalName, name, StringComparison.OrdinalIgnoreCase));
         string v = e?.InnerText.Trim();
         return string.IsNullOrEmpty(v) || v == "---" ? null : v;
      }

      static void Set(XmlElement line, string name, string value)
      {
         XmlElement e = line.ChildNodes.OfType<XmlElement>().FirstOrDefault(c => string.Equals(c.LocalName, name, StringComparison.OrdinalIgnoreCase));
         if (e == null)
         {
            e = line.OwnerDocument.CreateElement(name, line.NamespaceURI);
            line.AppendChild(e);
         }
         e.InnerText = value;
      }

      static string Fault(string message)
      {
         var doc = new XmlDocument();
         XmlElement envelope = doc.CreateElement("SOAP-ENV", "Envelope", SoapNs);
         doc.AppendChild(envelope);
         XmlElement body = doc.CreateElement("SOAP-ENV", "Body", SoapNs);
         envelope.AppendChild(body);
         XmlElement fault = doc.CreateElement("SOAP-ENV", "Fault", SoapNs);
         body.AppendChild(fault);
         XmlElement code = doc.CreateElement("faultcode");
         code.InnerText = "SOAP-ENV:Client";
         fault.AppendChild(code);
         XmlElement text = doc.CreateElement("faultstring");
         text.InnerText = message;
         fault.AppendChild(text);
         return doc.OuterXml;
      }
   }
}
