/*
 * Drives the dealer group panel through its query string (country, group id, mode) and its events.
 * E'AGREGAR'. adds a dealer code only when an AGENTE row exists, and EENTER. saves the grid and
 * redirects. E'ELIMINAR'. with a row suffix removes one row. The UY rows of the three tables are
 * cleared first, so the counts reflect this run alone.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The dealer group panel (tlog_ccsgrupo.aspx), posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class TlogCcsgrupoTests
   {
      [Fact]
      public void AddsDealersThatExistSavesTheRowsAndDeletesOne()
      {
         Db.Exec("Default", "DELETE FROM CCSGrupo WHERE tbCountry='UY'");
         Db.Exec("Default", "DELETE FROM CCSGrupoLista WHERE tbCountry='UY'");
         Db.Exec("Default", "DELETE FROM AGENTE WHERE tbCountry='UY'");
         // Only dealers 11 and 12 exist, so code 99 at 161 has no AGENTE row.
         Db.Exec("Default", "INSERT INTO AGENTE(tbCountry, CODIGOAGENTE, RZAGENTE) VALUES('UY', 11, 'Dealer Once'), ('UY', 12, 'Dealer Doce')");
         var b = new Browser();
         b.Get("tlog_ccsgrupo.aspx?UY,,N");
         var group = new Dictionary<string, string> { ["vCCSGRUPOID"] = "SUR", ["vCCSGRUPODESCRIPCION"] = "Grupo Sur", ["vCCSGRUPOESTADO"] = "0" };

         group["vCCSCODIGOP"] = "11";
         // A valid code is added with no message, and the dealer's name then shows in the page
         // HTML (165).
         b.Post("tlog_ccsgrupo.aspx?UY,,N", "E'AGREGAR'.", group);
         Assert.Empty(b.Messages());
         group["vCCSCODIGOP"] = "99";
         b.Post("tlog_ccsgrupo.aspx?UY,,N", "E'AGREGAR'.", group);
         Assert.Equal(new[] { "No Existe Concesionario" }, b.Messages());
         // Only 11 is listed, so the rejected 99 wrote nothing.
         Assert.Equal("11", Db.Scalar("Default", "SELECT GROUP_CONCAT(CCSCodigo) FROM CCSGrupoLista WHERE tbCountry='UY' AND CCSGrupoID='SUR'"));
         Assert.Contains("Dealer Once", b.Html);

         // Confirm saves every row shown with the group's description, then goes to the dealers.
         b.Get("tlog_ccsgrupo.aspx?UY,SUR,M");
         // nRC_GXsfl_48 holds the row count of grid 48, here the one dealer added above.
         Assert.Equal("1", b.Value("nRC_GXsfl_48"));
         // Grid fields carry a four-digit row suffix, where _0001 is the first row. The posted
         // description is also saved to CCSGrupo (173).
         b.Post("tlog_ccsgrupo.aspx?UY,SUR,M", "EENTER.", new Dictionary<string, string> { ["vCCSGRUPODESCRIPCION"] = "Grupo Sur 2", ["vCCSCODIGO_0001"] = "11", ["vCCSNOMBRECORTO_0001"] = "Once", ["vCCSESTADO_0001"] = "1", ["vCCSGRUPOMATRIZ_0001"] = "N", ["vCCSGRUPOORDEN_0001"] = "3" });
         // A successful confirm answers with a redirect to the dealers page for the same country.
         Assert.Equal("wlog_agentes.aspx?tbCountry=UY", b.Response.Headers.Location.ToString());
         Assert.Equal(new object[] { "Once", (short)1, "N", (short)3 }, Db.Rows("Default", "SELECT CCSNombreCorto, CCSEstado, CCSGrupoMatriz, CCSGrupoOrden FROM CCSGrupoLista WHERE tbCountry='UY' AND CCSCodigo=11")[0]);
         Assert.Equal("Grupo Sur 2", Db.Scalar("Default", "SELECT CCSGrupoDescripcion FROM CCSGrupo WHERE tbCountry='UY' AND CCSGrupoID='SUR'"));

         b.Get("tlog_ccsgrupo.aspx?UY,SUR,M");
         // The event name ends with the row suffix, which selects the grid row to delete.
         b.Post("tlog_ccsgrupo.aspx?UY,SUR,M", "E'ELIMINAR'.0001", new Dictionary<string, string> { ["vCCSCODIGO_0001"] = "11" });
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM CCSGrupoLista WHERE tbCountry='UY'"));
      }
   }
}
