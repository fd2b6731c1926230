/*
 * Loads two brands of country CL and one homologated unit for each. It then checks that the sheet
 * for one brand lists only that brand's unit, both fetched by URL and written by the ehomologados
 * wrapper.
 */
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The homologated-units sheet (aehomologados.aspx?tbFabrikat), fetched from the web
   /// host, and its call wrapper ehomologados, which runs it by name into the answer of its caller.</summary>
   [Collection("database")]
   public class EhomologadosTests
   {
      static void LoadUnits()
      {
         // Units are removed before the brands they name.
         Db.Exec("Default", "DELETE FROM Homologados WHERE Marca IN ('QA', 'QB')");
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CL' AND tbFabrikat IN ('QA', 'QB')");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName) VALUES('CL', 'QA', 'Marca A'), ('CL', 'QB', 'Marca B')");
         Db.Exec("Default", "INSERT INTO Homologados(Pais, CHASIS, Marca, Modelo, Motor, Homologado, Factura, FechaFactura, Codigo, FechaImpresion) VALUES"
            + " ('CL', 'HCH1', 'QA', 'Amarok', 'MOT9', 555, 'F9', '2024-02-01', 'COD1', '2024-02-03'), ('CL', 'HCH2', 'QB', 'Q5', 'MOT8', 556, 'F8', '2024-02-01', 'COD2', '2024-02-03')");
      }

      [Fact]
      public void ListsTheHomologatedUnitsOfTheBrand()
      {
         LoadUnits();
         var b = new Browser();

         var rows = Downloads.Rows(b.Get("aehomologados.aspx?tbFabrikat=QA"));

         Assert.Contains("filename=Homologados.xls", b.Response.Content.Headers.GetValues("Content-Disposition").First());
         // The brand code QA is shown as its Marcas name "Marca A", and Motor comes before Modelo.
         // The dates '2024-02-01' and '2024-02-03' come back day first.
         Assert.Equal(new[] { "Marca A|HCH1|MOT9|Amarok|555|F9|01/02/2024|COD1|03/02/2024" }, rows);
      }

      [Fact]
      public void TheWrapperWritesTheSheetIntoItsCallersAnswer()
      {
         LoadUnits();
         var output = new StringWriter();
         var context = new GxContext { HttpContext = Downloads.Request("homologados.aspx", new System.Collections.Generic.Dictionary<string, string>(), output) };
         string brand = "QB";

         // The brand goes by ref, as the wrapper's only parameter.
         new ehomologados(context).execute(ref brand);

         // Brand QB gives only its own unit HCH2, so the sheet filters by the brand passed in.
         Assert.Equal(new[] { "Marca B|HCH2|MOT8|Q5|556|F8|01/02/2024|COD2|03/02/2024" }, Downloads.Rows(output.ToString()));
      }
   }
}
