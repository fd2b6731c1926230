/*
 * Checks that plog_cargaws loads API states for the VINs whose Sch_DestinoGD names an agent with
 * GDAgente 1. Agent 101's VIN gets AV from the record Announce posts, while agent 102's VIN keeps
 * a NULL state.
 */
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class PlogCargawsTests
   {
      [Fact]
      public void LoadsTheStatesOfTheVinsOfEachWebServiceAgent()
      {
         Sch.Reset();
         Db.Exec("Default", "DELETE FROM AGENTE WHERE tbCountry='CL'");
         Db.Exec("Default", "INSERT INTO AGENTE(tbCountry, CODIGOAGENTE, GDAgente) VALUES('CL', 101, 1), ('CL', 102, 0)");
         Db.Exec("Default", "INSERT INTO Log_Privotro(tbCountry, Sch_Vin, Sch_DestinoGD) VALUES('CL', 'WVWZZZ1KZ8W000001', '101'), ('CL', 'WVWZZZ1KZ8W000002', '102')");
         // Announce registers only the first VIN.
         PjsonestadoTests.Announce();
         string country = "CL";

         new plog_cargaws().execute(ref country);

         Assert.Equal("AV", Db.Scalar("Default", "SELECT Sch_EstadoActual FROM Log_Privotro WHERE Sch_Vin='WVWZZZ1KZ8W000001'"));
         Assert.Equal(System.DBNull.Value, Db.Scalar("Default", "SELECT Sch_EstadoActual FROM Log_Privotro WHERE Sch_Vin='WVWZZZ1KZ8W000002'"));
      }
   }
}
