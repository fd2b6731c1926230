/*
 * Drives dtesii2.aspx through a Browser across two stores. Documents live in DTESii on Finanzas,
 * while the country, agent 901 and its branch L1 are set up on Default for the page's checks. The
 * main test inserts two documents, browses, updates the last and deletes the first. The second
 * test posts a branch the agent lacks and expects no row.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The SII tax documents page (dtesii2.aspx): documents on the Finanzas store, their
   /// country, agent and agent branch checked on Default; posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class Dtesii2Tests
   {
      const string Page = "dtesii2.aspx";

      /// <summary>
      /// Form values for one CL document of type 52; folio and total vary, and agente defaults to
      /// 901, the agent that Fresh creates.
      /// </summary>
      static Dictionary<string, string> Document(string folio, string total, string agente = "901")
      {
         return new Dictionary<string, string> { ["DTESII2_TBCOUNTRY"] = "CL", ["DTESII2_TIPODTE"] = "52", ["DTESII2_FOLIO"] = folio, ["DTESII2_FCHEMIS"] = "10/02/2024", ["DTESII2_RUTRECEP"] = "76123456-7", ["DTESII2_MNTTOTAL"] = total, ["DTESII2_GUIACHASIS"] = "WVWZZZ1JZXW000001", ["DTESII2_AGENTECODIGO"] = agente, ["DTESII2_AGENTELOCAL"] = "L1" };
      }

      static Browser Fresh()
      {
         Db.Exec("Finanzas", "DELETE FROM DTESii");
         // INSERT IGNORE leaves an existing CL country row in place instead of failing on the
         // duplicate.
         Db.Exec("Default", "INSERT IGNORE INTO ERPCountry(tbCountry) VALUES('CL')");
         Db.Exec("Default", "DELETE FROM AGENTE WHERE tbCountry='CL' AND CODIGOAGENTE=901");
         Db.Exec("Default", "INSERT INTO AGENTE(tbCountry, CODIGOAGENTE, RZAGENTE) VALUES('CL', 901, 'Agente')");
         Db.Exec("Default", "DELETE FROM AGENTELocales WHERE tbCountry='CL' AND CODIGOAGENTE=901");
         Db.Exec("Default", "INSERT INTO AGENTELocales(tbCountry, CODIGOAGENTE, AgenteLocalId) VALUES('CL', 901, 'L1')");
         var b = new Browser();
         b.Get(Page);
         return b;
      }

      [Fact]
      public void InsertsBrowsesUpdatesAndDeletesDocuments()
      {
         var b = Fresh();
         b.Post(Page, "EENTER.", Document("1001", "1190000"));
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         b.Post(Page, "EENTER.", Document("1002", "500"));
         // Texts makes the Finanzas row comparable as strings, and 10/02/2024 is stored as
         // 2024-02-10, read day first.
         Assert.Equal(new[] { "CL", "52", "1001", "2024-02-10", "76123456-7", "1190000", "901", "L1" }, Db.Texts("Finanzas", "SELECT tbCountry, TipoDTE, Folio, DATE_FORMAT(FchEmis, '%Y-%m-%d'), RutRecep, MntTotal, AgenteCodigo, AgenteLocal FROM DTESii ORDER BY Folio")[0]);

         b.Post(Page, "EFIRST.");
         // After EFIRST the page is in update mode on folio 1001 and shows the date back in
         // dd/MM/yyyy.
         Assert.Equal(new[] { "1001", "UPD", "10/02/2024", "901" }, new[] { b.Value("DTESII2_FOLIO"), b.Value("Mode"), b.Value("DTESII2_FCHEMIS"), b.Value("DTESII2_AGENTECODIGO") });
         b.Post(Page, "ENEXT.");
         Assert.Equal("1002", b.Value("DTESII2_FOLIO"));
         b.Post(Page, "ENEXT.");
         Assert.Equal(new[] { "There are no records to browse" }, b.Messages());
         b.Post(Page, "EPREVIOUS.");
         Assert.Equal("1001", b.Value("DTESII2_FOLIO"));
         b.Post(Page, "ELAST.");
         // After ELAST only SiiEstado is posted, and it lands on folio 1002.
         b.Post(Page, "EENTER.", new Dictionary<string, string> { ["DTESII2_SIIESTADO"] = "ACEPTADO" });
         Assert.Equal(new[] { "Data has been successfully updated." }, b.Messages());
         Assert.Equal("ACEPTADO", Db.Scalar("Finanzas", "SELECT SiiEstado FROM DTESii WHERE Folio=1002"));

         b.Post(Page, "EFIRST.");
         b.Post(Page, "EDELETE.");
         Assert.Equal(new[] { "Data has been successfully deleted." }, b.Messages());
         // Deleting the first record leaves folio 1002 alone.
         Assert.Equal("1002", Db.Scalar("Finanzas", "SELECT GROUP_CONCAT(Folio) FROM DTESii"));
      }

      [Fact]
      public void ABranchThatTheAgentDoesNotHaveIsShownAsAnErrorOnThePage()
      {
         var b = Fresh();
         var document = Document("1003", "100");
         // Branch ZZ is not among the AGENTELocales rows of agent 901.
         document["DTESII2_AGENTELOCAL"] = "ZZ";
         b.Post(Page, "EENTER.", document);
         // The page reports the missing branch, and nothing is written to DTESii on Finanzas.
         Assert.Equal(new[] { "No existe 'glog_ Locales'." }, b.Messages());
         Assert.Equal(0L, Db.Scalar("Finanzas", "SELECT COUNT(*) FROM DTESii"));
      }
   }
}
