/*
 * Runs the SCH program abravarexenvioschpost against a prepared database and folders, then checks
 * what it recorded. Sch.Reset has to run first in every test: it rewrites the CL/3 settings and
 * the seven file-type rows, empties the processing and log tables and the records file, and
 * recreates the In and Proc folders. Sch.Write then places schedule files in In, Main runs once,
 * and the asserts read back the results through Events, Records, Requests, direct queries and the
 * Proc folder.
 */
using System.IO;
using System.Linq;
using GeneXus.Configuration;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The settings row CL/3 that points the SCH programs at the API stand-in
   /// (stubs/SchApi, started by test.sh), the file-name patterns of the schedule files, and the
   /// stand-in's own records and request log.</summary>
   static class Sch
   {
      /// <summary>
      /// In is the read folder and Proc the process folder stored in the settings row; both are
      /// configuration paths, so Config.MapPath has to turn them into real folders before any file
      /// work.
      /// </summary>
      public const string In = @"C:\T\SCH\IN", Proc = @"C:\T\SCH\PROC\";
      /// <summary>
      /// This folder holds records.json, which Reset deletes, and requests.log, which Reset leaves
      /// in place.
      /// </summary>
      public static string Data => Path.Combine(Config.Folder, "var", "schapi");

      public static void Reset(string key = "<PASSWORD>")
      {
         Db.Exec("Default", "DELETE FROM ERPParametros WHERE tbCountry='CL' AND ParCodigo=3");
         Db.Exec("Default", "DELETE FROM ERPParametrosArchivos WHERE tbCountry='CL' AND ParCodigo=3");
         // The parameters bind In, Proc and key in that order, and the row sets ParUsaFTP to 'N'
         // and ParUsaWS to 'S'.
         Db.Exec("Default", "INSERT INTO ERPParametros(tbCountry, ParCodigo, ParRutaLectura, ParRutaProceso, ParUsaFTP, ParUsaWS, ParLocHost, ParLocBaseUrl, ParLocBaseUrlTokens, ParLocSecurity, ParLocUsuario, ParLocClave) VALUES('CL', 3, @p0, @p1, 'N', 'S', 'qas.privotro.example', '/Interfaces/api/', '/Interfaces/api/', 1, '<USER>', @p2)", In, Proc, key);
         // Each code's sequence number is its position in the joined string halved plus one: MO at
         // 0 gives 1, AV at 4 gives 3, VI at 8 gives 5 and DS at 12 gives 7, so the seven rows are
         // numbered 1 to 7 in list order.
         foreach (var m in new[] { "MO", "DL", "AV", "TI", "VI", "DO", "DS" })
            Db.Exec("Default", "INSERT INTO ERPParametrosArchivos VALUES('CL', 3, @p0, @p1, '.XML', @p2)", "MODLAVTIVIDODS".IndexOf(m) / 2 + 1, "SCH_" + m, m);
         // These deletes have no WHERE clause, so they clear the rows of every country, not only
         // CL.
         foreach (var t in new[] { "ERPArchivosProcesadosEvento", "ERPArchivosProcesados", "Schedule", "Log_Privotro", "Log_PrivotroSch_Eve", "Log_EstadosSch", "TipoAgendamiento" })
            Db.Exec("Default", "DELETE FROM " + t);
         // Once this file is gone, Records returns an empty string until a run writes it again.
         File.Delete(Path.Combine(Data, "records.json"));
         // Each folder is deleted with its contents and created again empty, so a file left by an
         // earlier test is never picked up.
         foreach (var dir in new[] { In, Proc }.Select(Config.MapPath))
         {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
         }
      }

      public static string Records() => File.Exists(Path.Combine(Data, "records.json")) ? File.ReadAllText(Path.Combine(Data, "records.json")) : "";
      /// <summary>
      /// Unlike Records, this does not check that the log exists first, so it throws when the file
      /// is absent.
      /// </summary>
      public static string[] Requests() => File.ReadAllLines(Path.Combine(Data, "requests.log"));

      /// <summary>
      /// The event reasons come back in ArchivoEventoLinea order, joined through ArchivosLinea to
      /// the file row with that name; a name that matches no row yields an empty array.
      /// </summary>
      public static string[] Events(string file) => Db.Rows("Default", "SELECT e.ArchivoEventoMotivo FROM ERPArchivosProcesadosEvento e JOIN ERPArchivosProcesados a ON a.ArchivosLinea = e.ArchivosLinea WHERE a.ArchivoNombre = @p0 ORDER BY e.ArchivoEventoLinea", file).Select(r => (string)r[0]).ToArray();

      /// <summary>
      /// The Filename element drops the extension, so SCH_AV_0001.xml gives SCH_AV_0001, and items
      /// is placed verbatim inside Items, so an empty argument writes an empty Items element.
      /// </summary>
      public static void Write(string name, string type, string items) =>
         File.WriteAllText(Path.Combine(Config.MapPath(In), name), "<sch" + type + "><Head><ImporterNr>0076245828</ImporterNr><ForwarderNr>123</ForwarderNr><RecordType>" + type + "</RecordType><Filename>" + Path.GetFileNameWithoutExtension(name) + "</Filename><Items>" + items + "</Items></Head></sch" + type + ">");

      /// <summary>
      /// A complete vehicle item; writing Av alone gives a file with exactly one vehicle.
      /// </summary>
      public const string Av = "<Item><Brand>VW</Brand><ChassisNr>wvwzzz1kz8w000001</ChassisNr><CommNr>1</CommNr><CustomerFlag>K</CustomerFlag><DealerNr>101</DealerNr><DealerZone>Z1</DealerZone><DesiredDeliveryDate>2024-03-01</DesiredDeliveryDate><ModelCode>1K12F4</ModelCode></Item>";
   }

   /// <summary>
   /// Sharing one xUnit collection makes these tests run one at a time, which they need because
   /// they use the same tables and folders.
   /// </summary>
   [Collection("database")]
   public class AbravarexenvioschpostTests
   {
      [Fact]
      public void PostsTheScheduleFilesAndLogsTheAnswers()
      {
         Sch.Reset();
         // The second vehicle lacks its dealer: the API refuses that detail.
         Sch.Write("SCH_AV_0001.xml", "AV", Sch.Av + "<Item><Brand>VW</Brand><ChassisNr>WVWZZZ1KZ8W000002</ChassisNr><ModelCode>1K12F4</ModelCode></Item>");
         Sch.Write("SCH_DO_0001.xml", "DO", "<Item><Brand>VW</Brand><ChassisNr>WVWZZZ1KZ8W000001</ChassisNr><DealerTo><Country>CL</Country><DealerCode>101</DealerCode></DealerTo><Activities><Activity><ActCode>PDI</ActCode><CostHolder>D</CostHolder></Activity></Activities><OrderNr>DO-7</OrderNr></Item>");

         Assert.Equal(0, abravarexenvioschpost.Main(new[] { "S" }));

         // Both files must end up marked as processed, with a stored body that contains
         // 'detalles'.
         Assert.Equal(2L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPArchivosProcesados WHERE ArchivoCountry='CL' AND ArchivoProcesado=1 AND ArchivoCuerpo LIKE '%detalles%'"));
         Assert.Contains("ERROR Falso en algunas Lineas", Sch.Events("SCH_AV_0001.xml"));
         Assert.Contains("POST OK", Sch.Events("SCH_DO_0001.xml"));
         Assert.Equal("101", Db.Scalar("Default", "SELECT Sch_DestinoGD FROM Log_Privotro WHERE tbCountry='CL' AND Sch_Vin='WVWZZZ1KZ8W000001'"));
         Assert.Equal("Cargado WS", Db.Scalar("Default", "SELECT Sch_EveEstadoNombre FROM Log_PrivotroSch_Eve WHERE Sch_Vin='WVWZZZ1KZ8W000001'"));
         Assert.Contains("\"DO-7\"", Sch.Records());
         // The activity is kept though another field follows it in the item.
         Assert.Contains("\"PDI\"", Sch.Records());
         // The refused second vehicle must not reach the records, even though its file was posted.
         Assert.DoesNotContain("WVWZZZ1KZ8W000002", Sch.Records());
         // After the run, Proc holds no SCH_ file and one .txt.xml file for each of the two
         // inputs.
         Assert.Empty(Directory.GetFiles(Config.MapPath(Sch.Proc), "SCH_*"));
         Assert.Equal(2, Directory.GetFiles(Config.MapPath(Sch.Proc), "*.txt.xml").Length);
      }

      [Fact]
      public void AWrongKeyGetsNoTokenAndTheFileLogsNoAnswer()
      {
         // A key that differs from the default one is stored, so the run gets no token, records
         // nothing, and the last line of the request log ends with the 401 text.
         Sch.Reset("otra");
         Sch.Write("SCH_AV_0002.xml", "AV", Sch.Av);

         Assert.Equal(0, abravarexenvioschpost.Main(new[] { "S" }));

         Assert.Contains("ERROR Sin Respuesta del POST", Sch.Events("SCH_AV_0002.xml"));
         Assert.Equal("", Sch.Records());
         Assert.EndsWith("401 sin token valido", Sch.Requests().Last());
      }

      [Fact]
      public void AStoppedScheduleLeavesItsFilesUnsent()
      {
         Sch.Reset();
         // SchDetiene set to 1 for method AV stops that method: the file is only loaded, so its
         // single event is the load and ArchivoProcesado stays 0.
         Db.Exec("Default", "INSERT INTO Schedule(tbCountry, SchMetodo, SchDetiene) VALUES('CL', 'AV', 1)");
         Sch.Write("SCH_AV_0003.xml", "AV", Sch.Av);

         Assert.Equal(0, abravarexenvioschpost.Main(new[] { "S" }));

         Assert.Equal(new[] { "Carga Archivo SCH_AV_0003.xml" }, Sch.Events("SCH_AV_0003.xml"));
         // Assert.Equal compares boxed values here, so the column has to read back as a short for
         // the assertion to pass.
         Assert.Equal((short)0, Db.Scalar("Default", "SELECT ArchivoProcesado FROM ERPArchivosProcesados WHERE ArchivoNombre='SCH_AV_0003.xml'"));
         Assert.Equal("", Sch.Records());
      }

      [Fact]
      public void FilesWithoutVehiclesEndTheRun()
      {
         Sch.Reset();
         Sch.Write("SCH_AV_0004.xml", "AV", "");
         Sch.Write("SCH_DO_0002.xml", "DO", "");

         // Main runs on a pool task so the test waits at most one minute; if the run never
         // finishes, Wait returns false and the test fails with the message instead of blocking
         // the suite.
         var run = System.Threading.Tasks.Task.Run(() => abravarexenvioschpost.Main(new[] { "S" }));

         Assert.True(run.Wait(System.TimeSpan.FromMinutes(1)), "the run stays in the XML loops");
         Assert.Equal(0, run.Result);
         Assert.Contains("ERROR Solo Cuerpo", Sch.Events("SCH_AV_0004.xml"));
         Assert.Contains("ERROR Solo Cuerpo", Sch.Events("SCH_DO_0002.xml"));
      }

      [Fact]
      public void ADealerNameWithQuotesIsPostedAsValidJson()
      {
         Sch.Reset();
         Sch.Write("SCH_DL_0001.xml", "DL", "<Item><AddressType>H</AddressType><DealerNr>101</DealerNr><DealerName>Automotora \"Sur\"</DealerName></Item>");

         Assert.Equal(0, abravarexenvioschpost.Main(new[] { "S" }));

         Assert.Contains("POST OK", Sch.Events("SCH_DL_0001.xml"));
         // The C# literal is the text Automotora \"Sur\", so the quotes must reach records.json
         // escaped inside the JSON string.
         Assert.Contains("Automotora \\\"Sur\\\"", Sch.Records());
      }
   }
}
