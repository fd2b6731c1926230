/*
 * Drives the erparchivosprocesados form, which saves a file row together with two grids. The event
 * grid uses fields ending _0001 and _0002 marked by nIsMod_84, and the VIN grid uses the same
 * suffixes marked by nIsMod_85. The first test adds a file with two events and two VINs, browses
 * back to it, changes one event, deletes one VIN, then deletes the file. The second test shows
 * that country and name together must be unique. Child rows are found by ArchivosLinea, which is
 * read back after the insert.
 */
using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The processed files with their events and VINs (erparchivosprocesados.aspx), posted
   /// over HTTP to the running web host.</summary>
   [Collection("database")]
   public class ErparchivosprocesadosTests
   {
      static Browser Fresh()
      {
         // The child tables are emptied before ERPArchivosProcesados, whose ArchivosLinea their
         // rows carry.
         Db.Exec("Default", "DELETE FROM ERPArchivosProcesadosVIN");
         Db.Exec("Default", "DELETE FROM ERPArchivosProcesadosEvento");
         Db.Exec("Default", "DELETE FROM ERPArchivosProcesados");
         var b = new Browser();
         b.Get("erparchivosprocesados.aspx");
         return b;
      }

      static Dictionary<string, string> File(string name)
      {
         // The file date is posted day first with a four-digit year, and the event date with a
         // two-digit year. nIsMod "1" marks a grid row as changed, so all four rows are saved. The
         // second event has no date and the second VIN has no reason.
         return new Dictionary<string, string> { ["ARCHIVONOMBRE"] = name, ["ARCHIVOPROCESADO"] = "0", ["ARCHIVOCOUNTRY"] = "CL", ["ARCHIVOFECHA"] = "15/03/2024", ["ARCHIVOMETODO"] = "MO", ["ARCHIVOCUERPO"] = "{}",
            ["ARCHIVOEVENTOLINEA_0001"] = "1", ["ARCHIVOEVENTOFECHA_0001"] = "15/03/24", ["ARCHIVOEVENTOMOTIVO_0001"] = "Cargado", ["nIsMod_84_0001"] = "1",
            ["ARCHIVOEVENTOLINEA_0002"] = "2", ["ARCHIVOEVENTOMOTIVO_0002"] = "Enviado", ["nIsMod_84_0002"] = "1",
            ["ARCHIVOEVENTOVIN_0001"] = "WVWZZZ1KZ8W000001", ["ARCHIVOEVENTOVINMOTIVO_0001"] = "ok", ["nIsMod_85_0001"] = "1",
            ["ARCHIVOEVENTOVIN_0002"] = "WVWZZZ1KZ8W000002", ["nIsMod_85_0002"] = "1" };
      }

      [Fact]
      public void InsertsBrowsesUpdatesAndDeletesAFileWithItsEventsAndVins()
      {
         var b = Fresh();
         b.Post("erparchivosprocesados.aspx", "EENTER.", File("SCH_MO_1.XML"));
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         // ArchivosLinea is not posted, so it is read back to find this file's events and VINs.
         var linea = Db.Scalar("Default", "SELECT ArchivosLinea FROM ERPArchivosProcesados WHERE ArchivoNombre='SCH_MO_1.XML'");
         // Events are saved under the line numbers posted, 1 and 2.
         Assert.Equal("1:Cargado,2:Enviado", Db.Scalar("Default", "SELECT GROUP_CONCAT(ArchivoEventoLinea, ':', ArchivoEventoMotivo ORDER BY ArchivoEventoLinea) FROM ERPArchivosProcesadosEvento WHERE ArchivosLinea=@p0", linea));
         Assert.Equal(2L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPArchivosProcesadosVIN WHERE ArchivosLinea=@p0", linea));

         b.Post("erparchivosprocesados.aspx", "EFIRST.");
         // nRcdExists_85_0002 "1" marks the second VIN as stored, and its Z818 field holds the
         // value it was loaded with.
         Assert.Equal(new[] { linea.ToString(), "SCH_MO_1.XML", "UPD", "1", "WVWZZZ1KZ8W000002" }, new[] { b.Value("ARCHIVOSLINEA"), b.Value("ARCHIVONOMBRE"), b.Value("Mode"), b.Value("nRcdExists_85_0002"), b.Value("Z818ArchivoEventoVIN_0002") });
         // Every cell of the stored rows comes back with the form; the second VIN is deleted.
         var change = File("SCH_MO_1.XML");
         change["ARCHIVOPROCESADO"] = "1";
         change["ARCHIVOEVENTOMOTIVO_0001"] = "Cargado de nuevo";
         // Rows marked "0" are sent unchanged. Event 1 keeps its "1" from File, so only that event
         // and the deleted VIN are written.
         change["nIsMod_84_0002"] = change["nIsMod_85_0001"] = change["nIsMod_85_0002"] = "0";
         change["nRcdDeleted_85_0002"] = "1";
         b.Post("erparchivosprocesados.aspx", "EENTER.", change);
         Assert.Equal(new[] { "Data has been successfully updated." }, b.Messages());
         // The flag comes back from the database as a short.
         Assert.Equal((short)1, Db.Scalar("Default", "SELECT ArchivoProcesado FROM ERPArchivosProcesados"));
         Assert.Equal("Cargado de nuevo", Db.Scalar("Default", "SELECT ArchivoEventoMotivo FROM ERPArchivosProcesadosEvento WHERE ArchivoEventoLinea=1"));
         Assert.Equal("WVWZZZ1KZ8W000001", Db.Scalar("Default", "SELECT GROUP_CONCAT(ArchivoEventoVIN) FROM ERPArchivosProcesadosVIN"));

         b.Post("erparchivosprocesados.aspx", "EDELETE.");
         Assert.Equal(new[] { "Data has been successfully deleted." }, b.Messages());
         // The three counts sum to zero only if the delete took the file, its events and its VINs.
         Assert.Equal(0L, Db.Scalar("Default", "SELECT (SELECT COUNT(*) FROM ERPArchivosProcesados) + (SELECT COUNT(*) FROM ERPArchivosProcesadosEvento) + (SELECT COUNT(*) FROM ERPArchivosProcesadosVIN)"));
      }

      [Fact]
      public void ASecondFileOfTheSameCountryAndNameIsRefused()
      {
         var b = Fresh();
         b.Post("erparchivosprocesados.aspx", "EENTER.", File("SCH_MO_1.XML"));
         // Same country and name as the file just added, posted with no grid rows.
         b.Post("erparchivosprocesados.aspx", "EENTER.", new Dictionary<string, string> { ["ARCHIVONOMBRE"] = "SCH_MO_1.XML", ["ARCHIVOCOUNTRY"] = "CL", ["ARCHIVOPROCESADO"] = "0" });
         Assert.Equal(new[] { "Country,Nombre already exists" }, b.Messages());
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM ERPArchivosProcesados"));
      }
   }
}
