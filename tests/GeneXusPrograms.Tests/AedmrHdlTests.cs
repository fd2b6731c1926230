/*
 * Tests the dealer management report of one dealer and month through a signed-in session. Both
 * tests load the DMR rows prepared by PdmrHdlTests and request dealer 123 for May 2024. They check
 * the file name, the dealer name, the month heading, the cells of group G1, and the fulfilment
 * percentage once a delivery is added.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The dealer management report (aedmr_hdl.aspx?tbcountry,fabfab,hdl,anho,mes,tipo),
   /// fetched from the web host by a signed-in user.</summary>
   [Collection("database")]
   public class AedmrHdlTests
   {
      [Fact]
      public void ReportsTheDealersStockAndTargetsOfTheMonth()
      {
         // The same rows as the PdmrHdlTests class use, so both check the same figures.
         PdmrHdlTests.LoadDmrRows();
         Db.Exec("Default", "DELETE FROM AGENTE WHERE tbCountry='CL' AND CODIGOAGENTE=123");
         Db.Exec("Default", "INSERT INTO AGENTE(tbCountry, CODIGOAGENTE, RZAGENTE) VALUES('CL', 123, 'Automotora Ciento')");
         var b = Downloads.SignedIn();

         // The arguments are, in order, country, brand, dealer, year, month and type, as in the
         // query string the class summary gives.
         string html = b.Get("aedmr_hdl.aspx?CL,V,123,2024,5,0");

         // The file name is built from the dealer, the year and the two-digit month.
         Assert.Contains("filename=DMR_123_202405.xls", b.Response.Content.Headers.GetValues("Content-Disposition").First());
         Assert.Contains("<td><b>Automotora Ciento</td>", html);
         Assert.Contains("Mes Procesado : MAYO del 2024", html);
         // The group's line: stock 2, without customer 1, target total 100 and of the month 10.
         var line = Regex.Match(html, "Grupo Uno\\[G1\\] </td><td BGCOLOR=\"FA8258\"></td>((<td BGCOLOR=\"FA8258\">[^<]*</td>){6})");
         Assert.True(line.Success);
         // Each cell's text is trimmed and empty cells are dropped before the six values are
         // compared.
         Assert.Equal(new[] { "2", "1", "1", "1", "100", "10" }, Regex.Matches(line.Groups[1].Value, ">([^<]*)<").Cast<Match>().Select(m => m.Groups[1].Value.Trim()).Where(v => v.Length > 0));
      }

      [Fact]
      public void PrintsTheMonthsFulfilmentAsAPercent()
      {
         PdmrHdlTests.LoadDmrRows();
         // One vehicle delivered (GARDAT) in May against the month's target of 10: 10 %.
         Db.Exec("Default", "INSERT INTO ModelosLancia VALUES('CL', 'K5', 'V', '123', 'G1', 'Golf', 'MC1', '2024', '2024-05-10', 'V', 'K', 'X', '30', 'N', NULL)");
         var b = Downloads.SignedIn();

         string html = b.Get("aedmr_hdl.aspx?CL,V,123,2024,5,0");

         // One delivery against a month target of 10 gives 10.00%, shown both on the group line
         // and on the total line, each with its own colour.
         Assert.Contains("<td BGCOLOR=\"FA8258\"> 10.00%</td>", html);
         Assert.Contains("<td BGCOLOR=\"FACC2E\"><B> 10.00%</td>", html);
      }
   }
}
