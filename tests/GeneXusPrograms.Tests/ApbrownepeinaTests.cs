/*
 * Runs the sending program for country BW against a receiver listening on the port from
 * configuration. It then checks which stored bodies arrived as files in the receiver's folder and
 * which rows were marked as processed. Rows seeds the receiver settings and four rows of three
 * methods, and Bodies reads back the received files that contain a given tag.
 */
using System.IO;
using System.Linq;
using GeneXus.Configuration;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>Needs the Browne receiver's stand-in (stubs/BrowneApi) running, as test.sh starts it.</summary>
   [Collection("database")]
   public class ApbrownepeinaTests
   {
      /// <summary>
      /// This is the folder whose files Bodies reads as the received bodies.
      /// </summary>
      static readonly string Received = Path.Combine(Config.Folder, "var", "browneapi", "browne");

      static void Rows(string host, string tag)
      {
         Db.Exec("Default", "DELETE FROM ERPParametros WHERE tbCountry='BW' AND ParCodigo=6");
         // The host string is the extra argument bound to @p0. Port 1, used in the second test,
         // gives a receiver that cannot be reached.
         Db.Exec("Default", "INSERT INTO ERPParametros(tbCountry, ParCodigo, ParLocHost, ParLocBaseUrl, ParLocTimeOut, ParLocSecurity) VALUES('BW', 6, @p0, '/browne/', 10, 0)", host);
         Db.Exec("Default", "DELETE FROM ERPArchivosProcesados WHERE ArchivoCountry='BW'");
         Db.Exec("Default", "INSERT INTO ERPArchivosProcesados(ArchivoNombre, ArchivoProcesado, ArchivoCountry, ArchivoMetodo, ArchivoDato, ArchivoCuerpo) VALUES"
            + "('B_MO1', 0, 'BW', 'BMO', 'MO1', @p0), ('B_MO0', 1, 'BW', 'BMO', 'MO0', @p1), ('B_VI1', 0, 'BW', 'BVI', 'VI1', @p2), ('B_DS1', 1, 'BW', 'BDS', 'DS1', '{}')",
            "{\"modelo\":\"MO1" + tag + "\"}", "{\"modelo\":\"MO0" + tag + "\"}", "{\"vin\":\"VI1" + tag + "\"}");
      }

      static string[] Bodies(string tag)
      {
         return Directory.Exists(Received) ? Directory.GetFiles(Received).Select(File.ReadAllText).Where(b => b.Contains(tag)).ToArray() : new string[0];
      }

      static object Processed(string name)
      {
         return Db.Scalar("Default", "SELECT ArchivoProcesado FROM ERPArchivosProcesados WHERE ArchivoCountry='BW' AND ArchivoNombre=@p0", name);
      }

      [Fact]
      public void SendsThePendingRowsOfEachMethodAndCopiesTheBdsRowsFirst()
      {
         // A fresh tag tells this run's bodies apart from files left by earlier runs.
         string tag = System.Guid.NewGuid().ToString("N");
         Rows("127.0.0.1:" + Config.Get("BrowneApi.Port"), tag);

         Assert.Equal(0, apbrownepeina.Main(new[] { "BW", "S" }));

         Assert.Equal(new[] { "{\"modelo\":\"MO1" + tag + "\"}" }, Bodies("MO1" + tag));
         Assert.Single(Bodies("VI1" + tag));
         // MO0 was already processed, so it is not sent again.
         Assert.Empty(Bodies("MO0" + tag));
         Assert.Equal((short)1, Processed("B_MO1"));
         Assert.Equal((short)1, Processed("B_VI1"));
         // The test expects the BDS row to be copied as a pending row named B_B_DS1.
         Assert.Equal((short)0, Processed("B_B_DS1"));
      }

      [Fact]
      public void AMethodGivenSendsOnlyItsRowsAndAnUnreachableReceiverLeavesThemPending()
      {
         Rows("127.0.0.1:1", "");

         Assert.Equal(0, apbrownepeina.Main(new[] { "BW", "", "BVI" }));

         // With the receiver unreachable the row stays pending, and with BVI given no BDS copy is
         // made.
         Assert.Equal((short)0, Processed("B_VI1"));
         Assert.Null(Processed("B_B_DS1"));

         Rows("127.0.0.1:" + Config.Get("BrowneApi.Port"), "");
         Assert.Equal(0, apbrownepeina.Main(new[] { "BW", "", "BVI" }));
         Assert.Equal((short)1, Processed("B_VI1"));
         Assert.Equal((short)0, Processed("B_MO1"));
      }
   }
}
