/*
 * Checks the Forum vehicles page forum.aspx, a one-record form. EENTER inserts or updates the
 * vehicle shown, EFIRST, ELAST, ENEXT and EPREVIOUS move through stored vehicles, and EDELETE
 * removes one. Page validations are called on their own through Browser.Validate. Fresh empties
 * Forum and reseeds brand VW for CL. Vehicle fills the form with a fixed country, invoice date and
 * approximate value. The tests also check the Z hidden fields that carry the values last read, and
 * the refusal to save over a record changed in the meantime.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The Forum vehicles page (forum.aspx), posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class ForumTests
   {
      static Dictionary<string, string> Vehicle(string chasis, string marca, string modelo)
      {
         // '15/03/2021' is read day first and stored as 2021-03-15. The value has no decimals and
         // comes back as 15000000m.
         return new Dictionary<string, string> { ["FORUMPAIS"] = "CL", ["FORUMCHASIS"] = chasis, ["FORUMMARCA"] = marca, ["FORUMMODELO"] = modelo, ["FORUMFECHAFACTURA"] = "15/03/2021", ["FORUMVALORAPROXIMADO"] = "15000000" };
      }

      static Browser Fresh()
      {
         Db.Exec("Default", "DELETE FROM Forum");
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CL' AND tbFabrikat='VW'");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName) VALUES('CL', 'VW', 'Volkswagen')");
         var b = new Browser();
         b.Get("forum.aspx");
         return b;
      }

      [Fact]
      public void InsertsBrowsesUpdatesAndDeletesVehicles()
      {
         var b = Fresh();
         // 'vw' is stored upper-case as 'VW', as the row check below shows.
         b.Post("forum.aspx", "EENTER.", Vehicle("CH1", "vw", "Golf"));
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         b.Post("forum.aspx", "EENTER.", Vehicle("CH2", "VW", "Passat"));
         Assert.Equal(new object[] { "CH1", "VW", "Golf", "2021-03-15", 15000000m }, Db.Rows("Default", "SELECT CHASIS, Marca, Modelo, DATE_FORMAT(FechaFactura, '%Y-%m-%d'), ValorAproximado FROM Forum ORDER BY CHASIS")[0]);

         // ELAST shows CH2, the higher chassis, so the EENTER that posts only the model updates
         // CH2.
         b.Post("forum.aspx", "ELAST.");
         b.Post("forum.aspx", "EENTER.", new Dictionary<string, string> { ["FORUMMODELO"] = "Passat Variant" });
         Assert.Equal(new[] { "Data has been successfully updated." }, b.Messages());
         Assert.Equal("Passat Variant", Db.Scalar("Default", "SELECT Modelo FROM Forum WHERE CHASIS='CH2'"));

         b.Post("forum.aspx", "EFIRST.");
         // After deleting CH1, the page shows the one vehicle left, CH2.
         b.Post("forum.aspx", "EDELETE.");
         Assert.Equal(new[] { "Data has been successfully deleted." }, b.Messages());
         Assert.Equal("CH2", Db.Scalar("Default", "SELECT GROUP_CONCAT(CHASIS) FROM Forum"));
         Assert.Equal("CH2", b.Value("FORUMCHASIS"));
      }

      [Fact]
      public void TheEventNamedInTheFormIsTheOneThatRuns()
      {
         var b = Fresh();
         b.Post("forum.aspx", "EENTER.", Vehicle("CH1", "VW", "Golf"));
         b.Post("forum.aspx", "EENTER.", Vehicle("CH2", "VW", "Passat"));
         b.Post("forum.aspx", "EFIRST.");
         // EFIRST loads CH1 in UPD mode. FORUMMES holds only the month's name, 'Marzo', without
         // the number that the invoiced page puts in front.
         Assert.Equal(new[] { "CH1", "UPD", "Golf", "Marzo", "Volkswagen" }, new[] { b.Value("FORUMCHASIS"), b.Value("Mode"), b.Value("FORUMMODELO"), b.Value("FORUMMES"), b.Value("FORUMMARCANAME") });
         b.Post("forum.aspx", "ENEXT.");
         Assert.Equal("CH2", b.Value("FORUMCHASIS"));
         b.Post("forum.aspx", "ENEXT.");
         // Past the last vehicle, ENEXT leaves this message and stays on CH2, so EPREVIOUS steps
         // back to CH1.
         Assert.Equal(new[] { "There are no records to browse" }, b.Messages());
         b.Post("forum.aspx", "EPREVIOUS.");
         Assert.Equal("CH1", b.Value("FORUMCHASIS"));

         // A post without an event changes nothing.
         b.Post("forum.aspx", "", new Dictionary<string, string> { ["FORUMMODELO"] = "Polo" });
         Assert.Empty(b.Messages());
         Assert.Equal("Golf", Db.Scalar("Default", "SELECT Modelo FROM Forum WHERE CHASIS='CH1'"));
      }

      [Fact]
      public void TheValuesReadComeBackInHiddenFieldsAndStopAnUpdateOfAChangedRecord()
      {
         var b = Fresh();
         b.Post("forum.aspx", "EENTER.", Vehicle("CH1", "VW", "Golf"));
         b.Post("forum.aspx", "EFIRST.");
         // Each Z field holds the value as read, drawn as the page draws it: the date day first
         // and the value without decimals.
         Assert.Equal(new[] { "CL", "CH1", "Golf", "VW", "15/03/2021", "15000000" }, new[] { b.Value("Z346ForumPais"), b.Value("Z316ForumCHASIS"), b.Value("Z313ForumModelo"), b.Value("Z305ForumMarca"), b.Value("Z311ForumFechaFactura"), b.Value("Z319ForumValorAproximado") });

         // The row is changed behind the page, so it no longer matches the Z fields. The update is
         // refused with 'FORUM was changed', and the direct change stays.
         Db.Exec("Default", "UPDATE Forum SET Modelo='Golf GTI' WHERE CHASIS='CH1'");
         b.Post("forum.aspx", "EENTER.", new Dictionary<string, string> { ["FORUMMODELO"] = "Golf Variant" });
         Assert.Equal(new[] { "FORUM was changed" }, b.Messages());
         Assert.Equal("Golf GTI", Db.Scalar("Default", "SELECT Modelo FROM Forum WHERE CHASIS='CH1'"));
      }

      [Fact]
      public void AStoredKeyTypedIsLoadedForUpdateAndABrandCodeShowsItsName()
      {
         var b = Fresh();
         b.Post("forum.aspx", "EENTER.", Vehicle("CH1", "VW", "Golf"));
         b.Get("forum.aspx");
         // The country typed lower-case as 'cl' still finds the stored CL key.
         var typed = new Dictionary<string, string> { ["FORUMPAIS"] = "cl", ["FORUMCHASIS"] = "CH1" };
         var answer = b.Validate("forum.aspx", "Valid_Forumchasis", typed);
         // The answer is JSON with gxValues, gxHiddens, gxProps and gxMessages. Here it returns
         // the stored model and date, mode UPD, and BTN_DELETE2 enabled as '1'.
         Assert.Equal(new[] { "Golf", "15/03/2021", "UPD" }, new[] { (string)answer["gxValues"]["FORUMMODELO"], (string)answer["gxValues"]["FORUMFECHAFACTURA"], (string)answer["gxHiddens"]["Mode"] });
         Assert.Equal("1", (string)answer["gxProps"]["BTN_DELETE2"]["Enabled"]);
         // The form posted next is built from the typed key and this answer, so EENTER updates CH1
         // and reports an update, not an insert.
         typed = Browser.Answered(typed, answer);
         typed["FORUMMODELO"] = "Golf GTI";
         b.Post("forum.aspx", "EENTER.", typed);
         Assert.Equal(new[] { "Data has been successfully updated." }, b.Messages());
         Assert.Equal("Golf GTI", Db.Scalar("Default", "SELECT Modelo FROM Forum WHERE CHASIS='CH1'"));

         // Valid_Forummarca looks up the brand for the country. 'vw' finds the seeded name, and
         // 'QQ' returns the error text as the first entry of gxMessages.
         Assert.Equal("Volkswagen", (string)b.Validate("forum.aspx", "Valid_Forummarca", new Dictionary<string, string> { ["FORUMPAIS"] = "CL", ["FORUMMARCA"] = "vw" })["gxValues"]["FORUMMARCANAME"]);
         Assert.Equal("No existe 'Pais Marca'.", (string)b.Validate("forum.aspx", "Valid_Forummarca", new Dictionary<string, string> { ["FORUMPAIS"] = "CL", ["FORUMMARCA"] = "QQ" })["gxMessages"][0]["text"]);
         // Only the handlers of the page's validations answer: its Enter's method runs no insert.
         Assert.Null(b.Validate("forum.aspx", "btn_enter", new Dictionary<string, string> { ["FORUMPAIS"] = "CL", ["FORUMCHASIS"] = "CH2" }));
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM Forum"));
      }

      [Fact]
      public void ABrandThatDoesNotExistIsShownAsAnErrorOnThePage()
      {
         var b = Fresh();
         b.Post("forum.aspx", "EENTER.", Vehicle("CH9", "QQ", "Nada"));
         // The unknown brand 'QQ' is shown with the gx-error-message marker, nothing is stored,
         // and the typed chassis CH9 stays in the form.
         Assert.Equal(new[] { "No existe 'Pais Marca'." }, b.Messages());
         Assert.Contains("gx-error-message", b.Html);
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM Forum"));
         Assert.Equal("CH9", b.Value("FORUMCHASIS"));
      }
   }
}
