/*
 * Drives the settings page erpparametros.aspx as a client would against the shared database, and
 * checks each result both in the page's messages and in the ERPParametros and
 * ERPParametrosArchivos tables. Each test first calls Fresh, so 'ZP' rows left by earlier runs
 * can't change the counts. It then does a GET before each POST, so the post can carry the grid the
 * page just drew. The 'database' collection groups these tests with the other page tests, and
 * xUnit does not run tests of one collection in parallel.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The settings page (erpparametros.aspx?tbCountry,ParCodigo,Mode) with its files grid,
   /// posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class ErpparametrosTests
   {
      static void Fresh()
      {
         // Files are removed before the settings rows they hang off. INSERT IGNORE leaves an
         // existing 'ZP' country in place, so the setup can run any number of times.
         Db.Exec("Default", "DELETE FROM ERPParametrosArchivos WHERE tbCountry='ZP'");
         Db.Exec("Default", "DELETE FROM ERPParametros WHERE tbCountry='ZP'");
         Db.Exec("Default", "INSERT IGNORE INTO ERPCountry(tbCountry) VALUES('ZP')");
      }

      [Fact]
      public void InsertsFindsChangesAndDeletesASettingsRowWithItsFiles()
      {
         Fresh();
         var b = new Browser();
         // The query string is country, code and mode. With INS the code 0 is only a placeholder:
         // the row is saved under the posted PARCODIGO, 7, as the queries below show.
         b.Get("erpparametros.aspx?ZP,0,INS");
         // Grid rows are addressed by a four-digit suffix, and each is posted with its nIsMod_22
         // flag set to 1. Row 2 gets no extension, and the check below expects it to be stored
         // without one.
         var post = GridCells.Of(b, "Griderpparametros_archivos", new Dictionary<string, string> {
            ["PARLINEA_0001"] = "1", ["PARNOMBREARCHIVO_0001"] = "TBN", ["PAREXTENSIONARCHIVO_0001"] = "TXT", ["PARMETODO_0001"] = "TBN", ["nIsMod_22_0001"] = "1",
            ["PARLINEA_0002"] = "2", ["PARNOMBREARCHIVO_0002"] = "TSB", ["PARMETODO_0002"] = "TSB", ["nIsMod_22_0002"] = "1" });
         // PARSTOCKIDEAL is written with a comma before its decimals, and is read back from the
         // table as 12.50m.
         post["PARCODIGO"] = "7"; post["PARDESCRIPCION"] = "Archivos diarios"; post["PARRUTALECTURA"] = "c:\\bmt\\in"; post["PARUSAFTP"] = "S"; post["PARUSAWS"] = "N"; post["PARSTOCKIDEAL"] = "12,50"; post["PARLOCSECURITY"] = "1";
         b.Post("erpparametros.aspx?ZP,0,INS", "EENTER.", post);
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         Assert.Equal(new object[] { "Archivos diarios", "c:\\bmt\\in", "S", "N", 12.50m, (short)1 }, Db.Rows("Default", "SELECT ParDescripcion, ParRutaLectura, ParUsaFTP, ParUsaWS, ParStockIdeal, ParLocSecurity FROM ERPParametros WHERE tbCountry='ZP' AND ParCodigo=7")[0]);
         // Each file is joined as line:name[.ext]=method, and '.ext' is added only when the
         // extension isn't NULL, so the two rows read '1:TBN.TXT=TBN' and '2:TSB=TSB'.
         Assert.Equal("1:TBN.TXT=TBN,2:TSB=TSB", Db.Scalar("Default", "SELECT GROUP_CONCAT(CONCAT(ParLinea,':',ParNombreArchivo,IFNULL(CONCAT('.',ParExtensionArchivo),''),'=',ParMetodo) ORDER BY ParLinea) FROM ERPParametrosArchivos WHERE tbCountry='ZP' AND ParCodigo=7"));

         b.Get("erpparametros.aspx?ZP,7,UPD");
         // Opening in UPD mode fills both the header field and the second grid row from the stored
         // data.
         Assert.Equal(new[] { "Archivos diarios", "TSB" }, new[] { b.Value("PARDESCRIPCION"), GridCells.Of(b, "Griderpparametros_archivos")["PARNOMBREARCHIVO_0002"] });
         b.Post("erpparametros.aspx?ZP,7,UPD", "EENTER.", GridCells.Of(b, "Griderpparametros_archivos", new Dictionary<string, string> { ["PARDESCRIPCION"] = "Archivos TBN", ["PARMETODO_0002"] = "TSX", ["nIsMod_22_0002"] = "1", ["nRcdDeleted_22_0001"] = "1" }));
         // Unlike the insert, this update is expected to show no message.
         Assert.Empty(b.Messages());
         Assert.Equal("Archivos TBN", Db.Scalar("Default", "SELECT ParDescripcion FROM ERPParametros WHERE tbCountry='ZP'"));
         Assert.Equal("2=TSX", Db.Scalar("Default", "SELECT GROUP_CONCAT(CONCAT(ParLinea,'=',ParMetodo)) FROM ERPParametrosArchivos WHERE tbCountry='ZP'"));

         b.Get("erpparametros.aspx?ZP,7,DLT");
         // A GET in DLT mode only asks for confirmation. The row is removed by the EENTER post
         // that follows.
         Assert.Equal(new[] { "Confirm the deletion" }, b.Messages());
         b.Post("erpparametros.aspx?ZP,7,DLT", "EENTER.", GridCells.Of(b, "Griderpparametros_archivos"));
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPParametros WHERE tbCountry='ZP'"));
         // Deleting the settings row also takes its file rows, as the count of 0 shows.
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPParametrosArchivos WHERE tbCountry='ZP'"));
      }

      [Fact]
      public void ACountryThatDoesNotExistIsShownAsAnErrorOnThePage()
      {
         Fresh();
         var b = new Browser();
         // Fresh only makes sure 'ZP' exists, so the country check fails for 'ZQ'.
         b.Get("erpparametros.aspx?ZQ,0,INS");
         b.Post("erpparametros.aspx?ZQ,0,INS", "EENTER.", GridCells.Of(b, "Griderpparametros_archivos", new Dictionary<string, string> { ["PARCODIGO"] = "3" }));
         Assert.Equal(new[] { "No existe 'Paises'." }, b.Messages());
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPParametros WHERE tbCountry='ZQ'"));
      }

      [Fact]
      public void AHiddenSettingChangedInThePostIsRefused()
      {
         Fresh();
         var b = new Browser();
         b.Get("erpparametros.aspx?ZP,0,INS");
         // On this page a post that sets PARPROXYHOST is expected to be refused with HTTP 403
         // before any row is written. The CO page in the next file accepts the same field.
         b.Post("erpparametros.aspx?ZP,0,INS", "EENTER.", GridCells.Of(b, "Griderpparametros_archivos", new Dictionary<string, string> { ["PARCODIGO"] = "4", ["PARPROXYHOST"] = "proxy.example" }));
         Assert.Equal(403, (int)b.Response.StatusCode);
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPParametros WHERE tbCountry='ZP'"));
      }
   }
}
