/*
 * Signs in and opens trabajarmodelos for the model given in the query string. Posting EREFRESH.
 * with a row's selection flag set links a catalogue part, and the same post on the model grid
 * unlinks it. The three tables are emptied and two catalogue parts inserted, so the accessories
 * grid starts with two rows.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>trabajarmodelos: the accessories of a model, linked from the parts catalogue and
   /// unlinked again (through accesoriosmodelos), behind the sign-in.</summary>
   [Collection("database")]
   public class TrabajarmodelosTests
   {
      const string Page = "trabajarmodelos.aspx?CL,V,GOL,Golf,1K12F4,Golf%20Comfortline";

      /// <summary>The rows of a grid as the page sent them (its hidden field NAMEContainerData).</summary>
      static string Grid(Browser b, string name) => Regex.Match(b.Html, "name=\"" + name + "ContainerData\"[^>]*?value=\"([^\"]*)\"").Groups[1].Value;

      [Fact]
      public void AnAccessoryIsLinkedToTheModelAndUnlinkedAgain()
      {
         foreach (var t in new[] { "ErpAccesoriosModelos", "ErpAccesorios", "IBS_Z3OVU2" })
            Db.Exec("Default", "DELETE FROM " + t);
         // The insert has no column list, so the values follow the table's column order.
         Db.Exec("Default", "INSERT INTO IBS_Z3OVU2 VALUES ('T17-ALF','ALFOMBRA',10000,11900,'VW',20240101), ('T17-BAR','BARRA TECHO',20000,23800,'VW',20240101)");
         var b = Downloads.SignedIn();
         b.Get(Page);
         Assert.Contains("T17-BAR", Grid(b, "Gaccesorios"));
         // nRC_GXsfl_96 is the accessory grid's row count, one row per catalogue part.
         Assert.Equal("2", b.Value("nRC_GXsfl_96"));

         // vSWACC_0002 = S marks the second accessory row, and its VUPRDC names the part to link.
         b.Post(Page, "EREFRESH.", new Dictionary<string, string> { { "vSWACC_0002", "S" }, { "VUPRDC_0002", "T17-BAR" } });
         // The link is keyed by the model from the URL with owner 000. The part text is copied to
         // ErpAccesorios (246), and the part leaves the accessories grid (247).
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM ErpAccesoriosModelos WHERE tbCountry='CL' AND tbFabrikat='V' AND tbModGrup='GOL' AND teModCode='1K12F4' AND ZubPartNumber='T17-BAR' AND ZubOwner='000'"));
         Assert.Equal("BARRA TECHO", Db.Scalar("Default", "SELECT ZubText FROM ErpAccesorios WHERE ZubPartNumber='T17-BAR'"));
         Assert.DoesNotContain("T17-BAR", Grid(b, "Gaccesorios"));

         b.Get(Page);
         Assert.Contains("T17-BAR", Grid(b, "Gmodelos"));
         // Unlinking posts the full key of the selected model-grid row, after which the part is
         // back in the accessories grid (253).
         b.Post(Page, "EREFRESH.", new Dictionary<string, string> { { "vSWMOD_0001", "S" }, { "TBCOUNTRY_0001", "CL" }, { "TBFABRIKAT_0001", "V" }, { "TBMODGRUP_0001", "GOL" }, { "TEMODCODE_0001", "1K12F4" }, { "ZUBOWNER_0001", "000" }, { "ZUBPARTNUMBER_0001", "T17-BAR" } });
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ErpAccesoriosModelos"));
         Assert.Contains("T17-BAR", Grid(b, "Gaccesorios"));
      }

      [Fact]
      public void WithoutSignInThePageGoesToTheSignIn()
      {
         var b = new Browser();
         b.Get(Page);
         // Either a redirect or a page naming login.aspx passes, since Location may be null.
         Assert.Contains("login.aspx", b.Response.Headers.Location?.ToString() ?? b.Html);
      }
   }
}
