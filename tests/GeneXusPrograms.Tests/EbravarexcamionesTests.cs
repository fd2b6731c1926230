/*
 * Loads three tagestab rows for country CL, then checks the sheet two ways: fetched by URL through
 * a signed-in browser, and written by the ebravarexcamiones wrapper into a response built by
 * Downloads.Request. Both tests read the answer with Downloads.Rows. They keep only rows starting
 * with T5, so rows already in the table do not affect the checks.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The trucks of the daily table (aebravarexcamiones.aspx?tbcountry), fetched from the
   /// web host by a signed-in user, and its call wrapper ebravarexcamiones, which runs it by name
   /// into the answer of its caller.</summary>
   [Collection("database")]
   public class EbravarexcamionesTests
   {
      static void LoadVehicles()
      {
         // Clearing the T5 rows first means each test starts from the same three rows however
         // often it runs.
         Db.Exec("Default", "DELETE FROM tagestab WHERE tbCountry='CL' AND FZGKOMM LIKE 'T5%'");
         Db.Exec("Default", "INSERT INTO tagestab(tbCountry, FZGKOMM, FABFAB, MJGI, FGNR, MODBEZ, FZGART, HDL, FAKDAT) VALUES"
            + " ('CL', 'T5CA1', 'QA', '2024', 'VIN1', 'Crafter', 'LKW', '123', '2024-05-02'), ('CL', 'T5CA2', 'QA', '2024', 'VIN2', 'Golf', 'PKW', '123', NULL),"
            + " ('CL', 'T5CA3', 'QC', '2024', 'VIN3', 'TGX', 'LKW', '123', NULL)");
      }

      [Fact]
      public void ListsTheTrucksOfTheUsersBrands()
      {
         LoadVehicles();
         var b = Downloads.SignedIn();

         var rows = Downloads.Rows(b.Get("aebravarexcamiones.aspx?CL")).Where(r => r.StartsWith("T5")).ToList();

         Assert.Contains("filename=Tagestab_Bravarex_Camiones.xls", b.Response.Content.Headers.GetValues("Content-Disposition").First());
         // T5CA1 is the only row listed; T5CA2 and T5CA3 differ from it in FZGART, FABFAB or a
         // NULL FAKDAT. Its FAKDAT '2024-05-02' comes back day first as 02/05/2024, and an empty
         // date cell reads "/  /".
         Assert.Equal(new[] { "T5CA1|QA|2024|VIN1|||Crafter||LKW||123||/  /|02/05/2024|" }, rows);
      }

      [Fact]
      public void TheWrapperWritesTheSheetIntoItsCallersAnswer()
      {
         LoadVehicles();
         Downloads.SignedIn();
         var parametros = new SdtSdtParametros { gxTpr_Tbcountry = "CL", gxTpr_Usrcod = Downloads.User };
         var output = new StringWriter();
         // The Parametros field holds the country and the signed-in user as SdtParametros XML, as
         // a request to wmenu.aspx would carry it. The wrapper's answer is written to output.
         var context = new GxContext { HttpContext = Downloads.Request("wmenu.aspx", new Dictionary<string, string> { { "Parametros", parametros.ToXml(false, true, "SdtParametros", "") } }, output) };
         string country = "CL";

         new ebravarexcamiones(context).execute(ref country);

         // Only the first cell of each kept row is compared.
         Assert.Equal(new[] { "T5CA1" }, Downloads.Rows(output.ToString()).Where(r => r.StartsWith("T5")).Select(r => r.Split('|')[0]));
      }
   }
}
