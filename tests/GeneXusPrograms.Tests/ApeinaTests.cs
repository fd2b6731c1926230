/*
 * Seeds three feed rows and two year files of semicolon-separated lines: commission number, VIN
 * and two customer ids. It then runs the program and checks which rows received the ids.
 */
using System.IO;
using GeneXus.Configuration;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class ApeinaTests
   {
      [Fact]
      public void UpdatesTheCustomerIdsOfTheFeedFromTheYearFiles()
      {
         Db.Exec("Default", "DELETE FROM tagestab WHERE FZGKOMM IN ('0000101','0000102','0000103')");
         Db.Exec("Default", "INSERT INTO tagestab(tbCountry,FZGKOMM) VALUES ('CL','0000101'),('CL','0000102'),('PE','0000103')");
         string dir = Config.MapPath(@"D:\Clientes\GALNETRA\Bravarex\vcom\Tagestab");
         // Recreating the folder leaves only the two year files written below.
         if (Directory.Exists(dir)) Directory.Delete(dir, true);
         Directory.CreateDirectory(dir);
         File.WriteAllText(Path.Combine(dir, "2019.csv"), "101;WVWZZZ1KZAW000101;ICO-1;UID-1\r\n");
         // 0000102 has an empty VIN and is still expected to be updated. 103 matches only a PE
         // row, which stays unchanged.
         File.WriteAllText(Path.Combine(dir, "2023.csv"), "0000102;;ICO-2;UID-2\r\n103;X;ICO-3;UID-3\r\n");

         Assert.Equal(0, apeina.Main(new string[0]));

         // Commission numbers are padded to seven digits; only rows of CL change.
         Assert.Equal(new object[] { "ICO-1", "UID-1" }, Db.Rows("Default", "SELECT FKDICO, FKDUID FROM tagestab WHERE FZGKOMM='0000101'")[0]);
         Assert.Equal(new object[] { "ICO-2", "UID-2" }, Db.Rows("Default", "SELECT FKDICO, FKDUID FROM tagestab WHERE FZGKOMM='0000102'")[0]);
         Assert.Equal(System.DBNull.Value, Db.Scalar("Default", "SELECT FKDICO FROM tagestab WHERE FZGKOMM='0000103'"));
      }
   }
}
