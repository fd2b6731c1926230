/*
 * Tests the PIA listing of the daily table from an anonymous session. Two vehicles are inserted,
 * one with PIA mark J and one with N, and only the first is expected. Its leading cells, the
 * model, the date cell and the last cell are checked.
 */
using System.Linq;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The listing of the PIA units of the daily table (aepia.aspx), fetched from the web host.</summary>
   [Collection("database")]
   public class AepiaTests
   {
      [Fact]
      public void ListsTheUnitsWithThePiaMark()
      {
         Db.Exec("Default", "DELETE FROM tagestab WHERE tbCountry='CL' AND FZGKOMM LIKE 'T5%'");
         // Only T5PIA1 carries the mark J and has a date and a blank number; T5PIA2 has N.
         Db.Exec("Default", "INSERT INTO tagestab(tbCountry, FZGKOMM, PIAKZ, FABFAB, FGNR, MODBEZ, HDL, KDVKDAT, BLANKO_TS_NR) VALUES"
            + " ('CL', 'T5PIA1', 'J', 'QA', 'VIN1', 'Golf', '123', '2024-05-02', 777), ('CL', 'T5PIA2', 'N', 'QA', 'VIN2', 'Golf', '123', NULL, NULL)");

         var b = new Browser();
         var rows = Downloads.Rows(b.Get("aepia.aspx")).Where(r => r.StartsWith("T5")).ToList();

         Assert.Contains("filename=Tagestab_pia.xls", b.Response.Content.Headers.GetValues("Content-Disposition").First());
         var row = Assert.Single(rows).Split('|');
         // The third cell is empty because no column for it is inserted.
         Assert.Equal(new[] { "T5PIA1", "QA", "", "VIN1" }, row.Take(4));
         Assert.Equal("Golf", row[7]);
         // KDVKDAT, 2024-05-02, is rendered day first in cell 22.
         Assert.Equal("02/05/2024", row[22]);
         // The last cell holds BLANKO_TS_NR, inserted as 777.
         Assert.Equal("777", row.Last());
      }
   }
}
