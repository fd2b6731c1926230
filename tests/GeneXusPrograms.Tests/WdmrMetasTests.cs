/*
 * Drives wdmr_metas.aspx and its pop-up wdmr_subir.aspx over HTTP, seeding the Default database
 * through Db and checking both the page that comes back and the rows left behind. Each test first
 * clears or reseeds the rows it counts, so its counts do not depend on earlier tests, and the
 * "database" collection keeps these tests from running in parallel with other tests in it. A page
 * is fetched with Get before each Post, because Post resends the input fields it finds in the last
 * page's HTML and the toolbar event names its button in GXUI_TOOLBAR1_Buttonpressedid.
 */
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>wdmr_metas: the DMR goals of a dealer and brand for a year; its toolbar's Cargar
   /// creates the year's goal rows (pcargadmr), Modificar opens the ticked row in agentemetasyear and
   /// Subir opens the pop-up wdmr_subir, which loads a goals workbook (pdmr_subir).</summary>
   [Collection("database")]
   public class WdmrMetasTests
   {
      /// <summary>
      /// Cargar and Modificar run in one session, because Modificar ticks a row of the grid that
      /// Cargar has just filled.
      /// </summary>
      [Fact]
      public void CargarCreatesTheYearsGoalsAndModificarOpensOne()
      {
         // All three goal tables are emptied, so the count checked after Cargar holds only rows
         // that this Cargar made.
         foreach (var t in new[] { "AgenteMetasMarcasYearMes", "AgenteMetasMarcasYear", "AgenteMetasMarcas" })
            Db.Exec("Default", "DELETE FROM " + t);
         // Deleting before inserting makes the seed repeatable; the dealer has DMRAgente=1 here,
         // while in the Subir test the flag starts at 0 and only the import sets it.
         Db.Exec("Default", "DELETE FROM AGENTE WHERE tbCountry='CL' AND CODIGOAGENTE=1701");
         Db.Exec("Default", "INSERT INTO AGENTE(tbCountry, CODIGOAGENTE, RZAGENTE, DMRAgente) VALUES('CL', 1701, 'Acme Motors', 1)");
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CL' AND tbFabrikat='V'");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName, tbFabrikatNameShort, tbFabrikatEstado) VALUES('CL', 'V', 'Volkswagen', 'VW', 0)");
         Db.Exec("Default", "DELETE FROM MarcasModelo WHERE tbCountry='CL' AND tbFabrikat='V' AND tbModGrup IN ('GOL', 'POL')");
         Db.Exec("Default", "INSERT INTO MarcasModelo(tbCountry, tbFabrikat, tbModGrup, tbModGrupName) VALUES('CL', 'V', 'GOL', 'Gol'), ('CL', 'V', 'POL', 'Polo')");
         // The tagestab rows give dealer 1701 two model groups, GOL and POL, for brand V; the T17
         // prefix limits the delete to this test's rows.
         Db.Exec("Default", "DELETE FROM tagestab WHERE FZGKOMM LIKE 'T17%'");
         Db.Exec("Default", "INSERT INTO tagestab(FZGKOMM, tbCountry, FABFAB, HDL, MGTMG) VALUES('T171', 'CL', 'V', '1701', 'GOL'), ('T172', 'CL', 'V', '1701', 'POL')");
         var b = Downloads.SignedIn();
         b.Get("wdmr_metas.aspx?CL");
         // The dealer list shows code and name joined by a dash, with the name in capitals.
         Assert.Contains("1701-ACME MOTORS", b.Html);
         b.Post("wdmr_metas.aspx?CL", "EGXUI_TOOLBAR1.BUTTONPRESSED.", new Dictionary<string, string> { { "vCODIGOAGENTE", "1701" }, { "vAHNO", "2024" }, { "vFABFAB", "V" }, { "GXUI_TOOLBAR1_Buttonpressedid", "Cargar" } });

         // 24 month rows are expected for the two model groups seeded in tagestab, so a third row
         // there would change this count.
         Assert.Equal(24L, Db.Scalar("Default", "SELECT COUNT(*) FROM AgenteMetasMarcasYearMes WHERE tbCountry='CL' AND CODIGOAGENTE=1701 AND tbFabrikat='V' AND tbYear=2024"));
         // The grid's rows travel in the value of the hidden input GmodelosContainerData; the lazy
         // match stops at the first value attribute of that input.
         string grid = Regex.Match(b.Html, "name=\"GmodelosContainerData\"[^>]*?value=\"([^\"]*)\"").Groups[1].Value;
         Assert.Contains("Polo", grid);
         // The grid's row count is kept in the hidden field nRC_GXsfl_85, and here it is 2, one
         // row per model group.
         Assert.Equal("2", b.Value("nRC_GXsfl_85"));

         // Row 0002 is ticked by vSW_0002=S, and its key fields are posted with it, as they would
         // be in the grid the page rendered.
         b.Post("wdmr_metas.aspx?CL", "EGXUI_TOOLBAR1.BUTTONPRESSED.", new Dictionary<string, string> { { "GXUI_TOOLBAR1_Buttonpressedid", "Modificar" }, { "vSW_0002", "S" }, { "TBCOUNTRY_0002", "CL" }, { "CODIGOAGENTE_0002", "1701" }, { "TBFABRIKAT_0002", "V" }, { "TBMODGRUP_0002", "POL" }, { "TBYEAR_0002", "2024" } });
         // Browser does not follow redirects, so the target is read from the Location header and
         // includes Mode=UPD.
         Assert.Equal("agentemetasyear.aspx?tbCountry=CL&CODIGOAGENTE=1701&tbFabrikat=V&tbModGrup=POL&tbYear=2024&Mode=UPD", b.Response.Headers.Location?.ToString());
      }

      [Fact]
      public void CargarWithoutAYearCreatesNothingAndSaysWhy()
      {
         Db.Exec("Default", "DELETE FROM AgenteMetasMarcasYear");
         Db.Exec("Default", "DELETE FROM AGENTE WHERE tbCountry='CL' AND CODIGOAGENTE=1701");
         Db.Exec("Default", "INSERT INTO AGENTE(tbCountry, CODIGOAGENTE, RZAGENTE, DMRAgente) VALUES('CL', 1701, 'Acme Motors', 1)");
         var b = Downloads.SignedIn();
         b.Get("wdmr_metas.aspx?CL");
         // A year of 0 counts as missing data, even though the dealer is given.
         b.Post("wdmr_metas.aspx?CL", "EGXUI_TOOLBAR1.BUTTONPRESSED.", new Dictionary<string, string> { { "vCODIGOAGENTE", "1701" }, { "vAHNO", "0" }, { "GXUI_TOOLBAR1_Buttonpressedid", "Cargar" } });
         // Only the year table is counted, since it is the only goal table this test clears first.
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM AgenteMetasMarcasYear"));
         // The refusal comes back as a server command that calls the message control's ShowMessage
         // with the button name as its title.
         Assert.Equal("[{\"exomethod\":\"GXUI_MESSAGE1Container.ShowMessage\",\"parms\":[\"Cargar\",\"Faltan Datos para Cargar!!!\"]}]", b.Value("GX_ServerCommands"));
      }

      [Fact]
      public void SubirLoadsTheUploadedWorkbookAndReturnsTheYearToTheGoals()
      {
         foreach (var t in new[] { "AgenteMetasMarcasYearMes", "AgenteMetasMarcasYear", "AgenteMetasMarcas" })
            Db.Exec("Default", "DELETE FROM " + t);
         // Dealer 1799 is deleted and not inserted again, so the workbook holds one row for a
         // dealer that does not exist.
         Db.Exec("Default", "DELETE FROM AGENTE WHERE tbCountry='CL' AND CODIGOAGENTE IN (1701, 1702, 1799)");
         Db.Exec("Default", "INSERT INTO AGENTE(tbCountry, CODIGOAGENTE, RZAGENTE, DMRAgente) VALUES('CL', 1701, 'Acme Motors', 0), ('CL', 1702, 'Beta Autos', 0)");
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CL' AND tbFabrikat='V'");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName, tbFabrikatNameShort, tbFabrikatEstado) VALUES('CL', 'V', 'Volkswagen', 'VW', 0)");
         Db.Exec("Default", "DELETE FROM MarcasModelo WHERE tbCountry='CL' AND tbFabrikat='V' AND tbModGrup IN ('GOL', 'POL')");
         Db.Exec("Default", "INSERT INTO MarcasModelo(tbCountry, tbFabrikat, tbModGrup, tbModGrupName) VALUES('CL', 'V', 'GOL', 'Gol'), ('CL', 'V', 'POL', 'Polo')");
         // Each row is brand, dealer, model group, model name and then twelve monthly quantities.
         string file = GoalsTests.Workbook("metas.xlsx",
            new object[] { "V", 1701, "GOL", "Gol", 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 },
            new object[] { "V", 1701, "POL", "Polo", 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2 },
            new object[] { "V", 1702, "GOL", "Gol", 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3, 3 },
            new object[] { "V", 1799, "GOL", "Gol", 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 });
         // The test signs in as ADMIN, because the pop-up URL carries the signed-in user as
         // usrCod.
         var b = TrackingData.SignIn("ADMIN", "ADM");
         b.Get("wdmr_metas.aspx?CL");
         b.Post("wdmr_metas.aspx?CL", "EGXUI_TOOLBAR1.BUTTONPRESSED.", new Dictionary<string, string> { { "vAHNO", "2024" }, { "GXUI_TOOLBAR1_Buttonpressedid", "Subir" } });
         // Subir does not navigate; it answers with a popup server command whose URL carries
         // country, year and user.
         string popup = (string)JArray.Parse(b.Value("GX_ServerCommands"))[0]["popup"];
         Assert.Equal("wdmr_subir.aspx?tbcountry=CL&tbYear=2024&usrCod=ADMIN", popup);

         b.Get(popup);
         // Without a file it imports nothing and returns all the same.
         b.Post(popup, "EENTER.");
         // The return carries country, year and user back to wdmr_metas, and an empty post still
         // returns them.
         Assert.Equal("[{\"return\":[\"CL\",2024,\"ADMIN\"]}]", b.Value("GX_ServerCommands"));
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM AgenteMetasMarcas"));
         // The workbook goes in the file field vARCHIVO1, while the other fields of the pop-up's
         // form are resent as they are.
         b.PostFile(popup, "EENTER.", "vARCHIVO1", file);

         Assert.Equal("[{\"return\":[\"CL\",2024,\"ADMIN\"]}]", b.Value("GX_ServerCommands"));
         // Only the two dealers found in AGENTE get the flag; 1799 has no row, so GROUP_CONCAT
         // yields just "1701,1702".
         Assert.Equal("1701,1702", Db.Scalar("Default", "SELECT GROUP_CONCAT(CODIGOAGENTE ORDER BY CODIGOAGENTE) FROM AGENTE WHERE tbCountry='CL' AND CODIGOAGENTE IN (1701, 1702, 1799) AND DMRAgente=1"));
         // For dealer 1701, GOL adds 1 through 12, which is 78, and POL adds 2 twelve times, which
         // is 24, so 102 in all.
         Assert.Equal(102, System.Convert.ToInt32(Db.Scalar("Default", "SELECT SUM(tbCantidad) FROM AgenteMetasMarcasYearMes WHERE CODIGOAGENTE=1701 AND tbYear=2024")));
         // The pop-up's return posts wdmr_metas again with the year it returned: the goals are listed.
         b.Get("wdmr_metas.aspx?CL");
         b.PostAll("wdmr_metas.aspx?CL", "", new Dictionary<string, string> { { "vTBCOUNTRY", "CL" }, { "vAHNO", "2024" }, { "vUSRCOD", "ADMIN" }, { "vCODIGOAGENTE", "1701" }, { "vFABFAB", "V" } });
         Assert.Contains("1702-BETA AUTOS", b.Html);
         // No listed entry begins with "1799-", because that dealer has no AGENTE row.
         Assert.DoesNotContain("1799-", b.Html);
         // The grid data is HTML-decoded here before the model names are searched for in it.
         string grid = WebUtility.HtmlDecode(Regex.Match(b.Html, "name=\"GmodelosContainerData\"[^>]*?value=\"([^\"]*)\"").Groups[1].Value);
         Assert.Contains("Gol", grid);
         Assert.Contains("Polo", grid);
      }

      [Fact]
      public void SubirWithoutASignInLoadsNothing()
      {
         Db.Exec("Default", "DELETE FROM AgenteMetasMarcas WHERE CODIGOAGENTE=1703");
         string file = GoalsTests.Workbook("metas.xlsx", new object[] { "V", 1703, "GOL", "Gol", 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 });
         // A new Browser has no cookies, so the post comes from no session, whatever usrCod the
         // URL names.
         var b = new Browser();
         b.PostFile("wdmr_subir.aspx?tbcountry=CL&tbYear=2024&usrCod=NOBODY", "EENTER.", "vARCHIVO1", file);
         // EndsWith is used, because the Location may hold a path in front of login.aspx.
         Assert.EndsWith("login.aspx", b.Response.Headers.Location?.ToString());
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM AgenteMetasMarcas WHERE CODIGOAGENTE=1703"));
      }
   }
}
