/*
 * Drives the bericht.aspx transaction through a Browser session: two inserts, browsing with first,
 * next, previous and last, an update, a delete, and then a refused insert. Fresh empties bericht
 * and stores model group GOL of VW for CL, since the page checks the model group against
 * MarcasModelo. Each PostAll sends an event name with field values, and the test then reads the
 * page's messages and fields, or the database.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The daily-report statistics page (bericht.aspx), posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class BerichtTests
   {
      const string Page = "bericht.aspx";

      /// <summary>
      /// Field values as the form sends them: country and brand in lower case and the date as
      /// dd/MM/yyyy. Only the model group, the fuel and one counter vary between rows.
      /// </summary>
      static Dictionary<string, string> Row(string modGrup, string treibstoff, string ts)
      {
         return new Dictionary<string, string> { ["TBCOUNTRY"] = "cl", ["TBDATUM"] = "05/01/2024", ["TBART"] = "1", ["TBMODGRUP"] = modGrup, ["TBFABRIKAT"] = "vw", ["TBTREIBSTOFF"] = treibstoff, ["TBANTRIEB"] = "A", ["TBTYP"] = "L", ["TBTS_AJ_KJ"] = ts, ["TBGAR_VJ_TG"] = "7" };
      }

      static Browser Fresh()
      {
         Db.Exec("Default", "DELETE FROM bericht");
         Db.Exec("Default", "DELETE FROM MarcasModelo WHERE tbCountry='CL' AND tbFabrikat='VW' AND tbModGrup='GOL'");
         Db.Exec("Default", "INSERT INTO MarcasModelo(tbCountry, tbFabrikat, tbModGrup, tbModGrupName) VALUES('CL', 'VW', 'GOL', 'Golf')");
         var b = new Browser();
         b.Get(Page);
         return b;
      }

      [Fact]
      public void InsertsBrowsesUpdatesAndDeletesStatistics()
      {
         var b = Fresh();
         b.PostAll(Page, "EENTER.", Row("GOL", "B", "10"));
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         b.PostAll(Page, "EENTER.", Row("GOL", "D", "20"));
         // The first row by fuel is the B one; the lower-case cl and vw are stored upper case, and
         // 05/01/2024 is read day first as 5 January.
         Assert.Equal(new object[] { "CL", "2024-01-05", (short)1, "GOL", "VW", "B", 10, 7 }, Db.Rows("Default", "SELECT tbCountry, DATE_FORMAT(tbDatum, '%Y-%m-%d'), tbArt, tbModGrup, tbFabrikat, tbTreibstoff, tbTS_AJ_KJ, tbGAR_VJ_TG FROM bericht ORDER BY tbTreibstoff")[0]);

         b.PostAll(Page, "EFIRST.");
         // After EFIRST the page is in update mode on the B row and shows the date back in
         // dd/MM/yyyy.
         Assert.Equal(new[] { "B", "UPD", "05/01/2024", "10" }, new[] { b.Field("TBTREIBSTOFF"), b.Value("Mode"), b.Value("TBDATUM"), b.Value("TBTS_AJ_KJ") });
         b.PostAll(Page, "ENEXT.");
         Assert.Equal("D", b.Field("TBTREIBSTOFF"));
         b.PostAll(Page, "ENEXT.");
         // ENEXT past the last row gives a message instead of moving.
         Assert.Equal(new[] { "There are no records to browse" }, b.Messages());
         b.PostAll(Page, "EPREVIOUS.");
         Assert.Equal("B", b.Field("TBTREIBSTOFF"));
         b.PostAll(Page, "ELAST.");
         // After ELAST only tbATM_AJ_KJ is posted, and the change lands on the D row.
         b.PostAll(Page, "EENTER.", new Dictionary<string, string> { ["TBATM_AJ_KJ"] = "99" });
         Assert.Equal(new[] { "Data has been successfully updated." }, b.Messages());
         Assert.Equal(99, Db.Scalar("Default", "SELECT tbATM_AJ_KJ FROM bericht WHERE tbTreibstoff='D'"));

         b.PostAll(Page, "EFIRST.");
         b.PostAll(Page, "EDELETE.");
         Assert.Equal(new[] { "Data has been successfully deleted." }, b.Messages());
         // After EFIRST and EDELETE only the D row remains.
         Assert.Equal("D", Db.Scalar("Default", "SELECT GROUP_CONCAT(tbTreibstoff) FROM bericht"));
      }

      [Fact]
      public void AModelGroupThatTheBrandDoesNotHaveIsShownAsAnErrorOnThePage()
      {
         var b = Fresh();
         // XXX has no MarcasModelo row for VW in CL, so the insert is refused with the message
         // below and bericht stays empty.
         b.PostAll(Page, "EENTER.", Row("XXX", "B", "10"));
         Assert.Equal(new[] { "No existe 'Modelo'." }, b.Messages());
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM bericht"));
      }
   }
}
