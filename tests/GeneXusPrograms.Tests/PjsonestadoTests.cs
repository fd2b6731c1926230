using System;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class PjsonestadoTests
   {
      const string Vin = "WVWZZZ1KZ8W000001";

      /// <summary>Tells the API stand-in of the vehicle through ptestschpost, as the SCH_TEST page does.</summary>
      internal static void Announce()
      {
         // The token from the first call is passed by ref into the second, so these two calls must
         // stay in this order.
         string token = "", url = "", texto;
         new ptestschpost().execute("tokens", "{\"usuario\": \"<USER>\", \"clave\": \"<PASSWORD>\"}", ref token, out texto, ref url);
         new ptestschpost().execute("SetAV", "{\"detalles\": [{\"chassisNr\": \"" + Vin + "\", \"modelCode\": \"1K12F4\", \"dealerNr\": \"101\", \"customerFlag\": \"K\", \"dealerZone\": \"Z1\", \"desiredDeliveryDate\": \"2024-03-01\"}]}", ref token, out texto, ref url);
      }

      [Fact]
      public void AppliesTheStatesTheApiGivesForTheVins()
      {
         Sch.Reset();
         Db.Exec("Default", "INSERT INTO Log_Privotro(tbCountry, Sch_Vin, Sch_EntregaSch) VALUES('CL', @p0, 'N')", Vin);
         Announce();
         // The second VIN is never announced, so only the first should come back.
         var chasis = new GxSimpleCollection<string> { Vin, "WVWZZZ1KZ8W000099" };

         new pjsonestado().execute("CL", chasis, out GXBaseCollection<SdtJsonVins_JsonVinsItem> jsonvins, out string texto);
         string country = "CL";
         new plog_pasovin().execute(ref country, ref jsonvins);

         Assert.Equal("", texto);
         Assert.Equal(Vin, Assert.Single(jsonvins).gxTpr_Vin);
         var row = Db.Rows("Default", "SELECT Sch_EstadoActual, Sch_TipoAgendamiento, Sch_FechaEntrega, Sch_EntregaSch FROM Log_Privotro WHERE Sch_Vin=@p0", Vin)[0];
         // The AV state, customer flag K and desired delivery date come from the announced record,
         // and Sch_EntregaSch goes from N to S.
         Assert.Equal(new object[] { "AV", "K", new DateTime(2024, 3, 1), "S" }, row);
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM Log_EstadosSch WHERE tbCountry='CL' AND Sch_EstadoID='AV'"));
         Assert.Equal(1L, Db.Scalar("Default", "SELECT COUNT(*) FROM TipoAgendamiento WHERE tbCountry='CL' AND Sch_TipoAgendamiento='K'"));
         Assert.Equal("Z1", Db.Scalar("Default", "SELECT Sch_EveZona FROM Log_PrivotroSch_Eve WHERE Sch_Vin=@p0 AND Sch_EveEstadoNombre='AV'", Vin));
      }

      [Fact]
      public void AnUnreachableApiGivesItsErrorAndNoStates()
      {
         Sch.Reset();
         // Only the host and security of row 3 change, so the failure comes from the unreachable
         // address.
         Db.Exec("Default", "UPDATE ERPParametros SET ParLocHost='127.0.0.1:1', ParLocSecurity=0 WHERE tbCountry='CL' AND ParCodigo=3");

         new pjsonestado().execute("CL", new GxSimpleCollection<string> { Vin }, out GXBaseCollection<SdtJsonVins_JsonVinsItem> jsonvins, out string texto);

         Assert.NotEqual("", texto);
         Assert.Empty(jsonvins);
      }
   }
}
