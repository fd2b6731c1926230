/*
 * Runs the SOAP schedule sender abravarexenvioxmlsch against a prepared database, mail settings
 * and file tree, then checks its effects. XmlSch.Reset has to run first: it removes only the CL
 * rows, writes the CL/3 settings (the FTP and service flags and the service host can be chosen per
 * test), the MO, DO and IR file types and a mail template with the test's subject, and rebuilds
 * the remote out and in folders. XmlSch.Write puts files either in remote out or in the local In
 * folder. After one call to Main, the asserts read the processed flag, the remote folders, the
 * mail kept under that subject, the log tables and the .txt.xml archives in Proc.
 */
using System.IO;
using System.Linq;
using GeneXus.Configuration;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The settings row CL/3 of the SOAP schedule sender: files over FTP (the FTP stand-in's
   /// host ftpserver, folder /out) or from a local folder, the schedule service at host bravarexws
   /// (the SOAP stand-in, stubs/SoapSch), the mail template and server of country CL.</summary>
   static class XmlSch
   {
      /// <summary>
      /// In is read when FTP is off, and Proc receives the .txt.xml archives; both pass through
      /// Config.MapPath before use.
      /// </summary>
      public const string In = @"C:\T\XSCH\IN\", Proc = @"C:\T\XSCH\PROC\";
      /// <summary>
      /// The remote tree sits under Config.Folder, the FtpServer.Root setting and ftpserver, with
      /// out and in below it.
      /// </summary>
      public static string Remote => Path.Combine(Config.Folder, Config.Get("FtpServer.Root"), "ftpserver");

      /// <summary>
      /// The subject goes into CorreosAsunto, so each test can find its own mail by subject;
      /// usaFtp, usaWs and host fill ParUsaFTP, ParUsaWS and ParLocHost.
      /// </summary>
      public static void Reset(string subject, string usaFtp = "S", string usaWs = "S", string host = "bravarexws")
      {
         // Every delete is limited to CL rows, unlike Sch.Reset, which empties its log tables for
         // all countries.
         foreach (string sql in new[] { "DELETE FROM ERPParametros WHERE tbCountry='CL' AND ParCodigo=3", "DELETE FROM ERPParametrosArchivos WHERE tbCountry='CL' AND ParCodigo=3",
            "DELETE FROM ERPArchivosProcesados WHERE ArchivoCountry='CL'", "DELETE FROM ERPLineasCorreos WHERE tbCountry='CL'", "DELETE FROM Schedule WHERE tbCountry='CL'",
            "DELETE FROM Log_Privotro WHERE tbCountry='CL'", "DELETE FROM Log_PrivotroSch_Eve WHERE tbCountry='CL'" })
            Db.Exec("Default", sql);
         Db.Exec("Default", "INSERT INTO ERPParametros(tbCountry, ParCodigo, ParRutaLectura, ParRutaProceso, ParFTPServer, ParFTPUser, ParFTPPasswd, ParFTPRuta, ParFTPRutaOrigen, ParUsaFTP, ParUsaWS, ParLocHost, ParLocBaseUrl, ParLocTimeOut) VALUES('CL', 3, @p0, @p1, 'ftpserver', 'sch', 'clave', '/', '/out', @p2, @p3, @p4, '/ws/bravarex', 30)", In, Proc, usaFtp, usaWs, host);
         // Three file types, numbered 1 to 3, each with its file prefix, its extension and the
         // method it feeds.
         Db.Exec("Default", "INSERT INTO ERPParametrosArchivos VALUES('CL',3,1,'MO_','.xml','MO'),('CL',3,2,'DO_','.xml','DO'),('CL',3,3,'IR_','.xml','IR')");
         Db.Exec("Default", "INSERT INTO ERPLineasCorreos(tbCountry, tbFabrikat, CorreosCodigo, CorreosParaName, CorreosParaMail, CorreosAsunto, CorreosBody, CorreosPie) VALUES('CL', 'X', 1, 'Logistica', 'logistica@bmt.example', @p0, '<p>Envio</p>', '<p>BMT</p>')", subject);
         MailSink.Server("CL", 1, 0);
         // All three trees are removed, but only remote out and in are created again here; Write
         // creates whatever folder it writes into.
         foreach (string dir in new[] { Config.MapPath(In), Config.MapPath(Proc), Remote })
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
         Directory.CreateDirectory(Path.Combine(Remote, "out"));
         Directory.CreateDirectory(Path.Combine(Remote, "in"));
      }

      /// <summary>A schedule file: the XML declaration on its own first line, then the head.</summary>
      public static void Write(string folder, string name, string type, string body)
      {
         Directory.CreateDirectory(folder);
         // The lines are separated by CRLF, the Filename element keeps the extension, and body is
         // placed just before the closing Head.
         File.WriteAllText(Path.Combine(folder, name), "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<Head>\r\n<ImporterNr>0076245828</ImporterNr>\r\n<ForwarderNr>0000412345</ForwarderNr>\r\n<RecordType>" + type + "</RecordType>\r\n<Filename>" + name + "</Filename>\r\n" + body + "\r\n</Head>\r\n");
      }

      /// <summary>
      /// Two model items; the second one has no ModelDesc, which the tests expect to see reported
      /// as a refused line.
      /// </summary>
      public const string Mo = "<Items>\r\n<Item><Brand>V</Brand><ModelCode>5G12T4</ModelCode><ModelDesc>GOLF 1.6 TDI</ModelDesc></Item>\r\n<Item><Brand>V</Brand><ModelCode>5G19Z4</ModelCode></Item>\r\n</Items>";

      /// <summary>
      /// Returns the raw scalar, so callers compare it with a boxed short.
      /// </summary>
      public static object Processed(string name) { return Db.Scalar("Default", "SELECT ArchivoProcesado FROM ERPArchivosProcesados WHERE ArchivoCountry='CL' AND ArchivoNombre=@p0", name); }
      /// <summary>
      /// Returns the text of every .txt.xml archive in Proc, which fails if that folder does not
      /// exist.
      /// </summary>
      public static string[] Archives() { return Directory.GetFiles(Config.MapPath(Proc), "*.txt.xml").Select(File.ReadAllText).ToArray(); }
   }

   [Collection("database")]
   public class AbravarexenvioxmlschTests
   {
      [Fact]
      public void SendsEachFileToItsOperationMailsTheRefusedLinesAndMovesTheFiles()
      {
         XmlSch.Reset("Envio SCH 1");
         string remote = Path.Combine(XmlSch.Remote, "out");
         // The second model lacks its description: the service refuses that line.
         XmlSch.Write(remote, "MO_0105.xml", "MO", XmlSch.Mo);
         XmlSch.Write(remote, "DO_0105.xml", "DO", "<Items>\r\n<Item><Brand>V</Brand><ChassisNr>WVWZZZ1KZAW000101</ChassisNr><OrderNr>4500101</OrderNr>\r\n<Activities><Activity><ActCode>PDI</ActCode><CostHolder>D</CostHolder></Activity></Activities>\r\n<DealerTo><Country>CL</Country><DealerCode>4711</DealerCode></DealerTo>\r\n</Item>\r\n</Items>");
         XmlSch.Write(remote, "IR_0105.xml", "IR", "<Invoice>\r\n<Brand>V</Brand><InvDate>20240105</InvDate><InvNr>F-1001</InvNr>\r\n<Items><Item><ChassisNr>WVWZZZ1KZAW000101</ChassisNr>\r\n<Services><Service><InvType>T</InvType><Price>150000</Price></Service></Services>\r\n</Item></Items>\r\n</Invoice>");

         // Main needs no arguments here and returns 0 on each path the tests cover.
         Assert.Equal(0, abravarexenvioxmlsch.Main(new string[0]));

         // Each file must be marked as processed and copied to the remote in folder, and remote
         // out must then be empty.
         foreach (string name in new[] { "MO_0105.xml", "DO_0105.xml", "IR_0105.xml" })
         {
            Assert.Equal((short)1, XmlSch.Processed(name));
            Assert.True(File.Exists(Path.Combine(XmlSch.Remote, "in", name)));
         }
         Assert.Empty(Directory.GetFiles(remote));
         // The refused model line reaches the mail as a missing-field line.
         Assert.Contains("--- Falta ModelDesc", MailSink.Message("Envio SCH 1"));
         Assert.Equal("Cargado WS", Db.Scalar("Default", "SELECT Sch_EveEstadoNombre FROM Log_PrivotroSch_Eve WHERE tbCountry='CL' AND Sch_Vin='WVWZZZ1KZAW000101'"));
         Assert.Equal("4711", Db.Scalar("Default", "SELECT Sch_DestinoGD FROM Log_Privotro WHERE tbCountry='CL' AND Sch_Vin='WVWZZZ1KZAW000101'"));
         string[] archives = XmlSch.Archives();
         Assert.Equal(3, archives.Length);
         // The invoice archive keeps the invoice number and carries the received description added
         // by the run.
         Assert.Contains(archives, a => a.Contains("<InvNr>F-1001</InvNr>") && a.Contains("<SchDescripcion>Recibido</SchDescripcion>"));
         // The order's activity is sent though its dealer follows it in the item.
         Assert.Contains(archives, a => a.Contains("<ActCode>PDI</ActCode>"));
         // None of the source files stays in Proc; only the archives do.
         Assert.Empty(Directory.GetFiles(Config.MapPath(XmlSch.Proc), "*_0105.xml"));
      }

      [Fact]
      public void AStoppedMethodLeavesItsFileWaitingOnTheServer()
      {
         XmlSch.Reset("Envio SCH 2");
         // A Schedule row with SchDetiene 1 stops method MO, so its file stays in remote out,
         // unprocessed, and no mail is kept for the subject, which makes Message return null.
         Db.Exec("Default", "INSERT INTO Schedule(tbCountry, SchMetodo, SchPrefijo, SchDetiene) VALUES('CL', 'MO', 'MO', 1)");
         XmlSch.Write(Path.Combine(XmlSch.Remote, "out"), "MO_0106.xml", "MO", XmlSch.Mo);

         Assert.Equal(0, abravarexenvioxmlsch.Main(new string[0]));

         Assert.Equal((short)0, XmlSch.Processed("MO_0106.xml"));
         Assert.True(File.Exists(Path.Combine(XmlSch.Remote, "out", "MO_0106.xml")));
         Assert.Null(MailSink.Message("Envio SCH 2"));
      }

      [Fact]
      public void LocallyEveryLineIsListedWithoutTheService()
      {
         // With FTP and the service both off, the file is read from the local In folder and the
         // mail lists each line's description followed by ---<BR>.
         XmlSch.Reset("Envio SCH 3", usaFtp: "N", usaWs: "N");
         XmlSch.Write(Config.MapPath(XmlSch.In), "MO_0107.xml", "MO", XmlSch.Mo);

         Assert.Equal(0, abravarexenvioxmlsch.Main(new string[0]));

         Assert.Equal((short)1, XmlSch.Processed("MO_0107.xml"));
         Assert.Contains("GOLF 1.6 TDI ---<BR>", MailSink.Message("Envio SCH 3"));
         // Single also asserts that exactly one archive was written.
         Assert.Contains("<schMO_DetCollection>", XmlSch.Archives().Single());
      }

      [Fact]
      public void WithoutAServiceHostTheMailTellsTheUnknownLocation()
      {
         XmlSch.Reset("Envio SCH 4", host: "");
         XmlSch.Write(Path.Combine(XmlSch.Remote, "out"), "MO_0108.xml", "MO", XmlSch.Mo);

         Assert.Equal(0, abravarexenvioxmlsch.Main(new string[0]));

         // The mail carries error code -20007 with the unknown-location text, and the file is
         // still marked as processed.
         Assert.Contains("No se proceso Respuesta por parte de Privotro<BR>    -20007-Unknown location: Bravarex", MailSink.Message("Envio SCH 4"));
         Assert.Equal((short)1, XmlSch.Processed("MO_0108.xml"));
      }

      [Fact]
      public void AnEnvelopeTheServiceRefusesComesBackAsASoapError()
      {
         XmlSch.Reset("Envio SCH 5");
         // The head names another record type than the file's operation: the service answers a fault.
         XmlSch.Write(Path.Combine(XmlSch.Remote, "out"), "MO_0109.xml", "DL", XmlSch.Mo);

         Assert.Equal(0, abravarexenvioxmlsch.Main(new string[0]));

         // The fault text comes back in the mail, numbered 1.
         Assert.Contains("1-RecordType DL is not that of setmo", MailSink.Message("Envio SCH 5"));
      }

      [Fact]
      public void AFileWithoutItemsEndsTheRun()
      {
         XmlSch.Reset("Envio SCH 6", usaFtp: "N", usaWs: "N");
         XmlSch.Write(Config.MapPath(XmlSch.In), "MO_0110.xml", "MO", "<Items></Items>");

         // Same one-minute guard against a run that never finishes; here only the processed flag
         // is checked afterwards.
         var run = System.Threading.Tasks.Task.Run(() => abravarexenvioxmlsch.Main(new string[0]));

         Assert.True(run.Wait(System.TimeSpan.FromMinutes(1)), "the run stays in the XML loops");
         Assert.Equal((short)1, XmlSch.Processed("MO_0110.xml"));
      }

      [Fact]
      public void EachMailGoesOnlyToItsOwnMethodsAddresses()
      {
         // The kept mails stay from run to run: the subject is this run's own.
         string subject = "Envio SCH 7 " + System.DateTime.Now.Ticks;
         XmlSch.Reset(subject, usaFtp: "N", usaWs: "N");
         // Each method gets its own SchCorreo1 address, so the two files must produce two separate
         // mails.
         Db.Exec("Default", "INSERT INTO Schedule(tbCountry, SchMetodo, SchCorreo1) VALUES('CL', 'MO', 'mo@bmt.example'), ('CL', 'DO', 'do@bmt.example')");
         XmlSch.Write(Config.MapPath(XmlSch.In), "MO_0111.xml", "MO", XmlSch.Mo);
         XmlSch.Write(Config.MapPath(XmlSch.In), "DO_0111.xml", "DO", "<Items>\r\n<Item><Brand>V</Brand><ChassisNr>WVWZZZ1KZAW000111</ChassisNr><OrderNr>4500111</OrderNr></Item>\r\n</Items>");

         Assert.Equal(0, abravarexenvioxmlsch.Main(new string[0]));

         string[] mails = MailSink.Messages(subject);
         // Two mails are kept under this subject, and each method's address appears in exactly one
         // of them.
         Assert.Equal(2, mails.Length);
         Assert.Single(mails, m => m.Contains("mo@bmt.example"));
         Assert.Single(mails, m => m.Contains("do@bmt.example"));
      }
   }
}
