/*
 * Exercises two procedures that each change one Log_Privotro row: plog_vincerrar sets a VIN's
 * state and logs a Cerrar event, and pcambiatipo flips the sale type. Each test resets and seeds
 * its own VIN.
 */
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The single-vehicle procedures of the logistics pages: plog_vincerrar and pcambiatipo.</summary>
   [Collection("database")]
   public class PlogVinTests
   {
      const string Vin = "WVWZZZ1KZ8W000001";

      [Fact]
      public void ClosingAVinSetsItsStateAndLogsItOnce()
      {
         Sch.Reset();
         Db.Exec("Default", "INSERT INTO Log_Privotro(tbCountry, Sch_Vin, Sch_EstadoActual) VALUES('CL', @p0, 'AV')", Vin);
         string country = "CL", vin = Vin, state = "ENT";

         // Called twice with the same state. The row ends at ENT, but only one event is expected,
         // so a repeated close must not log again.
         new plog_vincerrar().execute(ref country, ref vin, ref state);
         new plog_vincerrar().execute(ref country, ref vin, ref state);

         Assert.Equal("ENT", Db.Scalar("Default", "SELECT Sch_EstadoActual FROM Log_Privotro WHERE Sch_Vin=@p0", Vin));
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM Log_PrivotroSch_Eve WHERE Sch_Vin=@p0 AND Sch_EveEstadoNombre='ENT' AND Sch_EveAgendamiento='Cerrar'", Vin));
      }

      [Fact]
      public void TheSaleTypeTogglesBetweenVAndR()
      {
         Sch.Reset();
         Db.Exec("Default", "INSERT INTO Log_Privotro(tbCountry, Sch_Vin, Tgt_VKZ) VALUES('CL', @p0, 'V')", Vin);
         string country = "CL", vin = Vin, user = "ADMIN";

         // Each call flips Tgt_VKZ, V to R and back, and logs one event under the user whose name
         // starts with 'Cambia Tipo a ', so two calls give two events.
         new pcambiatipo().execute(ref country, ref vin, ref user);
         Assert.Equal("R", Db.Scalar("Default", "SELECT Tgt_VKZ FROM Log_Privotro WHERE Sch_Vin=@p0", Vin));
         new pcambiatipo().execute(ref country, ref vin, ref user);
         Assert.Equal("V", Db.Scalar("Default", "SELECT Tgt_VKZ FROM Log_Privotro WHERE Sch_Vin=@p0", Vin));

         Assert.Equal(2L, Db.Scalar("Default", "SELECT COUNT(*) FROM Log_PrivotroSch_Eve WHERE Sch_Vin=@p0 AND Sch_EveAgendamiento='ADMIN' AND Sch_EveEstadoNombre LIKE 'Cambia Tipo a %'", Vin));
      }
   }
}
