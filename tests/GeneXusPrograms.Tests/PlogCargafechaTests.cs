/*
 * Tests plog_cargafecha, which counts a dealer's vehicles per delivery date for the brands the
 * session holds under LOG_FAB. Session builds a GxContext over a hand-made HttpContext with an
 * in-process session, because the procedure reads the brands from there. The constructor reseeds
 * dealer 101 in group G1 and seven vehicles, each of the four left-out ones differing from the
 * counted ones in a single field. Run always asks for country CL, group G1, dealer 101 and the
 * same start date, varying only the destination.
 */
using System;
using System.IO;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>plog_cargafecha: the deliveries of a dealer per delivery date, from the brands of
   /// the user's session (LOG_FAB).</summary>
   [Collection("database")]
   public class PlogCargafechaTests
   {
      /// <summary>A context over a request whose session holds the given brands, as a page's.</summary>
      static IGxContext Session(params string[] brands)
      {
         var http = new HttpContext(new HttpRequest("", "http://127.0.0.1/", ""), new HttpResponse(new StringWriter()));
         // Attaches an in-process session store to the request, so that context.GetSession has
         // somewhere to keep LOG_FAB.
         SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("t", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 10, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
         var context = new GxContext();
         // Loads the data stores into the new context, which the procedure's queries run on.
         DataStoreUtil.LoadDataStores(context);
         context.HttpContext = http;
         var fab = new GxSimpleCollection<string>();
         fab.AddRange(brands);
         // The brands are stored as the collection's XML under LOG_FAB.
         context.GetSession().Set("LOG_FAB", fab.ToXml());
         return context;
      }

      /// <summary>
      /// Adds one Log_Privotro row for CL with only the fields the count filters on, the date
      /// passed as text.
      /// </summary>
      static void Vehicle(string vin, string hdl, string brand, string vkz, string date, string destination)
      {
         Db.Exec("Default", "INSERT INTO Log_Privotro(tbCountry, Sch_Vin, Tgt_HDL, Tgt_FabFab, Tgt_VKZ, Sch_FechaEntrega, Sch_DestinoGD) VALUES('CL', @p0, @p1, @p2, @p3, @p4, @p5)", vin, hdl, brand, vkz, date, destination);
      }

      static GXBaseCollection<SdtsdtFecha_sdtFechaItem> Run(IGxContext context, string destination)
      {
         string country = "CL", group = "G1 ";
         int dealer = 101;
         DateTime from = new DateTime(2024, 3, 1);
         var fechas = new GXBaseCollection<SdtsdtFecha_sdtFechaItem>();
         new plog_cargafecha(context).execute(ref country, ref group, ref dealer, ref destination, ref from, ref fechas);
         return fechas;
      }

      /// <summary>
      /// xUnit makes a new instance for each test, so this reseeding runs before every test.
      /// </summary>
      public PlogCargafechaTests()
      {
         Db.Exec("Default", "DELETE FROM Log_Privotro WHERE tbCountry='CL'");
         Db.Exec("Default", "DELETE FROM CCSGrupoLista WHERE tbCountry='CL'");
         Db.Exec("Default", "DELETE FROM AGENTE WHERE tbCountry='CL' AND CODIGOAGENTE=101");
         Db.Exec("Default", "INSERT INTO AGENTE(tbCountry, CODIGOAGENTE, RZAGENTE) VALUES('CL', 101, 'Automotora Uno')");
         Db.Exec("Default", "INSERT INTO CCSGrupoLista(tbCountry, CCSGrupoID, CCSCodigo) VALUES('CL', 'G1', 101)");
         // With brand VW and no destination, VIN1 and VIN2 count on the first date and VIN3 on the
         // later one. VIN4 has brand AU, VIN5 sale type S, VIN6 a date before the start and VIN7
         // dealer 102, so each of those is left out.
         Vehicle("VIN0000000000001", "101", "VW", "V", "2024-03-05", "SANTIAGO");
         Vehicle("VIN0000000000002", "101", "VW", "V", "2024-03-05", "TEMUCO");
         Vehicle("VIN0000000000003", "101", "VW", "V", "2024-03-07", "SANTIAGO");
         Vehicle("VIN0000000000004", "101", "AU", "V", "2024-03-05", "SANTIAGO");
         Vehicle("VIN0000000000005", "101", "VW", "S", "2024-03-05", "SANTIAGO");
         Vehicle("VIN0000000000006", "101", "VW", "V", "2024-02-20", "SANTIAGO");
         Vehicle("VIN0000000000007", "102", "VW", "V", "2024-03-05", "SANTIAGO");
      }

      [Fact]
      public void CountsTheSoldVehiclesOfTheSessionBrandsPerDeliveryDate()
      {
         // Expected are two dates in ascending order, 2 and 1 vehicles, the first item also
         // carrying the group, the dealer code and the dealer name from AGENTE.
         var fechas = Run(Session("VW"), "");

         Assert.Equal(2, fechas.Count);
         Assert.Equal(new object[] { "G1", 101, "Automotora Uno", new DateTime(2024, 3, 5), 2 }, new object[] { fechas.Item(1).gxTpr_Ccsgrupoid, fechas.Item(1).gxTpr_Ccscodigo, fechas.Item(1).gxTpr_Ccsnombre.Trim(), fechas.Item(1).gxTpr_Sch_fechaentrega, fechas.Item(1).gxTpr_Cantidad });
         Assert.Equal(new object[] { new DateTime(2024, 3, 7), 1 }, new object[] { fechas.Item(2).gxTpr_Sch_fechaentrega, fechas.Item(2).gxTpr_Cantidad });
      }

      [Fact]
      public void ADestinationKeepsOnlyItsDeliveries()
      {
         // SANTIAGO drops VIN2, while adding AU brings in VIN4, so the first date still counts 2
         // (VIN1 and VIN4) and the later one 1.
         var fechas = Run(Session("VW", "AU"), "SANTIAGO");

         Assert.Equal(new[] { "2024-03-05:2", "2024-03-07:1" }, new[] { fechas.Item(1).gxTpr_Sch_fechaentrega.ToString("yyyy-MM-dd") + ":" + fechas.Item(1).gxTpr_Cantidad, fechas.Item(2).gxTpr_Sch_fechaentrega.ToString("yyyy-MM-dd") + ":" + fechas.Item(2).gxTpr_Cantidad });
      }

      [Fact]
      public void WithoutBrandsInTheSessionNothingIsCounted()
      {
         // An empty brand list matches no vehicle.
         Assert.Empty(Run(Session(), ""));
      }
   }
}
