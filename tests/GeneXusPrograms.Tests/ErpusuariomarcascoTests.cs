/*
 * Checks the user brands page erpusuariomarcasco.aspx, reached after signing in through
 * loginco.aspx. SignedIn resets country 'CO' to three brands and one user with one brand row,
 * signs in with the plain password and loads Page, so each test starts on the loaded grid. The
 * tests post grid edits and read ERPUsuarioMarcas back. A last test checks the redirect for a
 * visitor who has not signed in.
 */
using System.Collections.Generic;
using System.Net;
using GeneXus.Encryption;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The user brands page (erpusuariomarcasco.aspx, behind the CO sign-in), posted over
   /// HTTP to the running web host.</summary>
   [Collection("database")]
   public class ErpusuariomarcascoTests
   {
      /// <summary>
      /// The page is always opened for the seeded user, in UPD mode.
      /// </summary>
      const string Page = "erpusuariomarcasco.aspx?CO,ANA,UPD";

      static Browser SignedIn()
      {
         Db.Exec("Default", "DELETE FROM ERPUsuarioMarcas WHERE tbCountry='CO'");
         Db.Exec("Default", "DELETE FROM ERPUsuario WHERE tbCountry='CO'");
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CO'");
         Db.Exec("Default", "INSERT IGNORE INTO ERPCountry(tbCountry) VALUES('CO')");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName, tbFabrikatNameShort) VALUES('CO','VW','Volkswagen','VW'), ('CO','AU','Audi','Audi'), ('CO','SK','Skoda','Skoda')");
         string key = Crypto.GetEncryptionKey();
         // The password column holds Crypto.Encrypt64 of 'test' under the key from
         // Crypto.GetEncryptionKey, and that key is stored beside it in UsrxClave. The sign-in
         // below posts the same 'test'.
         Db.Exec("Default", "INSERT INTO ERPUsuario(tbCountry, UsrCod, UsrName, UsrEMail, UsrEst, UsrPerfil, UsrXPss, UsrxClave) VALUES('CO', 'ANA', 'Ana Perez', 'ana@x.example', 0, 1, @p0, @p1)", Crypto.Encrypt64("test", key), key);
         // One brand row, VW with state 0, so the grid opens with a stored row 1
         // (nRcdExists_33_0001 is '1') and a row 2 that the tests fill.
         Db.Exec("Default", "INSERT INTO ERPUsuarioMarcas(tbCountry, UsrCod, tbFabrikat, UsrFabEstado) VALUES('CO', 'ANA', 'VW', 0)");
         var b = new Browser();
         b.Get("loginco.aspx");
         b.Post("loginco.aspx", "", new Dictionary<string, string> { ["tbCountry"] = "CO", ["UsrCod"] = "ANA", ["Password"] = "test" });
         b.Get(Page);
         return b;
      }

      [Fact]
      public void AddsChangesAndRemovesTheBrandsOfAUser()
      {
         var b = SignedIn();
         Assert.Equal(new[] { "ANA", "Ana Perez", "1" }, new[] { b.Value("USRCOD"), b.Value("USRNAME"), b.Value("nRcdExists_33_0001") });

         // Adds AU as a new row 2 and sets row 1's state to 1 in one post. The result reads
         // 'AU=0,VW=1', so the new row, posted without a state, is stored with 0.
         b.Post(Page, "EENTER.", GridCells.Of(b, "Grid1", new Dictionary<string, string> { ["TBFABRIKAT_0002"] = "AU", ["nIsMod_33_0002"] = "1", ["USRFABESTADO_0001"] = "1", ["nIsMod_33_0001"] = "1" }));
         Assert.Empty(b.Messages());
         Assert.Equal("AU=0,VW=1", Db.Scalar("Default", "SELECT GROUP_CONCAT(CONCAT(tbFabrikat,'=',UsrFabEstado) ORDER BY tbFabrikat) FROM ERPUsuarioMarcas WHERE tbCountry='CO' AND UsrCod='ANA'"));
         // The post leaves the user's name, e-mail and state as seeded.
         Assert.Equal(new object[] { "Ana Perez", "ana@x.example", (short)0 }, Db.Rows("Default", "SELECT UsrName, UsrEMail, UsrEst FROM ERPUsuario WHERE tbCountry='CO' AND UsrCod='ANA'")[0]);

         // After the reload the grid holds AU and VW. Deleting row 1 leaves only VW, so AU is
         // drawn first.
         b.Get(Page);
         b.Post(Page, "EENTER.", GridCells.Of(b, "Grid1", new Dictionary<string, string> { ["nRcdDeleted_33_0001"] = "1" }));
         Assert.Equal("VW", Db.Scalar("Default", "SELECT GROUP_CONCAT(tbFabrikat) FROM ERPUsuarioMarcas WHERE tbCountry='CO' AND UsrCod='ANA'"));
      }

      [Fact]
      public void ABrandThatDoesNotExistIsShownAsAnErrorOnThePage()
      {
         var b = SignedIn();
         // 'QQ' is not among the three brands seeded for CO. The error shows, and the count stays
         // at the single seeded row.
         b.Post(Page, "EENTER.", GridCells.Of(b, "Grid1", new Dictionary<string, string> { ["TBFABRIKAT_0002"] = "QQ", ["nIsMod_33_0002"] = "1" }));
         Assert.Equal(new[] { "No existe 'Marcas'." }, b.Messages());
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPUsuarioMarcas WHERE tbCountry='CO'"));
      }

      [Fact]
      public void AVisitorWhoHasNotSignedInIsSentToTheSignIn()
      {
         var b = new Browser();
         b.Get(Page);
         // Found is HTTP 302. It is read from the response itself, so the redirect is not
         // followed.
         Assert.Equal(HttpStatusCode.Found, b.Response.StatusCode);
         Assert.EndsWith("loginco.aspx", b.Response.Headers.Location.ToString());
      }
   }
}
