using System;
using System.IO;
using System.Text;
using GeneXus.Configuration;
using GeneXus.Programs;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>Needs the files API's stand-in (stubs/BrowneApi) running, as test.sh starts it.</summary>
   [Collection("database")]
   public class PbrowneenviaarchivosTests
   {
      /// <summary>
      /// The two attachment payloads. Rows stores them as Base64, and the first test compares the
      /// files the API kept byte for byte against them.
      /// </summary>
      static readonly byte[] Pdf = Encoding.ASCII.GetBytes("%PDF-1.4 invoice"), Zip = { 0x50, 0x4b, 3, 4, 9 };

      static void Rows(string tokenHost)
      {
         Db.Exec("Default", "DELETE FROM ERPParametros WHERE ParCodigo=1000");
         Db.Exec("Default", "INSERT INTO ERPParametros(tbCountry, ParCodigo, ParLocHost, ParLocBaseUrl, ParLocBaseUrlTokens, ParLocSecurity) VALUES('CL', 1000, @p0, '/oauth2', '/token', 0)", tokenHost);
         Db.Exec("Default", "DELETE FROM PriteRa WHERE BrwInvoice='INV-T1'");
         Db.Exec("Default", "DELETE FROM PriteRaArchivos WHERE BrwInvoice='INV-T1'");
         Db.Exec("Default", "INSERT INTO PriteRa(BrwInvoice, BrwEstado) VALUES('INV-T1', 'PR')");
         Db.Exec("Default", "INSERT INTO PriteRaArchivos(BrwInvoice, BrwLinea, BrwTipo, BrwNombre, BrwExtension, BrwArchivo, BrwEnviado) VALUES"
            + "('INV-T1', 1, 'INV', 'factura', 'PDF', @p0, 0), ('INV-T1', 2, 'EMB', 'embarque', 'ZIP', @p1, 0)", Convert.ToBase64String(Pdf), Convert.ToBase64String(Zip));
      }

      /// <summary>
      /// Runs the procedure for INV-T1 and returns the message it writes back through the ref
      /// argument.
      /// </summary>
      static string Send()
      {
         string invoice = "INV-T1", msg = "";
         new pbrowneenviaarchivos().execute(ref invoice, ref msg);
         return msg;
      }

      [Fact]
      public void UploadsEachFileOfTheInvoiceWithATokenAndMarksItSent()
      {
         Rows("127.0.0.1:" + Config.Get("BrowneApi.Port"));

         JObject answer = JObject.Parse(Send());

         long id = (long)answer["archivo"]["id"];
         string kept = Path.Combine(Config.Folder, "var", "browneapi", "archivos");
         Assert.Equal(Zip, File.ReadAllBytes(Path.Combine(kept, id + ".zip")));
         Assert.Equal(Pdf, File.ReadAllBytes(Path.Combine(kept, (id - 1) + ".pdf")));
         Assert.Equal(2L, Db.Scalar("Default", "SELECT COUNT(*) FROM PriteRaArchivos WHERE BrwInvoice='INV-T1' AND BrwEnviado=1"));
         // With both lines sent, BrwEstado moves from PR to 1.
         Assert.Equal("1", Db.Scalar("Default", "SELECT BrwEstado FROM PriteRa WHERE BrwInvoice='INV-T1'"));
      }

      [Fact]
      public void WithoutATokenTheUploadsAreRefusedAndTheInvoiceStaysOpen()
      {
         Rows("127.0.0.1:1");

         Assert.Contains("unknown token", Send());

         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM PriteRaArchivos WHERE BrwInvoice='INV-T1' AND BrwEnviado=1"));
         Assert.Equal("PR", Db.Scalar("Default", "SELECT BrwEstado FROM PriteRa WHERE BrwInvoice='INV-T1'"));
      }
   }
}
