using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>wdmr_metas: the DMR goals of a dealer and brand for a year; its toolbar's Cargar
   /// creates the year's goal rows (pcargadmr) and Modificar opens the ticked row in agentemetasyear.</summary>
   [Collection("database")]
   public class WdmrMetasTests
   {
      [Fact]
      public void CargarCreatesTheYearsGoalsAndModificarOpensOne()
      {
         foreach (var t in new[] { "AgenteMetasMarcasYearMes", "AgenteMetasMarcasYear", "AgenteMetasMarcas" })
            Db.Exec("Default", "DELETE FROM " + t);
         Db.Exec("Default", "DELETE FROM AGENTE WHERE tbCountry='CL' AND CODIGOAGENTE=1701");
         Db.Exec("Default", "INSERT INTO AGENTE(tbCountry, CODIGOAGENTE, RZAGENTE, DMRAgente) VALUES('CL', 1701, 'Acme Motors', 1)");
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CL' AND tbFabrikat='V'");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName, tbFabrikatNameShort, tbFabrikatEstado) VALUES('CL', 'V', 'Volkswagen', 'VW', 0)");
         Db.Exec("Default", "DELETE FROM MarcasModelo WHERE tbCountry='CL' AND tbFabrikat='V' AND tbModGrup IN ('GOL', 'POL')");
         Db.Exec("Default", "INSERT INTO MarcasModelo(tbCountry, tbFabrikat, tbModGrup, tbModGrupName) VALUES('CL', 'V', 'GOL', 'Gol'), ('CL', 'V', 'POL', 'Polo')");
         Db.Exec("Default", "DELETE FROM tagestab WHERE FZGKOMM LIKE 'T17%'");
         Db.Exec("Default", "INSERT INTO tagestab(FZGKOMM, tbCountry, FABFAB, HDL, MGTMG) VALUES('T171', 'CL', 'V', '1701', 'GOL'), ('T172', 'CL', 'V', '1701', 'POL')");
         var b = Downloads.SignedIn();
         b.Get("wdmr_metas.aspx?CL");
         Assert.Contains("1701-ACME MOTORS", b.Html);
         b.Post("wdmr_metas.aspx?CL", "EGXUI_TOOLBAR1.BUTTONPRESSED.", new Dictionary<string, string> { { "vCODIGOAGENTE", "1701" }, { "vAHNO", "2024" }, { "vFABFAB", "V" }, { "GXUI_TOOLBAR1_Buttonpressedid", "Cargar" } });

         Assert.Equal(24L, Db.Scalar("Default", "SELECT COUNT(*) FROM AgenteMetasMarcasYearMes WHERE tbCountry='CL' AND CODIGOAGENTE=1701 AND tbFabrikat='V' AND tbYear=2024"));
         string grid = Regex.Match(b.Html, "name=\"GmodelosContainerData\"[^>]*?value=\"([^\"]*)\"").Groups[1].Value;
         Assert.Contains("Polo", grid);
         Assert.Equal("2", b.Value("nRC_GXsfl_85"));

         b.Post("wdmr_metas.aspx?CL", "EGXUI_TOOLBAR1.BUTTONPRESSED.", new Dictionary<string, string> { { "GXUI_TOOLBAR1_Buttonpressedid", "Modificar" }, { "vSW_0002", "S" }, { "TBCOUNTRY_0002", "CL" }, { "CODIGOAGENTE_0002", "1701" }, { "TBFABRIKAT_0002", "V" }, { "TBMODGRUP_0002", "POL" }, { "TBYEAR_0002", "2024" } });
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
         b.Post("wdmr_metas.aspx?CL", "EGXUI_TOOLBAR1.BUTTONPRESSED.", new Dictionary<string, string> { { "vCODIGOAGENTE", "1701" }, { "vAHNO", "0" }, { "GXUI_TOOLBAR1_Buttonpressedid", "Cargar" } });
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM AgenteMetasMarcasYear"));
         Assert.Equal("[{\"exomethod\":\"GXUI_MESSAGE1Container.ShowMessage\",\"parms\":[\"Cargar\",\"Faltan Datos para Cargar!!!\"]}]", b.Value("GX_ServerCommands"));
      }
   }
}
