using System;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>pdmr_hdl, the counting behind the dealer management report (its DB2 text runs on
   /// the Default store): a dealer's vehicles of the target groups, per model and per group.</summary>
   [Collection("database")]
   public class PdmrHdlTests
   {
      internal static void LoadDmrRows()
      {
         foreach (string t in new[] { "tbUsrTestLancia", "tbParLanciaTest", "tbModelosEstadisticoLancia", "tbModelosTestLancia", "tbModTestLancia", "tbModGrupTestLancia", "ModelosLancia" })
            Db.Exec("Default", "DELETE FROM " + t + " WHERE tbCountry='CL'");
         Db.Exec("Default", "INSERT INTO tbUsrTestLancia VALUES('CL', 'U1', 'V', 0)");
         Db.Exec("Default", "INSERT INTO tbParLanciaTest VALUES('CL', 1, 2.00)");
         Db.Exec("Default", "INSERT INTO tbModelosEstadisticoLancia VALUES('CL', 123, 'V', 2024, 5, 'M1', 10, 100)");
         Db.Exec("Default", "INSERT INTO tbModelosTestLancia VALUES('CL', 'M1', 'G1')");
         Db.Exec("Default", "INSERT INTO tbModTestLancia VALUES('CL', 'M1', 'G1', 'MC1', 3, 'V')");
         Db.Exec("Default", "INSERT INTO tbModGrupTestLancia VALUES('CL', 'G1', 'Grupo Uno', 1)");
         // Stock with a customer (VKZ V, KKZ K), sold today; stock without customer; a vehicle
         // of a group without target; one of another dealer.
         Db.Exec("Default", "INSERT INTO ModelosLancia VALUES('CL', 'K1', 'V', '123', 'G1', 'Golf', 'MC1', '2024', NULL, 'V', 'K', 'X', '30', 'N', CURDATE())");
         Db.Exec("Default", "INSERT INTO ModelosLancia VALUES('CL', 'K2', 'V', '123', 'G1', 'Golf', 'MC1', '2025', NULL, 'V', '', 'L', '200', 'N', NULL)");
         Db.Exec("Default", "INSERT INTO ModelosLancia VALUES('CL', 'K3', 'V', '123', 'G9', 'Polo', 'MC9', '2024', NULL, 'V', 'K', 'X', '30', 'N', CURDATE())");
         Db.Exec("Default", "INSERT INTO ModelosLancia VALUES('CL', 'K4', 'V', '999', 'G1', 'Golf', 'MC1', '2024', NULL, 'V', 'K', 'X', '30', 'N', CURDATE())");
      }

      [Fact]
      public void CountsTheDealersVehiclesOfTheTargetGroups()
      {
         LoadDmrRows();
         string country = "CL", fab = "V", hdl = "123", usr = "U1";
         short year = 2024, month = 5, tipo = 0;
         var ccs = new GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem>();
         var mdl = new GXBaseCollection<SdtSdtDMR_ccs_SdtDMR_ccsItem>();

         new pdmr_hdl().execute(ref country, ref fab, ref hdl, ref year, ref month, ref tipo, ref usr, ref ccs, ref mdl);

         var model = Assert.Single(ccs);
         Assert.Equal("MC1", model.gxTpr_Temodcode_b.Trim());
         Assert.Equal(3, model.gxTpr_Tbmodorden);
         Assert.Equal(2, model.gxTpr_D);    // both in stock
         Assert.Equal(1, model.gxTpr_E);    // one without customer
         Assert.Equal(1, model.gxTpr_G);    // one with customer, status X
         Assert.Equal(1, model.gxTpr_M);    // sold today
         Assert.Equal(1, model.gxTpr_Ad);   // model year of the report
         Assert.Equal(1, model.gxTpr_Ae);   // model year after it
         var group = Assert.Single(mdl);
         Assert.Equal("Grupo Uno", group.gxTpr_Tbmodgrupname.Trim());
         Assert.Equal(100, group.gxTpr_H);  // target total
         Assert.Equal(10, group.gxTpr_I);   // target of the month
         Assert.Equal(20, group.gxTpr_Am);  // ideal stock: 10 x 2.00
         Assert.Equal(-18, group.gxTpr_An); // stock 2 against 20
      }
   }
}
