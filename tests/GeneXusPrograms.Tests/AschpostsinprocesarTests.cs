/*
 * Checks that aschpostsinprocesar re-posts the stored JSON body of an ERPArchivosProcesados line
 * given by its number, marks the line processed and records the post through Sch. It also checks
 * that a line already processed is skipped. Pending inserts the line and reads back its generated
 * number, and Sch.Reset clears what Sch recorded so that each test sees only its own run.
 */
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class AschpostsinprocesarTests
   {
      const string Body = "{\"cabecera\": {\"recordType\": \"DS\", \"fileName\": \"SCH_DS_0001\"}, \"detalles\": [{\"chassisNr\": \"WVWZZZ1KZ8W000001\", \"orderNr\": \"DO-7\", \"stornoNr\": \"S-1\"}]}";

      /// <summary>
      /// Inserts a CL line with method DS, an empty ArchivoDato and the JSON Body, then finds its
      /// ArchivosLinea by file name, so every test must use a file name no other row has.
      /// </summary>
      static int Pending(string name, short procesado = 0)
      {
         Db.Exec("Default", "INSERT INTO ERPArchivosProcesados(ArchivoNombre, ArchivoProcesado, ArchivoCountry, ArchivoMetodo, ArchivoDato, ArchivoCuerpo) VALUES(@p0, @p1, 'CL', 'DS', '', @p2)", name, procesado, Body);
         return System.Convert.ToInt32(Db.Scalar("Default", "SELECT ArchivosLinea FROM ERPArchivosProcesados WHERE ArchivoNombre=@p0", name));
      }

      [Fact]
      public void RepostsTheStoredBodyOfAnUnprocessedLine()
      {
         Sch.Reset();
         int line = Pending("SCH_DS_0001.xml");

         Assert.Equal(0, aschpostsinprocesar.Main(new[] { line.ToString() }));

         // After the post, ArchivoDato holds the first eight characters of the file name, SCH_DS_0
         // from SCH_DS_0001.xml, and the flag has become 1.
         Assert.Equal("SCH_DS_0", Db.Scalar("Default", "SELECT ArchivoDato FROM ERPArchivosProcesados WHERE ArchivosLinea=@p0 AND ArchivoProcesado=1", line));
         Assert.Equal(new[] { "POST OK Reenvio" }, Sch.Events("SCH_DS_0001.xml"));
         Assert.Contains("\"S-1\"", Sch.Records());
      }

      [Fact]
      public void TheSchedulerEntryRunsItByName()
      {
         Sch.Reset();
         int line = Pending("SCH_DS_0002.xml");

         // The scheduler entry takes the line number by reference and leads to the same post as
         // Main.
         new schpostsinprocesar().execute(ref line);

         Assert.Equal(new[] { "POST OK Reenvio" }, Sch.Events("SCH_DS_0002.xml"));
      }

      [Fact]
      public void AProcessedLineIsNotPostedAgain()
      {
         Sch.Reset();
         int line = Pending("SCH_DS_0003.xml", 1);

         Assert.Equal(0, aschpostsinprocesar.Main(new[] { line.ToString() }));

         Assert.Empty(Sch.Events("SCH_DS_0003.xml"));
         // With the flag already 1, nothing reaches Sch, neither an event nor a record.
         Assert.Equal("", Sch.Records());
      }
   }
}
