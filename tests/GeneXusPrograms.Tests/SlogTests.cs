/*
 * Runs the logistics maintenance writers against country BO. Each test clears its tables first,
 * then calls a writer in sequence with different operation codes. slog_ccsgrupo writes a group and
 * one member in a single call, taking an empty operation as insert-or-update and D as delete of
 * the member, while the others take I, U and D. Local helpers fix every argument except the few a
 * test varies.
 */
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The single-table writers of the logistics maintenance: slog_ccsgrupo, slog_grupoestado,
   /// slog_usuarios, slog_usuarioccs and slog_marca, run through their execute.</summary>
   [Collection("database")]
   public class SlogTests
   {
      /// <summary>
      /// Always writes group G1 of BO with group state 1, and codigo picks the member in
      /// CCSGrupoLista.
      /// </summary>
      static void Ccs(string op, int codigo, string corto, short estado, string descripcion, string matriz, short orden)
      {
         string country = "BO", grupo = "G1", o = op;
         short grupoEstado = 1;
         new slog_ccsgrupo().execute(ref country, ref grupo, ref codigo, ref corto, ref estado, ref o, ref descripcion, ref grupoEstado, ref matriz, ref orden);
      }

      [Fact]
      public void SlogCcsgrupoKeepsTheGroupAndOneMember()
      {
         Db.Exec("Default", "DELETE FROM CCSGrupo WHERE tbCountry='BO'");
         Db.Exec("Default", "DELETE FROM CCSGrupoLista WHERE tbCountry='BO'");

         // The first call creates both the CCSGrupo row and member 101.
         Ccs("", 101, "Centro", 1, "Grupo uno", "S", 1);
         Assert.Equal("Grupo uno", Db.Scalar("Default", "SELECT CCSGrupoDescripcion FROM CCSGrupo WHERE tbCountry='BO' AND CCSGrupoID='G1'"));
         // A new member starts in state 0, whatever state was passed.
         Assert.Equal(new object[] { "Centro", (short)0, "S", (short)1 }, Db.Rows("Default", "SELECT CCSNombreCorto, CCSEstado, CCSGrupoMatriz, CCSGrupoOrden FROM CCSGrupoLista WHERE tbCountry='BO' AND CCSCodigo=101")[0]);

         // Again: the group's description and the member are updated.
         Ccs("", 101, "Norte", 1, "Grupo uno bis", "N", 2);
         Assert.Equal("Grupo uno bis", Db.Scalar("Default", "SELECT CCSGrupoDescripcion FROM CCSGrupo WHERE tbCountry='BO'"));
         // On update the member takes the passed state 1, unlike on insert.
         Assert.Equal(new object[] { "Norte", (short)1, "N", (short)2 }, Db.Rows("Default", "SELECT CCSNombreCorto, CCSEstado, CCSGrupoMatriz, CCSGrupoOrden FROM CCSGrupoLista WHERE tbCountry='BO'")[0]);

         Ccs("D", 101, "", 0, "", "", 0);
         // D removes only the member, and the group row stays.
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM CCSGrupoLista WHERE tbCountry='BO'"));
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM CCSGrupo WHERE tbCountry='BO'"));
      }

      [Fact]
      public void SlogGrupoestadoInsertsUpdatesAndDeletes()
      {
         Db.Exec("Default", "DELETE FROM Log_GrupoEstado WHERE tbCountry='BO'");
         // Id 7, order 3, indicator V and flag 1 are fixed. The name, the days and a glosa built
         // from the name vary.
         void Run(string op, string nombre, short dias)
         {
            string country = "BO", n = nombre, glosa = "Glosa " + nombre, ind = "V", o = op;
            short id = 7, orden = 3, flag = 1;
            new slog_grupoestado().execute(ref country, ref id, ref n, ref dias, ref glosa, ref orden, ref ind, ref flag, ref o);
         }
         Run("I", "En puerto", 5);
         Assert.Equal(new object[] { "En puerto", (short)5, "Glosa En puerto", (short)3, "V", (short)1 }, Db.Rows("Default", "SELECT Sch_GrupoEstadoNombre, Sch_GrupoEstadoDias, Sch_GrupoEstadoGlosa, Sch_GrupoEstadoOrden, Sch_GrupoEstadoIndicador, Sch_GrupoEstadoFlag FROM Log_GrupoEstado WHERE tbCountry='BO' AND Sch_GrupoEstadoID=7")[0]);
         Run("U", "En bodega", 9);
         Assert.Equal(new object[] { "En bodega", (short)9 }, Db.Rows("Default", "SELECT Sch_GrupoEstadoNombre, Sch_GrupoEstadoDias FROM Log_GrupoEstado WHERE tbCountry='BO'")[0]);
         // The row is deleted even though the name passed is empty, so D does not match on the
         // name.
         Run("D", "", 0);
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM Log_GrupoEstado WHERE tbCountry='BO'"));
      }

      [Fact]
      public void SlogUsuariosInsertsUpdatesAndDeletesAUser()
      {
         Db.Exec("Default", "DELETE FROM ERPUsuario WHERE tbCountry='BO'");
         // User ana keeps the same mail, state, phone and core code, and only the name and profile
         // change between calls.
         void Run(string op, string name, short perfil)
         {
            string country = "BO", cod = "ana", n = name, mail = "ana@example.org", fono = "555", core = "C1", o = op;
            short est = 1;
            new slog_usuarios().execute(ref country, ref cod, ref n, ref mail, ref est, ref perfil, ref fono, ref core, ref o);
         }
         Run("I", "Ana", 2);
         Assert.Equal(new object[] { "Ana", "ana@example.org", (short)1, (short)2, "555", "C1" }, Db.Rows("Default", "SELECT UsrName, UsrEMail, UsrEst, UsrPerfil, UsrFono, UsrUserCoreCodigo FROM ERPUsuario WHERE tbCountry='BO' AND UsrCod='ana'")[0]);
         Run("U", "Ana Pérez", 3);
         Assert.Equal(new object[] { "Ana Pérez", (short)3 }, Db.Rows("Default", "SELECT UsrName, UsrPerfil FROM ERPUsuario WHERE tbCountry='BO'")[0]);
         // As with the state groups, the delete works with an empty name.
         Run("D", "", 0);
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPUsuario WHERE tbCountry='BO'"));
      }

      [Fact]
      public void SlogUsuarioccsAndSlogMarcaWriteACcsUserAndItsBrands()
      {
         Db.Exec("Default", "DELETE FROM UsuariosCCS WHERE tbCountry='BO'");
         Db.Exec("Default", "DELETE FROM UsuariosCCSMarca WHERE tbCountry='BO'");
         // User u1 in group G1, with only the name and state varying.
         void User(string op, string name, short estado)
         {
            string country = "BO", cod = "u1", grupo = "G1", n = name, o = op;
            new slog_usuarioccs().execute(ref country, ref cod, ref grupo, ref n, ref estado, ref o);
         }
         void Brand(string op, string fab)
         {
            string country = "BO", cod = "u1", f = fab, o = op;
            new slog_marca().execute(ref country, ref cod, ref f, ref o);
         }
         User("I", "Usuario uno", 1);
         Assert.Equal(new object[] { "Usuario uno", (short)1, "G1" }, Db.Rows("Default", "SELECT CCSUsrNombre, CCSUsrEstado, CCSGrupoID FROM UsuariosCCS WHERE tbCountry='BO' AND CCSUsrCodigo='u1'")[0]);
         User("U", "Usuario 1", 0);
         Assert.Equal(new object[] { "Usuario 1", (short)0 }, Db.Rows("Default", "SELECT CCSUsrNombre, CCSUsrEstado FROM UsuariosCCS WHERE tbCountry='BO'")[0]);

         Brand("I", "VW");
         Brand("I", "AU");
         // Inserting VW a second time still leaves a single VW row, as the AU,VW list shows.
         Brand("I", "VW");
         Assert.Equal("AU,VW", Db.Scalar("Default", "SELECT GROUP_CONCAT(tbFabrikat ORDER BY tbFabrikat) FROM UsuariosCCSMarca WHERE tbCountry='BO' AND CCSUsrCodigo='u1'"));
         // D removes only that brand.
         Brand("D", "VW");
         Assert.Equal("AU", Db.Scalar("Default", "SELECT GROUP_CONCAT(tbFabrikat) FROM UsuariosCCSMarca WHERE tbCountry='BO'"));

         User("D", "", 0);
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM UsuariosCCS WHERE tbCountry='BO'"));
      }
   }
}
