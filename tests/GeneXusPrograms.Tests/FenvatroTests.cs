/*
 * Posts JSON documents to the fenvatro REST service at /fenvatro/<type>. Each test checks its
 * answer, the row stored in ERPArchivosProcesados and the XML file written. Dir points settings
 * row CL/6 at Folder and deletes the directory mapped from it, so any file found afterwards was
 * written by the test. Document builds the head that every type shares around one item. Post sends
 * the body and checks the status before it returns the answer text.
 */
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Xml;
using GeneXus.Configuration;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The REST service fenvatro over the running web host (POST /fenvatro/CR|DC|DS|CT).</summary>
   [Collection("database")]
   public class FenvatroTests
   {
      const string Folder = @"C:\T\BROWNE\OUT";

      static string Document(string filename, string item)
      {
         return "{\"Head\":{\"ImporterNr\":\"IMP1\",\"ForwarderNr\":\"FW&1\",\"RecordType\":\"R\",\"Filename\":\"" + filename + "\",\"Items\":[" + item + "]}}";
      }

      static string Dir()
      {
         Db.Exec("Default", "DELETE FROM ERPParametros WHERE tbCountry='CL' AND ParCodigo=6");
         // Folder becomes ParRutaProceso of settings row CL/6, and Config.MapPath turns it into
         // the directory that is checked.
         Db.Exec("Default", "INSERT INTO ERPParametros(tbCountry, ParCodigo, ParRutaProceso) VALUES('CL', 6, @p0)", Folder);
         string dir = Config.MapPath(Folder);
         // The directory is deleted with its contents. The Single check then sees only this run's
         // file, and the refusal test can expect no directory at all.
         if (Directory.Exists(dir)) Directory.Delete(dir, true);
         return dir;
      }

      [Theory]
      [InlineData("CR", "CustomReceipt", "{\"ChassisNr\":\"WVW1\",\"CustomDate\":\"2024-03-07\",\"BOLNumber\":\"B9\"}", "BOLNumber", "B9")]
      [InlineData("DC", "DispoConfirmation", "{\"ChassisNr\":\"WVW1\",\"CommNr\":42,\"OrderNr\":7,\"Status\":\"OK\"}", "CommNr", "0000042")]
      [InlineData("DS", "DispoCancelation", "{\"ChassisNr\":\"WVW1\",\"CommYear\":2024,\"StornoNr\":\"S1\"}", "StornoNr", "S1")]
      [InlineData("CT", "CustomTAX", "{\"ChassisNr\":\"WVW1\",\"LevanteNr\":\"L5\",\"LevanteDate\":\"2024-03-08\"}", "LevanteNr", "L5")]
      public void StoresTheDocumentAndWritesItsXmlFile(string type, string root, string item, string element, string value)
      {
         string dir = Dir();
         // The row is stored under the posted file name with 'B_' in front: 'FCR.txt' becomes
         // 'B_FCR.txt'. Its old row is removed first.
         string file = "F" + type + ".txt";
         Db.Exec("Default", "DELETE FROM ERPArchivosProcesados WHERE ArchivoNombre=@p0", "B_" + file);
         // The body wraps the document in an object named by the type plus 'Fenvatro', e.g.
         // 'CRFenvatro'.
         JObject answer = JObject.Parse(Post(type, "{\"" + type + "Fenvatro\":" + Document(file, item) + "}", HttpStatusCode.OK));

         Assert.Equal(0, (int)answer["ErrorCode"]);
         Assert.StartsWith("OK-File:", (string)answer["ErrorMsg"]);
         object[] row = Db.Rows("Default", "SELECT ArchivoProcesado, ArchivoCountry, ArchivoMetodo, ArchivoDato, ArchivoCuerpo FROM ERPArchivosProcesados WHERE ArchivoNombre=@p0", "B_" + file)[0];
         // ArchivoProcesado is 1, the method is 'B' plus the type, and ArchivoDato holds the
         // posted file name without the prefix.
         Assert.Equal(new object[] { (short)1, "CL", "B" + type, file }, new[] { row[0], row[1], row[2], row[3] });
         Assert.Contains("WVW1", (string)row[4]);
         string[] written = Directory.GetFiles(dir);
         Assert.Single(written);
         var xml = new XmlDocument();
         xml.Load(written[0]);
         Assert.Equal(root, xml.DocumentElement.Name);
         Assert.Equal(type, xml.DocumentElement.GetAttribute("schemaID"));
         // 'FW&1' comes back as the same text, so the ampersand is escaped in the file.
         // XmlDocument.Load would reject a bare '&'.
         Assert.Equal("FW&1", xml.SelectSingleNode("/*/Head/ForwarderNr").InnerText);
         // For DC, CommNr 42 is written padded to seven digits as '0000042'.
         Assert.Equal(value, xml.SelectSingleNode("/*/Head/Items/Item/" + element).InnerText);
         // A one-item array gives exactly one Item with this element.
         Assert.Equal(1, xml.SelectNodes("/*/Head/Items/Item/" + element).Count);
      }

      [Fact]
      public void AnIncompleteHeadIsRefusedAndNothingIsStored()
      {
         string dir = Dir();
         Db.Exec("Default", "DELETE FROM ERPArchivosProcesados WHERE ArchivoNombre='B_FCR2.txt'");
         // The head lacks ForwarderNr, RecordType and any item. The status is still 200, and the
         // error is given in the body.
         string answer = Post("CR", "{\"CRFenvatro\":{\"Head\":{\"ImporterNr\":\"IMP1\",\"Filename\":\"FCR2.txt\",\"Items\":[]}}}", HttpStatusCode.OK);

         Assert.Equal("{\"ErrorCode\":1,\"ErrorMsg\":\"Cabecera incompleta\"}", answer);
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPArchivosProcesados WHERE ArchivoNombre='B_FCR2.txt'"));
         Assert.False(Directory.Exists(dir));
      }

      /// <summary>
      /// A truncated body and a body without the type's wrapper object both get 400, with the
      /// reason in error.message.
      /// </summary>
      [Theory]
      [InlineData("{\"CRFenvatro\":", "The body is no JSON object")]
      [InlineData("{\"Head\":{\"Filename\":\"F.txt\"}}", "The body lacks the object CRFenvatro")]
      public void ABodyThatCantBeReadIsRefused(string body, string error)
      {
         Assert.StartsWith(error, (string)JObject.Parse(Post("CR", body, HttpStatusCode.BadRequest))["error"]["message"]);
      }

      static string Post(string type, string json, HttpStatusCode status)
      {
         using (var http = new HttpClient())
         {
            // The status is asserted before the body is read, so a wrong status fails here and
            // shows the expected code.
            HttpResponseMessage response = http.PostAsync(Browser.Address + "fenvatro/" + type, new StringContent(json, Encoding.UTF8, "application/json")).Result;
            Assert.Equal(status, response.StatusCode);
            return response.Content.ReadAsStringAsync().Result;
         }
      }
   }
}
