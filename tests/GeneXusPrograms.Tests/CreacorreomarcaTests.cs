/*
 * Checks that creacorreomarca inserts an ERPLineasCorreos row with empty recipient, subject and
 * body for a country, brand and code, and that a key already present is left as it is. The second
 * test passes its own GxContext so it can read the error flag the program sets.
 */
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class CreacorreomarcaTests
   {
      [Fact]
      public void InsertsAnEmptyMailTemplateForTheBrand()
      {
         Db.Exec("Default", "DELETE FROM ERPLineasCorreos WHERE tbCountry='ZC'");
         string country = "ZC", brand = "VW";
         short code = 3;

         new creacorreomarca().execute(ref country, ref brand, ref code);

         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPLineasCorreos WHERE tbCountry='ZC' AND tbFabrikat='VW' AND CorreosCodigo=3 AND CorreosParaMail='' AND CorreosAsunto='' AND CorreosBody=''"));
      }

      [Fact]
      public void ASecondTemplateOfTheSameKeyIsRefused()
      {
         Db.Exec("Default", "DELETE FROM ERPLineasCorreos WHERE tbCountry='ZC'");
         Db.Exec("Default", "INSERT INTO ERPLineasCorreos(tbCountry, tbFabrikat, CorreosCodigo, CorreosAsunto) VALUES('ZC', 'AU', 1, 'kept')");
         var context = new GxContext();
         string country = "ZC", brand = "AU";
         short code = 1;

         new creacorreomarca(context).execute(ref country, ref brand, ref code);

         // Gx_err is 1 for the refused duplicate, and the stored subject keeps its earlier value.
         Assert.Equal(1, context.Gx_err);
         Assert.Equal("kept", Db.Scalar("Default", "SELECT CorreosAsunto FROM ERPLineasCorreos WHERE tbCountry='ZC'"));
      }
   }
}
