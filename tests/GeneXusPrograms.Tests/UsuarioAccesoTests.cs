/*
 * Calls four user and access procedures directly and checks the tables they change. Everything
 * runs under country ZU, so other countries' rows are left alone. Fresh clears the ZU rows of the
 * four tables before each test. Passwords are checked by decrypting the stored value with the
 * stored key through Crypto.Decrypt64.
 */
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The user and access procedures: ingresousuariostiposaccesoobj, eliminausuariostiposaccesoobj,
   /// prsetpasswdempty and pactualizacontrasena, run through their execute.</summary>
   [Collection("database")]
   public class UsuarioAccesoTests
   {
      static void Fresh()
      {
         Db.Exec("Default", "DELETE FROM ERPUsuarioTipoObjeto WHERE tbCountry='ZU'");
         Db.Exec("Default", "DELETE FROM ERPUsuarioTipoObjetoObjeto WHERE tbCountry='ZU'");
         Db.Exec("Default", "DELETE FROM ERPUsuario WHERE tbCountry='ZU'");
         Db.Exec("Default", "DELETE FROM UsuariosCCS WHERE tbCountry='ZU'");
      }

      /// <summary>
      /// execute takes every argument by ref, so the country is copied into a local. Each call sets
      /// one object's flag for a user's access type, together with the type's state.
      /// </summary>
      static void Ingresa(string usr, string tipo, string obj, string sw, short est)
      {
         string country = "ZU";
         new ingresousuariostiposaccesoobj().execute(ref country, ref usr, ref tipo, ref obj, ref sw, ref est);
      }

      [Fact]
      public void InsertsThenUpdatesTheAccessTypeAndObjectFlag()
      {
         Fresh();
         Ingresa("ANA", "ADM", "ERPMARCAS", "S", 1);
         // Repeating the user, type and object updates the existing rows. ERPMARCAS ends as N and
         // the type's state as 0, while FORUM adds a second object row.
         Ingresa("ANA", "ADM", "ERPMARCAS", "N", 0);
         Ingresa("ANA", "ADM", "FORUM", "S", 0);

         // Convert.ToInt64 makes the check independent of the integer type that the column
         // returns.
         Assert.Equal(0L, System.Convert.ToInt64(Db.Scalar("Default", "SELECT UsrTipAccEst FROM ERPUsuarioTipoObjeto WHERE tbCountry='ZU' AND UsrCod='ANA' AND TipoAccCod='ADM'")));
         // GROUP_CONCAT ordered by object code gives one string, "ERPMARCAS=N,FORUM=S".
         Assert.Equal("ERPMARCAS=N,FORUM=S", Db.Scalar("Default", "SELECT GROUP_CONCAT(CONCAT(TipoAccObjCod,'=',TipoAccObjUsuEst) ORDER BY TipoAccObjCod) FROM ERPUsuarioTipoObjetoObjeto WHERE tbCountry='ZU' AND UsrCod='ANA' AND TipoAccCod='ADM'"));
      }

      [Fact]
      public void DeletesOnlyTheUsersAccessTypeGiven()
      {
         Fresh();
         Ingresa("ANA", "ADM", "ERPMARCAS", "S", 1);
         Ingresa("ANA", "VEN", "FORUM", "S", 1);
         string country = "ZU", usr = "ANA", tipo = "ADM";

         // Only ANA's ADM type is removed, and her VEN type remains (401).
         new eliminausuariostiposaccesoobj().execute(ref country, ref usr, ref tipo);

         Assert.Equal("VEN", Db.Scalar("Default", "SELECT GROUP_CONCAT(TipoAccCod) FROM ERPUsuarioTipoObjeto WHERE tbCountry='ZU'"));
      }

      [Fact]
      public void OnATestHostEveryPasswordBecomesTest()
      {
         Fresh();
         Db.Exec("Default", "INSERT INTO ERPUsuario(tbCountry, UsrCod, UsrXPss, UsrxClave) VALUES('ZU', 'ANA', 'x', 'y'), ('ZU', 'LUIS', 'x', 'y')");
         // With this host name every ZU password is replaced, whereas the host at 422 leaves the
         // stored value as it is.
         string server = "devpc-01.example";

         new prsetpasswdempty().execute(ref server);

         // Both stored values are trimmed before decrypting, and each row must decrypt to "test".
         foreach (var row in Db.Rows("Default", "SELECT UsrXPss, UsrxClave FROM ERPUsuario WHERE tbCountry='ZU'"))
            Assert.Equal("test", Crypto.Decrypt64(((string)row[0]).Trim(), ((string)row[1]).Trim()));
      }

      [Fact]
      public void OnAnyOtherHostNoPasswordChanges()
      {
         Fresh();
         Db.Exec("Default", "INSERT INTO ERPUsuario(tbCountry, UsrCod, UsrXPss, UsrxClave) VALUES('ZU', 'ANA', 'x', 'y')");
         string server = "prod-01.example";

         new prsetpasswdempty().execute(ref server);

         Assert.Equal("x", Db.Scalar("Default", "SELECT UsrXPss FROM ERPUsuario WHERE tbCountry='ZU'"));
      }

      [Fact]
      public void ChangesTheUsersOrTheCcsUsersPassword()
      {
         Fresh();
         Db.Exec("Default", "INSERT INTO ERPUsuario(tbCountry, UsrCod, UsrXPss, UsrxClave) VALUES('ZU', 'ANA', 'x', 'y')");
         Db.Exec("Default", "INSERT INTO UsuariosCCS(tbCountry, CCSUsrCodigo, CCSUsrKey, CCSUsrSemilla) VALUES('ZU', 'ccs1', 'x', 'y')");
         // The code is given as "ana" yet the ANA row changes. Op U targets ERPUsuario and op C
         // targets UsuariosCCS.
         string country = "ZU", usr = "ana", pass = "nueva", op = "U";
         new pactualizacontrasena().execute(ref country, ref usr, ref pass, ref op);
         string usr2 = "ccs1", pass2 = "otra", op2 = "C";
         new pactualizacontrasena().execute(ref country, ref usr2, ref pass2, ref op2);

         var u = Db.Rows("Default", "SELECT UsrXPss, UsrxClave FROM ERPUsuario WHERE tbCountry='ZU'")[0];
         Assert.Equal("nueva", Crypto.Decrypt64(((string)u[0]).Trim(), ((string)u[1]).Trim()));
         // For CCS users the roles are swapped: CCSUsrSemilla holds the encrypted value and
         // CCSUsrKey the key.
         var c = Db.Rows("Default", "SELECT CCSUsrSemilla, CCSUsrKey FROM UsuariosCCS WHERE tbCountry='ZU'")[0];
         Assert.Equal("otra", Crypto.Decrypt64(((string)c[0]).Trim(), ((string)c[1]).Trim()));
      }
   }
}
