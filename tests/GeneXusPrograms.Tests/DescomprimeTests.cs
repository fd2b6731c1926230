/*
 * Builds a tst zip archive with the AcargamasivaTests helpers and runs descomprime on it twice. It
 * checks the vehicle, colour and agent rows loaded and the processed flag on the archive's
 * ERPArchivosProcesados line. The second archive carries the same commission number with a new
 * colour, and the checks show an update in place rather than a second row.
 */
using System.IO;
using GeneXus.Configuration;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class DescomprimeTests
   {
      [Fact]
      public void LoadsTheVehicleListOfATstArchiveAndUpdatesItOnTheNextOne()
      {
         AcargamasivaTests.Settings("N");
         string proceso = @"C:\T\ACM\PROC", archivo = @"C:\T\ACM\IN\2024-01-05_tst.zip";
         Db.Exec("Default", "INSERT INTO ERPArchivosProcesados(ArchivoNombre, ArchivoProcesado, ArchivoCountry) VALUES('2024-01-05_tst.zip', 0, 'PE')");
         // The second line has no number, and the count below shows that it adds no vehicle.
         AcargamasivaTests.Tst(Config.MapPath(archivo), new[] { "7700002", "PLATA" }, new[] { "", "A LINE WITHOUT NUMBER" });
         string country = "PE";
         short zip = 1;

         new descomprime().execute(ref country, ref archivo, ref proceso, ref zip);

         Assert.Equal("WVWZZZ1KZAW700002", Db.Scalar("Default", "SELECT FGNR FROM tagestab WHERE tbCountry='CL' AND FZGKOMM='7700002'"));
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM tagestab WHERE FZGKOMM LIKE '77%'"));
         Assert.Equal("PLATA", Db.Scalar("Default", "SELECT DescripcionColor FROM COLOR WHERE CodigoColor='T1T1'"));
         Assert.Equal("AGENTE PE", Db.Scalar("Default", "SELECT RZAGENTE FROM AGENTE WHERE CODIGOAGENTE=4711"));
         // The archive's line ends with flag 1 and ArchivoDato TST, which concatenate to 1TST.
         Assert.Equal("1TST", Db.Scalar("Default", "SELECT CONCAT(ArchivoProcesado, ArchivoDato) FROM ERPArchivosProcesados WHERE ArchivoCountry='PE'"));
         string dir = Config.MapPath(proceso);
         Assert.False(File.Exists(Path.Combine(dir, "nv90q_nwttagestab.csv")));
         // Once loaded, the extracted CSV remains only under the name with the .OK suffix.
         Assert.True(File.Exists(Path.Combine(dir, "nv90q_nwttagestab.csv.OK")));

         // The same vehicle in a later archive updates its row; the colour takes the new text.
         File.Delete(Config.MapPath(archivo));
         // The first archive is deleted and rebuilt at the same path with only the vehicle line,
         // now with a new colour text.
         AcargamasivaTests.Tst(Config.MapPath(archivo), new[] { "7700002", "GRIS" });
         zip = 0;
         new descomprime().execute(ref country, ref archivo, ref proceso, ref zip);

         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM tagestab WHERE FZGKOMM LIKE '77%'"));
         Assert.Equal("GRIS", Db.Scalar("Default", "SELECT DescripcionColor FROM COLOR WHERE CodigoColor='T1T1'"));
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM AGENTE WHERE CODIGOAGENTE=4711"));
      }
   }
}
