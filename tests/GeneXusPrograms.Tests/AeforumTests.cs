/*
 * Tests the Forum Excel download for one brand from an anonymous session. Forum is emptied and two
 * VW vehicles and one Audi vehicle are inserted. The table rows are then parsed out of the HTML
 * and compared. The test checks that only the brand's two rows appear, including one without an
 * invoice date.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The Forum listing download (aeforum.aspx?tbFabrikat=...), fetched from the web host.</summary>
   [Collection("database")]
   public class AeforumTests
   {
      [Fact]
      public void ListsTheVehiclesOfTheBrandAsAnExcelTable()
      {
         // The whole Forum table is cleared, so the row count below holds only this test's data.
         Db.Exec("Default", "DELETE FROM Forum");
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CL' AND tbFabrikat IN ('VW', 'AU')");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName) VALUES('CL', 'VW', 'Volkswagen'), ('CL', 'AU', 'Audi')");
         Db.Exec("Default", "INSERT INTO Forum(Pais, CHASIS, Marca, Modelo, FechaFactura, ValorAproximado) VALUES('CL', 'CH1', 'VW', 'Golf', '2021-03-15', 15000000), ('CL', 'CH2', 'AU', 'A4', '2022-01-02', 30000000), ('CL', 'CH3', 'VW', 'Polo', NULL, 0)");

         var b = new Browser();
         string html = b.Get("aeforum.aspx?tbFabrikat=VW");

         Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType.MediaType);
         Assert.Contains("filename=Forum.xls", b.Response.Content.Headers.GetValues("Content-Disposition").First());
         // The first two table rows are headings and are skipped. The cells of each remaining row
         // are trimmed and joined with "|".
         var rows = Regex.Matches(html, "<TR>(.*?)</TR>").Cast<Match>().Skip(2)
            .Select(r => string.Join("|", Regex.Matches(r.Groups[1].Value, "<TD>(.*?)</TD>").Cast<Match>().Select(c => c.Groups[1].Value.Trim()))).ToList();
         Assert.Equal(2, rows.Count);
         // The date 2021-03-15 is rendered as 15/03/2021, and the brand cell holds the name from
         // Marcas.
         Assert.Contains("Volkswagen|0|0|0||0|15/03/2021||Golf|||CH1||0|15000000|0||||", rows);
         // CH3 has no invoice date and a value of 0 but is still listed.
         Assert.Contains(rows, r => r.Contains("|Polo|") && r.Contains("|CH3|"));
      }
   }
}
