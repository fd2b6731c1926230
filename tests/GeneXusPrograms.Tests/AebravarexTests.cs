using System.Linq;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The full daily table of the user's brands (aebravarex.aspx?tbcountry,MJGI), fetched
   /// from the web host by a signed-in user.</summary>
   [Collection("database")]
   public class AebravarexTests
   {
      [Fact]
      public void ListsTheUsersBrandsOfTheModelYearOrOfAllYears()
      {
         Db.Exec("Default", "DELETE FROM tagestab WHERE tbCountry='CL' AND FZGKOMM LIKE 'T5%'");
         Db.Exec("Default", "INSERT INTO tagestab(tbCountry, FZGKOMM, FABFAB, MJGI, FGNR) VALUES('CL', 'T5BX1', 'QA', '2024', 'VIN1'), ('CL', 'T5BX2', 'QB', '2023', 'VIN2'), ('CL', 'T5BX3', 'QC', '2024', 'VIN3')");
         var b = Downloads.SignedIn();

         var year = Downloads.Rows(b.Get("aebravarex.aspx?CL,2024")).Where(r => r.StartsWith("T5")).ToList();
         Assert.Contains("filename=Tagestab_Bravarex_Full.xls", b.Response.Content.Headers.GetValues("Content-Disposition").First());
         var all = Downloads.Rows(b.Get("aebravarex.aspx?CL,TODO")).Where(r => r.StartsWith("T5")).ToList();

         // QC is not one of the user's brands.
         Assert.Equal(new[] { "T5BX1|QA|" }, year.Select(r => r.Substring(0, 9)));
         Assert.Equal(new[] { "T5BX2|QB|", "T5BX1|QA|" }, all.Select(r => r.Substring(0, 9)));
      }
   }
}
