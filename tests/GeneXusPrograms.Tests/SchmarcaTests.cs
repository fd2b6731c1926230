/*
 * Checks two procedures over ERPArchivosProcesados. schmarca marks a file processed, stores the
 * method in ArchivoDato and moves the file on the FTP server from the origin folder to the in
 * folder under the target path. cargaarchivossinprocesarweb registers an incoming file, and
 * registering the same name again resets that row instead of adding another.
 */
using System.IO;
using GeneXus.Configuration;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class SchmarcaTests
   {
      [Fact]
      public void MarksTheFileProcessedAndMovesItOnTheFtpServer()
      {
         // The FTP server's files sit in a local folder, so the test can place and check them
         // directly.
         string server = Path.Combine(Config.Folder, Config.Get("FtpServer.Root"), "ftpserver");
         Directory.CreateDirectory(Path.Combine(server, "up"));
         Directory.CreateDirectory(Path.Combine(server, "data", "in"));
         File.WriteAllText(Path.Combine(server, "up", "MO_7.xml"), "<MO/>");
         // Removes any copy left by an earlier run, so the later check sees this run's move.
         File.Delete(Path.Combine(server, "data", "in", "MO_7.xml"));
         Db.Exec("Default", "DELETE FROM ERPParametros WHERE tbCountry='SM'");
         // ParFTPRutaOrigen /up is where the file starts, and ParFTPRuta /data/ plus in is where
         // it is expected to end.
         Db.Exec("Default", "INSERT INTO ERPParametros(tbCountry, ParCodigo, ParFTPServer, ParFTPUser, ParFTPPasswd, ParFTPRuta, ParFTPRutaOrigen) VALUES('SM', 3, 'ftpserver', 'u', 'p', '/data/', '/up')");
         Db.Exec("Default", "DELETE FROM ERPArchivosProcesados WHERE ArchivoCountry='SM'");
         Db.Exec("Default", "INSERT INTO ERPArchivosProcesados(ArchivoNombre, ArchivoProcesado, ArchivoCountry, ArchivoMetodo) VALUES('MO_7.xml', 0, 'SM', 'MO')");
         string country = "SM", method = "MOX", name = "MO_7.xml";

         new schmarca().execute(ref country, ref method, ref name);

         Assert.Equal(new object[] { (short)1, "MOX" }, Db.Rows("Default", "SELECT ArchivoProcesado, ArchivoDato FROM ERPArchivosProcesados WHERE ArchivoCountry='SM'")[0]);
         Assert.Equal("<MO/>", File.ReadAllText(Path.Combine(server, "data", "in", "MO_7.xml")));
         Assert.False(File.Exists(Path.Combine(server, "up", "MO_7.xml")));
         // No CpySch.cfg may be left at the mapped path after the call.
         Assert.False(File.Exists(Config.MapPath(@"c:\bmt\CpySch.cfg")));
      }

      [Fact]
      public void RegisteringAFileInsertsItOnceAndResetsItWhenItComesAgain()
      {
         Db.Exec("Default", "DELETE FROM ERPArchivosProcesados WHERE ArchivoCountry='SW'");
         string country = "SW", name = "DL_1.xml", dato = "DLX", body = "{\"a\":1}";
         short tipo = 0;

         new cargaarchivossinprocesarweb().execute(ref country, ref name, ref dato, ref body, ref tipo);
         Db.Exec("Default", "UPDATE ERPArchivosProcesados SET ArchivoProcesado=1, ArchivoDato='X' WHERE ArchivoCountry='SW'");
         // The second call sets ArchivoProcesado back to 0 and ArchivoDato to empty, undoing the
         // update in between, and keeps a single row.
         new cargaarchivossinprocesarweb().execute(ref country, ref name, ref dato, ref body, ref tipo);

         Assert.Equal(new object[] { (short)0, "DLX", "", "{\"a\":1}" },
            Db.Rows("Default", "SELECT ArchivoProcesado, ArchivoMetodo, ArchivoDato, ArchivoCuerpo FROM ERPArchivosProcesados WHERE ArchivoCountry='SW'")[0]);
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPArchivosProcesados WHERE ArchivoCountry='SW'"));
      }
   }
}
