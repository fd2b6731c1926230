/*
 * Tests the VIN-state listing, which depends on the session lists LOG_CCS (dealers) and LOG_FAB
 * (brands). LoadVins inserts a state group, a state and four VINs that differ in dealer, brand,
 * VKZ and dispatch number. Over the web, a plain sign-in gives no rows. The theory instead runs
 * aelog_estados in-process with a session holding Parametros and the two lists, and compares which
 * VINs are listed for each Op value and the cells of the first row.
 */
using System.Collections.Generic;
using System.Linq;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The VIN states listing (aelog_estados.aspx?tbcountry,Op): the VINs of the dealers
   /// and brands of the session lists LOG_CCS and LOG_FAB, which the sign-in keeps (the listing
   /// with rows runs in this process with them set).</summary>
   [Collection("database")]
   public class AelogEstadosTests
   {
      /// <summary>
      /// T5VIN1 is complete. T5VIN2 has an empty VKZ and no dispatch or arrival. T5VIN3 belongs to
      /// dealer 456 and T5VIN4 to brand QC, which are both outside the session lists.
      /// </summary>
      static void LoadVins()
      {
         Db.Exec("Default", "DELETE FROM Log_Privotro WHERE tbCountry='CL' AND Sch_Vin LIKE 'T5%'");
         Db.Exec("Default", "DELETE FROM Log_EstadosSch WHERE tbCountry='CL' AND Sch_EstadoID='T5E'");
         Db.Exec("Default", "DELETE FROM Log_GrupoEstado WHERE tbCountry='CL' AND Sch_GrupoEstadoID=95");
         Db.Exec("Default", "INSERT INTO Log_GrupoEstado(tbCountry, Sch_GrupoEstadoID, Sch_GrupoEstadoNombre) VALUES('CL', 95, 'En transito')");
         // The state T5E points to group 95, whose name "En transito" appears in the listing.
         Db.Exec("Default", "INSERT INTO Log_EstadosSch(tbCountry, Sch_EstadoID, Sch_GrupoEstadoID) VALUES('CL', 'T5E', 95)");
         Db.Exec("Default", "INSERT INTO Log_Privotro(tbCountry, Sch_Vin, Tgt_HDL, Tgt_FabFab, Tgt_FZGKOMM, Tgt_VKZ, Sch_NumeroDespacho, Sch_EstadoActual, Sch_FechaArribo, Tgt_FVDTNR) VALUES"
            + " ('CL', 'T5VIN1', '123', 'QA', 'K1', 'V', 4711, 'T5E', '2024-05-02', 'BL1'),"
            + " ('CL', 'T5VIN2', '123', 'QA', 'K2', '', NULL, 'T5E', NULL, NULL),"
            + " ('CL', 'T5VIN3', '456', 'QA', 'K3', 'V', 1, 'T5E', NULL, NULL),"
            + " ('CL', 'T5VIN4', '123', 'QC', 'K4', 'V', 1, 'T5E', NULL, NULL)");
      }

      [Fact]
      public void ListsNothingWithoutTheLogisticsLists()
      {
         LoadVins();
         var b = Downloads.SignedIn();

         // The Op argument is left empty after the country.
         string html = b.Get("aelog_estados.aspx?CL,");

         Assert.Contains("filename=Estados_Vins.xls", b.Response.Content.Headers.GetValues("Content-Disposition").First());
         Assert.Contains("<h1>Listado de Chasis</h1>", html);
         Assert.DoesNotContain(Downloads.Rows(html), r => r.Contains("T5VIN"));
      }

      [Theory]
      [InlineData("", "K1|T5VIN1,K2|T5VIN2")]
      [InlineData("D", "K1|T5VIN1")]
      [InlineData("V", "K1|T5VIN1")]
      public void ListsTheVinsOfTheUsersDealersAndBrands(string op, string expected)
      {
         LoadVins();
         // The session stores the parameters as the SdtParametros XML that the listing reads.
         var parametros = new SdtSdtParametros { gxTpr_Tbcountry = "CL", gxTpr_Usrcod = Downloads.User, gxTpr_Tipoacccod = "ADM" };
         var session = new Dictionary<string, string>
         {
            { "Parametros", parametros.ToXml(false, true, "SdtParametros", "") },
            { "LOG_CCS", "<Collection><item>123</item></Collection>" },
            { "LOG_FAB", "<Collection><item>QA</item><item>QB</item></Collection>" },
         };

         // Only this test's T5VIN rows are kept from the listing.
         var rows = Downloads.Rows(Downloads.Run(new aelog_estados(), "aelog_estados.aspx?CL," + op, session)).Where(r => r.Contains("T5VIN")).ToList();

         // Each row is reduced to its first two cells, the commission number and the VIN.
         Assert.Equal(expected.Split(','), rows.Select(r => string.Join("|", r.Split('|').Take(2))));
         var first = rows[0].Split('|');
         // The cells are the dealer, the arrival date day first, the state, its group name, the
         // dispatch number and the Tgt_FVDTNR value.
         Assert.Equal(new[] { "123", "02/05/2024", "T5E", "En transito", "4711", "BL1" }, new[] { first[5], first[7], first[11], first[12], first[14], first[16] });
      }
   }
}
