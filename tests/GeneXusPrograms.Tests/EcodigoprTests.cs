/*
 * Fills the category, family, revision and PR-code tables with T5-prefixed codes, then checks the
 * filtered PR-code sheet both as a URL fetch and through the ecodigopr wrapper. The URL's seven
 * comma-separated values line up with the wrapper's seven ref parameters: category code and
 * description, family code and description, PR code, and revision code and description. Empty
 * values do not narrow the list.
 */
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The PR-code sheet (aecodigopr.aspx?CategoriaCodigo,...), fetched from the web host,
   /// and its call wrapper ecodigopr, which runs it by name into the answer of its caller.</summary>
   [Collection("database")]
   public class EcodigoprTests
   {
      static void LoadCodes()
      {
         // CodigosPR is cleared before the three tables whose codes its rows name.
         Db.Exec("Default", "DELETE FROM CodigosPR WHERE CategoriaCodigo LIKE 'T5%'");
         Db.Exec("Default", "DELETE FROM Categoria WHERE CategoriaCodigo LIKE 'T5%'");
         Db.Exec("Default", "DELETE FROM Familia WHERE FamiliaCodigo LIKE 'T5%'");
         Db.Exec("Default", "DELETE FROM Revision WHERE RevisionCodigo LIKE 'T5%'");
         Db.Exec("Default", "INSERT INTO Categoria VALUES('T5C1', 'Motor'), ('T5C2', 'Carroceria')");
         Db.Exec("Default", "INSERT INTO Familia VALUES('T51', 'Inyeccion'), ('T52', 'Puertas')");
         Db.Exec("Default", "INSERT INTO Revision VALUES('T5R1', 'Primera revision')");
         // Three PR codes: two of brand QA in different categories, and one of brand QB sharing
         // P01's category and family.
         Db.Exec("Default", "INSERT INTO CodigosPR(FABFAB, CategoriaCodigo, FamiliaCodigo, PRCodigo, RevisionCodigo) VALUES('QA', 'T5C1', 'T51', 'P01', 'T5R1'), ('QA', 'T5C2', 'T52', 'P02', 'T5R1'), ('QB', 'T5C1', 'T51', 'P03', 'T5R1')");
      }

      [Fact]
      public void ListsTheCodesThatMatchTheFilters()
      {
         LoadCodes();
         var b = new Browser();

         // Codes compare by their start, descriptions by any part.
         var rows = Downloads.Rows(b.Get("aecodigopr.aspx?T5,,T5,inyec,,,"));

         Assert.Contains("filename=CodigosPR.xls", b.Response.Content.Headers.GetValues("Content-Disposition").First());
         // All three rows have category and family codes starting with T5. The lowercase "inyec"
         // keeps only family T51 "Inyeccion", so P02 in family T52 drops out while brands QA and
         // QB both stay. Each row shows the brand, then each code followed by its description.
         Assert.Equal(new[] { "QA|T5C1|Motor|T51|Inyeccion|P01|T5R1|Primera revision", "QB|T5C1|Motor|T51|Inyeccion|P03|T5R1|Primera revision" }, rows);
      }

      [Fact]
      public void TheWrapperWritesTheSheetIntoItsCallersAnswer()
      {
         LoadCodes();
         var output = new StringWriter();
         var context = new GxContext { HttpContext = Downloads.Request("consultaprcodigo.aspx", new System.Collections.Generic.Dictionary<string, string>(), output) };
         // Only the category filter is set; the six empty values match every row.
         string cat = "T5C2", catDesc = "", fam = "", famDesc = "", pr = "", rev = "", revDesc = "";

         new ecodigopr(context).execute(ref cat, ref catDesc, ref fam, ref famDesc, ref pr, ref rev, ref revDesc);

         // No T5 filter on the rows is needed here, because category T5C2 holds just P02.
         Assert.Equal(new[] { "QA|T5C2|Carroceria|T52|Puertas|P02|T5R1|Primera revision" }, Downloads.Rows(output.ToString()));
      }
   }
}
