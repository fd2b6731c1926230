/*
 * Tests the page for one target year of an agent, brand and model group. The URL carries the
 * record's key and mode, the posted grid rows carry months and quantities, and the page shows
 * their total. Targets resets and seeds the tables and is also called by the agent-targets tests,
 * while Months turns month/quantity pairs into grid fields.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>One target year of an agent and its months
   /// (agentemetasyear.aspx?tbCountry,CODIGOAGENTE,tbFabrikat,tbModGrup,tbYear,Mode), posted over
   /// HTTP to the running web host.</summary>
   [Collection("database")]
   public class AgentemetasyearTests
   {
      /// <summary>
      /// Clears the target tables from months up to agents so child rows go before their parents.
      /// It then seeds agent 10 and brand VW in CL and CO, models GOL and POL in CL but only GOL in
      /// CO, and a brand target for GOL in both countries.
      /// </summary>
      internal static void Targets()
      {
         Db.Exec("Default", "DELETE FROM AgenteMetasMarcasYearMes");
         Db.Exec("Default", "DELETE FROM AgenteMetasMarcasYear");
         Db.Exec("Default", "DELETE FROM AgenteMetasMarcas");
         Db.Exec("Default", "DELETE FROM AGENTE");
         Db.Exec("Default", "DELETE FROM ERPCountry");
         // Only the VW rows of the brand tables are removed; other brands stay.
         Db.Exec("Default", "DELETE FROM MarcasModelo WHERE tbFabrikat='VW'");
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbFabrikat='VW'");
         Db.Exec("Default", "INSERT INTO ERPCountry(tbCountry) VALUES('CL'), ('CO')");
         Db.Exec("Default", "INSERT INTO AGENTE(tbCountry, CODIGOAGENTE, RZAGENTE) VALUES('CL', 10, 'Agente Diez'), ('CO', 10, 'Agente Diez CO')");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName, tbFabrikatNameShort) VALUES('CL', 'VW', 'Volkswagen', 'VW'), ('CO', 'VW', 'Volkswagen', 'VW')");
         Db.Exec("Default", "INSERT INTO MarcasModelo(tbCountry, tbFabrikat, tbModGrup, tbModGrupName) VALUES('CL', 'VW', 'GOL', 'Gol'), ('CL', 'VW', 'POL', 'Polo'), ('CO', 'VW', 'GOL', 'Gol')");
         // There is no column list here, so the values follow the table's column order.
         Db.Exec("Default", "INSERT INTO AgenteMetasMarcas VALUES('CL', 10, 'VW', 'GOL', 1), ('CO', 10, 'VW', 'GOL', 1)");
      }

      /// <summary>
      /// Turns pairs into numbered grid rows. For example, ("1", "10", "2", "20") gives
      /// TBMES_0001=1, TBCANTIDAD_0001=10, TBMES_0002=2 and TBCANTIDAD_0002=20, each row with its
      /// nIsMod_57 flag. An odd last value is dropped by the integer division.
      /// </summary>
      static Dictionary<string, string> Months(params string[] monthAndQuantity)
      {
         var f = new Dictionary<string, string>();
         for (int i = 0; i < monthAndQuantity.Length / 2; i++)
         {
            string row = (i + 1).ToString("0000");
            f["TBMES_" + row] = monthAndQuantity[2 * i];
            f["TBCANTIDAD_" + row] = monthAndQuantity[2 * i + 1];
            f["nIsMod_57_" + row] = "1";
         }
         return f;
      }

      [Fact]
      public void InsertsBrowsesUpdatesAndDeletesATargetYear()
      {
         Targets();
         var b = new Browser();
         // A CO year is saved first so that navigation later has a second record to move to.
         b.Get("agentemetasyear.aspx?CO,10,VW,GOL,2025,INS");
         b.Post("agentemetasyear.aspx?CO,10,VW,GOL,2025,INS", "EENTER.", Months("1", "7"));
         b.Get("agentemetasyear.aspx?CL,10,VW,GOL,2025,INS");
         // The agent and model names are looked up from the key in the URL before anything is
         // posted.
         Assert.Equal(new[] { "Agente Diez", "Gol" }, new[] { b.Value("RZAGENTE"), b.Value("TBMODGRUPNAME") });
         b.Post("agentemetasyear.aspx?CL,10,VW,GOL,2025,INS", "EENTER.", Months("1", "10", "2", "20"));
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         Assert.Equal("1:10,2:20", Db.Scalar("Default", "SELECT GROUP_CONCAT(CONCAT(tbMes, ':', tbCantidad) ORDER BY tbMes) FROM AgenteMetasMarcasYearMes WHERE tbCountry='CL' AND tbYear=2025"));

         // EFIRST lands on CL, which sorts before CO, in UPD mode. Its total is 10 + 20 = 30.
         b.Post("agentemetasyear.aspx?CL,10,VW,GOL,2025,INS", "EFIRST.");
         Assert.Equal(new[] { "CL", "UPD", "30" }, new[] { b.Value("TBCOUNTRY"), b.Value("Mode"), b.Value("TBTOTAL") });
         b.Post("agentemetasyear.aspx?CL,10,VW,GOL,2025,UPD", "ENEXT.");
         Assert.Equal(new[] { "CO", "7" }, new[] { b.Value("TBCOUNTRY"), b.Value("TBTOTAL") });

         // Month 1 changes from 7 to 8 and month 3 is added, so the total becomes 8 + 30 = 38.
         b.Post("agentemetasyear.aspx?CO,10,VW,GOL,2025,UPD", "EENTER.", Months("1", "8", "3", "30"));
         Assert.Empty(b.Messages());
         Assert.Equal("38", b.Value("TBTOTAL"));
         Assert.Equal("1:8,3:30", Db.Scalar("Default", "SELECT GROUP_CONCAT(CONCAT(tbMes, ':', tbCantidad) ORDER BY tbMes) FROM AgenteMetasMarcasYearMes WHERE tbCountry='CO'"));

         b.Get("agentemetasyear.aspx?CL,10,VW,GOL,2025,UPD");
         // Deleting the CL year also removes its months.
         b.Post("agentemetasyear.aspx?CL,10,VW,GOL,2025,UPD", "EDELETE.");
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM AgenteMetasMarcasYear WHERE tbCountry='CL'"));
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM AgenteMetasMarcasYearMes WHERE tbCountry='CL'"));
      }

      [Fact]
      public void AQuantityTypedInTheBrowserKeepsTheBrandAndIsSaved()
      {
         Targets();
         var b = new Browser();
         b.Get("agentemetasyear.aspx?CL,10,VW,GOL,2025,INS");
         b.Post("agentemetasyear.aspx?CL,10,VW,GOL,2025,INS", "EENTER.", Months("1", "10"));
         b.Get("agentemetasyear.aspx?CL,10,VW,GOL,2025,UPD");
         // The read-only brand combo is posted in its field; its validation answers it back.
         var typed = Months("1", "15");
         // The validation reads the row's cells under their field names, so the same values are
         // added without the row suffix.
         typed["TBMES"] = "1";
         typed["TBCANTIDAD"] = "15";
         var form = Browser.Answered(typed, b.Validate("agentemetasyear.aspx", "Valid_Tbcantidad", typed));
         Assert.Equal("VW", form["TBFABRIKAT"]);
         b.Post("agentemetasyear.aspx?CL,10,VW,GOL,2025,UPD", "EENTER.", form);
         Assert.Equal(15, System.Convert.ToInt32(Db.Scalar("Default", "SELECT tbCantidad FROM AgenteMetasMarcasYearMes WHERE tbCountry='CL' AND tbMes=1")));
      }

      [Fact]
      public void AYearWithoutItsTargetOrAMonthOutOfRangeIsNotSaved()
      {
         Targets();
         var b = new Browser();
         // POL has no brand target row, so a year for it is refused with the 'Marcas' message.
         b.Get("agentemetasyear.aspx?CL,10,VW,POL,2025,INS");
         b.Post("agentemetasyear.aspx?CL,10,VW,POL,2025,INS", "EENTER.", Months("1", "5"));
         Assert.Equal(new[] { "No existe 'Marcas'." }, b.Messages());
         b.Get("agentemetasyear.aspx?CL,10,VW,GOL,2025,INS");
         // Month 13 fails the range check on tbMes.
         b.Post("agentemetasyear.aspx?CL,10,VW,GOL,2025,INS", "EENTER.", Months("13", "5"));
         Assert.Equal(new[] { "Campo tb Mes fuera de rango" }, b.Messages());
         // Neither refused post left a month row behind.
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM AgenteMetasMarcasYearMes"));
      }
   }
}
