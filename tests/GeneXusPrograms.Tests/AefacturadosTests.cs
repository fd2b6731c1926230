/*
 * Tests the invoiced-units download for one date and brand from an anonymous session. Three
 * invoices are inserted and only the one matching both the date and the brand is expected, with
 * every cell compared.
 */
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The invoiced-units listing (aefacturados.aspx?FacturadosFechaFactura,tbFabrikat),
   /// fetched from the web host.</summary>
   [Collection("database")]
   public class AefacturadosTests
   {
      [Fact]
      public void ListsTheUnitsOfTheBrandInvoicedThatDay()
      {
         Db.Exec("Default", "DELETE FROM FACTURADOS WHERE Marca IN ('QA', 'QB')");
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CL' AND tbFabrikat='QA'");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName) VALUES('CL', 'QA', 'Marca A')");
         // FCH2 differs only in the date and FCH3 only in the brand, so each filter is checked on
         // its own.
         Db.Exec("Default", "INSERT INTO FACTURADOS(Pais, CHASIS, Marca, Dealer, Modelo, YearVechiculo, Factura, FechaFactura, ValorAproximado, Homologado, Cliente, Ciudad) VALUES"
            + " ('CL', 'FCH1', 'QA', 'Dealer Dos', 'Tiguan', 2024, 'F200', '2024-04-10', 25000000, 123, 'Juan Perez', 'Santiago'),"
            + " ('CL', 'FCH2', 'QA', 'Dealer Dos', 'Tiguan', 2024, 'F201', '2024-04-11', 25000000, 124, 'Ana', 'Talca'),"
            + " ('CL', 'FCH3', 'QB', 'Dealer Dos', 'Polo', 2024, 'F202', '2024-04-10', 9000000, 125, 'Luis', 'Talca')");

         // The date is passed with slashes, year first.
         var rows = Downloads.Rows(new Browser().Get("aefacturados.aspx?2024/04/10,QA"));

         // Columns not inserted come out empty, and the invoice date comes back day first.
         Assert.Equal(new[] { "Marca A|FCH1|||0|Dealer Dos||||Tiguan||2024|F200|10/04/2024|25000000||123|Juan Perez||Santiago" }, rows);
      }
   }
}
