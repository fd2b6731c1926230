using System.Collections.Generic;
using System.Linq;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The stock information sheet (galtato.aspx) of the SCH stock list kept in the session
   /// value SCHSI (no page of the tree sets it, so the sheet with rows runs in this process with it
   /// set).</summary>
   [Collection("database")]
   public class GaltatoTests
   {
      [Fact]
      public void WritesTheHeaderWhenTheSessionHoldsNoStockList()
      {
         var b = new Browser();
         string html = b.Get("galtato.aspx");

         Assert.Contains("filename=StockInformation.xls", b.Response.Content.Headers.GetValues("Content-Disposition").First());
         Assert.Contains("<h1>STOCK INFORMATION NORTHWIND</h1>", html);
         Assert.Empty(Downloads.Rows(html));
      }

      [Fact]
      public void WritesTheVehiclesOfTheSessionsStockList()
      {
         var si = new SdtJsonSI();
         si.gxTpr_Detalles.Add(new SdtJsonSI_detallesItem { gxTpr_Brand = "QA", gxTpr_Chassisnr = "VIN1", gxTpr_Inventorydate = "2024-05-02", gxTpr_Location = "Bodega 1" });
         si.gxTpr_Detalles.Add(new SdtJsonSI_detallesItem { gxTpr_Brand = "QB", gxTpr_Chassisnr = "VIN2", gxTpr_Inventorydate = "2024-05-03", gxTpr_Location = "Bodega 2" });

         string html = Downloads.Run(new galtato(), "galtato.aspx", new Dictionary<string, string> { { "SCHSI", si.ToXml() } });

         Assert.Equal(new[] { "QA|VIN1|2024-05-02|Bodega 1", "QB|VIN2|2024-05-03|Bodega 2" }, Downloads.Rows(html));
      }
   }
}
