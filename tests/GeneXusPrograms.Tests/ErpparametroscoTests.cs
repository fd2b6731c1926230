/*
 * Runs a whole insert, update and delete of one settings row through erpparametrosco.aspx, which
 * takes the proxy host and port, and ends with a GET for an unknown country. The setup is written
 * inline, with the same steps as Fresh in ErpparametrosTests.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The CO settings page (erpparametrosco.aspx?tbCountry,ParCodigo,Gx_mode), posted over
   /// HTTP to the running web host.</summary>
   [Collection("database")]
   public class ErpparametroscoTests
   {
      [Fact]
      public void InsertsChangesAndDeletesASettingsRowWithItsProxyAndFiles()
      {
         Db.Exec("Default", "DELETE FROM ERPParametrosArchivos WHERE tbCountry='ZP'");
         Db.Exec("Default", "DELETE FROM ERPParametros WHERE tbCountry='ZP'");
         Db.Exec("Default", "INSERT IGNORE INTO ERPCountry(tbCountry) VALUES('ZP')");
         var b = new Browser();
         b.Get("erpparametrosco.aspx?ZP,0,INS");
         // One post carries the header, the proxy fields and one file row. The JOIN below reads
         // the stored proxy and that file's method back as a single row.
         b.Post("erpparametrosco.aspx?ZP,0,INS", "EENTER.", GridCells.Of(b, "Griderpparametros_archivos", new Dictionary<string, string> {
            ["PARCODIGO"] = "5", ["PARDESCRIPCION"] = "Proxy", ["PARPROXYHOST"] = "proxy.example", ["PARPROXYPORT"] = "3128",
            ["PARLINEA_0001"] = "1", ["PARNOMBREARCHIVO_0001"] = "TBV", ["PARMETODO_0001"] = "TBV", ["nIsMod_22_0001"] = "1" }));
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         Assert.Equal(new object[] { "proxy.example", 3128, "TBV" }, Db.Rows("Default", "SELECT p.ParProxyHost, p.ParProxyPort, a.ParMetodo FROM ERPParametros p JOIN ERPParametrosArchivos a ON a.tbCountry = p.tbCountry AND a.ParCodigo = p.ParCodigo WHERE p.tbCountry='ZP' AND p.ParCodigo=5")[0]);

         b.Get("erpparametrosco.aspx?ZP,5,UPD");
         // Only the port is overridden. The other fields are posted as the page drew them, and
         // 8080 comes back as an int.
         b.Post("erpparametrosco.aspx?ZP,5,UPD", "EENTER.", GridCells.Of(b, "Griderpparametros_archivos", new Dictionary<string, string> { ["PARPROXYPORT"] = "8080" }));
         Assert.Equal(8080, Db.Scalar("Default", "SELECT ParProxyPort FROM ERPParametros WHERE tbCountry='ZP'"));

         b.Get("erpparametrosco.aspx?ZP,5,DLT");
         b.Post("erpparametrosco.aspx?ZP,5,DLT", "EENTER.", GridCells.Of(b, "Griderpparametros_archivos"));
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPParametros WHERE tbCountry='ZP'"));

         // For the missing country 'ZQ' the error already shows on the GET, with no post.
         b.Get("erpparametrosco.aspx?ZQ,0,INS");
         Assert.Equal(new[] { "No existe 'Paises'." }, b.Messages());
      }
   }
}
