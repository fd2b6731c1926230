/*
 * Drives erpmarcas.aspx through GETs and EENTER posts; its query string gives country, brand and
 * mode (INS, UPD or DLT). Grid fields ending _0001 belong to the model-group grid when marked by
 * nIsMod_7 or nRcdDeleted_7, and to the group grid when marked by the _17 fields. Fresh clears
 * brand QX of country CL, makes sure country CL exists, then opens the given URL. Results are
 * checked directly in Marcas, MarcasModelo and ERPMarcasGrupo.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The brands page (erpmarcas.aspx?country,brand,mode) with its model-group and group
   /// grids, posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class ErpmarcasTests
   {
      static Browser Fresh(string url)
      {
         // The grid tables are cleared before Marcas, since their rows carry its country and
         // brand.
         Db.Exec("Default", "DELETE FROM ERPMarcasGrupo WHERE tbCountry='CL' AND tbFabrikat='QX'");
         Db.Exec("Default", "DELETE FROM MarcasModelo WHERE tbCountry='CL' AND tbFabrikat='QX'");
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CL' AND tbFabrikat='QX'");
         // INSERT IGNORE adds CL only when it is missing, so reruns do not fail on a duplicate
         // key.
         Db.Exec("Default", "INSERT IGNORE INTO ERPCountry(tbCountry) VALUES('CL')");
         var b = new Browser();
         b.Get(url);
         return b;
      }

      [Fact]
      public void InsertsOpensUpdatesAndDeletesABrandWithItsGridRows()
      {
         var b = Fresh("erpmarcas.aspx?CL,,INS");
         // The INS URL has an empty brand. The brand is posted as lowercase "qx" and stored as
         // "QX", with one row in each grid.
         b.Post("erpmarcas.aspx?CL,,INS", "EENTER.", new Dictionary<string, string> { ["TBFABRIKAT"] = "qx", ["TBFABRIKATNAME"] = "Quux Motors", ["TBFABRIKATESTADO"] = "0", ["TBFABRIKATTIPO"] = "M", ["TBFABRIKATFORUM"] = "S",
            ["TBMODGRUP_0001"] = "GOL", ["TBMODGRUPNAME_0001"] = "Golf", ["nIsMod_7_0001"] = "1",
            ["TBMODGRUPO_0001"] = "7", ["TBMODGRUPONAME_0001"] = "Compactos", ["nIsMod_17_0001"] = "1" });
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         Assert.Equal(new object[] { "Quux Motors", "S" }, Db.Rows("Default", "SELECT tbFabrikatName, TbFabrikatForum FROM Marcas WHERE tbCountry='CL' AND tbFabrikat='QX'")[0]);
         Assert.Equal("GOL:Golf", Db.Scalar("Default", "SELECT GROUP_CONCAT(tbModGrup, ':', tbModGrupName) FROM MarcasModelo WHERE tbCountry='CL' AND tbFabrikat='QX'"));
         Assert.Equal("7:Compactos", Db.Scalar("Default", "SELECT GROUP_CONCAT(tbModGrupo, ':', tbModGrupoName) FROM ERPMarcasGrupo WHERE tbCountry='CL' AND tbFabrikat='QX'"));

         b.Get("erpmarcas.aspx?CL,QX,UPD");
         // Z139tbModGrup_0001 carries the stored key of the first model-group row, read back with
         // the page.
         Assert.Equal(new[] { "Quux Motors", "UPD", "GOL" }, new[] { b.Value("TBFABRIKATNAME"), b.Value("Mode"), b.Value("Z139tbModGrup_0001") });
         // The model-group row is renamed, and group row 7 is marked deleted.
         b.Post("erpmarcas.aspx?CL,QX,UPD", "EENTER.", new Dictionary<string, string> { ["TBFABRIKATNAME"] = "Quux Chile", ["TBFABRIKATTIPO"] = "M", ["TBFABRIKATFORUM"] = "N",
            ["TBMODGRUP_0001"] = "GOL", ["TBMODGRUPNAME_0001"] = "Golf GTI", ["nIsMod_7_0001"] = "1",
            ["TBMODGRUPO_0001"] = "7", ["nRcdDeleted_17_0001"] = "1" });
         // Unlike the insert, a saved change in UPD mode shows no message.
         Assert.Empty(b.Messages());
         Assert.Equal(new object[] { "Quux Chile", "N" }, Db.Rows("Default", "SELECT tbFabrikatName, TbFabrikatForum FROM Marcas WHERE tbCountry='CL' AND tbFabrikat='QX'")[0]);
         Assert.Equal("Golf GTI", Db.Scalar("Default", "SELECT tbModGrupName FROM MarcasModelo WHERE tbCountry='CL' AND tbFabrikat='QX'"));
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPMarcasGrupo WHERE tbCountry='CL' AND tbFabrikat='QX'"));

         // DLT mode only asks for confirmation on the GET; the EENTER post is what deletes.
         b.Get("erpmarcas.aspx?CL,QX,DLT");
         Assert.Equal(new[] { "Confirm the deletion" }, b.Messages());
         b.Post("erpmarcas.aspx?CL,QX,DLT", "EENTER.");
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM Marcas WHERE tbCountry='CL' AND tbFabrikat='QX'"));
         // The brand's model groups are deleted along with it.
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM MarcasModelo WHERE tbCountry='CL' AND tbFabrikat='QX'"));
      }

      [Fact]
      public void AModelGroupLineMarkedDeletedIsRemovedWithConfirmar()
      {
         // The page is opened before the brand exists, then reopened once the rows below are in.
         var b = Fresh("erpmarcas.aspx?CL,QX,UPD");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName, TbFabrikatTipo) VALUES('CL', 'QX', 'Quux Motors', 'M')");
         Db.Exec("Default", "INSERT INTO MarcasModelo(tbCountry, tbFabrikat, tbModGrup, tbModGrupName) VALUES('CL', 'QX', 'GOL', 'Golf'), ('CL', 'QX', 'POL', 'Polo')");
         b.Get("erpmarcas.aspx?CL,QX,UPD");
         // The row's check box sets its nRcdDeleted field and marks the row changed.
         var fields = GridCells.Of(b, "Griderpmarcas_modelo", new Dictionary<string, string> { ["nRcdDeleted_7_0001"] = "1", ["nIsMod_7_0001"] = "1" });
         // The group grid's cells are copied in too, so the post carries both grids as the page
         // shows them.
         foreach (var c in GridCells.Of(b, "Griderpmarcas_grupo")) fields[c.Key] = c.Value;
         b.PostAll("erpmarcas.aspx?CL,QX,UPD", "EENTER.", fields);
         Assert.Empty(b.Messages());
         // GOL, the row marked deleted, is gone and POL stays.
         Assert.Equal("POL", Db.Scalar("Default", "SELECT GROUP_CONCAT(tbModGrup) FROM MarcasModelo WHERE tbCountry='CL' AND tbFabrikat='QX'"));
      }

      [Fact]
      public void ABrandThatIsNotThereCannotBeOpened()
      {
         var b = Fresh("erpmarcas.aspx?CL,QX,UPD");
         // Opening a missing brand in UPD mode reports it on the GET.
         Assert.Equal(new[] { "Record could not be added" }, b.Messages());
      }
   }
}
