using System.IO;
using System.Xml;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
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
         Db.Exec("Default", "INSERT INTO ERPParametros(tbCountry, ParCodigo, ParRutaProceso) VALUES('CL', 6, @p0)", Folder);
         string dir = Config.MapPath(Folder);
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
         string file = "F" + type + ".txt";
         Db.Exec("Default", "DELETE FROM ERPArchivosProcesados WHERE ArchivoNombre=@p0", "B_" + file);
         SdtSDTErrores answer = Post(type, Document(file, item));

         Assert.Equal(0, answer.gxTpr_Errorcode);
         Assert.StartsWith("OK-File:", answer.gxTpr_Errormsg);
         object[] row = Db.Rows("Default", "SELECT ArchivoProcesado, ArchivoCountry, ArchivoMetodo, ArchivoDato, ArchivoCuerpo FROM ERPArchivosProcesados WHERE ArchivoNombre=@p0", "B_" + file)[0];
         Assert.Equal(new object[] { (short)1, "CL", "B" + type, file }, new[] { row[0], row[1], row[2], row[3] });
         Assert.Contains("WVW1", (string)row[4]);
         string[] written = Directory.GetFiles(dir);
         Assert.Single(written);
         var xml = new XmlDocument();
         xml.Load(written[0]);
         Assert.Equal(root, xml.DocumentElement.Name);
         Assert.Equal(type, xml.DocumentElement.GetAttribute("schemaID"));
         Assert.Equal("FW&1", xml.SelectSingleNode("/*/Head/ForwarderNr").InnerText);
         Assert.Equal(value, xml.SelectSingleNode("/*/Head/Items/Item/" + element).InnerText);
      }

      [Fact]
      public void AnIncompleteHeadIsRefusedAndNothingIsStored()
      {
         string dir = Dir();
         Db.Exec("Default", "DELETE FROM ERPArchivosProcesados WHERE ArchivoNombre='B_FCR2.txt'");
         SdtSDTErrores answer = Post("CR", "{\"Head\":{\"ImporterNr\":\"IMP1\",\"Filename\":\"FCR2.txt\",\"Items\":[]}}");

         Assert.Equal(1, answer.gxTpr_Errorcode);
         Assert.Equal("Cabecera incompleta", answer.gxTpr_Errormsg);
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPArchivosProcesados WHERE ArchivoNombre='B_FCR2.txt'"));
         Assert.False(Directory.Exists(dir));
      }

      static SdtSDTErrores Post(string type, string json)
      {
         var context = new GxContext();
         SdtSDTErrores answer;
         switch (type)
         {
            case "CR": { var d = new SdtCRFenvatro(context); d.FromJSonString(json); new pbrownecr().execute(d, out answer); break; }
            case "DC": { var d = new SdtDCFenvatro(context); d.FromJSonString(json); new pbrownedc().execute(d, out answer); break; }
            case "DS": { var d = new SdtDSFenvatro(context); d.FromJSonString(json); new pbrowneds().execute(d, out answer); break; }
            default: { var d = new SdtCTFenvatro(context); d.FromJSonString(json); new pbrownect().execute(d, out answer); break; }
         }
         return answer;
      }
   }
}
