/*
 * Checks the invoiced vehicles page facturados.aspx, a one-record form. Posts with EENTER insert
 * or update, EFIRST, ENEXT and EPREVIOUS move between stored vehicles, and EDELETE removes the one
 * shown. Fresh empties FACTURADOS, reseeds brand VW for country CL, makes sure the country exists,
 * and loads the page. Vehicle builds the form fields with a fixed invoice date and value.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The invoiced vehicles page (facturados.aspx), posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class FacturadosTests
   {
      static Dictionary<string, string> Vehicle(string pais, string chasis, string marca, string modelo)
      {
         // The date is day/month/year and the value has a comma before its decimals, so
         // '15/03/2021' and '1234,5678' are stored as 2021-03-15 and 1234.5678.
         return new Dictionary<string, string> { ["FACTURADOSPAIS"] = pais, ["FACTURADOSCHASIS"] = chasis, ["FACTURADOSMARCA"] = marca, ["FACTURADOSMODELO"] = modelo, ["FACTURADOSFECHAFACTURA"] = "15/03/2021", ["FACTURADOSVALORFB"] = "1234,5678" };
      }

      static Browser Fresh()
      {
         Db.Exec("Default", "DELETE FROM FACTURADOS");
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CL' AND tbFabrikat='VW'");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName) VALUES('CL', 'VW', 'Volkswagen')");
         Db.Exec("Default", "INSERT IGNORE INTO ERPCountry(tbCountry) VALUES('CL')");
         var b = new Browser();
         b.Get("facturados.aspx");
         return b;
      }

      [Fact]
      public void InsertsBrowsesUpdatesAndDeletesVehicles()
      {
         var b = Fresh();
         // The brand is posted lower-case as 'vw' and stored as 'VW'.
         b.Post("facturados.aspx", "EENTER.", Vehicle("CL", "CH1", "vw", "Golf"));
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         // An empty brand is accepted. The check below reads the cell with 'as string', so a
         // DBNull from a NULL column passes as null.
         b.Post("facturados.aspx", "EENTER.", Vehicle("CL", "CH2", "", "Passat"));
         Assert.Equal(new object[] { "CH1", "VW", "2021-03-15", 1234.5678m }, Db.Rows("Default", "SELECT CHASIS, Marca, DATE_FORMAT(FechaFactura, '%Y-%m-%d'), ValorFB FROM FACTURADOS ORDER BY CHASIS")[0]);
         Assert.Null(Db.Rows("Default", "SELECT Marca FROM FACTURADOS WHERE CHASIS='CH2'")[0][0] as string);

         b.Post("facturados.aspx", "EFIRST.");
         // EFIRST shows CH1, the lower chassis. FACTURADOSMES is drawn from the invoice month as
         // '03-Marzo', and FACTURADOSMARCANAME is looked up from the brand code.
         Assert.Equal(new[] { "CH1", "03-Marzo", "Volkswagen" }, new[] { b.Value("FACTURADOSCHASIS"), b.Value("FACTURADOSMES"), b.Value("FACTURADOSMARCANAME") });
         // ENEXT moves to CH2, so the next EENTER, which posts only the model, updates that
         // vehicle.
         b.Post("facturados.aspx", "ENEXT.");
         b.Post("facturados.aspx", "EENTER.", new Dictionary<string, string> { ["FACTURADOSMODELO"] = "Passat Variant" });
         Assert.Equal(new[] { "Data has been successfully updated." }, b.Messages());
         Assert.Equal("Passat Variant", Db.Scalar("Default", "SELECT Modelo FROM FACTURADOS WHERE CHASIS='CH2'"));

         b.Post("facturados.aspx", "EPREVIOUS.");
         // Back on CH1, BTN_DELETE2 is expected to be drawn with an onclick before EDELETE is
         // posted.
         Assert.Matches("<img id=\"BTN_DELETE2\"[^>]* onclick", b.Html);
         b.Post("facturados.aspx", "EDELETE.");
         Assert.Equal(new[] { "Data has been successfully deleted." }, b.Messages());
         Assert.Equal("CH2", Db.Scalar("Default", "SELECT GROUP_CONCAT(CHASIS) FROM FACTURADOS"));
      }

      [Fact]
      public void AChassisTypedLoadsTheVehicleWhoseValueIsSavedUnchanged()
      {
         var b = Fresh();
         b.Post("facturados.aspx", "EENTER.", Vehicle("CL", "CH1", "vw", "Golf"));
         b.Get("facturados.aspx");
         var typed = new Dictionary<string, string> { ["FACTURADOSPAIS"] = "CL", ["FACTURADOSCHASIS"] = "CH1" };
         // The form to post is made from the typed key and the page's answer to its
         // Valid_Facturadoschasis check, with no page reload.
         var form = Browser.Answered(typed, b.Validate("facturados.aspx", "Valid_Facturadoschasis", typed));
         // The number comes as the page draws it, with "," before its decimals.
         Assert.Equal(new[] { "1234,5678", "1234,5678" }, new[] { form["FACTURADOSVALORFB"], form["Z295FacturadosValorFB"] });
         form["FACTURADOSMODELO"] = "Golf GTI";
         b.Post("facturados.aspx", "EENTER.", form);
         Assert.Equal(new[] { "Data has been successfully updated." }, b.Messages());
         // 1234.5678 comes back as inserted: drawing the value with a comma and posting it again
         // does not change it.
         Assert.Equal(new object[] { "Golf GTI", 1234.5678m }, Db.Rows("Default", "SELECT Modelo, ValorFB FROM FACTURADOS WHERE CHASIS='CH1'")[0]);
      }

      [Fact]
      public void ACountryOrBrandThatDoesNotExistIsShownAsAnErrorOnThePage()
      {
         var b = Fresh();
         b.Post("facturados.aspx", "EENTER.", Vehicle("CL", "CH9", "QQ", "Nada"));
         // An unknown brand under a known country and an unknown country both give the same
         // message, and neither post stores a row.
         Assert.Equal(new[] { "No existe 'Pais Facturados'." }, b.Messages());
         b.Post("facturados.aspx", "EENTER.", Vehicle("ZZ", "CH8", "", "Nada"));
         Assert.Equal(new[] { "No existe 'Pais Facturados'." }, b.Messages());
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM FACTURADOS"));
      }
   }
}
