using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The CCS group transaction (log_ccsgrupo.aspx?tbCountry,CCSGrupoID,Mode) with its
   /// branch grid, posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class LogCcsgrupoTests
   {
      /// <summary>
      /// Clears the UY groups, branch lists and dealers. Then it seeds dealers 11 and 12, which
      /// branch rows must point at. INSERT IGNORE keeps the country row if it is already there.
      /// </summary>
      static void Fresh()
      {
         Db.Exec("Default", "DELETE FROM CCSGrupo WHERE tbCountry='UY'");
         Db.Exec("Default", "DELETE FROM CCSGrupoLista WHERE tbCountry='UY'");
         Db.Exec("Default", "DELETE FROM AGENTE WHERE tbCountry='UY'");
         Db.Exec("Default", "INSERT INTO AGENTE(tbCountry, CODIGOAGENTE, RZAGENTE) VALUES('UY', 11, 'Dealer Once'), ('UY', 12, 'Dealer Doce')");
         Db.Exec("Default", "INSERT IGNORE INTO ERPCountry(tbCountry) VALUES('UY')");
      }

      /// <summary>The cells of a branch row (the grid's inputs travel in its JSON, not in the page).</summary>
      static Dictionary<string, string> Row(Dictionary<string, string> d, string row, int codigo, string corto, string estado, bool changed)
      {
         // The row is the four-digit suffix of the grid's field names, such as "0001".
         d["CCSCODIGO_" + row] = codigo.ToString();
         d["CCSNOMBRECORTO_" + row] = corto;
         d["CCSESTADO_" + row] = estado;
         d["CCSGRUPOMATRIZ_" + row] = "S";
         d["CCSGRUPOORDEN_" + row] = "1";
         // The nIsMod_73_ flag marks the row as edited. Unflagged rows are posted as they were
         // loaded.
         if (changed) d["nIsMod_73_" + row] = "1";
         return d;
      }

      [Fact]
      public void InsertsAGroupWithBranchesFindsChangesAndDeletesIt()
      {
         Fresh();
         var b = new Browser();
         b.Get("log_ccsgrupo.aspx?UY,,INS");
         var group = new Dictionary<string, string> { ["CCSGRUPOID"] = "ESTE", ["CCSGRUPODESCRIPCION"] = "Grupo Este", ["CCSGRUPOESTADO"] = "0" };
         Row(group, "0001", 11, "Once", "0", true);
         Row(group, "0002", 12, "", "1", true);
         // The Get before each Post opens the form in the mode the post then uses.
         b.Post("log_ccsgrupo.aspx?tbCountry=UY&CCSGrupoID=&Mode=INS", "EENTER.", group);
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         Assert.Equal("Grupo Este", Db.Scalar("Default", "SELECT CCSGrupoDescripcion FROM CCSGrupo WHERE tbCountry='UY' AND CCSGrupoID='ESTE'"));
         // The empty short name of row 0002 is folded to "" by IFNULL, giving "11:Once:0,12::1".
         Assert.Equal("11:Once:0,12::1", Db.Scalar("Default", "SELECT GROUP_CONCAT(CONCAT(CCSCodigo, ':', IFNULL(CCSNombreCorto, ''), ':', CCSEstado) ORDER BY CCSCodigo) FROM CCSGrupoLista WHERE tbCountry='UY' AND CCSGrupoID='ESTE'"));

         // Found by its key: the group and its two branches (with the dealers' names), then five blank rows.
         b.Get("log_ccsgrupo.aspx?UY,ESTE,UPD");
         // The row count is the 2 loaded branches plus 5 blank rows, so 7.
         Assert.Equal(new[] { "ESTE", "Grupo Este", "UPD", "7" }, new[] { b.Value("CCSGRUPOID"), b.Value("CCSGRUPODESCRIPCION"), b.Value("Mode"), b.Value("nRC_GXsfl_61") });
         Assert.Contains("Dealer Doce", b.Html);
         var change = new Dictionary<string, string> { ["CCSGRUPODESCRIPCION"] = "Grupo Este 2" };
         Row(change, "0001", 11, "Once", "0", false);
         // Only row 0002 is flagged, and only branch 12 is checked for the new name and state.
         Row(change, "0002", 12, "Doce", "0", true);
         b.Post("log_ccsgrupo.aspx?tbCountry=UY&CCSGrupoID=ESTE&Mode=UPD", "EENTER.", change);
         Assert.Empty(b.Messages());
         Assert.Equal("Grupo Este 2", Db.Scalar("Default", "SELECT CCSGrupoDescripcion FROM CCSGrupo WHERE tbCountry='UY'"));
         Assert.Equal(new object[] { "Doce", (short)0 }, Db.Rows("Default", "SELECT CCSNombreCorto, CCSEstado FROM CCSGrupoLista WHERE tbCountry='UY' AND CCSCodigo=12")[0]);

         b.Get("log_ccsgrupo.aspx?UY,ESTE,DLT");
         // The delete posts no fields, yet both the group and its branch rows must be gone.
         b.Post("log_ccsgrupo.aspx?tbCountry=UY&CCSGrupoID=ESTE&Mode=DLT", "EENTER.");
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM CCSGrupo WHERE tbCountry='UY'"));
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM CCSGrupoLista WHERE tbCountry='UY'"));
      }

      [Fact]
      public void ABranchThatIsNoDealerOrACountryThatDoesNotExistIsRefused()
      {
         Fresh();
         var b = new Browser();
         b.Get("log_ccsgrupo.aspx?UY,,INS");
         // Dealer 99 is not in AGENTE, so the insert is refused and no branch row is written.
         b.Post("log_ccsgrupo.aspx?tbCountry=UY&CCSGrupoID=&Mode=INS", "EENTER.", Row(new Dictionary<string, string> { ["CCSGRUPOID"] = "OESTE" }, "0001", 99, "", "0", true));
         Assert.Equal(new[] { "No existe 'Grp_ Agente'." }, b.Messages());
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM CCSGrupoLista WHERE tbCountry='UY'"));

         // QQ is not in ERPCountry.
         b.Get("log_ccsgrupo.aspx?QQ,,INS");
         b.Post("log_ccsgrupo.aspx?tbCountry=QQ&CCSGrupoID=&Mode=INS", "EENTER.", new Dictionary<string, string> { ["CCSGRUPOID"] = "NORTE" });
         Assert.Equal(new[] { "No existe 'Paises'." }, b.Messages());
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM CCSGrupo WHERE tbCountry='QQ'"));
      }
   }
}
