/*
 * Checks the two bill-of-lading writers for country BO. Bill seeds bill BL-7 with two vehicles,
 * one that already has an arrival date, plus a vehicle on BL-8. slog_blnumber with a date sets the
 * bill's ETA and the arrival date of each vehicle on the bill. plog_blnumber with
 * DateTime.MinValue stores only the vehicle count.
 */
using System;
using System.Linq;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class SlogBlnumberTests
   {
      static void Bill()
      {
         Db.Exec("Default", "DELETE FROM Log_Privotro WHERE tbCountry='BO'");
         Db.Exec("Default", "DELETE FROM Log_BLNumber WHERE tbCountry='BO'");
         Db.Exec("Default", "INSERT INTO Log_BLNumber VALUES ('BO','BL-7','1753-01-01',0,'2026-01-01',0)");
         Db.Exec("Default", "INSERT INTO Log_Privotro(tbCountry,Sch_Vin,Tgt_FVDTNR,Sch_FechaArribo) VALUES ('BO','VIN1','BL-7','2025-12-01'),('BO','VIN2','BL-7',NULL),('BO','VIN3','BL-8',NULL)");
      }

      [Fact]
      public void SetsTheArrivalDateOnTheBillAndItsVehicles()
      {
         Bill();
         string country = "BO", bill = "BL-7";
         DateTime eta = new DateTime(2026, 2, 15);

         new slog_blnumber().execute(ref country, ref bill, ref eta);

         // Sch_BLCantidadETA counts the two BL-7 vehicles that got the ETA, while Sch_BLCantidad
         // stays 0. The other test sees the reverse.
         Assert.Equal(new object[] { eta, (short)0, (short)2 }, Db.Rows("Default", "SELECT Sch_BLFechaETA, Sch_BLCantidad, Sch_BLCantidadETA FROM Log_BLNumber WHERE tbCountry='BO'").Single());
         // VIN1's earlier arrival date is overwritten, and VIN3 on BL-8 keeps NULL.
         Assert.Equal(new object[] { eta, eta, DBNull.Value }, Db.Rows("Default", "SELECT Sch_FechaArribo FROM Log_Privotro WHERE tbCountry='BO' ORDER BY Sch_Vin").Select(r => r[0]));
      }

      [Fact]
      public void WithoutADateOnlyTheVehicleCountIsStored()
      {
         Bill();
         string country = "BO", bill = "BL-7";
         DateTime none = DateTime.MinValue;

         new plog_blnumber().execute(ref country, ref bill, ref none);

         Assert.Equal(new object[] { (short)2, (short)0 }, Db.Rows("Default", "SELECT Sch_BLCantidad, Sch_BLCantidadETA FROM Log_BLNumber WHERE tbCountry='BO'").Single());
         // VIN1 keeps its own arrival date.
         Assert.Equal(new DateTime(2025, 12, 1), Db.Scalar("Default", "SELECT Sch_FechaArribo FROM Log_Privotro WHERE tbCountry='BO' AND Sch_Vin='VIN1'"));
      }
   }
}
