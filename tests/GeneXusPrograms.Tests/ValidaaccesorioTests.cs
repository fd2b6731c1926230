using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>Whether a part is linked: validaaccesorio (to this model, to any model, in the parts
   /// catalogue) and validaaccesoriodetalle (whether the part has a text).</summary>
   [Collection("database")]
   public class ValidaaccesorioTests
   {
      static bool Linked(string busca, string part, string owner, string model = "M1")
      {
         string country = "BO", fab = "VW", grup = "GOL", m = model, o = owner, p = part, b = busca;
         bool flag = true;
         new validaaccesorio().execute(ref country, ref fab, ref grup, ref m, ref o, ref p, ref b, ref flag);
         return flag;
      }

      [Fact]
      public void TellsWhetherAPartIsLinkedToTheModelToAnyModelOrInTheCatalogue()
      {
         Db.Exec("Default", "DELETE FROM ErpAccesoriosModelos WHERE tbCountry='BO'");
         Db.Exec("Default", "DELETE FROM IBS_Z3OVU2 WHERE VUPRDC IN ('P-1','P-2')");
         Db.Exec("Default", "INSERT INTO ErpAccesoriosModelos(tbCountry, tbFabrikat, tbModGrup, teModCode, ZubPartNumber, ZubOwner) VALUES('BO','VW','GOL','M1','P-1','VW')");
         Db.Exec("Default", "INSERT INTO IBS_Z3OVU2(VUPRDC, VUAGRP) VALUES('P-2','A1')");

         // M: this part of this owner on this model.
         Assert.True(Linked("M", "P-1", "VW"));
         Assert.False(Linked("M", "P-1", "AU"));
         Assert.False(Linked("M", "P-1", "VW", "M2"));
         // E: any part on this model.
         Assert.True(Linked("E", "X", "X"));
         Assert.False(Linked("E", "X", "X", "M2"));
         // B: this part on any model of the country.
         Assert.True(Linked("B", "P-1", ""));
         Assert.False(Linked("B", "P-2", ""));
         // Otherwise: the part is in the catalogue.
         Assert.True(Linked("", "P-2", ""));
         Assert.False(Linked("", "P-1", ""));
      }

      [Fact]
      public void ValidaaccesoriodetalleTellsWhetherThePartHasAText()
      {
         Db.Exec("Default", "DELETE FROM ERPAccesoriosText WHERE tbCountry='BO'");
         Db.Exec("Default", "INSERT INTO ERPAccesoriosText(tbCountry, ZubPartNumber, ZubOwner, TxtTextType, TxtDescripction) VALUES('BO','P-1','VW','L','Alfombras')");
         bool Has(string part, string busca)
         {
            string country = "BO", p = part, o = "VW", b = busca;
            bool flag = true;
            new validaaccesoriodetalle().execute(ref country, ref p, ref o, ref b, ref flag);
            return flag;
         }
         Assert.True(Has("P-1", "D"));
         Assert.False(Has("P-9", "D"));
         // Only "D" looks.
         Assert.False(Has("P-1", "X"));
      }
   }
}
