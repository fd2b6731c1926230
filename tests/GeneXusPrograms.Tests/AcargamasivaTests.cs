/*
 * Tests the bulk loader acargamasiva.Main for country PE. Settings clears the tables and folders
 * and writes one settings row with four file rules: three text rules (TSB, TBN, TBV) and one ZIP
 * rule (TST). Tsb, Tbn and Tbv each build one fixed-width record, and Tst writes a ZIP holding a
 * CSV. Each test places files in the local read folder, or in the folder that stands for the FTP
 * server. It then runs Main with the country and operation arguments and checks the loaded tables
 * and the ERPArchivosProcesados register through Register.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using GeneXus.Configuration;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>
   /// Tests in the "database" collection don't run in parallel, because they share tables, folders
   /// and the FTP root.
   /// </summary>
   [Collection("database")]
   public class AcargamasivaTests
   {
      /// <summary>
      /// These paths are used only through Config.MapPath, both by the tests and in the settings
      /// row.
      /// </summary>
      const string Read = @"C:\T\ACM\IN", Proceso = @"C:\T\ACM\PROC";

      /// <summary>A settings row of country PE with the four methods, local (N) or over FTP.</summary>
      internal static void Settings(string usaFtp)
      {
         // The fixed keys deleted here (FZGKOMM 77…, agent 4711, colour T1T1) are the rows a TST
         // archive inserts, so each test starts without them.
         foreach (string sql in new[] { "DELETE FROM ERPParametros WHERE tbCountry='PE'", "DELETE FROM ERPParametrosArchivos WHERE tbCountry='PE'",
            "DELETE FROM ERPArchivosProcesados WHERE ArchivoCountry='PE'", "DELETE FROM bericht WHERE tbCountry='PE'",
            "DELETE FROM TagesBericht WHERE tbCountry='PE'", "DELETE FROM tagestab WHERE FZGKOMM LIKE '77%'", "DELETE FROM AGENTE WHERE CODIGOAGENTE=4711", "DELETE FROM COLOR WHERE CodigoColor='T1T1'" })
            Db.Exec("Default", sql);
         // The FTP tests find the server name 'ftpserver' as a folder under the FtpServer.Root
         // setting.
         Db.Exec("Default", "INSERT INTO ERPParametros(tbCountry, ParCodigo, ParRutaLectura, ParRutaProceso, ParFTPServer, ParFTPUser, ParFTPPasswd, ParUsaFTP) VALUES('PE', 1, @p0, @p1, 'ftpserver', 'carga', 'clave', @p2)", Read, Proceso, usaFtp);
         // The four rules are numbered 1 to 4; only TST expects the .ZIP extension.
         Db.Exec("Default", "INSERT INTO ERPParametrosArchivos VALUES('PE',1,1,'TSB','.TXT','TSB'),('PE',1,2,'TBN','.TXT','TBN'),('PE',1,3,'TBV','.TXT','TBV'),('PE',1,4,'TST','.ZIP','TST')");
         // Deleting both folders lets AReadFolderThatDoesNotExistIsCreatedAndNothingIsLoaded see
         // them created by the program.
         foreach (string d in new[] { Read, Proceso })
            if (Directory.Exists(Config.MapPath(d))) Directory.Delete(Config.MapPath(d), true);
      }

      /// <summary>
      /// The record is the date, a fixed block, then 38 numbers right-aligned to 5 characters. The
      /// last one, 38, is what the local test reads back as tbGAR_VJ_TG.
      /// </summary>
      internal static string Tsb() { return "2024-01-05" + "1ABCVWB 4" + string.Concat(Enumerable.Range(1, 38).Select(i => i.ToString().PadLeft(5))); }
      /// <summary>
      /// This uses the same layout as the aberichtco record but with PE and model group XYZ, which
      /// the tests count in bericht.
      /// </summary>
      internal static string Tbn() { return "PE2024-01-051XYZVWB  4P" + string.Concat(Enumerable.Range(1, 32).Select(i => i.ToString().PadLeft(7))); }
      internal static string Tbv()
      {
         // The commission number K123456 follows "VW", and the VIN WVWZZZ1KZAW000001 follows the
         // seven 7-wide numbers. The local test reads both back from TagesBericht.
         return "PE2024-01-05VWK1234562024" + string.Concat(Enumerable.Range(1, 7).Select(i => i.ToString().PadLeft(7))) + "WVWZZZ1KZAW000001APK"
            + "2024-01-02     102024-01-03     11TV  100HGMODI000001MG1ZM1KM1AUV0000001  7GET42024P     12   13";
      }

      /// <summary>A TST archive: nv90q_nwttagestab.csv with a header and one vehicle line per
      /// (number, colour text) pair, 223 columns each.</summary>
      internal static void Tst(string path, params string[][] vehicles)
      {
         // The header has 223 quoted names C1 to C223, matching the width of each vehicle line.
         var csv = new StringBuilder(string.Join(",", Enumerable.Range(1, 223).Select(i => "\"C" + i + "\"")) + "\r\n");
         foreach (string[] v in vehicles)
         {
            var f = new string[223];
            // Every column starts empty so the joined line always has 223 quoted fields.
            for (int i = 0; i < f.Length; i++) f[i] = "";
            // The VIN is a fixed prefix plus the number without its first character. For example,
            // "7700001" gives "WVWZZZ1KZAW700001". An empty number adds no suffix.
            f[0] = v[0]; f[1] = "2024"; f[2] = "V"; f[3] = "WVWZZZ1KZAW" + (v[0].Length > 0 ? v[0].Substring(1) : ""); f[8] = "GOLF 1.6"; f[10] = "T1T1";
            // Column 10 holds the colour code and column 172 its text. Columns 38 and 39 hold the
            // agent code and name. The local test finds these in COLOR and AGENTE.
            f[14] = "2024-01-05"; f[35] = "1001"; f[38] = "4711"; f[39] = "AGENTE PE"; f[172] = v[1];
            csv.Append(string.Join(",", f.Select(x => "\"" + x + "\""))).Append("\r\n");
         }
         // Settings deleted the read folder, so the archive's folder is created here first.
         Directory.CreateDirectory(Path.GetDirectoryName(path));
         using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
         using (var w = new StreamWriter(zip.CreateEntry("nv90q_nwttagestab.csv").Open(), Encoding.GetEncoding(1252)))
            w.Write(csv.ToString());
      }

      /// <summary>
      /// Returns the processed flag joined to the data mark. For example, "1TSB" is a loaded file,
      /// "0LST" is a pending one, and null means the file was never registered.
      /// </summary>
      static object Register(string name) { return Db.Scalar("Default", "SELECT CONCAT(ArchivoProcesado, ArchivoDato) FROM ERPArchivosProcesados WHERE ArchivoCountry='PE' AND ArchivoNombre=@p0", name); }

      [Fact]
      public void LoadsOneFileOfEachMethodFromTheLocalFolderAndDeletesOldFiles()
      {
         Settings("N");
         string dir = Config.MapPath(Read);
         Directory.CreateDirectory(dir);
         // Locally only names holding ".ZIP" are listed.
         File.WriteAllText(Path.Combine(dir, "tsb_0105.zip.txt"), Tsb() + "\r\n");
         File.WriteAllText(Path.Combine(dir, "tbn_0105.zip.txt"), Tbn() + "\r\n");
         File.WriteAllText(Path.Combine(dir, "tbv_0105.zip.txt"), Tbv() + "\r\n");
         Tst(Path.Combine(dir, "2024-01-05_tst.zip"), new[] { "7700001", "PLATA" });
         File.WriteAllText(Path.Combine(dir, "notes.txt"), "not listed\r\n");
         File.WriteAllText(Path.Combine(dir, "old.zip"), "");
         // Dating the empty archive five days back makes the cleanup delete it; it is still
         // registered as "1XXX".
         File.SetLastWriteTime(Path.Combine(dir, "old.zip"), DateTime.Today.AddDays(-5));

         Assert.Equal(0, acargamasiva.Main(new[] { "PE", "0", "0" }));

         // The last TSB value column is loaded as 38.
         Assert.Equal(38, Db.Scalar("Default", "SELECT tbGAR_VJ_TG FROM bericht WHERE tbCountry='PE' AND tbModGrup='ABC' AND tbDatum='2024-01-05'"));
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM bericht WHERE tbCountry='PE' AND tbModGrup='XYZ'"));
         Assert.Equal("WVWZZZ1KZAW000001", Db.Scalar("Default", "SELECT TB_FZGFGNR FROM TagesBericht WHERE tbCountry='PE' AND TB_KOMMNR='K123456'"));
         Assert.Equal("GOLF 1.6", Db.Scalar("Default", "SELECT MODBEZ FROM tagestab WHERE FZGKOMM='7700001'"));
         Assert.Equal("PLATA", Db.Scalar("Default", "SELECT DescripcionColor FROM COLOR WHERE CodigoColor='T1T1'"));
         Assert.Equal("AGENTE PE", Db.Scalar("Default", "SELECT RZAGENTE FROM AGENTE WHERE CODIGOAGENTE=4711"));
         Assert.Equal("1TSB", Register("tsb_0105.zip.txt"));
         Assert.Equal("1TBN", Register("tbn_0105.zip.txt"));
         Assert.Equal("1TBV", Register("tbv_0105.zip.txt"));
         Assert.Equal("1TST", Register("2024-01-05_tst.zip"));
         Assert.Equal("1XXX", Register("old.zip"));
         // notes.txt has no ".ZIP" in its name, so it is neither listed nor registered, and it
         // stays on disk.
         Assert.Null(Register("notes.txt"));
         Assert.False(File.Exists(Path.Combine(dir, "old.zip")));
         Assert.True(File.Exists(Path.Combine(dir, "notes.txt")));
         // The archive is copied to the process folder; the extracted list is kept cleaned as .OK.
         string proceso = Config.MapPath(Proceso);
         // The names are sorted ordinally, so the upper-case archive name comes before the
         // lower-case .OK list.
         Assert.Equal(new[] { "2024-01-05_TST.ZIP", "nv90q_nwttagestab.csv.OK" }, Directory.GetFiles(proceso).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
      }

      [Fact]
      public void FetchesTheListedFilesFromTheFtpServer()
      {
         Settings("S");
         // The FTP server is simulated by a folder named like ParFTPServer under the
         // FtpServer.Root setting.
         string server = Path.Combine(Config.Folder, Config.Get("FtpServer.Root"), "ftpserver");
         if (Directory.Exists(server)) Directory.Delete(server, true);
         Directory.CreateDirectory(server);
         File.WriteAllText(Path.Combine(server, "TBN_0105.TXT"), Tbn() + "\r\n");
         // This file matches no rule, so it is not fetched into the read folder but is still
         // registered as "1XXX".
         File.WriteAllText(Path.Combine(server, "INFO_PE.DOC"), "no rule\r\n");

         Assert.Equal(0, acargamasiva.Main(new[] { "PE", "2" }));

         Assert.True(File.Exists(Path.Combine(Config.MapPath(Read), "TBN_0105.TXT")));
         Assert.False(File.Exists(Path.Combine(Config.MapPath(Read), "INFO_PE.DOC")));
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM bericht WHERE tbCountry='PE' AND tbModGrup='XYZ'"));
         Assert.Equal("1TBN", Register("TBN_0105.TXT"));
         Assert.Equal("1XXX", Register("INFO_PE.DOC"));
         // The ftp scripts, which hold the server's password, are gone.
         Assert.False(File.Exists(Config.MapPath(@"c:\galnetra\LeeFTP.cfg")));
         Assert.False(File.Exists(Config.MapPath(@"c:\galnetra\GetFTP.cfg")));
      }

      /// <summary>
      /// A lower-case name on the server arrives in the read folder in upper case and is still
      /// loaded.
      /// </summary>
      [Fact]
      public void FetchesAListedFileWhoseNameIsInLowerCase()
      {
         Settings("S");
         string server = Path.Combine(Config.Folder, Config.Get("FtpServer.Root"), "ftpserver");
         if (Directory.Exists(server)) Directory.Delete(server, true);
         Directory.CreateDirectory(server);
         File.WriteAllText(Path.Combine(server, "tbn_0106.txt"), Tbn() + "\r\n");

         Assert.Equal(0, acargamasiva.Main(new[] { "PE", "2" }));

         Assert.True(File.Exists(Path.Combine(Config.MapPath(Read), "TBN_0106.TXT")));
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM bericht WHERE tbCountry='PE' AND tbModGrup='XYZ'"));
      }

      [Fact]
      public void AFileWhoseMethodTheOperationDoesNotRunStaysPending()
      {
         Settings("N");
         string dir = Config.MapPath(Read);
         Directory.CreateDirectory(dir);
         File.WriteAllText(Path.Combine(dir, "tbv_0105.zip.txt"), Tbv() + "\r\n");

         // Operation 2 registers the TBV file as pending ("0LST") and loads nothing into
         // TagesBericht.
         Assert.Equal(0, acargamasiva.Main(new[] { "PE", "2" }));
         Assert.Equal("0LST", Register("tbv_0105.zip.txt"));
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM TagesBericht WHERE tbCountry='PE'"));

         // A later run with operation 3 loads the pending file and marks it "1TBV".
         Assert.Equal(0, acargamasiva.Main(new[] { "PE", "3" }));
         Assert.Equal("1TBV", Register("tbv_0105.zip.txt"));
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM TagesBericht WHERE tbCountry='PE'"));
      }

      [Fact]
      public void APendingArchiveDeletedByTheCleanupDoesNotStopLaterRuns()
      {
         Settings("N");
         string dir = Config.MapPath(Read);
         // Tst creates the read folder itself, so no CreateDirectory is needed here.
         Tst(Path.Combine(dir, "2024-01-01_tst.zip"), new[] { "7700002", "ROJO" });
         // Four days old, the archive is registered as pending and then deleted by the cleanup of
         // the same run.
         File.SetLastWriteTime(Path.Combine(dir, "2024-01-01_tst.zip"), DateTime.Today.AddDays(-4));
         Assert.Equal(0, acargamasiva.Main(new[] { "PE", "2" }));
         Assert.Equal("0LST", Register("2024-01-01_tst.zip"));
         Assert.False(File.Exists(Path.Combine(dir, "2024-01-01_tst.zip")));
         File.WriteAllText(Path.Combine(dir, "tbn_0105.zip.txt"), Tbn() + "\r\n");

         // The later run marks the missing archive "1TST" without failing and still loads the new
         // TBN file. Nothing from the archive reaches tagestab.
         Assert.Equal(0, acargamasiva.Main(new[] { "PE", "0", "1" }));

         Assert.Equal("1TST", Register("2024-01-01_tst.zip"));
         Assert.Equal("1TBN", Register("tbn_0105.zip.txt"));
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM bericht WHERE tbCountry='PE' AND tbModGrup='XYZ'"));
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM tagestab WHERE FZGKOMM='7700002'"));
      }

      [Fact]
      public void AReadFolderThatDoesNotExistIsCreatedAndNothingIsLoaded()
      {
         Settings("N");

         // With no read folder, the run creates both folders and registers no file.
         Assert.Equal(0, acargamasiva.Main(new[] { "PE", "0" }));

         Assert.True(Directory.Exists(Config.MapPath(Read)));
         Assert.True(Directory.Exists(Config.MapPath(Proceso)));
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPArchivosProcesados WHERE ArchivoCountry='PE'"));
      }
   }
}
