/*
 * Checks the access types page erptipoacceso.aspx, reached only after signing in, through insert,
 * update and delete and through two refusals. Fresh clears code 'ZTA' from the type, its objects
 * and the per-user object table, and makes sure country 'CL' exists. It then signs in through
 * Downloads.SignedIn and inserts the type with two objects. It returns the signed-in browser, so
 * each test starts from that stored row.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The access types page (erptipoacceso.aspx?TipoAccCod,Mode, behind the sign-in) with
   /// its objects grid, posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class ErptipoaccesoTests
   {
      static Browser Fresh()
      {
         Db.Exec("Default", "DELETE FROM ERPTipoAccesoObjetos WHERE TipoAccCod='ZTA'");
         Db.Exec("Default", "DELETE FROM ERPTipoAcceso WHERE TipoAccCod='ZTA'");
         // Per-user rows for 'ZTA' are cleared too: the second test inserts one, and such a row
         // stops an object from being deleted.
         Db.Exec("Default", "DELETE FROM ERPUsuarioTipoObjetoObjeto WHERE TipoAccCod='ZTA'");
         Db.Exec("Default", "INSERT IGNORE INTO ERPCountry(tbCountry, tbCountryName) VALUES('CL', 'Chile')");
         var b = Downloads.SignedIn();
         // The key is empty in the INS query string. The posted TIPOACCCOD 'zta' is stored as
         // 'ZTA', the form every later query uses.
         b.Get("erptipoacceso.aspx?,INS");
         b.Post("erptipoacceso.aspx?,INS", "EENTER.", GridCells.Of(b, "Grid1", new Dictionary<string, string> {
            ["TIPOACCCOD"] = "zta", ["TIPOACCNOM"] = "Ventas", ["TIPOACCPAIS"] = "CL", ["TIPOACCUNI"] = "1",
            ["TIPOACCOBJCOD_0001"] = "FORUM", ["TIPOACCOBJNOM_0001"] = "Forum", ["TIPOACCOBJORD_0001"] = "1", ["nIsMod_14_0001"] = "1",
            ["TIPOACCOBJCOD_0002"] = "GARANTIA", ["TIPOACCOBJNOM_0002"] = "Garantia", ["TIPOACCOBJORD_0002"] = "2", ["nIsMod_14_0002"] = "1" }));
         return b;
      }

      [Fact]
      public void InsertsChangesAndDeletesAnAccessTypeWithItsObjects()
      {
         var b = Fresh();
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         Assert.Equal(new object[] { "Ventas", (short)1, "CL" }, Db.Rows("Default", "SELECT TipoAccNom, TipoAccUni, TipoAccPais FROM ERPTipoAcceso WHERE TipoAccCod='ZTA'")[0]);
         // Ordering by TipoAccObjOrd gives 'FORUM,GARANTIA' from the orders 1 and 2 that were
         // posted.
         Assert.Equal("FORUM,GARANTIA", Db.Scalar("Default", "SELECT GROUP_CONCAT(TipoAccObjCod ORDER BY TipoAccObjOrd) FROM ERPTipoAccesoObjetos WHERE TipoAccCod='ZTA'"));

         b.Get("erptipoacceso.aspx?ZTA,UPD");
         Assert.Equal("Ventas", b.Value("TIPOACCNOM"));
         // Sets TIPOACCOBJEST on row 1 and deletes row 2 in the same post. Only FORUM remains,
         // with state 1.
         b.Post("erptipoacceso.aspx?ZTA,UPD", "EENTER.", GridCells.Of(b, "Grid1", new Dictionary<string, string> { ["TIPOACCNOM"] = "Ventas CL", ["TIPOACCOBJEST_0001"] = "1", ["nIsMod_14_0001"] = "1", ["nRcdDeleted_14_0002"] = "1" }));
         Assert.Equal(new[] { "Data has been successfully updated." }, b.Messages());
         Assert.Equal("Ventas CL", Db.Scalar("Default", "SELECT TipoAccNom FROM ERPTipoAcceso WHERE TipoAccCod='ZTA'"));
         Assert.Equal("FORUM=1", Db.Scalar("Default", "SELECT GROUP_CONCAT(CONCAT(TipoAccObjCod,'=',TipoAccObjEst)) FROM ERPTipoAccesoObjetos WHERE TipoAccCod='ZTA'"));

         b.Get("erptipoacceso.aspx?ZTA,DLT");
         b.Post("erptipoacceso.aspx?ZTA,DLT", "EENTER.", GridCells.Of(b, "Grid1"));
         // Only the presence of this message is checked, so other messages may come with it.
         Assert.Contains("Data has been successfully deleted.", b.Messages());
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPTipoAccesoObjetos WHERE TipoAccCod='ZTA'"));
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPTipoAcceso WHERE TipoAccCod='ZTA'"));
      }

      [Fact]
      public void AnObjectThatAUserHasSwitchedOnIsNotDeleted()
      {
         var b = Fresh();
         // A per-user row with state 'S' for FORUM is written directly after Fresh. The page's
         // delete of that object is then refused, and both objects stay.
         Db.Exec("Default", "INSERT INTO ERPUsuarioTipoObjetoObjeto(tbCountry, UsrCod, TipoAccCod, TipoAccObjCod, TipoAccObjUsuEst) VALUES('CL', 'ANA', 'ZTA', 'FORUM', 'S')");
         b.Get("erptipoacceso.aspx?ZTA,UPD");
         b.Post("erptipoacceso.aspx?ZTA,UPD", "EENTER.", GridCells.Of(b, "Grid1", new Dictionary<string, string> { ["nRcdDeleted_14_0001"] = "1" }));
         Assert.Equal(new[] { "Record could not be deleted" }, b.Messages());
         Assert.Equal(2L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPTipoAccesoObjetos WHERE TipoAccCod='ZTA'"));
      }

      [Fact]
      public void AVisitorWhoHasNotSignedInIsSentToTheSignIn()
      {
         var b = new Browser();
         b.Get("erptipoacceso.aspx?ADM,UPD");
         // If no redirect came, Location is null and ?. passes null on. EndsWith then fails the
         // test instead of throwing.
         Assert.EndsWith("login.aspx", b.Response.Headers.Location?.ToString());
      }
   }
}
