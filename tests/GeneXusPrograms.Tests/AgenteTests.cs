/*
 * Drives the agent page through a browser session. Each test resets the agent tables, posts form
 * fields with an event name, and checks the page's messages and field values and the rows in the
 * Default and Finanzas databases. The tests cover insert, browse, update and delete, plus refusals
 * for a missing business line, a taken code, an unknown country and a deletion blocked by a tax
 * document.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The agents page (agente.aspx?tbCountry,CODIGOAGENTE,Mode) with its grid of sites,
   /// posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class AgenteTests
   {
      /// <summary>
      /// Deletes sites before agents so child rows go first, and also clears the tax documents in
      /// the Finanzas database. It then loads the page once so the browser holds the form state
      /// that later posts send back.
      /// </summary>
      static Browser Fresh(string url)
      {
         Db.Exec("Default", "DELETE FROM AGENTELocales");
         Db.Exec("Default", "DELETE FROM AGENTE");
         Db.Exec("Default", "DELETE FROM ERPCountry");
         Db.Exec("Default", "DELETE FROM AgenteGiro");
         Db.Exec("Finanzas", "DELETE FROM DTESii");
         Db.Exec("Default", "INSERT INTO ERPCountry(tbCountry) VALUES('CL')");
         Db.Exec("Default", "INSERT INTO AgenteGiro(AgenteGiroCodigo, AgenteGiroDescripcion) VALUES(1, 'Venta de vehiculos')");
         var b = new Browser();
         b.Get(url);
         return b;
      }

      /// <summary>
      /// Builds two grid rows with suffixes _0001 and _0002. Each row has its nIsMod_74 flag set so
      /// the page treats it as changed.
      /// </summary>
      static Dictionary<string, string> Agent(string code, string name, string giro)
      {
         return new Dictionary<string, string> { ["CODIGOAGENTE"] = code, ["RZAGENTE"] = name, ["AGENTEGIROCODIGO"] = giro,
            ["AGENTELOCALID_0001"] = "L1", ["AGENTEDIRDEST_0001"] = "Calle Uno 1", ["AGENTEZONADEST_0001"] = "NORTE", ["AGENTETIPOUBICACION_0001"] = "V", ["nIsMod_74_0001"] = "1",
            ["AGENTELOCALID_0002"] = "L2", ["AGENTEDIRDEST_0002"] = "Calle Dos 2", ["AGENTEZONADEST_0002"] = "SUR", ["AGENTETIPOUBICACION_0002"] = "T", ["nIsMod_74_0002"] = "1" };
      }

      [Fact]
      public void InsertsBrowsesUpdatesAndDeletesAnAgentWithItsSites()
      {
         var b = Fresh("agente.aspx?CL,0,INS");
         b.Post("agente.aspx?CL,0,INS", "EENTER.", Agent("77", "Agente Setenta", "1"));
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         Assert.Equal("Agente Setenta", Db.Scalar("Default", "SELECT RZAGENTE FROM AGENTE WHERE tbCountry='CL' AND CODIGOAGENTE=77"));
         // Both posted site rows are stored under agent 77. GROUP_CONCAT joins them in site-id
         // order, so one string checks both.
         Assert.Equal("L1 NORTE V Calle Uno 1,L2 SUR T Calle Dos 2", Db.Scalar("Default", "SELECT GROUP_CONCAT(CONCAT_WS(' ', AgenteLocalId, AgenteZonaDest, AgenteTipoUbicacion, AgenteDirDest) ORDER BY AgenteLocalId) FROM AGENTELocales WHERE CODIGOAGENTE=77"));

         // EFIRST loads the first agent. This switches the page to UPD mode and shows the
         // business-line description for the stored code.
         b.Post("agente.aspx?CL,0,INS", "EFIRST.");
         Assert.Equal(new[] { "77", "UPD", "Agente Setenta", "Venta de vehiculos" }, new[] { b.Value("CODIGOAGENTE"), b.Value("Mode"), b.Value("RZAGENTE"), b.Html.Contains("Venta de vehiculos") ? "Venta de vehiculos" : "" });
         Assert.Contains("Calle Dos 2", b.Html);
         // the sites' address cell is 330 px wide: a CSS width, not a size of 330 characters
         Assert.Contains("style=\\&quot;text-align:left;width:330px;", b.Html);
         Assert.DoesNotContain("size=\\&quot;330", b.Html);
         // The second site row is posted without its nIsMod_74 flag, and only L1's new address is
         // checked afterwards.
         b.Post("agente.aspx?CL,77,UPD", "EENTER.", new Dictionary<string, string> { ["RZAGENTE"] = "Agente Cambiado", ["AGENTEGIROCODIGO"] = "1",
            ["AGENTELOCALID_0001"] = "L1", ["AGENTEDIRDEST_0001"] = "Calle Nueva", ["AGENTEZONADEST_0001"] = "NORTE", ["AGENTETIPOUBICACION_0001"] = "V", ["nIsMod_74_0001"] = "1",
            ["AGENTELOCALID_0002"] = "L2", ["AGENTEDIRDEST_0002"] = "Calle Dos 2", ["AGENTEZONADEST_0002"] = "SUR", ["AGENTETIPOUBICACION_0002"] = "T" });
         // An update shows no message, unlike the insert above.
         Assert.Empty(b.Messages());
         Assert.Equal("Agente Cambiado", Db.Scalar("Default", "SELECT RZAGENTE FROM AGENTE WHERE CODIGOAGENTE=77"));
         Assert.Equal("Calle Nueva", Db.Scalar("Default", "SELECT AgenteDirDest FROM AGENTELocales WHERE CODIGOAGENTE=77 AND AgenteLocalId='L1'"));

         // Opening the page in DLT mode shows the record first. The EENTER post then deletes the
         // agent together with its sites.
         b.Get("agente.aspx?CL,77,DLT");
         Assert.Equal("Agente Cambiado", b.Value("RZAGENTE"));
         b.Post("agente.aspx?CL,77,DLT", "EENTER.");
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM AGENTE"));
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM AGENTELocales"));
      }

      [Fact]
      public void AnUnknownBusinessLineOrAgentCodeAlreadyTakenIsShownAndNothingIsWritten()
      {
         var b = Fresh("agente.aspx?CL,0,INS");
         b.Post("agente.aspx?CL,0,INS", "EENTER.", Agent("78", "Agente", "99"));
         Assert.Equal(new[] { "No existe 'Agente Giro'." }, b.Messages());
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM AGENTE"));

         // Agent 78 is written straight to the table. Inserting the same code through the page
         // must then fail and leave the stored name as it was.
         Db.Exec("Default", "INSERT INTO AGENTE(tbCountry, CODIGOAGENTE, RZAGENTE) VALUES('CL', 78, 'Otro')");
         b.Get("agente.aspx?CL,0,INS");
         b.Post("agente.aspx?CL,0,INS", "EENTER.", Agent("78", "Agente", "1"));
         Assert.Equal(new[] { "Record already exists" }, b.Messages());
         Assert.Equal("Otro", Db.Scalar("Default", "SELECT RZAGENTE FROM AGENTE WHERE CODIGOAGENTE=78"));

         // Country XX is not in ERPCountry, so the page reports it as soon as it is opened.
         b.Get("agente.aspx?XX,0,INS");
         Assert.Equal(new[] { "No existe 'Paises'." }, b.Messages());
      }

      [Fact]
      public void AnAgentNamedByATaxDocumentIsNotDeleted()
      {
         var b = Fresh("agente.aspx?CL,0,INS");
         Db.Exec("Default", "INSERT INTO AGENTE(tbCountry, CODIGOAGENTE, RZAGENTE) VALUES('CL', 79, 'Con documento')");
         // This tax document in the Finanzas database names agent 79 and its site L1, which blocks
         // the deletion.
         Db.Exec("Finanzas", "INSERT INTO DTESii(tbCountry, TipoDTE, Folio, AgenteCodigo, AgenteLocal) VALUES('CL', 52, 1001, 79, 'L1')");
         b.Get("agente.aspx?CL,79,DLT");
         b.Post("agente.aspx?CL,79,DLT", "EENTER.");
         // Two checks of the tax documents name the agent (by agent and by its sites).
         Assert.Equal(new[] { "Record could not be deleted", "Record could not be deleted" }, b.Messages());
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM AGENTE WHERE CODIGOAGENTE=79"));
      }
   }
}
