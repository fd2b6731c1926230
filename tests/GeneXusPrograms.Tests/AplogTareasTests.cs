/*
 * Tests the logistics task program for country AR with two operations. T loads feed vehicles with
 * their bill of lading, dispatch guide and invoice, and D asks a schedule service for the states
 * of open vehicles. Clear empties a country's rows in both databases, and Feed and Schedule seed
 * each case. StatusService is an HTTP listener on a free loopback port that issues a token,
 * answers state queries and records each query.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GeneXus.Programs;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class AplogTareasTests
   {
      const string Vin1 = "WVWZZZ1KZAW000001", Vin2 = "WAUZZZ8V0AW000002";

      static void Clear(string country)
      {
         // Each listed table is filtered by tbCountry, so only rows of the given country are
         // removed.
         foreach (string t in new[] { "tagestab", "Log_Privotro", "Log_BLNumber", "Log_PrivotroSch_Eve", "CCSGrupoLista", "Log_EstadosSch", "Log_GrupoEstado", "TipoAgendamiento" })
            Db.Exec("Default", "DELETE FROM " + t + " WHERE tbCountry=@p0", country);
         Db.Exec("Default", "DELETE FROM ERPParametros WHERE tbCountry=@p0", country);
         Db.Exec("Finanzas", "DELETE FROM DTESii WHERE tbCountry=@p0", country);
      }

      static void Feed()
      {
         Clear("AR");
         // Three vehicles are seeded: two with VINs on bill BL-1 and one without a VIN, which is
         // expected to get no row.
         Db.Exec("Default", "INSERT INTO tagestab(tbCountry,FZGKOMM,FGNR,FABFAB,VFABFAB,HDL,MODELL,MOTN,MODBEZ,GARDAT,FARBBEZEICHNUNG,VKZ,FVDTNR) VALUES"
            + "('AR','0000001',@p0,'V','V','100','1K12','CAX1','Golf','2024-03-01','Rojo','V','BL-1'),"
            + "('AR','0000002',@p1,'A','A','100','8V1','CZE9','A3','2024-03-02','Negro','R','BL-1'),"
            + "('AR','0000003','','V','V','200','X','X','Sin VIN',NULL,'Blanco','V','')", Vin1, Vin2);
         // This bill has no vehicle in the feed and is expected to be removed by the load.
         Db.Exec("Default", "INSERT INTO Log_BLNumber VALUES ('AR','BL-OLD','2023-01-01',3,'2023-01-01',0)");
         // Two tax documents name the VINs: type 52 for Vin1 and type 33 for Vin2. Only the
         // type-52 folio is expected as Vin1's dispatch number.
         Db.Exec("Finanzas", "INSERT INTO DTESii(tbCountry,TipoDTE,Folio,GuiaChasis,FchEmis) VALUES ('AR',52,555,@p0,'2024-03-05'),('AR',33,777,@p1,'2024-03-06')", Vin1, Vin2);
      }

      [Fact]
      public void LoadsTheFactoryVehiclesTheirBillOfLadingDispatchGuideAndInvoice()
      {
         Feed();

         Assert.Equal(0, aplog_tareas.Main(new[] { "AR", "T" }));

         // Ordered by VIN, Vin2 (WAU...) comes before Vin1 (WVW...), so rows[1] is Vin1.
         var rows = Db.Rows("Default", "SELECT Sch_Vin, Tgt_HDL, Tgt_FabFab, Tgt_Modbez, Tgt_FVDTNR, Tgt_FakDat, Tgt_VKZ, Sch_NumeroDespacho, Sch_EntregaSch FROM Log_Privotro WHERE tbCountry='AR' ORDER BY Sch_Vin");
         Assert.Equal(new[] { Vin2, Vin1 }, rows.Select(r => (string)r[0]));
         // The invoice date is the feed's GARDAT, 2024-03-01, not the tax document's issue date.
         Assert.Equal(new object[] { Vin1, "100", "V", "Golf", "BL-1", new DateTime(2024, 3, 1), "V", 555L, "N" }, rows[1]);
         Assert.Equal(DBNull.Value, rows[0][7]);
         // The orphan bill is gone; the feed's bill counts its two vehicles.
         Assert.Equal(new object[] { "BL-1", (short)2 }, Db.Rows("Default", "SELECT Tgt_FVDTNR, Sch_BLCantidad FROM Log_BLNumber WHERE tbCountry='AR'").Single());
         // Vin2 has one load event, and Vin1 has both a dispatch event and a load event.
         Assert.Equal(new[] { "Cargado TGT", "Despachado", "Cargado TGT" }, Db.Rows("Default", "SELECT Sch_EveEstadoNombre FROM Log_PrivotroSch_Eve WHERE tbCountry='AR' ORDER BY Sch_Vin, Sch_EveEstadoFecha").Select(r => (string)r[0]));

         // A second run finds the vehicles and adds no new load event.
         Assert.Equal(0, aplog_tareas.Main(new[] { "AR", "T" }));
         Assert.Equal(3L, Db.Scalar("Default", "SELECT COUNT(*) FROM Log_PrivotroSch_Eve WHERE tbCountry='AR'"));
      }

      [Fact]
      public void TheLoadKeepsTheFeedsInvoiceDateOfAKnownVehicle()
      {
         Feed();
         string country = "AR", op = "T";

         // Calls the load step alone; execute takes its arguments by reference.
         new plog_cargavin().execute(ref country, ref op);

         Assert.Equal(new DateTime(2024, 3, 1), Db.Scalar("Default", "SELECT Tgt_FakDat FROM Log_Privotro WHERE tbCountry='AR' AND Sch_Vin=@p0", Vin1));
      }

      [Fact]
      public void ACountryWithoutDataChangesNothing()
      {
         Clear("XX");
         // Both operations run on a country with no rows and still return 0.
         Assert.Equal(0, aplog_tareas.Main(new[] { "XX", "T" }));
         Assert.Equal(0, aplog_tareas.Main(new[] { "XX", "D" }));
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM Log_Privotro WHERE tbCountry='XX'"));
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM Log_BLNumber WHERE tbCountry='XX'"));
      }

      /// <summary>Lays out two vehicles of dealer 100 (an active group), one in an open state of
      /// a group with indicator D and one in a final state, and the service settings.</summary>
      static void Schedule(int port, string key)
      {
         Clear("AR");
         Db.Exec("Default", "INSERT INTO Log_Privotro(tbCountry,Sch_Vin,Tgt_HDL,Sch_EstadoActual,Sch_EntregaSch,Sch_NumeroDespacho) VALUES ('AR',@p0,'100','E1','N',0),('AR',@p1,'100','E9','N',0)", Vin1, Vin2);
         Db.Exec("Default", "INSERT INTO CCSGrupoLista(tbCountry,CCSGrupoID,CCSCodigo,CCSEstado) VALUES ('AR','NORTE',100,0),('AR','NORTE',200,1)");
         Db.Exec("Default", "INSERT INTO Log_GrupoEstado(tbCountry,Sch_GrupoEstadoID,Sch_GrupoEstadoIndicador) VALUES ('AR',1,'D'),('AR',2,'F')");
         Db.Exec("Default", "INSERT INTO Log_EstadosSch(tbCountry,Sch_EstadoID,Sch_GrupoEstadoID,Sch_EstadoFinal) VALUES ('AR','E1',1,0),('AR','E9',2,1)");
         // Setting 3 points the program at the service: host and port, the base path /sch/ for
         // both token and status calls, user u1 and the given key.
         Db.Exec("Default", "INSERT INTO ERPParametros(tbCountry,ParCodigo,ParLocHost,ParLocBaseUrl,ParLocBaseUrlTokens,ParLocUsuario,ParLocClave,ParLocSecurity) VALUES ('AR',3,@p0,'/sch/','/sch/','u1',@p1,0)", "127.0.0.1:" + port, key);
      }

      [Fact]
      public void AnotherOpAppliesTheServiceStatesToTheOpenVehiclesOfEachActiveGroup()
      {
         using (var service = new StatusService())
         {
            // Vin2 also has a state in the service, but being in a final state it is not expected
            // to be asked for.
            service.States[Vin1] = new JObject { ["ultimoEstado"] = "E2", ["fechaUltimoEstado"] = "2026-01-10T09:30:00", ["tipoAgendamiento"] = "AG", ["fechaFinExtrema"] = "2026-01-20T00:00:00", ["zona"] = "Z1" };
            service.States[Vin2] = new JObject { ["ultimoEstado"] = "E3" };
            Schedule(service.Port, "k1");

            Assert.Equal(0, aplog_tareas.Main(new[] { "AR", "D" }));

            // Asked holds each raw statusVin body; here it is one JSON array containing only Vin1.
            Assert.Equal(new[] { "[\"" + Vin1 + "\"]" }, service.Asked);
            // The time 09:30 is not kept; only the date 2026-01-10 is stored. Sch_EntregaSch turns
            // from N to S.
            Assert.Equal(new object[] { "E2", new DateTime(2026, 1, 10), "AG", new DateTime(2026, 1, 20), "S" }, Db.Rows("Default", "SELECT Sch_EstadoActual, Sch_EstadoFecha, Sch_TipoAgendamiento, Sch_FechaEntrega, Sch_EntregaSch FROM Log_Privotro WHERE tbCountry='AR' AND Sch_Vin=@p0", Vin1).Single());
            Assert.Equal("E9", Db.Scalar("Default", "SELECT Sch_EstadoActual FROM Log_Privotro WHERE tbCountry='AR' AND Sch_Vin=@p0", Vin2));
            Assert.Equal("Z1", Db.Scalar("Default", "SELECT Sch_EveZona FROM Log_PrivotroSch_Eve WHERE tbCountry='AR' AND Sch_Vin=@p0 AND Sch_EveEstadoNombre='E2'", Vin1));
            // A scheduling type not seen before is added to TipoAgendamiento.
            Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM TipoAgendamiento WHERE tbCountry='AR' AND Sch_TipoAgendamiento='AG'"));
         }
      }

      [Fact]
      public void AWrongKeyLeavesTheStatesAsTheyWere()
      {
         using (var service = new StatusService())
         {
            service.States[Vin1] = new JObject { ["ultimoEstado"] = "E2" };
            // The token request is answered with 401, so no state query is made, yet the program
            // still returns 0.
            Schedule(service.Port, "wrong");

            Assert.Equal(0, aplog_tareas.Main(new[] { "AR", "D" }));

            Assert.Empty(service.Asked);
            Assert.Equal("E1", Db.Scalar("Default", "SELECT Sch_EstadoActual FROM Log_Privotro WHERE tbCountry='AR' AND Sch_Vin=@p0", Vin1));
         }
      }

      /// <summary>The schedule service as these tests need it, on 127.0.0.1: a token for user
      /// u1 with key k1, and statusVin answering each VIN sent with the state it holds for it.</summary>
      sealed class StatusService : IDisposable
      {
         readonly HttpListener listener = new HttpListener();
         /// <summary>
         /// Filled by the test before the program runs, and read by the serving thread.
         /// </summary>
         public readonly Dictionary<string, JObject> States = new Dictionary<string, JObject>();
         /// <summary>
         /// Holds the statusVin request bodies in arrival order; each add happens under a lock on
         /// the list.
         /// </summary>
         public readonly List<string> Asked = new List<string>();
         public readonly int Port;

         public StatusService()
         {
            // Binding to port 0 lets the system pick a free port, which is read and then released
            // for the HTTP listener to take.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The /sch/ prefix matches the base URLs stored in the settings.
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/sch/");
            listener.Start();
            // A background thread does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
         }

         void Serve()
         {
            while (listener.IsListening)
            {
               HttpListenerContext c;
               // GetContext throws once the listener is stopped, which ends the loop.
               try { c = listener.GetContext(); } catch (Exception) { return; }
               string body = new StreamReader(c.Request.InputStream).ReadToEnd();
               string answer = null;
               if (c.Request.Url.AbsolutePath.EndsWith("/tokens"))
               {
                  var login = JObject.Parse(body);
                  // Only user u1 with key k1 gets token T1; any other login leaves the answer
                  // null.
                  if ((string)login["usuario"] == "u1" && (string)login["clave"] == "k1")
                     answer = new JObject { ["token"] = "T1" }.ToString();
               }
               else if (c.Request.Url.AbsolutePath.EndsWith("/statusVin") && c.Request.Headers["token"] == "T1")
               {
                  lock (Asked) Asked.Add(body);
                  var items = new JArray();
                  foreach (string vin in JArray.Parse(body).Select(v => (string)v))
                     if (States.ContainsKey(vin))
                     {
                        // Cloned so that adding the vin key does not change the stored state.
                        var item = (JObject)States[vin].DeepClone();
                        item["vin"] = vin;
                        items.Add(item);
                     }
                  answer = items.ToString();
               }
               // A null answer gives 401 with an empty JSON object as the body. This covers a
               // failed login, a missing token or any other path.
               c.Response.StatusCode = answer == null ? 401 : 200;
               byte[] data = Encoding.UTF8.GetBytes(answer ?? "{}");
               c.Response.OutputStream.Write(data, 0, data.Length);
               c.Response.Close();
            }
         }

         /// <summary>
         /// Stopping the listener also ends Serve through the exception in GetContext.
         /// </summary>
         public void Dispose() { listener.Stop(); }
      }
   }
}
