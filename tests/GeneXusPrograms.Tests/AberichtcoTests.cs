/*
 * Tests the daily-report load for country CO end to end against the database and the file system.
 * The test writes a settings row with a single TBN rule and places one matching file and one
 * unrelated file in the read folder. It then runs aberichtco.Main and checks the loaded bericht
 * rows, the renamed file and the ERPArchivosProcesados register. A second run checks that nothing
 * is loaded twice.
 */
using System.IO;
using System.Linq;
using GeneXus.Configuration;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>
   /// Tests in the "database" collection don't run in parallel with each other, because they share
   /// tables and folders.
   /// </summary>
   [Collection("database")]
   public class AberichtcoTests
   {
      const string Folder = @"C:\T\ABCO\IN"; // the program reads 20 characters of the path

      [Fact]
      public void LoadsTheTbnFilesOfTheReadFolderAndRenamesThem()
      {
         // Rows left by earlier runs for CO are removed, so the counts asserted below start from
         // zero.
         Db.Exec("Default", "DELETE FROM ERPParametros WHERE tbCountry='CO'");
         Db.Exec("Default", "DELETE FROM ERPParametrosArchivos WHERE tbCountry='CO'");
         Db.Exec("Default", "DELETE FROM ERPArchivosProcesados WHERE ArchivoCountry='CO'");
         Db.Exec("Default", "DELETE FROM bericht WHERE tbCountry='CO'");
         Db.Exec("Default", "INSERT INTO ERPParametros(tbCountry, ParCodigo, ParRutaLectura, ParRutaProceso) VALUES('CO', 1, @p0, @p1)", Folder, @"C:\T\ABCO\PROC");
         // This is the only file rule for CO, so any other file in the folder matches no rule.
         Db.Exec("Default", "INSERT INTO ERPParametrosArchivos VALUES('CO', 1, 1, 'TBN', '.TXT', 'TBN')");
         string dir = Config.MapPath(Folder);
         if (Directory.Exists(dir)) Directory.Delete(dir, true);
         Directory.CreateDirectory(dir);
         // Each record is a fixed-width prefix followed by 32 numbers, each right-aligned to 7
         // characters. For example, i=1 gives "      1" and i=32 gives "     32", so the first
         // value column holds 1 and the last holds 32, as the query at the first assertion
         // expects.
         string line = "CO2024-01-051ABCVWB  4P" + string.Concat(Enumerable.Range(1, 32).Select(i => i.ToString().PadLeft(7)));
         // The second record swaps ABC for XYZ, so the file yields two different bericht rows.
         File.WriteAllText(Path.Combine(dir, "tbn_0105.txt"), line + "\r\n" + line.Replace("ABC", "XYZ") + "\r\n");
         File.WriteAllText(Path.Combine(dir, "other.txt"), "not a daily file\r\n");

         Assert.Equal(0, aberichtco.Main(new[] { "CO", "2" }));

         Assert.Equal(2L, Db.Scalar("Default", "SELECT COUNT(*) FROM bericht WHERE tbCountry='CO' AND tbDatum='2024-01-05' AND tbFabrikat='VW' AND tbVK_AJ_TG=1 AND tbTS_VJ_KJ=32"));
         // Only the number of files is compared: the loaded file stays as a renamed copy and the
         // other file is left in place.
         Assert.Equal(new[] { "OTHER.TXT", "TBN_0105.TXT.OK" }.Length, Directory.GetFiles(dir).Length);
         Assert.True(File.Exists(Path.Combine(dir, "TBN_0105.TXT.OK")));
         // Both files are registered as processed, including the one that matched no rule.
         Assert.Equal(2L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPArchivosProcesados WHERE ArchivoCountry='CO' AND ArchivoProcesado=1"));
         Assert.Equal("TBN", Db.Scalar("Default", "SELECT ArchivoDato FROM ERPArchivosProcesados WHERE ArchivoCountry='CO' AND ArchivoNombre LIKE '%tbn_0105.txt'"));
         // A file that matches no rule is registered with the mark XXX.
         Assert.Equal("XXX", Db.Scalar("Default", "SELECT ArchivoDato FROM ERPArchivosProcesados WHERE ArchivoCountry='CO' AND ArchivoNombre LIKE '%other.txt'"));

         // A second run finds nothing new to load.
         Assert.Equal(0, aberichtco.Main(new[] { "CO", "2" }));
         // The loaded file now ends in .OK and both names are registered, so the count stays at 2.
         Assert.Equal(2L, Db.Scalar("Default", "SELECT COUNT(*) FROM bericht WHERE tbCountry='CO'"));
      }
   }
}
