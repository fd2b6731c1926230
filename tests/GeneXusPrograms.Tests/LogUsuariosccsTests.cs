using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The CCS user transaction (log_usuariosccs.aspx?tbcountry,CCSUsrCodigo,CCSGrupoID,Mode)
   /// with its branch and brand grids, posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class LogUsuariosccsTests
   {
      /// <summary>
      /// Clears the seven UY tables. It seeds dealers 11 and 12, group ESTE listing both as
      /// branches, and brands VW and AU.
      /// </summary>
      static void Fresh()
      {
         foreach (var t in new[] { "UsuariosCCS", "UsuariosCCSSucursal", "UsuariosCCSMarca", "CCSGrupo", "CCSGrupoLista", "AGENTE", "Marcas" })
            Db.Exec("Default", "DELETE FROM " + t + " WHERE tbCountry='UY'");
         Db.Exec("Default", "INSERT IGNORE INTO ERPCountry(tbCountry) VALUES('UY')");
         Db.Exec("Default", "INSERT INTO AGENTE(tbCountry, CODIGOAGENTE) VALUES('UY', 11), ('UY', 12)");
         Db.Exec("Default", "INSERT INTO CCSGrupo(tbCountry, CCSGrupoID, CCSGrupoDescripcion) VALUES('UY', 'ESTE', 'Grupo Este')");
         Db.Exec("Default", "INSERT INTO CCSGrupoLista(tbCountry, CCSGrupoID, CCSCodigo, CCSNombreCorto) VALUES('UY', 'ESTE', 11, 'Once'), ('UY', 'ESTE', 12, 'Doce')");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatNameShort) VALUES('UY', 'VW', 'VW'), ('UY', 'AU', 'Audi')");
      }

      /// <summary>
      /// When no row matches, GROUP_CONCAT yields NULL and "as string" gives null. The Assert.Null
      /// checks rely on this.
      /// </summary>
      static string Branches() { return Db.Scalar("Default", "SELECT GROUP_CONCAT(CCSCodigo ORDER BY CCSCodigo) FROM UsuariosCCSSucursal WHERE tbCountry='UY'") as string; }
      static string Brands() { return Db.Scalar("Default", "SELECT GROUP_CONCAT(tbFabrikat ORDER BY tbFabrikat) FROM UsuariosCCSMarca WHERE tbCountry='UY'") as string; }

      [Fact]
      public void InsertsAUserWithBranchesAndBrandsFindsChangesAndDeletesIt()
      {
         Fresh();
         var b = new Browser();
         // The key is country, user, group and mode in that order. The user is empty on insert.
         b.Get("log_usuariosccs.aspx?UY,,ESTE,INS");
         // A brand picked in the grid is validated as the row's cell, under its unsuffixed name.
         Assert.Empty(b.Validate("log_usuariosccs.aspx", "Valid_Tbfabrikat", new Dictionary<string, string> { ["TBFABRIKAT_0001"] = "VW", ["TBFABRIKAT"] = "VW" })["gxMessages"]);
         // Branch rows are flagged with nIsMod_77_ and brand rows with nIsMod_78_; each grid has
         // its own number.
         b.Post("log_usuariosccs.aspx?tbcountry=UY&CCSUsrCodigo=&CCSGrupoID=ESTE&Mode=INS", "EENTER.", new Dictionary<string, string>
         {
            ["CCSUSRCODIGO"] = "ana", ["CCSUSRNOMBRE"] = "Ana", ["CCSUSRESTADO"] = "0",
            ["CCSCODIGO_0001"] = "11", ["nIsMod_77_0001"] = "1", ["CCSCODIGO_0002"] = "12", ["nIsMod_77_0002"] = "1",
            ["TBFABRIKAT_0001"] = "VW", ["nIsMod_78_0001"] = "1",
         });
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         Assert.Equal(new object[] { "Ana", (short)0, "ESTE" }, Db.Rows("Default", "SELECT CCSUsrNombre, CCSUsrEstado, CCSGrupoID FROM UsuariosCCS WHERE tbCountry='UY' AND CCSUsrCodigo='ana'")[0]);
         Assert.Equal("11,12", Branches());
         Assert.Equal("VW", Brands());

         // Found by its key: two branches and one brand, then five blank rows in each grid.
         b.Get("log_usuariosccs.aspx?UY,ana,ESTE,UPD");
         // Branches show 2 loaded plus 5 blank rows, so 7. Brands show 1 plus 5, so 6.
         Assert.Equal(new[] { "Ana", "UPD", "7", "6" }, new[] { b.Value("CCSUSRNOMBRE"), b.Value("Mode"), b.Value("nRC_GXsfl_69"), b.Value("nRC_GXsfl_76") });
         b.Post("log_usuariosccs.aspx?tbcountry=UY&CCSUsrCodigo=ana&CCSGrupoID=ESTE&Mode=UPD", "EENTER.", new Dictionary<string, string>
         {
            ["CCSUSRNOMBRE"] = "Ana Diaz", ["CCSUSRESTADO"] = "1",
            ["CCSCODIGO_0001"] = "11", ["CCSCODIGO_0002"] = "12", ["nRcdDeleted_77_0002"] = "1",
            ["TBFABRIKAT_0001"] = "VW", ["TBFABRIKAT_0002"] = "AU", ["nIsMod_78_0002"] = "1",
         });
         Assert.Empty(b.Messages());
         Assert.Equal(new object[] { "Ana Diaz", (short)1 }, Db.Rows("Default", "SELECT CCSUsrNombre, CCSUsrEstado FROM UsuariosCCS WHERE tbCountry='UY'")[0]);
         Assert.Equal("11", Branches());
         Assert.Equal("AU,VW", Brands());

         b.Get("log_usuariosccs.aspx?UY,ana,ESTE,DLT");
         // The delete posts the grid rows left after the update, and the user, its branches and
         // its brands must all go.
         b.Post("log_usuariosccs.aspx?tbcountry=UY&CCSUsrCodigo=ana&CCSGrupoID=ESTE&Mode=DLT", "EENTER.", new Dictionary<string, string> { ["CCSCODIGO_0001"] = "11", ["TBFABRIKAT_0001"] = "AU", ["TBFABRIKAT_0002"] = "VW" });
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM UsuariosCCS WHERE tbCountry='UY'"));
         Assert.Null(Branches());
         Assert.Null(Brands());
      }

      [Fact]
      public void AGroupOrABrandThatDoesNotExistIsRefused()
      {
         Fresh();
         var b = new Browser();
         // OESTE is not in CCSGrupo.
         b.Get("log_usuariosccs.aspx?UY,,OESTE,INS");
         b.Post("log_usuariosccs.aspx?tbcountry=UY&CCSUsrCodigo=&CCSGrupoID=OESTE&Mode=INS", "EENTER.", new Dictionary<string, string> { ["CCSUSRCODIGO"] = "luis", ["CCSUSRNOMBRE"] = "Luis" });
         Assert.Equal(new[] { "No existe 'CCSGrupo'." }, b.Messages());
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM UsuariosCCS WHERE tbCountry='UY'"));

         b.Get("log_usuariosccs.aspx?UY,,ESTE,INS");
         // Brand ZZ is not in Marcas, so the whole insert is refused and no brand row is written.
         b.Post("log_usuariosccs.aspx?tbcountry=UY&CCSUsrCodigo=&CCSGrupoID=ESTE&Mode=INS", "EENTER.", new Dictionary<string, string> { ["CCSUSRCODIGO"] = "luis", ["CCSUSRNOMBRE"] = "Luis", ["TBFABRIKAT_0001"] = "ZZ", ["nIsMod_78_0001"] = "1" });
         Assert.Equal(new[] { "No existe 'Marcas'." }, b.Messages());
         Assert.Null(Brands());
      }
   }
}
