/*
 * Walks pbrowsesubir through its operations on invoice INV-S1. A adds a file read from a temporary
 * upload, V writes it out under the app path and returns its relative path, X leaves the returned
 * value empty, and E deletes the line. The ref line argument carries the line number from one call
 * to the next.
 */
using System.IO;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class PbrowsesubirTests
   {
      /// <summary>
      /// Invoice, type, name and extension are fixed. Only op, the line and the tmp path vary, and
      /// tmp comes back as the result.
      /// </summary>
      static string Run(string op, ref short line, string tmp = "")
      {
         string invoice = "INV-S1", tipo = "INV", name = "factura", ext = "PDF";
         new pbrowsesubir().execute(ref invoice, ref line, ref tipo, ref name, ref ext, ref tmp, ref op);
         return tmp;
      }

      [Fact]
      public void AddsAnAttachmentExportsItAndDeletesIt()
      {
         Db.Exec("Default", "DELETE FROM PriteRa WHERE BrwInvoice='INV-S1'");
         Db.Exec("Default", "DELETE FROM PriteRaArchivos WHERE BrwInvoice='INV-S1'");
         Db.Exec("Default", "INSERT INTO PriteRa(BrwInvoice, BrwEstado) VALUES('INV-S1', 'IN')");
         Db.Exec("Default", "INSERT INTO PriteRaArchivos(BrwInvoice, BrwLinea, BrwExtension) VALUES('INV-S1', 4, 'ZIP')");
         string upload = Path.GetTempFileName();
         File.WriteAllText(upload, "%PDF-1.4 attachment");
         short line = 0;

         Run("A", ref line, upload);

         Assert.Equal(5, line);
         Assert.Equal("PR", Db.Scalar("Default", "SELECT BrwEstado FROM PriteRa WHERE BrwInvoice='INV-S1'"));
         Assert.Equal("JVBERi0xLjQgYXR0YWNobWVudA==", Db.Scalar("Default", "SELECT BrwArchivo FROM PriteRaArchivos WHERE BrwInvoice='INV-S1' AND BrwLinea=5"));

         string url = Run("V", ref line);

         Assert.Equal("PrivateTempStorage/factura.PDF", url);
         string app;
         new getpathapp().execute(out app);
         Assert.Equal("%PDF-1.4 attachment", File.ReadAllText(app + "PrivateTempStorage/factura.PDF"));

         Assert.Equal("", Run("X", ref line));

         Run("E", ref line);
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM PriteRaArchivos WHERE BrwInvoice='INV-S1'"));
      }
   }
}
