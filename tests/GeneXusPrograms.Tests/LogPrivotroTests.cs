using System.Collections.Generic;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>The vehicle log transaction (log_privotro.aspx) with its events grid, posted over HTTP
   /// to the running web host.</summary>
   [Collection("database")]
   public class LogPrivotroTests
   {
      /// <summary>
      /// Empties both tables for every country, not only UY, so browsing sees just this test's
      /// vehicles. It seeds the state EN PUERTO that vehicles refer to and returns a browser
      /// already on the page.
      /// </summary>
      static Browser Fresh()
      {
         Db.Exec("Default", "DELETE FROM Log_Privotro");
         Db.Exec("Default", "DELETE FROM Log_PrivotroSch_Eve");
         Db.Exec("Default", "INSERT IGNORE INTO ERPCountry(tbCountry) VALUES('UY')");
         Db.Exec("Default", "INSERT IGNORE INTO Log_EstadosSch(tbCountry, Sch_EstadoID, Sch_Final) VALUES('UY', 'EN PUERTO', 0)");
         var b = new Browser();
         b.Get("log_privotro.aspx");
         return b;
      }

      static Dictionary<string, string> Vehicle(string vin, string modelo)
      {
         // Dates are posted as day/month/year: 15/03/2024 reads back as 2024-03-15.
         return new Dictionary<string, string> { ["TBCOUNTRY"] = "UY", ["SCH_VIN"] = vin, ["TGT_MODBEZ"] = modelo, ["TGT_FAKDAT"] = "15/03/2024", ["SCH_DIASDISPO"] = "12", ["SCH_ESTADOACTUAL"] = "EN PUERTO", ["SCH_COMENTARIO"] = "Llega en barco" };
      }

      /// <summary>The cells of an event row (the grid's inputs travel in its JSON, not in the page).</summary>
      static Dictionary<string, string> Event(Dictionary<string, string> d, string row, string fecha, string hora, bool changed)
      {
         d["SCH_EVEESTADOFECHA_" + row] = fecha;
         d["SCH_EVEESTADONOMBRE_" + row] = "";
         d["SCH_EVEAGENDAMIENTO_" + row] = "Retiro";
         d["SCH_EVEFECHA_" + row] = "";
         d["SCH_EVEHORA_" + row] = hora;
         d["SCH_EVESTATUS_" + row] = "0";
         // The nIsMod_70_ flag marks an edited event row. Unflagged rows are posted as loaded.
         if (changed) d["nIsMod_70_" + row] = "1";
         return d;
      }

      [Fact]
      public void InsertsAVehicleWithEventsBrowsesChangesAndDeletesIt()
      {
         var b = Fresh();
         // The first vehicle has one event. The second, posted next in the same browser, has none.
         b.Post("log_privotro.aspx", "EENTER.", Event(Vehicle("VIN00000000000001", "Golf"), "0001", "10/01/2024", "10:00", true));
         Assert.Equal(new[] { "Data has been successfully added." }, b.Messages());
         b.Post("log_privotro.aspx", "EENTER.", Vehicle("VIN00000000000002", "Passat"));
         Assert.Equal(new object[] { "Golf", "2024-03-15", (short)12, "EN PUERTO", "Llega en barco" }, Db.Rows("Default", "SELECT Tgt_Modbez, DATE_FORMAT(Tgt_FakDat, '%Y-%m-%d'), Sch_DiasDispo, Sch_EstadoActual, Sch_Comentario FROM Log_Privotro WHERE tbCountry='UY' AND Sch_Vin='VIN00000000000001'")[0]);
         Assert.Equal(new object[] { "2024-01-10", "Retiro", "10:00" }, Db.Rows("Default", "SELECT DATE_FORMAT(Sch_EveEstadoFecha, '%Y-%m-%d'), Sch_EveAgendamiento, Sch_EveHora FROM Log_PrivotroSch_Eve WHERE Sch_Vin='VIN00000000000001'")[0]);

         b.Post("log_privotro.aspx", "EFIRST.");
         // The event row count is the 1 loaded event plus 5 blank rows, so 6.
         Assert.Equal(new[] { "VIN00000000000001", "Golf", "UPD", "6" }, new[] { b.Value("SCH_VIN"), b.Value("TGT_MODBEZ"), b.Value("Mode"), b.Value("nRC_GXsfl_286") });
         b.Post("log_privotro.aspx", "ENEXT.");
         Assert.Equal("VIN00000000000002", b.Value("SCH_VIN"));
         // Moving past the second and last vehicle leaves a message instead of a record.
         b.Post("log_privotro.aspx", "ENEXT.");
         Assert.Equal(new[] { "There are no records to browse" }, b.Messages());
         b.Post("log_privotro.aspx", "ELAST.");
         // With only two vehicles, the one before the last is the first.
         b.Post("log_privotro.aspx", "EPREVIOUS.");
         Assert.Equal("VIN00000000000001", b.Value("SCH_VIN"));

         // A change of the vehicle and a second event.
         var change = Event(new Dictionary<string, string> { ["TGT_MODBEZ"] = "Golf GTI" }, "0001", "10/01/2024", "10:00", false);
         // Row 0001 is resent unflagged and row 0002 is new, so both events remain: "10:00,12:30"
         // by date.
         b.Post("log_privotro.aspx", "EENTER.", Event(change, "0002", "11/01/2024", "12:30", true));
         Assert.Equal(new[] { "Data has been successfully updated." }, b.Messages());
         Assert.Equal("Golf GTI", Db.Scalar("Default", "SELECT Tgt_Modbez FROM Log_Privotro WHERE Sch_Vin='VIN00000000000001'"));
         Assert.Equal("10:00,12:30", Db.Scalar("Default", "SELECT GROUP_CONCAT(Sch_EveHora ORDER BY Sch_EveEstadoFecha) FROM Log_PrivotroSch_Eve WHERE Sch_Vin='VIN00000000000001'"));

         // Deletes the vehicle on screen (VIN…1) with its events. VIN…2 had none, so the events
         // table ends up empty.
         b.Post("log_privotro.aspx", "EDELETE.");
         Assert.Equal(new[] { "Data has been successfully deleted." }, b.Messages());
         Assert.Equal("VIN00000000000002", Db.Scalar("Default", "SELECT GROUP_CONCAT(Sch_Vin) FROM Log_Privotro"));
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM Log_PrivotroSch_Eve"));
      }

      [Fact]
      public void AVinTypedLoadsTheVehicleWithItsEventsAndAChangedCommentIsSaved()
      {
         var b = Fresh();
         b.Post("log_privotro.aspx", "EENTER.", Event(Event(Vehicle("VIN00000000000004", "Golf"), "0001", "10/01/2024", "10:00", true), "0002", "11/01/2024", "12:30", true));
         // A fresh page, so the VIN is typed into an empty form.
         b.Get("log_privotro.aspx");
         var typed = new Dictionary<string, string> { ["TBCOUNTRY"] = "UY", ["SCH_VIN"] = "VIN00000000000004" };
         var answer = b.Validate("log_privotro.aspx", "Valid_Sch_vin", typed);
         // The answer draws the events grid, whose cells the browser posts.
         var form = Browser.Answered(GridCells.Of((string)answer["gxGrids"]["Gridlog_privotro_sch_eveContainerData"], typed), answer);
         Assert.Equal(new[] { "Golf", "10:00", "12:30" }, new[] { form["TGT_MODBEZ"], form["SCH_EVEHORA_0001"], form["SCH_EVEHORA_0002"] });
         form["SCH_COMENTARIO"] = "Llega en camion";
         b.Post("log_privotro.aspx", "EENTER.", form);
         Assert.Equal(new[] { "Data has been successfully updated." }, b.Messages());
         Assert.Equal("Llega en camion", Db.Scalar("Default", "SELECT Sch_Comentario FROM Log_Privotro WHERE Sch_Vin='VIN00000000000004'"));
         Assert.Equal("Retiro 10:00,Retiro 12:30", Db.Scalar("Default", "SELECT GROUP_CONCAT(CONCAT(Sch_EveAgendamiento, ' ', Sch_EveHora) ORDER BY Sch_EveEstadoFecha) FROM Log_PrivotroSch_Eve WHERE Sch_Vin='VIN00000000000004'"));
      }

      [Fact]
      public void AStateOrBillOfLadingThatDoesNotExistIsShownAsAnError()
      {
         var b = Fresh();
         var v = Vehicle("VIN00000000000003", "Polo");
         // An unknown state is refused first. Then the bill of lading is tried with a valid state.
         v["SCH_ESTADOACTUAL"] = "NO EXISTE";
         b.Post("log_privotro.aspx", "EENTER.", v);
         Assert.Equal(new[] { "No existe 'Estados Sch'." }, b.Messages());
         v["SCH_ESTADOACTUAL"] = "EN PUERTO";
         v["TGT_FVDTNR"] = "BL-404";
         b.Post("log_privotro.aspx", "EENTER.", v);
         Assert.Equal(new[] { "No existe 'BL Number'." }, b.Messages());
         // Neither refused post saved the vehicle.
         Assert.Equal(0L, Db.Scalar("Default", "SELECT COUNT(*) FROM Log_Privotro"));
      }
   }
}
