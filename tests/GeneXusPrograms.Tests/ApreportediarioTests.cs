/*
 * Runs apreportediario for a country and checks that it writes a PDF into the public temporary
 * storage folder and mails it using the country's stored mail template. Template sets up the mail
 * server and template row under a new subject, so MailSink can find the message by that subject.
 * Storage resolves the folder where the PDF is expected. One test passes the date explicitly, and
 * the other passes only the country and expects yesterday's date in the file name.
 */
using System;
using System.IO;
using GeneXus.Configuration;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class ApreportediarioTests
   {
      /// <summary>
      /// Registers a mail server for the country with MailSink, then replaces the country's
      /// ERPLineasCorreos row with one whose subject ends in a new GUID, so this run's message is
      /// never confused with an earlier one.
      /// </summary>
      static string Template(string country)
      {
         MailSink.Server(country, 3, 0);
         string subject = "Daily report " + Guid.NewGuid();
         Db.Exec("Default", "DELETE FROM ERPLineasCorreos WHERE tbCountry=@p0", country);
         Db.Exec("Default", "INSERT INTO ERPLineasCorreos VALUES(@p0, 'X', 3, 'Board', 'board@bmt.example', 'one@bmt.example', '', '', '', '', '', @p1, 'report attached', 'footer')", country, subject);
         return subject;
      }

      /// <summary>
      /// getpathapp hands the application path back through its out parameter; the report folder is
      /// that path plus PublicTempStorage, turned into a real path by Config.MapPath.
      /// </summary>
      static string Storage()
      {
         string app;
         new getpathapp().execute(out app);
         return Config.MapPath(app + "PublicTempStorage");
      }

      [Fact]
      public void BuildsTheDailyReportPdfAndMailsIt()
      {
         string subject = Template("ZR");
         // A single bericht row on the requested day gives the report content; any stale PDF is
         // deleted so the read below proves this run wrote it.
         Db.Exec("Default", "DELETE FROM bericht WHERE tbCountry='ZR'");
         Db.Exec("Default", "INSERT INTO bericht(tbCountry, tbDatum, tbArt, tbModGrup, tbFabrikat, tbTreibstoff, tbAntrieb, tbTyp, tbVK_AJ_TG) VALUES('ZR', '2024-01-05', 1, 'GOL', 'VW', 'B', '4', 'P', 3)");
         string pdf = Path.Combine(Storage(), "ZR_DailyReport_20240105.pdf");
         if (File.Exists(pdf)) File.Delete(pdf);

         // The last three arguments are 2024, 1 and 5, which appear as 20240105 in the file name.
         Assert.Equal(0, apreportediario.Main(new[] { "ZR", "1", "2024", "1", "5" }));

         byte[] report = File.ReadAllBytes(pdf);
         Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(report, 0, 4));
         string kept = MailSink.Message(subject);
         Assert.Contains("To: \"Board\" <board@bmt.example>", kept);
         Assert.Contains("report attached<BR>footer", kept);
         // The mailed attachment must be byte for byte the PDF written on disk.
         Assert.Equal(report, MailSink.Attachment(kept, "ZR_DailyReport_20240105.pdf"));
      }

      [Fact]
      public void WithoutADateTheReportIsOfYesterday()
      {
         string subject = Template("ZY");
         // The expected name uses yesterday in yyyyMMdd form from the test machine's clock, so the
         // program must take the same day as today.
         string pdf = Path.Combine(Storage(), "ZY_DailyReport_" + DateTime.Today.AddDays(-1).ToString("yyyyMMdd") + ".pdf");
         if (File.Exists(pdf)) File.Delete(pdf);

         Assert.Equal(0, apreportediario.Main(new[] { "ZY" }));

         Assert.True(File.Exists(pdf));
         Assert.NotNull(MailSink.Message(subject));
      }
   }
}
