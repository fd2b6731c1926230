/*
 * Checks the chassis verification list on wlog_verifica.aspx over HTTP. Before each test, the
 * constructor resets Sch, reloads the tracking data and removes the country's user-object rights,
 * so ADMIN starts without the LOG_TIPO right. The tests cover the filter results, asking for the
 * states of the VINs given, showing the service's error, and changing a row's sale type once the
 * right is granted.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The chassis verification list (wlog_verifica.aspx), over HTTP from the running web
   /// host; the states are asked to the SCH API stand-in.</summary>
   [Collection("database")]
   public class WlogVerificaTests
   {
      const string Page = "wlog_verifica.aspx?CL,ADMIN";

      public WlogVerificaTests()
      {
         Sch.Reset();
         TrackingData.Load();
         Db.Exec("Default", "DELETE FROM ERPUsuarioTipoObjetoObjeto WHERE tbCountry='CL'");
      }

      /// <summary>
      /// By default the helper posts no dealer, sale type or dispatch number, using 0 and empty
      /// values, and brand and HDL are always empty.
      /// </summary>
      static Dictionary<string, string> Filters(string estado, string agente = "0", string venta = "", string despacho = "0")
      {
         return new Dictionary<string, string> { ["vSCH_GRUPOESTADOID"] = estado, ["vCODIGOAGENTE"] = agente, ["vTGT_VKZ"] = venta, ["vSCH_NUMERODESPACHO"] = despacho, ["vTGT_FABFAB"] = "", ["vTGT_HDL"] = "" };
      }

      [Fact]
      public void AVisitorWithoutAUserIsSentToTheSignIn()
      {
         var b = new Browser();
         b.Get(Page);
         Assert.Equal("logistica.aspx", b.Response.Headers.Location.ToString());
      }

      [Fact]
      public void ListsTheChassisOfTheFilters()
      {
         var b = TrackingData.SignIn("ADMIN", "ADM");
         b.Get(Page);
         Assert.Contains("<option value=\"101\">101-Automotora Uno</option>", b.Html);
         b.Post(Page, "EENTER.", Filters("2"));
         Assert.Equal(new[] { TrackingData.Vin1 }, TrackingData.Vins(b));
         b.Post(Page, "EENTER.", Filters("3", "101"));
         Assert.Equal(new[] { TrackingData.Vin2 }, TrackingData.Vins(b));
         // After choosing dealer 101, the page also keeps that dealer's HDL in the hidden field
         // GXH_vTGT_HDL.
         Assert.Equal("101", b.Value("GXH_vTGT_HDL"));
         b.Post(Page, "EENTER.", Filters("3", "101", despacho: "9999"));
         Assert.Empty(TrackingData.Vins(b));
         b.Post(Page, "EENTER.", Filters("1", venta: "R"));
         var row = Assert.Single(TrackingData.Grid(b, "Grid1"));
         // vFILA numbers the listed rows starting at 1.
         Assert.Equal(new[] { TrackingData.Vin3, "102", "R", "1" }, new[] { row["SCH_VIN"], row["TGT_HDL"], row["TGT_VKZ"], row["vFILA"] });
         b.Post(Page, "EENTER.", Filters("1", venta: "V"));
         Assert.Empty(TrackingData.Vins(b));
      }

      [Fact]
      public void TheStatesOfTheChassisGivenAreAskedToTheServiceAndKept()
      {
         PjsonestadoTests.Announce();
         var b = TrackingData.SignIn("ADMIN", "ADM");
         b.Get(Page);
         // Two VINs are posted, one per line with CRLF between them, but the message counts only
         // one as verified.
         b.Post(Page, "E'VERIFICAR'.", new Dictionary<string, string> { ["vLISTAVIN"] = TrackingData.Vin1 + "\r\n" + TrackingData.Vin3 });
         Assert.Equal(new[] { "Estados verificados: 1" }, b.Messages());
         // Vin1's row in Log_Privotro now holds the state, delivery date and delivery flag that
         // the service returned.
         Assert.Equal(new object[] { "AV", new System.DateTime(2024, 3, 1), "S" }, Db.Rows("Default", "SELECT Sch_EstadoActual, Sch_FechaEntrega, Sch_EntregaSch FROM Log_Privotro WHERE Sch_Vin=@p0", TrackingData.Vin1)[0]);
      }

      [Fact]
      public void AnErrorOfTheServiceIsShown()
      {
         Db.Exec("Default", "UPDATE ERPParametros SET ParLocHost='127.0.0.1:1', ParLocSecurity=0 WHERE tbCountry='CL' AND ParCodigo=3");
         var b = TrackingData.SignIn("ADMIN", "ADM");
         b.Get(Page);
         Assert.Contains("id=\"TBLERROR\" class=\"Table\" border=\"0\" cellpadding=\"1\" cellspacing=\"2\" style=\"display:none;\"", b.Html);
         b.Post(Page, "E'VERIFICAR'.", new Dictionary<string, string> { ["vLISTAVIN"] = TrackingData.Vin1 });
         // After the failed call, TBLERROR is no longer hidden, and vTEXTO holds the error text.
         Assert.DoesNotContain("id=\"TBLERROR\" class=\"Table\" border=\"0\" cellpadding=\"1\" cellspacing=\"2\" style=\"display:none;\"", b.Html);
         Assert.Matches("<textarea id=\"vTEXTO\"[^>]*>.+</textarea>", b.Html);
         // A failed call leaves the stored state as it was.
         Assert.Equal("AV", Db.Scalar("Default", "SELECT Sch_EstadoActual FROM Log_Privotro WHERE Sch_Vin=@p0", TrackingData.Vin1));
      }

      [Fact]
      public void OnlyAUserWithTheRightChangesTheSaleType()
      {
         var b = TrackingData.SignIn("ADMIN", "ADM");
         b.Get(Page);
         // Without the LOG_TIPO right, row 0001's sale type image is rendered with display:none.
         Assert.Contains("display:none", Regex(TrackingData.Rows(b, "Grid1")[0], "<img id=\"vIMGTIPO_0001\"[^>]*>"));
         Db.Exec("Default", "INSERT INTO ERPUsuarioTipoObjetoObjeto VALUES('CL', 'ADMIN', 'ADM', 'LOG_TIPO', 'S')");
         // The page is fetched again after the right is granted, so that it renders with the new
         // right.
         b.Get(Page);
         Assert.DoesNotContain("display:none", Regex(TrackingData.Rows(b, "Grid1")[0], "<img id=\"vIMGTIPO_0001\"[^>]*>"));
         b.Post(Page, "EVIMGTIPO.CLICK.0001", new Dictionary<string, string> { ["SCH_VIN_0001"] = TrackingData.Vin1 });
         // The click on the image changes Vin1's sale type in Log_Privotro to R.
         Assert.Equal("R", Db.Scalar("Default", "SELECT Tgt_VKZ FROM Log_Privotro WHERE Sch_Vin=@p0", TrackingData.Vin1));
      }

      /// <summary>
      /// When nothing matches, the helper returns an empty string, so Contains fails rather than
      /// throwing an error.
      /// </summary>
      static string Regex(string html, string pattern) { return System.Text.RegularExpressions.Regex.Match(html, pattern).Value; }
   }
}
