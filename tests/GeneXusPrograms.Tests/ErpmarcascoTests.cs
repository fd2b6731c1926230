/*
 * Follows the erpmarcas flow for erpmarcasco.aspx and country CO. Here brands and model groups
 * also carry an order, and each model group carries a group number. Brand builds the insert fields
 * with one row in each grid. The tests cover a full insert, update and delete, a country missing
 * from the country table, and a brand named by a Forum row. Fresh also clears Forum rows for brand
 * QX, since one test adds such a row and it would block deleting the brand.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The CO brands page (erpmarcasco.aspx?country,brand,mode) with its model-group and
   /// group grids, posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class ErpmarcascoTests
   {
      static Browser Fresh(string url)
      {
         Db.Exec("Default", "DELETE FROM ERPMarcasGrupo WHERE tbCountry='CO' AND tbFabrikat='QX'");
         Db.Exec("Default", "DELETE FROM MarcasModelo WHERE tbCountry='CO' AND tbFabrikat='QX'");
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CO' AND tbFabrikat='QX'");
         Db.Exec("Default", "DELETE FROM Forum WHERE Pais='CO' AND Marca='QX'");
         // INSERT IGNORE adds CO only when it is missing.
         Db.Exec("Default", "INSERT IGNORE INTO ERPCountry(tbCountry) VALUES('CO')");
         var b = new Browser();
         b.Get(url);
         return b;
      }

      static Dictionary<string, string> Brand(string code, string name)
      {
         // The order and group-number fields are posted as text and stored as shorts.
         return new Dictionary<string, string> { ["TBFABRIKAT"] = code, ["TBFABRIKATNAME"] = name, ["TBFABRIKATORDER"] = "3", ["TBFABRIKATESTADO"] = "0", ["TBFABRIKATTIPO"] = "M",
            ["TBMODGRUP_0001"] = "GOL", ["TBMODGRUPNAME_0001"] = "Golf", ["TBMODGRUPORDER_0001"] = "1", ["TBMODGRUPGRUP_0001"] = "10", ["nIsMod_7_0001"] = "1",
            ["TBMODGRUPO_0001"] = "7", ["TBMODGRUPONAME_0001"] = "Compactos", ["TBMODGRUPOORDER_0001"] = "2", ["TBMODGRUPOESTADO_0001"] = "1", ["nIsMod_17_0001"] = "1" };
      }

      [Fact]
      public void InsertsOpensUpdatesAndDeletesABrandWithItsGridRows()
      {
         var b = Fresh("erpmarcasco.aspx?CO,,INS");
         b.Post("erpmarcasco.aspx?CO,,INS", "EENTER.", Brand("qx", "Quux Motors"));
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         // The posted "qx" is stored as "QX", and order "3" as (short)3.
         Assert.Equal(new object[] { "QX", "Quux Motors", (short)3, "M" }, Db.Rows("Default", "SELECT tbFabrikat, tbFabrikatName, tbFabrikatOrder, TbFabrikatTipo FROM Marcas WHERE tbCountry='CO' AND tbFabrikat='QX'")[0]);
         Assert.Equal(new object[] { "GOL", "Golf", (short)10 }, Db.Rows("Default", "SELECT tbModGrup, tbModGrupName, tbModGrupGrup FROM MarcasModelo WHERE tbCountry='CO' AND tbFabrikat='QX'")[0]);
         Assert.Equal(new object[] { (short)7, "Compactos", (short)1 }, Db.Rows("Default", "SELECT tbModGrupo, tbModGrupoName, tbModGrupoEstado FROM ERPMarcasGrupo WHERE tbCountry='CO' AND tbFabrikat='QX'")[0]);

         // Found again by its key: the brand and its stored rows come back, then change.
         b.Get("erpmarcasco.aspx?CO,QX,UPD");
         // nRcdExists_7_0001 "1" and Z139tbModGrup_0001 "GOL" show that the model-group row was
         // loaded from the table.
         Assert.Equal(new[] { "Quux Motors", "UPD", "1", "GOL" }, new[] { b.Value("TBFABRIKATNAME"), b.Value("Mode"), b.Value("nRcdExists_7_0001"), b.Value("Z139tbModGrup_0001") });
         // The same post renames GOL, adds a second model-group row PAS with no nRcdExists field,
         // and marks group row 7 deleted.
         b.Post("erpmarcasco.aspx?CO,QX,UPD", "EENTER.", new Dictionary<string, string> { ["TBFABRIKATNAME"] = "Quux Colombia", ["TBFABRIKATTIPO"] = "G",
            ["TBMODGRUP_0001"] = "GOL", ["TBMODGRUPNAME_0001"] = "Golf GTI", ["TBMODGRUPORDER_0001"] = "1", ["TBMODGRUPGRUP_0001"] = "10", ["nIsMod_7_0001"] = "1",
            ["TBMODGRUP_0002"] = "PAS", ["TBMODGRUPNAME_0002"] = "Passat", ["nIsMod_7_0002"] = "1",
            ["TBMODGRUPO_0001"] = "7", ["nRcdDeleted_17_0001"] = "1" });
         Assert.Empty(b.Messages());
         Assert.Equal(new object[] { "Quux Colombia", "G" }, Db.Rows("Default", "SELECT tbFabrikatName, TbFabrikatTipo FROM Marcas WHERE tbCountry='CO' AND tbFabrikat='QX'")[0]);
         // GOL keeps its key with the new name, and PAS is inserted beside it; ordered by code
         // this gives "GOL:Golf GTI,PAS:Passat".
         Assert.Equal("GOL:Golf GTI,PAS:Passat", Db.Scalar("Default", "SELECT GROUP_CONCAT(tbModGrup, ':', tbModGrupName ORDER BY tbModGrup) FROM MarcasModelo WHERE tbCountry='CO' AND tbFabrikat='QX'"));
         // The deleted group row leaves ERPMarcasGrupo empty for this brand.
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPMarcasGrupo WHERE tbCountry='CO' AND tbFabrikat='QX'"));

         // Delete mode asks for the confirmation, then removes the brand and its model groups.
         b.Get("erpmarcasco.aspx?CO,QX,DLT");
         Assert.Equal(new[] { "Confirm the deletion" }, b.Messages());
         b.Post("erpmarcasco.aspx?CO,QX,DLT", "EENTER.");
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM Marcas WHERE tbCountry='CO' AND tbFabrikat='QX'"));
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM MarcasModelo WHERE tbCountry='CO' AND tbFabrikat='QX'"));
      }

      [Fact]
      public void ACountryThatDoesNotExistIsShownAndNothingIsSaved()
      {
         // Country ZZ is missing, so the message already shows on the GET in INS mode.
         var b = Fresh("erpmarcasco.aspx?ZZ,,INS");
         Assert.Equal(new[] { "No existe 'Paises'." }, b.Messages());
         b.Post("erpmarcasco.aspx?ZZ,,INS", "EENTER.", Brand("QX", "Quux Motors"));
         // The post shows the message again, and no Marcas row for ZZ is written.
         Assert.Contains("No existe 'Paises'.", b.Messages());
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM Marcas WHERE tbCountry='ZZ'"));
      }

      [Fact]
      public void ABrandThatVehiclesNameIsNotDeleted()
      {
         var b = Fresh("erpmarcasco.aspx?CO,,INS");
         b.Post("erpmarcasco.aspx?CO,,INS", "EENTER.", Brand("QX", "Quux Motors"));
         // The Forum row names brand QX of country CO.
         Db.Exec("Default", "INSERT INTO Forum(Pais, CHASIS, Marca) VALUES('CO', 'CH1', 'QX')");
         b.Get("erpmarcasco.aspx?CO,QX,DLT");
         // With the Forum row in place, the GET in delete mode reports that the brand cannot be
         // deleted.
         Assert.Equal(new[] { "Record could not be deleted" }, b.Messages());
         b.Post("erpmarcasco.aspx?CO,QX,DLT", "EENTER.");
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM Marcas WHERE tbCountry='CO' AND tbFabrikat='QX'"));
         // The post removes neither the brand nor its model group.
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM MarcasModelo WHERE tbCountry='CO' AND tbFabrikat='QX'"));
         // Running Fresh again removes the Forum row, the brand and its model group, so later
         // tests in the collection start without them.
         Fresh("erpmarcasco.aspx?CO,,INS");
      }
   }
}
