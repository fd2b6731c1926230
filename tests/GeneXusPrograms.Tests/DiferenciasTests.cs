/*
 * Drives diferencias.aspx through a Browser: two inserts, browsing with first, next, previous and
 * last, an update of the last record and a delete of the first, then an insert refused for an
 * unknown brand. Fresh empties Diferencias and stores brand VW for CL, which the page looks up for
 * the brand name it shows.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The price differences page (diferencias.aspx), posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class DiferenciasTests
   {
      const string Page = "diferencias.aspx";

      /// <summary>
      /// Form values for one difference, with country CL, dealer D1 and lower price 1000 fixed, and
      /// the invoice date as dd/MM/yy.
      /// </summary>
      static Dictionary<string, string> Difference(string chasis, string marca, string modelo, string mayor)
      {
         return new Dictionary<string, string> { ["DIFERENCIASPAIS"] = "CL", ["DIFERENCIASCHASIS"] = chasis, ["DIFERENCIASCODDEALER"] = "D1", ["DIFERENCIASPRECIOMAYOR"] = mayor, ["DIFERENCIASPRECIOMENOR"] = "1000", ["DIFERENCIASMARCA"] = marca, ["DIFERENCIASMODELO"] = modelo, ["DIFERENCIASFECHAFACTURA"] = "15/03/21" };
      }

      static Browser Fresh()
      {
         Db.Exec("Default", "DELETE FROM Diferencias");
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CL' AND tbFabrikat='VW'");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName) VALUES('CL', 'VW', 'Volkswagen')");
         var b = new Browser();
         b.Get(Page);
         return b;
      }

      [Fact]
      public void InsertsBrowsesUpdatesAndDeletesDifferences()
      {
         var b = Fresh();
         b.Post(Page, "EENTER.", Difference("CH1", "vw", "Golf", "2500"));
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         b.Post(Page, "EENTER.", Difference("CH2", "VW", "Passat", "3000"));
         // Brand vw is stored as VW, and 15/03/21 is read as 15 March 2021. Texts turns every
         // column into invariant text, so the prices compare as strings.
         Assert.Equal(new[] { "CH1", "D1", "2500", "1000", "VW", "Golf", "2021-03-15" }, Db.Texts("Default", "SELECT CHASIS, CodDealer, PrecioMayor, PrecioMenor, Marca, Modelo, DATE_FORMAT(FechaFactura, '%Y-%m-%d') FROM Diferencias ORDER BY CHASIS")[0]);

         b.Post(Page, "EFIRST.");
         // After EFIRST the page shows the brand name Volkswagen from Marcas, DIFERENCIASPRECIOS
         // as 1500, which is 2500 minus 1000, and Marzo as the invoice month.
         Assert.Equal(new[] { "CH1", "UPD", "Volkswagen", "1500", "Marzo" }, new[] { b.Value("DIFERENCIASCHASIS"), b.Value("Mode"), b.Value("DIFERENCIASMARCANAME"), b.Value("DIFERENCIASPRECIOS"), b.Value("DIFERENCIASMES") });
         b.Post(Page, "ENEXT.");
         Assert.Equal("CH2", b.Value("DIFERENCIASCHASIS"));
         b.Post(Page, "ENEXT.");
         // ENEXT past the last record gives a message instead of moving.
         Assert.Equal(new[] { "There are no records to browse" }, b.Messages());
         b.Post(Page, "EPREVIOUS.");
         Assert.Equal("CH1", b.Value("DIFERENCIASCHASIS"));
         b.Post(Page, "ELAST.");
         // After ELAST only the model is posted, and CH2 is the record that receives it.
         b.Post(Page, "EENTER.", new Dictionary<string, string> { ["DIFERENCIASMODELO"] = "Passat Variant" });
         Assert.Equal(new[] { "Data has been successfully updated." }, b.Messages());
         Assert.Equal("Passat Variant", Db.Scalar("Default", "SELECT Modelo FROM Diferencias WHERE CHASIS='CH2'"));

         b.Post(Page, "EFIRST.");
         b.Post(Page, "EDELETE.");
         Assert.Equal(new[] { "Data has been successfully deleted." }, b.Messages());
         // Deleting the first record leaves only CH2.
         Assert.Equal("CH2", Db.Scalar("Default", "SELECT GROUP_CONCAT(CHASIS) FROM Diferencias"));
      }

      [Fact]
      public void ABrandThatDoesNotExistIsShownAsAnErrorOnThePage()
      {
         var b = Fresh();
         // QQ has no Marcas row for CL, so the insert fails with the message below and Diferencias
         // stays empty.
         b.Post(Page, "EENTER.", Difference("CH9", "QQ", "Nada", "2000"));
         Assert.Equal(new[] { "No existe 'Pais Diferencias'." }, b.Messages());
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM Diferencias"));
      }
   }
}
