// Stand-in for the runtime's SOAP pieces of a web service (GeneXus.Http.Server.GxSoapRequest and
// GeneXus.XML.GXXMLWriter): the operation element of the request's envelope, and the writer of
// the answer, which goes into the response when it is closed.
using System.Text;
using System.Xml;
using GeneXus.Application;
using GeneXus.Http.Server;

namespace GeneXus.Http.Server
{
   public class GxSoapRequest
   {
      /// <summary>The element inside the envelope's Body (the operation and its parameters);
      /// null when the request holds no SOAP envelope, with the reason in ErrDescription.</summary>
      public XmlElement Operation;
      public string ErrDescription = "";

      public GxSoapRequest(IGxContext context)
      {
         var doc = new XmlDocument();
         try
         {
            doc.Load(context.HttpContext.Request.InputStream);
         }
         catch (XmlException e)
         {
            ErrDescription = e.Message;
            return;
         }
         foreach (XmlNode body in doc.DocumentElement.ChildNodes)
            if (body is XmlElement && body.LocalName == "Body")
               foreach (XmlNode op in body.ChildNodes)
                  if (op is XmlElement)
                  {
                     Operation = (XmlElement)op;
                     return;
                  }
         ErrDescription = "The request holds no SOAP body";
      }
   }
}

namespace GeneXus.XML
{
   public class GXXMLWriter
   {
      readonly StringBuilder text = new StringBuilder();
      GxHttpResponse response;

      public XmlWriter Writer { get; private set; }

      public GXXMLWriter(string basePath) { }

      public short OpenResponse(GxHttpResponse response)
      {
         this.response = response;
         Writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true });
         return 0;
      }

      public short Close()
      {
         Writer.Close();
         response.AppendHeader("Content-Type", "text/xml");
         response.AddString("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + text);
         return 0;
      }
   }
}
