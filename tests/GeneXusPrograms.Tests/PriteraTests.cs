/*
 * Drives the invoice page over HTTP with a Browser that keeps the page state between posts,
 * sending the header fields and grid rows as a browser form would. Line and Merge build the form
 * dictionaries, GridNames reads the file names back out of the grid's hidden JSON field, and Fresh
 * empties both tables and loads the page before each test. The first test runs a whole life cycle:
 * insert, browse, an update with a deleted, a changed and a new file, and delete. The second
 * checks that an existing invoice number is refused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The Fenvatro invoice page (pritera.aspx) with its files grid, posted over HTTP to the running web host.</summary>
   [Collection("database")]
   public class PriteraTests
   {
      const string Page = "pritera.aspx";

      /// <summary>The fields of grid row N as the browser posts them; modified marks a typed-in row.</summary>
      static Dictionary<string, string> Line(int row, string linea, string tipo, string nombre, string extension, string archivo, bool modified = true)
      {
         // Grid fields carry the row as four digits, so row 3 gives BRWTIPO_0003.
         string r = row.ToString("0000");
         // With modified false, the row's values are still posted but its change flag is 0, as the
         // update step does for the file it deletes.
         return new Dictionary<string, string> { ["BRWLINEA_" + r] = linea, ["BRWTIPO_" + r] = tipo, ["BRWNOMBRE_" + r] = nombre, ["BRWEXTENSION_" + r] = extension, ["BRWARCHIVO_" + r] = archivo, ["nIsMod_87_" + r] = modified ? "1" : "0" };
      }

      static Dictionary<string, string> Merge(params Dictionary<string, string>[] parts)
      {
         var all = new Dictionary<string, string>();
         // On a repeated key a later part wins, since each value overwrites the one before.
         foreach (var p in parts) foreach (var kv in p) all[kv.Key] = kv.Value;
         return all;
      }

      /// <summary>The names of the files the page shows in its grid (the rows travel as JSON).</summary>
      static List<string> GridNames(Browser b)
      {
         // The grid rows travel HTML-encoded in the value of the hidden
         // Gridpritera_archivosContainerData input, so they are decoded before matching.
         string json = WebUtility.HtmlDecode(Regex.Match(b.Html, "name=\"Gridpritera_archivosContainerData\" id=\"[^\"]*\" value=\"([^\"]*)\"").Groups[1].Value);
         // Inside that JSON each quote is escaped with a backslash, hence the escaped pattern
         // around each BRWNOMBRE_nnnn value. Empty names, from blank rows, are dropped.
         return Regex.Matches(json, "BRWNOMBRE_\\d{4}\\\\\" value=\\\\\"([^\\\\]*)\\\\\"").Cast<Match>().Select(m => m.Groups[1].Value).Where(v => v.Length > 0).ToList();
      }

      static Browser Fresh()
      {
         // Files are deleted before invoices, the child rows first.
         Db.Exec("Default", "DELETE FROM PriteRaArchivos");
         Db.Exec("Default", "DELETE FROM PriteRa");
         var b = new Browser();
         b.Get(Page);
         return b;
      }

      [Fact]
      public void InsertsBrowsesUpdatesAndDeletesInvoicesWithTheirFiles()
      {
         var b = Fresh();
         // The first invoice is posted with two file lines in a single EENTER.
         b.PostAll(Page, "EENTER.", Merge(new Dictionary<string, string> { ["BRWINVOICE"] = "f-1", ["BRWOBSERVACION"] = "Primera", ["BRWFECHA"] = "05/01/2024", ["BRWHORA"] = "10:30", ["BRWESTADO"] = "IN", ["USRCOD"] = "admin" },
            Line(1, "1", "INV", "factura.pdf", "pdf", "SGVsbG8="), Line(2, "2", "XLS", "detalle.xls", "XLS", "QUJD")));
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         b.PostAll(Page, "EENTER.", new Dictionary<string, string> { ["BRWINVOICE"] = "F-2", ["BRWFECHA"] = "06/01/2024", ["BRWESTADO"] = "PR" });
         // The date posted day first is read back in year-month-day order. F-1 sorts before F-2,
         // so row 0 is the first invoice.
         Assert.Equal(new object[] { "F-1", "Primera", "2024-01-05", "10:30", "IN", "admin" }, Db.Rows("Default", "SELECT BrwInvoice, BrwObservacion, DATE_FORMAT(BrwFecha, '%Y-%m-%d'), BrwHora, BrwEstado, UsrCod FROM PriteRa ORDER BY BrwInvoice")[0]);
         // f-1 was posted and F-1 is read, and pdf became PDF, so the page upper-cases the invoice
         // number and the extension.
         Assert.Equal(new object[] { "F-1", (short)1, "INV", "factura.pdf", "PDF", "SGVsbG8=" }, Db.Rows("Default", "SELECT BrwInvoice, BrwLinea, BrwTipo, BrwNombre, BrwExtension, BrwArchivo FROM PriteRaArchivos ORDER BY BrwLinea")[0]);

         b.PostAll(Page, "EFIRST.");
         // EFIRST loads F-1 in update mode with both of its files in the grid.
         Assert.Equal(new[] { "F-1", "UPD", "05/01/2024" }, new[] { b.Value("BRWINVOICE"), b.Value("Mode"), b.Value("BRWFECHA") });
         Assert.Equal(new[] { "factura.pdf", "detalle.xls" }, GridNames(b));
         b.PostAll(Page, "ENEXT.");
         Assert.Equal("F-2", b.Value("BRWINVOICE"));
         b.PostAll(Page, "ENEXT.");
         // Moving next past the last invoice gives a message instead of a record.
         Assert.Equal(new[] { "There are no records to browse" }, b.Messages());
         b.PostAll(Page, "EPREVIOUS.");
         Assert.Equal("F-1", b.Value("BRWINVOICE"));

         // The first file is marked deleted, the second changed and a third typed into a blank row.
         b.PostAll(Page, "EENTER.", Merge(new Dictionary<string, string> { ["BRWOBSERVACION"] = "Revisada", ["nRcdDeleted_87_0001"] = "1" },
            Line(1, "1", "INV", "factura.pdf", "PDF", "SGVsbG8=", false), Line(2, "2", "XLS", "detalle2.xls", "XLS", "QUJD"), Line(3, "3", "EMB", "bl.zip", "zip", "WlpaWg==")));
         Assert.Equal(new[] { "Data has been successfully updated." }, b.Messages());
         Assert.Equal("Revisada", Db.Scalar("Default", "SELECT BrwObservacion FROM PriteRa WHERE BrwInvoice='F-1'"));
         Assert.Equal("2:detalle2.xls,3:bl.zip", Db.Scalar("Default", "SELECT GROUP_CONCAT(CONCAT(BrwLinea, ':', BrwNombre) ORDER BY BrwLinea) FROM PriteRaArchivos WHERE BrwInvoice='F-1'"));

         b.PostAll(Page, "EFIRST.");
         b.PostAll(Page, "EDELETE.");
         Assert.Equal(new[] { "Data has been successfully deleted." }, b.Messages());
         Assert.Equal("F-2", Db.Scalar("Default", "SELECT GROUP_CONCAT(BrwInvoice) FROM PriteRa"));
         // Deleting F-1 removes its files too, and F-2 never had any, so no file rows remain.
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM PriteRaArchivos"));
      }

      [Fact]
      public void AnInvoiceNumberThatExistsIsNotAddedAgain()
      {
         var b = Fresh();
         b.PostAll(Page, "EENTER.", new Dictionary<string, string> { ["BRWINVOICE"] = "F-1", ["BRWOBSERVACION"] = "Primera" });
         // Reloading the page starts a new insert, so the next post tries to add the same number
         // again.
         b.Get(Page);
         b.PostAll(Page, "EENTER.", new Dictionary<string, string> { ["BRWINVOICE"] = "F-1", ["BRWOBSERVACION"] = "Otra" });
         Assert.Equal(new[] { "Record already exists" }, b.Messages());
         // The existing row keeps its first observation.
         Assert.Equal("Primera", Db.Scalar("Default", "SELECT GROUP_CONCAT(BrwObservacion) FROM PriteRa"));
      }
   }
}
