using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The warranty vehicles page (garantia.aspx), posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class GarantiaTests
   {
      static Dictionary<string, string> Vehicle(string chasis, string aak, string marca, string modelo)
      {
         return new Dictionary<string, string> { ["GARANTIAPAIS"] = "CL", ["GARANTIACHASIS"] = chasis, ["GARANTIAAAK"] = aak, ["GARANTIAMARCA"] = marca, ["GARANTIAMODELO"] = modelo, ["GARANTIAVALORFACTURADO"] = "1200000" };
      }

      static Browser Fresh()
      {
         Db.Exec("Default", "DELETE FROM GARANTIA");
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CL' AND tbFabrikat='VW'");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName) VALUES('CL', 'VW', 'Volkswagen')");
         var b = new Browser();
         b.Get("garantia.aspx");
         return b;
      }

      [Fact]
      public void InsertsBrowsesUpdatesAndDeletesVehicles()
      {
         var b = Fresh();
         b.Post("garantia.aspx", "EENTER.", Vehicle("CH1", "15/03/21", "vw", "Golf"));
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         b.Post("garantia.aspx", "EENTER.", Vehicle("CH2", "20/04/21", "VW", "Passat"));
         Assert.Equal(new object[] { "CH1", "2021-03-15", "VW", "Golf", 1200000L }, Db.Rows("Default", "SELECT CHASIS, DATE_FORMAT(AaK, '%Y-%m-%d'), Marca, Modelo, ValorFacturado FROM GARANTIA ORDER BY CHASIS")[0]);

         b.Post("garantia.aspx", "EFIRST.");
         Assert.Equal(new[] { "CH1", "Marzo", "2021", "Volkswagen" }, new[] { b.Value("GARANTIACHASIS"), b.Value("GARANTIAMES"), b.Value("GARANTIAYEAR"), b.Value("GARANTIAMARCANAME") });
         b.Post("garantia.aspx", "ENEXT.");
         b.Post("garantia.aspx", "EENTER.", new Dictionary<string, string> { ["GARANTIAMODELO"] = "Passat Variant" });
         Assert.Equal(new[] { "Data has been successfully updated." }, b.Messages());
         Assert.Equal("Passat Variant", Db.Scalar("Default", "SELECT Modelo FROM GARANTIA WHERE CHASIS='CH2'"));

         b.Post("garantia.aspx", "EPREVIOUS.");
         b.Post("garantia.aspx", "EDELETE.");
         Assert.Equal(new[] { "Data has been successfully deleted." }, b.Messages());
         Assert.Equal("CH2", Db.Scalar("Default", "SELECT GROUP_CONCAT(CHASIS) FROM GARANTIA"));
      }

      [Fact]
      public void ABrandThatDoesNotExistIsShownAsAnErrorOnThePage()
      {
         var b = Fresh();
         b.Post("garantia.aspx", "EENTER.", Vehicle("CH9", "01/01/22", "QQ", "Nada"));
         Assert.Equal(new[] { "No existe 'Pais Garantia'." }, b.Messages());
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM GARANTIA"));
      }
   }
}
