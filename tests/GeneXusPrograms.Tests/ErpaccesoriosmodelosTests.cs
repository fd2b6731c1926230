/*
 * Drives the erpaccesoriosmodelos form through posted events. EENTER saves; EFIRST, ENEXT,
 * EPREVIOUS and ELAST move between stored rows; EDELETE removes the row shown. Fresh resets the
 * tables and opens the page, and Part builds the field set for one part on one model. State
 * carries from post to post within one Browser, so the order of the posts in each test matters.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The parts that fit a model (erpaccesoriosmodelos.aspx), posted over HTTP to the
   /// running web host.</summary>
   [Collection("database")]
   public class ErpaccesoriosmodelosTests
   {
      static Browser Fresh()
      {
         // The whole link table is emptied, so the count checks below see only rows these tests
         // add.
         Db.Exec("Default", "DELETE FROM ErpAccesoriosModelos");
         Db.Exec("Default", "DELETE FROM ErpAccesorios WHERE tbCountry='CL' AND ZubPartNumber LIKE '5G00716%'");
         Db.Exec("Default", "DELETE FROM ErpModelos WHERE tbCountry='CL' AND tbFabrikat='VW'");
         // Two parts and two models are the rows a new link must point to.
         Db.Exec("Default", "INSERT INTO ErpAccesorios(tbCountry, ZubPartNumber, ZubOwner, ZubText) VALUES('CL', '5G0071677', 'VW', 'Pisos'), ('CL', '5G0071678', 'VW', 'Parrilla')");
         Db.Exec("Default", "INSERT INTO ErpModelos VALUES('CL', 'VW', 'GOL', 'GOLF1'), ('CL', 'VW', 'GOL', 'GOLF2')");
         var b = new Browser();
         b.Get("erpaccesoriosmodelos.aspx");
         return b;
      }

      static Dictionary<string, string> Part(string part, string model, string price)
      {
         // Country and brand are posted in lowercase, and the price uses a comma as its decimal
         // mark.
         return new Dictionary<string, string> { ["TBCOUNTRY"] = "cl", ["ZUBPARTNUMBER"] = part, ["ZUBOWNER"] = "VW", ["TBFABRIKAT"] = "vw", ["TBMODGRUP"] = "GOL", ["TEMODCODE"] = model, ["FZGFGNRV"] = "WVWZZZ1KZ8W000001", ["FZGPRICE"] = price };
      }

      [Fact]
      public void InsertsBrowsesUpdatesAndDeletesPartsOfModels()
      {
         var b = Fresh();
         b.Post("erpaccesoriosmodelos.aspx", "EENTER.", Part("5G0071677", "GOLF1", "12,5"));
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         b.Post("erpaccesoriosmodelos.aspx", "EENTER.", Part("5G0071678", "GOLF2", "99"));
         // The stored row holds "CL" and "VW" in capitals although "cl" and "vw" were posted, and
         // the price "12,5" is saved as 12.5.
         Assert.Equal(new object[] { "CL", "VW", "GOLF1", "WVWZZZ1KZ8W000001", 12.5m }, Db.Rows("Default", "SELECT tbCountry, tbFabrikat, teModCode, FzgFGNRV, FzgPrice FROM ErpAccesoriosModelos ORDER BY ZubPartNumber")[0]);

         b.Post("erpaccesoriosmodelos.aspx", "EFIRST.");
         // The first row by part number opens in UPD mode, with its price shown to three decimals
         // as "12,500".
         Assert.Equal(new[] { "5G0071677", "UPD", "12,500" }, new[] { b.Value("ZUBPARTNUMBER"), b.Value("Mode"), b.Value("FZGPRICE") });
         b.Post("erpaccesoriosmodelos.aspx", "ENEXT.");
         Assert.Equal("5G0071678", b.Value("ZUBPARTNUMBER"));
         b.Post("erpaccesoriosmodelos.aspx", "ENEXT.");
         // Moving past the last row gives a message. The next EPREVIOUS still steps back from
         // 5G0071678, so the form stayed on that row.
         Assert.Equal(new[] { "There are no records to browse" }, b.Messages());
         b.Post("erpaccesoriosmodelos.aspx", "EPREVIOUS.");
         Assert.Equal("5G0071677", b.Value("ZUBPARTNUMBER"));
         b.Post("erpaccesoriosmodelos.aspx", "ELAST.");
         // Only the price is posted; the other fields of the shown row 5G0071678 stay as loaded.
         b.Post("erpaccesoriosmodelos.aspx", "EENTER.", new Dictionary<string, string> { ["FZGPRICE"] = "20,75" });
         Assert.Equal(new[] { "Data has been successfully updated." }, b.Messages());
         Assert.Equal(20.75m, Db.Scalar("Default", "SELECT FzgPrice FROM ErpAccesoriosModelos WHERE ZubPartNumber='5G0071678'"));

         b.Post("erpaccesoriosmodelos.aspx", "EFIRST.");
         b.Post("erpaccesoriosmodelos.aspx", "EDELETE.");
         Assert.Equal(new[] { "Data has been successfully deleted." }, b.Messages());
         Assert.Equal("5G0071678", Db.Scalar("Default", "SELECT GROUP_CONCAT(ZubPartNumber) FROM ErpAccesoriosModelos"));
         // After the first row is deleted, the form shows the next one, 5G0071678.
         Assert.Equal("5G0071678", b.Value("ZUBPARTNUMBER"));
      }

      [Fact]
      public void APartOrModelThatDoesNotExistIsShownAndNothingIsSaved()
      {
         var b = Fresh();
         b.Post("erpaccesoriosmodelos.aspx", "EENTER.", Part("5G0071699", "GOLF9", "1"));
         // Both missing references are reported in one post, the part first.
         Assert.Equal(new[] { "No existe 'Erp Accesorios'.", "No existe 'Erp Modelos'." }, b.Messages());
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ErpAccesoriosModelos"));
      }
   }
}
