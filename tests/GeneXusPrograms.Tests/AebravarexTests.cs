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
         // QA and QC are 2024 models and QB is a 2023 model; QC is the brand the user doesn't
         // have.
         Db.Exec("Default", "INSERT INTO tagestab(tbCountry, FZGKOMM, FABFAB, MJGI, FGNR) VALUES('CL', 'T5BX1', 'QA', '2024', 'VIN1'), ('CL', 'T5BX2', 'QB', '2023', 'VIN2'), ('CL', 'T5BX3', 'QC', '2024', 'VIN3')");
         var b = Downloads.SignedIn();

         // The filter keeps only this test's T5 vehicles out of whatever else the table holds.
         var year = Downloads.Rows(b.Get("aebravarex.aspx?CL,2024")).Where(r => r.StartsWith("T5")).ToList();
         Assert.Contains("filename=Tagestab_Bravarex_Full.xls", b.Response.Content.Headers.GetValues("Content-Disposition").First());
         var all = Downloads.Rows(b.Get("aebravarex.aspx?CL,TODO")).Where(r => r.StartsWith("T5")).ToList();

         // QC is not one of the user's brands.
         Assert.Equal(new[] { "T5BX1|QA|" }, year.Select(r => r.Substring(0, 9)));
         // Substring(0, 9) keeps the first two cells, for example "T5BX1|QA|". Across all years,
         // QB's 2023 vehicle is listed before QA's.
         Assert.Equal(new[] { "T5BX2|QB|", "T5BX1|QA|" }, all.Select(r => r.Substring(0, 9)));
      }

      [Fact]
      public void ListsEveryBrandOfAUserWithMoreThanTen()
      {
         string[] brands = { "R0", "R1", "R2", "R3", "R4", "R5", "R6", "R7", "R8", "R9", "RA" };
         Db.Exec("Default", "DELETE FROM tagestab WHERE tbCountry='CL' AND FZGKOMM LIKE 'T5R%'");
         var b = Downloads.SignedIn();
         // The finally block removes the extra brands even when an assertion fails, so other tests
         // see the user's usual brand set.
         try
         {
            foreach (string f in brands)
            {
               Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName, tbFabrikatEstado) VALUES('CL', @p0, 'Marca R', 0)", f);
               Db.Exec("Default", "INSERT INTO ERPUsuarioMarcas(tbCountry, tbFabrikat, UsrCod) VALUES('CL', @p0, @p1)", f, Downloads.User);
               // Each R brand gets one 2024 vehicle, so the row count equals the number of brands.
               Db.Exec("Default", "INSERT INTO tagestab(tbCountry, FZGKOMM, FABFAB, MJGI) VALUES('CL', @p0, @p1, '2024')", "T5R" + f, f);
            }

            var rows = Downloads.Rows(b.Get("aebravarex.aspx?CL,2024")).Where(r => r.StartsWith("T5R")).ToList();

            // Thirteen brands in all: the vehicles of the eleven R brands are all listed.
            Assert.Equal(brands.Length, rows.Count);
         }
         finally
         {
            // 'R_' matches the two-character codes R0 to RA, which are exactly the eleven inserted
            // brands.
            Db.Exec("Default", "DELETE FROM ERPUsuarioMarcas WHERE tbCountry='CL' AND tbFabrikat LIKE 'R_'");
            Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CL' AND tbFabrikat LIKE 'R_'");
         }
      }
   }
}
