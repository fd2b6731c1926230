/*
 * Seeds three daily-report rows for country CL, downloads one date's report as a signed-in
 * browser, and checks the attachment's file name and the pipe-separated cells of the single row
 * returned.
 */
using System.Linq;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The daily report of a date (aetagesbericht.aspx?tbcountry,TB_DATUM), fetched from
   /// the web host by a signed-in user.</summary>
   [Collection("database")]
   public class AetagesberichtTests
   {
      [Fact]
      public void ListsTheDaysRowsOfTheUsersBrands()
      {
         Db.Exec("Default", "DELETE FROM TagesBericht WHERE tbCountry='CL' AND TB_FABRIKAT IN ('QA', 'QC')");
         Db.Exec("Default", "INSERT INTO TagesBericht(tbCountry, TB_DATUM, TB_FABRIKAT, TB_KOMMNR, TB_KOMMJAHR, TB_VK_AKT_TAG, TB_FZGFGNR, TB_HDLHDL, TB_TREIBKEY) VALUES"
            + " ('CL', '2024-05-06', 'QA', '1234567', '2024', 3, 'VIN1', 123, '12'), ('CL', '2024-05-06', 'QC', '7654321', '2024', 1, 'VIN2', 123, '1'), ('CL', '2024-05-07', 'QA', '1111111', '2024', 1, 'VIN3', 123, '1')");
         var b = Downloads.SignedIn();

         // The date goes in the URL as yyyy/MM/dd. Only lines starting with "CL|" are kept, so any
         // other lines of the download are ignored.
         var rows = Downloads.Rows(b.Get("aetagesbericht.aspx?CL,2024/05/06")).Where(r => r.StartsWith("CL|")).ToList();

         Assert.Contains("filename=TagesBericht_Bravarex.xls", b.Response.Content.Headers.GetValues("Content-Disposition").First());
         var row = Assert.Single(rows).Split('|');
         // Cells come back reformatted: the date as dd/MM/yyyy and the commission number with a
         // leading apostrophe.
         Assert.Equal(new[] { "CL", "06/05/2024", "QA", "'1234567", "2024", "3" }, row.Take(6));
         Assert.Equal("VIN1", row[12]);
         Assert.Equal("123", row[21]);
         Assert.Equal("12", row[28]);
      }
   }
}
