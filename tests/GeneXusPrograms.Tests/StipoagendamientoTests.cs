/*
 * Drives stipoagendamiento through its execute with country BO and type RET fixed. The test checks
 * TipoAgendamiento after each operation code and first deletes the BO rows so that earlier runs
 * leave nothing behind.
 */
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class StipoagendamientoTests
   {
      /// <summary>
      /// execute takes every argument by ref, so each value is copied into a local first. The op
      /// code picks insert (I), update (U) or delete (anything else).
      /// </summary>
      static void Run(string op, string name, short state)
      {
         string country = "BO", type = "RET", n = name, o = op;
         new stipoagendamiento().execute(ref country, ref type, ref n, ref state, ref o);
      }

      [Fact]
      public void InsertsUpdatesAndDeletesASchedulingType()
      {
         Db.Exec("Default", "DELETE FROM TipoAgendamiento WHERE tbCountry='BO'");

         Run("I", "Retiro", 1);
         Assert.Equal(new object[] { "Retiro", (short)1 }, Db.Rows("Default", "SELECT Sch_NombreAgendamiento, Sch_EstadoAgendamiento FROM TipoAgendamiento WHERE tbCountry='BO' AND Sch_TipoAgendamiento='RET'")[0]);

         // A second insert of the same type keeps the first row.
         Run("I", "Otro", 0);
         Assert.Equal("Retiro", Db.Scalar("Default", "SELECT Sch_NombreAgendamiento FROM TipoAgendamiento WHERE tbCountry='BO'"));

         Run("U", "Retiro en planta", 0);
         Assert.Equal(new object[] { "Retiro en planta", (short)0 }, Db.Rows("Default", "SELECT Sch_NombreAgendamiento, Sch_EstadoAgendamiento FROM TipoAgendamiento WHERE tbCountry='BO'")[0]);

         // Any other operation deletes.
         Run("x", "", 0);
         // COUNT(*) comes back as a long, which is why the expected value is 0L.
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM TipoAgendamiento WHERE tbCountry='BO'"));
      }
   }
}
