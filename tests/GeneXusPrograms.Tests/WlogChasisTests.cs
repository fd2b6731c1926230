/*
 * Checks the vehicle detail page wlog_chasis.aspx over HTTP, using the tracking data that
 * TrackingData.Load puts in place. xUnit builds a new instance for each test, so the constructor
 * reloads that data before every test. The Page arguments give the country, the VIN, an operation
 * of 2, a dispatch guide and the group that opened the page. The tests cover its fields, the event
 * and dispatch-guide grids, saving comments and the destination, what a dealer is shown, the
 * signed PDF pop-up and going back.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The detail of a vehicle (wlog_chasis.aspx), over HTTP from the running web host.</summary>
   [Collection("database")]
   public class WlogChasisTests
   {
      const string Page = "wlog_chasis.aspx?CL," + TrackingData.Vin1 + ",2,BL-001,G1,Grupo";

      public WlogChasisTests() { TrackingData.Load(); }

      [Fact]
      public void AVisitorWithoutAUserIsSentToTheSignIn()
      {
         var b = new Browser();
         b.Get(Page);
         // An anonymous request gets a 302 to logistica.aspx, not the page itself.
         Assert.Equal(302, (int)b.Response.StatusCode);
         Assert.Equal("logistica.aspx", b.Response.Headers.Location.ToString());
      }

      [Fact]
      public void ShowsTheVehicleItsEventsAndDispatchGuidesAndSavesTheComment()
      {
         var b = TrackingData.SignIn("ADMIN", "ADM");
         b.Get(Page);
         Assert.Equal(new[] { "K0000001", "101", "Golf", "En patio", "SANTIAGO", "Cliente" }, new[] { b.Value("TGT_FZGKOMM"), b.Value("TGT_HDL"), b.Value("TGT_MODBEZ"), b.Value("SCH_GRUPOESTADONOMBRE"), b.Value("SCH_DESTINOGD"), b.Value("SCH_NOMBREAGENDAMIENTO") });
         Assert.Contains(">Llega con detalle</textarea>", b.Html);
         // ADMIN sees all three events, TI, AV and MO, while a dealer sees only AV and MO.
         Assert.Equal(new[] { "TI", "AV", "MO" }, TrackingData.Grid(b, "Grid2").Select(r => r["SCH_EVEESTADONOMBRE"]));
         var guia = Assert.Single(TrackingData.Grid(b, "Grid1"));
         Assert.Equal(new[] { "5551", "01/03/2024", "L1", "Av. Providencia 1234", "ACEPTADO" }, new[] { guia["vDTESII2_FOLIO"], guia["vDTESII2_FCHEMIS"], guia["vDTESII2_AGENTELOCAL"], guia["vAGENTEDIRECCION"], guia["vDTESII2_SIIESTADO"] });

         // BTNEDIT is clicked first, and the comment is then sent through its value-changed event,
         // which saves it and reports "Comentario guardado".
         b.Post(Page, "EBTNEDIT.CLICK.");
         b.Post(Page, "EVSCH_COMENTARIO.CONTROLVALUECHANGED.", new Dictionary<string, string> { ["vSCH_COMENTARIO"] = "Revisado en patio" });
         Assert.Equal(new[] { "Comentario guardado" }, b.Messages());
         // The saved text is read from Log_Privotro, and the reload that follows shows that the
         // page reads it back.
         Assert.Equal("Revisado en patio", Db.Scalar("Default", "SELECT Sch_Comentario FROM Log_Privotro WHERE Sch_Vin=@p0", TrackingData.Vin1));
         b.Get(Page);
         Assert.Contains(">Revisado en patio</textarea>", b.Html);
      }

      [Fact]
      public void SavesTheDestinationAndTheInternalComment()
      {
         var b = TrackingData.SignIn("ADMIN", "ADM");
         b.Get(Page);
         b.Post(Page, "EBTNEDITDO.CLICK.");
         // The new destination also replaces the SCH_DESTINOGD field shown on the page.
         b.Post(Page, "EVSCH_DESTINODO.CONTROLVALUECHANGED.", new Dictionary<string, string> { ["vSCH_DESTINODO"] = "RANCAGUA" });
         Assert.Equal(new[] { "Destino guardado" }, b.Messages());
         Assert.Equal("RANCAGUA", b.Value("SCH_DESTINOGD"));
         b.Post(Page, "EBTNEDITINT.CLICK.");
         b.Post(Page, "EVSCH_COMENTARIOINTERNO.CONTROLVALUECHANGED.", new Dictionary<string, string> { ["vSCH_COMENTARIOINTERNO"] = "Nota interna" });
         // Both edits land in the same Log_Privotro row.
         Assert.Equal(new object[] { "RANCAGUA", "Nota interna" }, Db.Rows("Default", "SELECT Sch_DestinoGD, Sch_ComentarioInterno FROM Log_Privotro WHERE Sch_Vin=@p0", TrackingData.Vin1)[0]);
      }

      [Fact]
      public void ADealerSeesOnlyThePublicEventsAndNoInternalComment()
      {
         var b = TrackingData.SignIn("DEALER", "CCS");
         b.Get(Page);
         Assert.Equal(new[] { "AV", "MO" }, TrackingData.Grid(b, "Grid2").Select(r => r["SCH_EVEESTADONOMBRE"]));
         // For the dealer, the internal comment table is rendered but hidden with display:none.
         Assert.Contains("id=\"TBLINTERNO\" class=\"Table\" border=\"0\" cellpadding=\"1\" cellspacing=\"2\" style=\"display:none;\"", b.Html);
         Assert.Contains(">Comentario</span>", b.Html);
      }

      [Fact]
      public void TheImageOfADispatchGuideOpensItsSignedPdfInAPopUpOrSaysThereIsNone()
      {
         Db.Exec("Finanzas", "DELETE FROM SAPInvoice WHERE tbCountry='CL'");
         // The stored PDF path uses backslashes, and the page renders it with forward slashes as
         // the iframe's src.
         Db.Exec("Finanzas", "INSERT INTO SAPInvoice(tbCountry, SAPNumber, InvoiceNumber, InvoiceType, SAPSIGPDF) VALUES('CL', 'S1', '5551', 'Deliverynote', @p0)", "PublicTempStorage\\sii\\5551.pdf");
         var b = TrackingData.SignIn("ADMIN", "ADM");
         b.Get(Page);
         // The click on row 0001's image is posted with Grid1's cell fields, and it answers with a
         // popup command for infpdf.aspx.
         b.Post(Page, "EVIMGVER.CLICK.0001", GridCells.Of(b, "Grid1"));
         Assert.Equal("[{\"popup\":\"infpdf.aspx\",\"returns\":[]}]", b.Value("GX_ServerCommands"));
         b.Get("infpdf.aspx");
         Assert.Contains("<IFRAME src=\"PublicTempStorage/sii/5551.pdf\"", b.Html);

         // Once the invoice is removed, the same click leads infpdf.aspx to say there is no signed
         // document.
         Db.Exec("Finanzas", "DELETE FROM SAPInvoice WHERE tbCountry='CL'");
         b.Get(Page);
         b.Post(Page, "EVIMGVER.CLICK.0001", GridCells.Of(b, "Grid1"));
         b.Get("infpdf.aspx");
         Assert.Contains("No hay documento firmado", b.Html);
      }

      [Fact]
      public void VolverGoesBackToTheListThatOpenedThePage()
      {
         var b = TrackingData.SignIn("ADMIN", "ADM");
         b.Get(Page);
         b.Post(Page, "E'VOLVER'.");
         Assert.Equal(302, (int)b.Response.StatusCode);
         // Going back returns to the group list with the group ID and description that came in the
         // page's arguments.
         Assert.Equal("wlog_chasisccs.aspx?tbcountry=CL&CCSGrupoID=G1&CCSGrupoDescripcion=Grupo", b.Response.Headers.Location.ToString());
      }
   }
}
