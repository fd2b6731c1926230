/*
 * Checks the list of sold chassis to deliver on wlog_chasisdispo.aspx over HTTP, using tracking
 * data reloaded for each test. The list is narrowed by state and by the delivery dates posted with
 * EENTER., and the chosen filters stay in the session for a later Get. Opening a row leads to
 * wlog_chasis with Op=3, and that page's Volver comes back here.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The sold chassis to deliver (wlog_chasisdispo.aspx), over HTTP from the running web host.</summary>
   [Collection("database")]
   public class WlogChasisdispoTests
   {
      const string Page = "wlog_chasisdispo.aspx?CL,ADMIN";

      public WlogChasisdispoTests() { TrackingData.Load(); }

      [Fact]
      public void AVisitorWithoutAUserIsSentToTheSignIn()
      {
         var b = new Browser();
         b.Get(Page);
         Assert.Equal("logistica.aspx", b.Response.Headers.Location.ToString());
      }

      [Fact]
      public void ListsTheChassisOfTheFiltersAndKeepsTheFiltersInTheSession()
      {
         var b = TrackingData.SignIn("ADMIN", "ADM");
         b.Get(Page);
         // The state select has to offer options 1, 2 and 3; Where keeps only the values found, so
         // any missing one makes the arrays differ.
         Assert.Equal(new[] { "1", "2", "3" }, new[] { "1", "2", "3" }.Where(v => b.Html.Contains("<option value=\"" + v + "\"")));
         b.Post(Page, "EENTER.", new Dictionary<string, string> { ["vSCH_GRUPOESTADOID"] = "2" });
         var row = Assert.Single(TrackingData.Grid(b, "Grid1"));
         // vCONTAR numbers the rows from 1, and the state name is trimmed because the cell holds
         // padding.
         Assert.Equal(new[] { "1", TrackingData.Vin1, "K0000001", "05/03/2024", "En patio" }, new[] { row["vCONTAR"], row["SCH_VIN"], row["TGT_FZGKOMM"], row["SCH_FECHAENTREGA"], row["SCH_GRUPOESTADONOMBRE"].Trim() });

         b.Post(Page, "EENTER.", new Dictionary<string, string> { ["vSCH_GRUPOESTADOID"] = "3", ["vFECHAINI"] = "06/03/2024" });
         Assert.Equal(new[] { TrackingData.Vin2 }, TrackingData.Vins(b));
         // Vin2 is dated after this end date, so bounding the range with it lists nothing.
         b.Post(Page, "EENTER.", new Dictionary<string, string> { ["vSCH_GRUPOESTADOID"] = "3", ["vFECHATER"] = "06/03/2024" });
         Assert.Empty(TrackingData.Vins(b));

         b.Get(Page);
         // The new Get shows the last filters again, and the state comes back in the hidden field
         // GXH_vSCH_GRUPOESTADOID.
         Assert.Equal(new[] { "3", "06/03/2024", "06/03/2024" }, new[] { b.Value("GXH_vSCH_GRUPOESTADOID"), b.Value("vFECHAINI"), b.Value("vFECHATER") });
      }

      [Fact]
      public void TheImageOfARowOpensTheChassisWhichComesBackHere()
      {
         var b = TrackingData.SignIn("ADMIN", "ADM");
         b.Get(Page);
         b.Post(Page, "EENTER.", new Dictionary<string, string> { ["vSCH_GRUPOESTADOID"] = "2", ["vSCH_VIN"] = "WVW" });
         b.Post(Page, "EVIMGVIN.CLICK.0001", new Dictionary<string, string> { ["SCH_VIN_0001"] = TrackingData.Vin1 });
         // Op=3 tells wlog_chasis that it was opened from this list, so its Volver goes back here
         // with the user.
         Assert.Equal("wlog_chasis.aspx?tbcountry=CL&sch_Vin=" + TrackingData.Vin1 + "&Op=3", b.Response.Headers.Location.ToString());
         b.Get("wlog_chasis.aspx?tbcountry=CL&sch_Vin=" + TrackingData.Vin1 + "&Op=3");
         b.Post("wlog_chasis.aspx?tbcountry=CL&sch_Vin=" + TrackingData.Vin1 + "&Op=3", "E'VOLVER'.");
         Assert.Equal("wlog_chasisdispo.aspx?tbcountry=CL&usrCod=ADMIN", b.Response.Headers.Location.ToString());
      }
   }
}
