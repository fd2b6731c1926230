/*
 * Tests the price-difference Excel download for one brand from an anonymous session. One row each
 * is inserted for brands QA and QB, and only the QA row is expected. The test checks the content
 * type, the file name and every cell of the listed row.
 */
using System.Linq;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The price-difference listing (aediferencias.aspx?tbFabrikat), fetched from the web host.</summary>
   [Collection("database")]
   public class AediferenciasTests
   {
      [Fact]
      public void ListsTheUnitsOfTheBrandWithTheirPriceGap()
      {
         Db.Exec("Default", "DELETE FROM Diferencias WHERE Marca IN ('QA', 'QB')");
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CL' AND tbFabrikat IN ('QA', 'QB')");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName) VALUES('CL', 'QA', 'Marca A'), ('CL', 'QB', 'Marca B')");
         // The QB row exists only to show that rows of another brand are left out.
         Db.Exec("Default", "INSERT INTO Diferencias VALUES('DCH1', 'C1', 'D1', 'MOD1', 'Rojo', 'K1', 'Dealer Uno', 'F100', '2024-03-05', 'QA', 'Golf', 'M1', 'CL', 12500000, 11800000, 76123456, '2024'),"
            + " ('DCH2', 'C1', 'D1', 'MOD1', 'Rojo', 'K1', 'Dealer Uno', 'F101', '2024-03-06', 'QB', 'A4', 'M1', 'CL', 1, 0, 1, '2024')");

         var b = new Browser();
         var rows = Downloads.Rows(b.Get("aediferencias.aspx?tbFabrikat=QA"));

         Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType.MediaType);
         Assert.Contains("filename=Diferencias.xls", b.Response.Content.Headers.GetValues("Content-Disposition").First());
         // The first cell is the brand name from Marcas. The date is rendered day first, and the
         // last cell is the gap 12500000 − 11800000 = 700000.
         Assert.Equal(new[] { "Marca A|DCH1|K1|D1|76123456|Dealer Uno|C1|Rojo|MOD1|Golf|M1|2024|F100|05/03/2024|12500000|11800000|700000" }, rows);
      }
   }
}
