/*
 * Exercises the tagesbericht.aspx transaction through Browser. Each Post sends an event name such
 * as EENTER. or ENEXT. plus form fields, and the test reads the page messages, the field values
 * and the TagesBericht table. Fresh empties the table and makes sure country CL exists. The second
 * test shows that an unknown country is rejected with a message and nothing is stored.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The daily report rows page (tagesbericht.aspx), posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class TagesberichtTests
   {
      const string Page = "tagesbericht.aspx";

      /// <summary>
      /// Field names are the page's upper-case control names. Dates are posted day first, as the
      /// DATE_FORMAT check at 106 shows.
      /// </summary>
      static Dictionary<string, string> Row(string country, string kommnr, string ventas)
      {
         return new Dictionary<string, string> { ["TBCOUNTRY"] = country, ["TB_DATUM"] = "05/01/24", ["TB_FABRIKAT"] = "VW", ["TB_KOMMNR"] = kommnr, ["TB_KOMMJAHR"] = "2024", ["TB_VK_AKT_TAG"] = ventas, ["TB_FZGFGNR"] = "WVWZZZ1JZXW000001", ["TB_FZGGIWE"] = "02/01/24" };
      }

      static Browser Fresh()
      {
         Db.Exec("Default", "DELETE FROM TagesBericht");
         // INSERT IGNORE keeps an existing CL row, so repeated runs do not fail on the duplicate
         // key.
         Db.Exec("Default", "INSERT IGNORE INTO ERPCountry(tbCountry) VALUES('CL')");
         var b = new Browser();
         b.Get(Page);
         return b;
      }

      [Fact]
      public void InsertsBrowsesUpdatesAndDeletesReportRows()
      {
         var b = Fresh();
         // The country is posted as "cl" and read back as "CL" at 106, so the page upper-cases it.
         b.Post(Page, "EENTER.", Row("cl", "1234567", "3"));
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         b.Post(Page, "EENTER.", Row("CL", "7654321", "5"));
         // Rows are ordered by TB_KOMMNR, so [0] is the 1234567 record posted first.
         Assert.Equal(new object[] { "CL", "2024-01-05", "VW", "1234567", 3, "2024-01-02" }, Db.Rows("Default", "SELECT tbCountry, DATE_FORMAT(TB_DATUM, '%Y-%m-%d'), TB_FABRIKAT, TB_KOMMNR, TB_VK_AKT_TAG, DATE_FORMAT(TB_FZGGIWE, '%Y-%m-%d') FROM TagesBericht ORDER BY TB_KOMMNR")[0]);

         // EFIRST loads the lowest key in update mode (Mode = UPD). ENEXT past the last record
         // gives the message at 113 instead of moving.
         b.Post(Page, "EFIRST.");
         Assert.Equal(new[] { "1234567", "UPD", "05/01/24" }, new[] { b.Value("TB_KOMMNR"), b.Value("Mode"), b.Value("TB_DATUM") });
         b.Post(Page, "ENEXT.");
         Assert.Equal("7654321", b.Value("TB_KOMMNR"));
         b.Post(Page, "ENEXT.");
         Assert.Equal(new[] { "There are no records to browse" }, b.Messages());
         b.Post(Page, "EPREVIOUS.");
         Assert.Equal("1234567", b.Value("TB_KOMMNR"));
         b.Post(Page, "ELAST.");
         // Only TB_STASTAT is posted, on top of the record that ELAST loaded, and the change lands
         // on 7654321.
         b.Post(Page, "EENTER.", new Dictionary<string, string> { ["TB_STASTAT"] = "X" });
         Assert.Equal(new[] { "Data has been successfully updated." }, b.Messages());
         Assert.Equal("X", Db.Scalar("Default", "SELECT TB_STASTAT FROM TagesBericht WHERE TB_KOMMNR='7654321'"));

         b.Post(Page, "EFIRST.");
         b.Post(Page, "EDELETE.");
         Assert.Equal(new[] { "Data has been successfully deleted." }, b.Messages());
         // Only 7654321 remains, so EDELETE removed the record that EFIRST loaded.
         Assert.Equal("7654321", Db.Scalar("Default", "SELECT GROUP_CONCAT(TB_KOMMNR) FROM TagesBericht"));
      }

      [Fact]
      public void ACountryThatDoesNotExistIsShownAsAnErrorOnThePage()
      {
         var b = Fresh();
         b.Post(Page, "EENTER.", Row("ZZ", "1234567", "3"));
         Assert.Equal(new[] { "No existe 'Paises'." }, b.Messages());
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM TagesBericht"));
      }
   }
}
