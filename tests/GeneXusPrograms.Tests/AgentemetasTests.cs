using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>An agent's sales targets (agentemetas.aspx): the agent, its brands and model groups,
   /// their years and the months of each year, posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class AgentemetasTests
   {
      // A brand row with one year and its months; the rows' modified flags as the page's script
      // sets them when a cell changes.
      static Dictionary<string, string> Target(Dictionary<string, string> f, string row, string fabrikat, string modGrup, string year, params string[] monthAndQuantity)
      {
         f["TBFABRIKAT_" + row] = fabrikat;
         f["TBMODGRUP_" + row] = modGrup;
         f["TBMODGRUPMETAORDEN_" + row] = "1";
         f["nIsMod_55_" + row] = "1";
         f["TBYEAR_0001" + row] = year;
         f["nIsMod_56_0001" + row] = "1";
         for (int i = 0; i < monthAndQuantity.Length / 2; i++)
         {
            string month = (i + 1).ToString("0000") + "0001" + row;
            f["TBMES_" + month] = monthAndQuantity[2 * i];
            f["TBCANTIDAD_" + month] = monthAndQuantity[2 * i + 1];
            f["nIsMod_57_" + month] = "1";
         }
         return f;
      }

      // The value of a cell of a grid row (the rows travel as HTML inside the grid's JSON field).
      static string Cell(Browser b, string name)
      {
         var m = Regex.Match(b.Html, "name=\\\\&quot;" + name + "\\\\&quot; value=\\\\&quot;([^\\\\]*)");
         return m.Success ? m.Groups[1].Value : null;
      }

      [Fact]
      public void InsertsBrowsesAndUpdatesTheTargetsOfAnAgent()
      {
         AgentemetasyearTests.Targets();
         var b = new Browser();
         b.Get("agentemetas.aspx");
         var agent = new Dictionary<string, string> { ["TBCOUNTRY"] = "CL", ["CODIGOAGENTE"] = "20", ["RZAGENTE"] = "Agente Veinte" };
         b.Post("agentemetas.aspx", "EENTER.", Target(agent, "0001", "VW", "GOL", "2025", "1", "10", "2", "20"));
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         Assert.Equal("Agente Veinte", Db.Scalar("Default", "SELECT RZAGENTE FROM AGENTE WHERE tbCountry='CL' AND CODIGOAGENTE=20"));
         Assert.Equal("VW GOL 2025 1:10,VW GOL 2025 2:20", Db.Scalar("Default", "SELECT GROUP_CONCAT(CONCAT(tbFabrikat, ' ', tbModGrup, ' ', tbYear, ' ', tbMes, ':', tbCantidad) ORDER BY tbMes) FROM AgenteMetasMarcasYearMes WHERE CODIGOAGENTE=20"));

         b.Post("agentemetas.aspx", "EFIRST.");
         Assert.Equal("10", b.Value("CODIGOAGENTE"));
         b.Post("agentemetas.aspx", "ENEXT.");
         Assert.Equal(new[] { "20", "UPD", "Agente Veinte", "30" }, new[] { b.Value("CODIGOAGENTE"), b.Value("Mode"), b.Value("RZAGENTE"), Cell(b, "TBTOTAL_00010001") });

         var change = Target(new Dictionary<string, string> { ["RZAGENTE"] = "Agente Cambiado" }, "0001", "VW", "GOL", "2025", "1", "15", "2", "20", "3", "30");
         b.Post("agentemetas.aspx", "EENTER.", change);
         Assert.Equal(new[] { "Data has been successfully updated." }, b.Messages());
         Assert.Equal("65", Cell(b, "TBTOTAL_00010001"));
         Assert.Equal("1:15,2:20,3:30", Db.Scalar("Default", "SELECT GROUP_CONCAT(CONCAT(tbMes, ':', tbCantidad) ORDER BY tbMes) FROM AgenteMetasMarcasYearMes WHERE CODIGOAGENTE=20"));
         Assert.Equal("Agente Cambiado", Db.Scalar("Default", "SELECT RZAGENTE FROM AGENTE WHERE CODIGOAGENTE=20"));

         // An agent that still has targets is not deleted.
         b.Post("agentemetas.aspx", "EDELETE.");
         Assert.Equal(new[] { "Record could not be deleted" }, b.Messages());
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM AGENTE WHERE CODIGOAGENTE=20"));
      }

      [Fact]
      public void AModelGroupThatDoesNotExistIsShownAndNotSaved()
      {
         AgentemetasyearTests.Targets();
         var b = new Browser();
         b.Get("agentemetas.aspx");
         b.Post("agentemetas.aspx", "EFIRST.");
         var row = new Dictionary<string, string> { ["TBFABRIKAT_0001"] = "VW", ["TBMODGRUP_0001"] = "GOL", ["TBMODGRUPMETAORDEN_0001"] = "1" };
         b.Post("agentemetas.aspx", "EENTER.", Target(row, "0002", "VW", "XXX", "2025", "1", "5"));
         Assert.Equal(new[] { "No existe 'Modelo'." }, b.Messages());
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM AgenteMetasMarcas WHERE tbModGrup='XXX'"));
      }

      [Fact]
      public void AModelGroupTypedInARowShowsItsName()
      {
         AgentemetasyearTests.Targets();
         var b = new Browser();
         b.Get("agentemetas.aspx");
         // The page's script sends the row's cells (TBFABRIKAT_0001, ...) under their field's name.
         var row = new Dictionary<string, string> { ["TBFABRIKAT"] = "VW", ["TBMODGRUP"] = "POL" };
         Assert.Equal("Polo", (string)b.Validate("agentemetas.aspx", "Valid_Tbmodgrup", row)["gxValues"]["TBMODGRUPNAME"]);
      }
   }
}
