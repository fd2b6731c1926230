/*
 * Drives erpmodeloscorreos.aspx to add, change and delete a brand's template row for a mail code
 * in ERPLineasCorreos; its query string gives country, brand, mail code and mode. Fresh resets
 * mail code 7 of country CL with a known description and sender, adds brands QX and QY if they are
 * missing, and opens the URL. The other two tests show that a missing mail code or brand is
 * reported, and that nothing is saved for a missing code.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The mail template of a brand (erpmodeloscorreos.aspx?country,brand,code,mode),
   /// posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class ErpmodeloscorreosTests
   {
      static Browser Fresh(string url)
      {
         // Template lines for QX and QY are cleared first; mail code 7 is then deleted and
         // re-added, so its description and sender hold the values the UPD check expects.
         Db.Exec("Default", "DELETE FROM ERPLineasCorreos WHERE tbCountry='CL' AND tbFabrikat IN ('QX','QY')");
         Db.Exec("Default", "DELETE FROM ERPCorreos WHERE tbCountry='CL' AND CorreosCodigo=7");
         Db.Exec("Default", "INSERT INTO ERPCorreos(tbCountry, CorreosCodigo, CorreosDescripcion, CorreosDeMail, CorreosDeName) VALUES('CL', 7, 'Reporte diario', 'reportes@example.com', 'Reportes')");
         // tbFabrikatNameShort is the text the brand list shows.
         Db.Exec("Default", "INSERT IGNORE INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName, tbFabrikatNameShort) VALUES('CL', 'QX', 'Quux', 'QUUX'), ('CL', 'QY', 'Quuy', 'QUUY')");
         var b = new Browser();
         b.Get(url);
         return b;
      }

      [Fact]
      public void InsertsOpensUpdatesAndDeletesABrandsMailTemplate()
      {
         var b = Fresh("erpmodeloscorreos.aspx?CL,QX,0,INS");
         // The brand list uses the code as the option value and the short name as its text.
         Assert.Contains("<option value=\"QY\">QUUY</option>", b.Html);
         // TBFABRIKAT QY overrides the QX in the URL, so the stored row is for QY.
         b.Post("erpmodeloscorreos.aspx?CL,QX,0,INS", "EENTER.", new Dictionary<string, string> { ["TBFABRIKAT"] = "QY", ["CORREOSCODIGO"] = "7", ["CORREOSPARANAME"] = "Gerencia",
            ["CORREOSPARAMAIL"] = "gerencia@example.com", ["CORREOSASUNTO"] = "Reporte", ["CORREOSBODY"] = "<p>Adjunto</p>", ["CORREOSPIE"] = "Saludos" });
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         Assert.Equal(new object[] { "QY", (short)7, "Gerencia", "Reporte", "<p>Adjunto</p>", "Saludos" }, Db.Rows("Default", "SELECT tbFabrikat, CorreosCodigo, CorreosParaName, CorreosAsunto, CorreosBody, CorreosPie FROM ERPLineasCorreos WHERE tbCountry='CL' AND tbFabrikat IN ('QX','QY')")[0]);

         // Found again by its key, with the mail code's own fields; then changed.
         b.Get("erpmodeloscorreos.aspx?CL,QY,7,UPD");
         // The description and sender shown match the values inserted for code 7 in ERPCorreos.
         Assert.Equal(new[] { "Gerencia", "Reporte diario", "reportes@example.com", "UPD" }, new[] { b.Value("CORREOSPARANAME"), b.Value("CORREOSDESCRIPCION"), b.Value("CORREOSDEMAIL"), b.Value("Mode") });
         // The brand is posted again along with the changed fields.
         b.Post("erpmodeloscorreos.aspx?CL,QY,7,UPD", "EENTER.", new Dictionary<string, string> { ["TBFABRIKAT"] = "QY", ["CORREOSPARANAME"] = "Gerencia General", ["CORREOSBODY"] = "<p>Adjunto el reporte</p>", ["CORREOSPIE"] = "Saludos" });
         // As on the other UPD pages, a saved change shows no message.
         Assert.Empty(b.Messages());
         Assert.Equal(new object[] { "Gerencia General", "<p>Adjunto el reporte</p>" }, Db.Rows("Default", "SELECT CorreosParaName, CorreosBody FROM ERPLineasCorreos WHERE tbCountry='CL' AND tbFabrikat='QY'")[0]);

         b.Get("erpmodeloscorreos.aspx?CL,QY,7,DLT");
         Assert.Equal(new[] { "Confirm the deletion" }, b.Messages());
         // The EENTER post in delete mode also carries the brand field.
         b.Post("erpmodeloscorreos.aspx?CL,QY,7,DLT", "EENTER.", new Dictionary<string, string> { ["TBFABRIKAT"] = "QY" });
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPLineasCorreos WHERE tbCountry='CL' AND tbFabrikat IN ('QX','QY')"));
      }

      [Fact]
      public void AMailCodeThatDoesNotExistIsShownAndNothingIsSaved()
      {
         var b = Fresh("erpmodeloscorreos.aspx?CL,QX,0,INS");
         b.Post("erpmodeloscorreos.aspx?CL,QX,0,INS", "EENTER.", new Dictionary<string, string> { ["TBFABRIKAT"] = "QX", ["CORREOSCODIGO"] = "99" });
         // Code 99 has no ERPCorreos row, so the message names that table and no template row is
         // written.
         Assert.Equal(new[] { "No existe 'ERPCorreos'." }, b.Messages());
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPLineasCorreos WHERE tbCountry='CL' AND tbFabrikat IN ('QX','QY')"));
      }

      [Fact]
      public void ABrandThatDoesNotExistIsShown()
      {
         var b = Fresh("erpmodeloscorreos.aspx?CL,ZZ,0,INS");
         // The GET in INS mode already reports that brand ZZ is not in Marcas.
         Assert.Contains("No existe 'Marcas'.", b.Messages());
      }
   }
}
