/*
 * Checks the list of a dealer group's chassis on wlog_chasisccs.aspx over HTTP. Before each test,
 * the constructor loads the tracking data, puts dealer 101 in group G1, replaces the country's
 * brands with AU and VW, sets Vin3's sale type and gives Vin2 a dispatch date. Filters builds the
 * posted filter fields, and each test posts them with EENTER. and reads the listed VINs back
 * through TrackingData.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The chassis of a dealer group (wlog_chasisccs.aspx), over HTTP from the running web
   /// host: the dealers and brands followed are those the sign-in keeps in the session.</summary>
   [Collection("database")]
   public class WlogChasisccsTests
   {
      const string Page = "wlog_chasisccs.aspx?CL,G1,Grupo%20Uno";

      public WlogChasisccsTests()
      {
         TrackingData.Load();
         // Only dealer 101 joins group G1, so chassis of other dealers stay out of every list.
         Db.Exec("Default", "INSERT INTO CCSGrupoLista(tbCountry, CCSGrupoID, CCSCodigo) VALUES('CL', 'G1', 101)");
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CL'");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName) VALUES('CL', 'AU', 'Audi'), ('CL', 'VW', 'Volkswagen')");
         Db.Exec("Default", "UPDATE Log_Privotro SET Tgt_VKZ='V' WHERE Sch_Vin=@p0", TrackingData.Vin3);
         // The dispatch date is what the type-2 date filter in the dates test matches on.
         Db.Exec("Default", "UPDATE Log_Privotro SET Sch_FechaDespacho='2024-03-08' WHERE Sch_Vin=@p0", TrackingData.Vin2);
      }

      /// <summary>
      /// tipo chooses which date the range applies to: "1" is the default and is used with delivery
      /// dates, "2" with dispatch dates, as the dates test shows; empty dates leave the range open.
      /// </summary>
      static Dictionary<string, string> Filters(string estado, string tipo = "1", string desde = "", string hasta = "", string marca = "")
      {
         return new Dictionary<string, string> { ["vSCH_GRUPOESTADOID"] = estado, ["vTIPO"] = tipo, ["vFECHAINI"] = desde, ["vFECHATER"] = hasta, ["vTGT_FABFAB"] = marca };
      }

      [Fact]
      public void AVisitorWithoutAUserIsSentToTheSignIn()
      {
         var b = new Browser();
         b.Get(Page);
         Assert.Equal("logistica.aspx", b.Response.Headers.Location.ToString());
      }

      [Fact]
      public void ListsTheChassisOfTheFollowedDealersNarrowedByTheFilters()
      {
         var b = TrackingData.SignIn("ADMIN", "ADM");
         b.Get(Page);
         Assert.Contains("Chasis del grupo Grupo Uno", b.Html);
         b.Post(Page, "EENTER.", Filters("2"));
         var row = Assert.Single(TrackingData.Grid(b, "Grid1"));
         Assert.Equal(new[] { TrackingData.Vin1, "101", "SANTIAGO", "05/03/2024" }, new[] { row["SCH_VIN"], row["TGT_HDL"], row["SCH_DESTINOGD"], row["SCH_FECHAENTREGA"] });
         b.Post(Page, "EENTER.", Filters("3"));
         Assert.Equal(new[] { TrackingData.Vin2 }, TrackingData.Vins(b));
         // Brand AU has no chassis in state 3, so narrowing by it leaves the list empty.
         b.Post(Page, "EENTER.", Filters("3", marca: "AU"));
         Assert.Empty(TrackingData.Vins(b));
         // The dealer 102 of the third vehicle is in no dealer group: it is never listed.
         b.Post(Page, "EENTER.", Filters("1"));
         Assert.Empty(TrackingData.Vins(b));
      }

      [Fact]
      public void TheDatesAreThoseOfDeliveryOrOfDispatch()
      {
         var b = TrackingData.SignIn("ADMIN", "ADM");
         b.Get(Page);
         // With tipo 1 the range is checked against delivery dates, and Vin2 falls inside it.
         b.Post(Page, "EENTER.", Filters("3", "1", "01/03/2024", "07/03/2024"));
         Assert.Equal(new[] { TrackingData.Vin2 }, TrackingData.Vins(b));
         // With tipo 2 the same range is checked against Vin2's dispatch date, which lies after
         // its end, so nothing is listed.
         b.Post(Page, "EENTER.", Filters("3", "2", "01/03/2024", "07/03/2024"));
         Assert.Empty(TrackingData.Vins(b));
         // An open range that starts on the dispatch date finds Vin2 again.
         b.Post(Page, "EENTER.", Filters("3", "2", "08/03/2024", ""));
         Assert.Equal(new[] { TrackingData.Vin2 }, TrackingData.Vins(b));
      }

      [Fact]
      public void PagesThroughTheChassisThirtyAtATime()
      {
         // 32 more chassis in state AV plus Vin1 make 33 rows, so the first page holds Vin1 and
         // the 29 lowest added VINs, and the second page holds the last 3.
         for (int i = 1; i <= 32; i++)
            Db.Exec("Default", "INSERT INTO Log_Privotro(tbCountry, Sch_Vin, Tgt_HDL, Tgt_FabFab, Tgt_VKZ, Sch_EstadoActual, Sch_FechaEntrega) VALUES('CL', @p0, '101', 'VW', 'V', 'AV', '2024-03-05')", "WVWZZZ1KZ9W" + i.ToString("D6"));
         var b = TrackingData.SignIn("ADMIN", "ADM");
         b.Get(Page);
         b.Post(Page, "EENTER.", Filters("2"));
         Assert.Equal(30, TrackingData.Vins(b).Count());
         var page2 = new[] { "WVWZZZ1KZ9W000030", "WVWZZZ1KZ9W000031", "WVWZZZ1KZ9W000032" };
         foreach (var step in new[] { "NEXT", "PREV", "LAST", "FIRST" })
         {
            // The filters are posted again with each paging step, together with the step name in
            // GRID1PAGING.
            var filters = Filters("2");
            filters["GRID1PAGING"] = step;
            b.Post(Page, "EGRID1PAGING.", filters);
            // With two pages, LAST shows the same rows as NEXT, while PREV and FIRST both start
            // again at Vin1.
            if (step == "NEXT" || step == "LAST") Assert.Equal(page2, TrackingData.Vins(b));
            else Assert.Equal(TrackingData.Vin1, TrackingData.Vins(b).First());
         }
      }

      [Fact]
      public void TheImageOfARowOpensTheChassisWhichComesBackToTheGroup()
      {
         var b = TrackingData.SignIn("ADMIN", "ADM");
         b.Get(Page);
         b.Post(Page, "EVIMGVIN.CLICK.0001", new Dictionary<string, string> { ["SCH_VIN_0001"] = TrackingData.Vin1 });
         // The page's description "Grupo%20Uno" comes back form-encoded as "Grupo+Uno", and Op=2
         // marks the way in from this list.
         Assert.Equal("wlog_chasis.aspx?tbcountry=CL&sch_Vin=" + TrackingData.Vin1 + "&Op=2&CCSGrupoID=G1&CCSGrupoDescripcion=Grupo+Uno", b.Response.Headers.Location.ToString());
      }
   }
}
