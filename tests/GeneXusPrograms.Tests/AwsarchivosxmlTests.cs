/*
 * Posts SOAP envelopes to awsarchivosxml.aspx and checks the XML files it produces, the reply it
 * returns and the row it writes in ERPArchivosProcesados. Rows sets up the CL parameters and the
 * CR and DA schedules, and rebuilds the folder tree under Server. Envelope wraps a document in an
 * operation element. Call posts it, checks the HTTP status and parses the reply. The tests cover a
 * normal upload, a stopped schedule, and faults for a body with no envelope or with an unknown
 * operation.
 */
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Xml;
using GeneXus.Configuration;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The SOAP service awsarchivosxml.aspx over the running web host; the files go to the
   /// FTP stand-in's folder of host ftpserver.</summary>
   [Collection("database")]
   public class AwsarchivosxmlTests
   {
      /// <summary>
      /// The aws folder matches the first segment of ParFTPRuta and ParFTPRutaDestino set in Rows,
      /// so sch and dest resolve under this folder.
      /// </summary>
      static readonly string Server = Path.Combine(Config.Folder, Config.Get("FtpServer.Root"), "ftpserver", "aws");

      /// <summary>
      /// stopped goes into SchDetiene of both schedules, so one call sets up either the normal path
      /// or the stopped one.
      /// </summary>
      static void Rows(short stopped)
      {
         Db.Exec("Default", "DELETE FROM ERPParametros WHERE tbCountry='CL' AND ParCodigo=2");
         Db.Exec("Default", "INSERT INTO ERPParametros(tbCountry, ParCodigo, ParRutaProceso, ParFTPServer, ParFTPUser, ParFTPPasswd, ParFTPRuta, ParFTPRutaDestino) VALUES('CL', 2, @p0, 'ftpserver', 'imp', 'clave', '/aws/sch/', '/aws/dest/')", @"C:\T\AWS\PROC\");
         Db.Exec("Default", "DELETE FROM Schedule WHERE tbCountry='CL'");
         Db.Exec("Default", "INSERT INTO Schedule(tbCountry, SchMetodo, SchPrefijo, SchDetiene) VALUES('CL', 'CR', 'CR', @p0), ('CL', 'DA', 'DA', @p0)", stopped);
         // The tree is deleted and rebuilt empty so that each test counts only the files of its
         // own call.
         if (Directory.Exists(Server)) Directory.Delete(Server, true);
         foreach (string dir in new[] { "dest", "sch/out", "sch/Detenido" })
            Directory.CreateDirectory(Path.Combine(Server, dir));
      }

      /// <summary>
      /// operation becomes the element name in the GeneXus namespace unchanged, which lets the
      /// fault test send a name the service does not know.
      /// </summary>
      static string Envelope(string operation, string document)
      {
         return "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"http://schemas.xmlsoap.org/soap/envelope/\"><SOAP-ENV:Body><" + operation + " xmlns=\"GeneXus\">"
            + document + "</" + operation + "></SOAP-ENV:Body></SOAP-ENV:Envelope>";
      }

      /// <summary>
      /// Blocks on .Result, and always loads the reply as XML, so a fault reply must be XML as
      /// well.
      /// </summary>
      static XmlDocument Call(string envelope, HttpStatusCode status)
      {
         using (var http = new HttpClient())
         {
            HttpResponseMessage response = http.PostAsync(Browser.Address + "awsarchivosxml.aspx", new StringContent(envelope, Encoding.UTF8, "text/xml")).Result;
            Assert.Equal(status, response.StatusCode);
            var xml = new XmlDocument();
            xml.LoadXml(response.Content.ReadAsStringAsync().Result);
            return xml;
         }
      }

      /// <summary>
      /// Returns null when no row exists for the file.
      /// </summary>
      static object Processed(string file)
      {
         return Db.Scalar("Default", "SELECT ArchivoProcesado FROM ERPArchivosProcesados WHERE ArchivoCountry='CL' AND ArchivoNombre=@p0", file);
      }

      [Fact]
      public void SetCRWritesTheXmlFileUploadsItAndRegistersIt()
      {
         Rows(0);
         Db.Exec("Default", "DELETE FROM ERPArchivosProcesados WHERE ArchivoNombre='CR_T1.xml'");

         XmlDocument answer = Call(Envelope("SetCR", "<CR><Head><ImporterNr>IMP7</ImporterNr><ForwarderNr>FW7</ForwarderNr><RecordType>CR</RecordType><Filename>CR_T1.xml</Filename>"
            + "<Items><Item><ChassisNr>WVW1</ChassisNr><CommNr>123</CommNr><CustomTax>1234.5</CustomTax></Item></Items></Head></CR>"), HttpStatusCode.OK);

         Assert.Equal("1", answer.GetElementsByTagName("SchCode")[0].InnerText);
         string[] sent = Directory.GetFiles(Path.Combine(Server, "dest"));
         Assert.Single(sent);
         Assert.StartsWith("CHL.IMP.LOGISTIC.CUSTOMER-RECEIPT.", Path.GetFileName(sent[0]));
         var xml = new XmlDocument();
         xml.Load(sent[0]);
         // CommNr 123 comes back padded to seven digits as 0000123, and CustomTax 1234.5 comes
         // back with two decimals as 1234.50.
         Assert.Equal("0000123", xml.SelectSingleNode("/CustomReceipt/Head/Items/Item/CommNr").InnerText);
         Assert.Equal("1234.50", xml.SelectSingleNode("/CustomReceipt/Head/Items/Item/CustomTax").InnerText);
         // The copy kept in sch/out has exactly the same text as the file sent to dest.
         Assert.Equal(File.ReadAllText(sent[0]), File.ReadAllText(Path.Combine(Server, "sch", "out", Path.GetFileName(sent[0]))));
         Assert.Equal((short)1, Processed("CR_T1.xml"));
      }

      [Fact]
      public void AStoppedScheduleSendsTheFileToDetenidoOnly()
      {
         Rows(1);
         Db.Exec("Default", "DELETE FROM ERPArchivosProcesados WHERE ArchivoNombre='DA_T1.xml'");

         // The operation name carries the awsArchivosXML prefix and upper-case SETDA, and still
         // reaches the DA handling, as the DAMAGES file below shows.
         Call(Envelope("awsArchivosXML.SETDA", "<DA><Head><ImporterNr>IMP7</ImporterNr><RecordType>DA</RecordType><Filename>DA_T1.xml</Filename><Items><Item><ChassisNr>WVW2</ChassisNr></Item></Items></Head></DA>"), HttpStatusCode.OK);

         Assert.Empty(Directory.GetFiles(Path.Combine(Server, "dest")));
         Assert.Empty(Directory.GetFiles(Path.Combine(Server, "sch", "out")));
         // With SchDetiene 1 the file lands only in sch/Detenido, yet the line is still registered
         // as processed.
         Assert.StartsWith("CHL.IMP.LOGISTIC.DAMAGES.", Path.GetFileName(Assert.Single(Directory.GetFiles(Path.Combine(Server, "sch", "Detenido")))));
         Assert.Equal((short)1, Processed("DA_T1.xml"));
      }

      [Fact]
      public void ARequestWithoutEnvelopeOrOperationGetsAFault()
      {
         // Both faults come with status 500: a body that is not an envelope gets code
         // SOAP-ENV:Client, and an unknown operation gets a message naming it.
         Assert.Equal("SOAP-ENV:Client", Call("<CR/>", HttpStatusCode.InternalServerError).GetElementsByTagName("faultcode")[0].InnerText);
         Assert.Equal("No operation SetXX", Call(Envelope("SetXX", "<CR/>"), HttpStatusCode.InternalServerError).GetElementsByTagName("faultstring")[0].InnerText);
      }
   }
}
