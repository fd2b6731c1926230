/*
 * Sends a test mail through ptestcorreo for brand ZT and code 5, then reads it back from the mail
 * sink by its unique subject. The template row gives the recipient, three copy fields and the HTML
 * parts, and the body is expected to be the template, a fixed test block and the footer.
 */
using System;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class PtestcorreoTests
   {
      [Fact]
      public void SendsATestMailFromTheTemplateOfTheBrand()
      {
         MailSink.Server("CL", 5, 1);
         // A fresh subject on each run lets Message find this run's mail even if older ones
         // remain.
         string subject = "ptestcorreo " + Guid.NewGuid();
         Db.Exec("Default", "DELETE FROM ERPLineasCorreos WHERE tbCountry='CL' AND tbFabrikat='ZT'");
         // A copy without '@' is no address and is left out.
         Db.Exec("Default", "INSERT INTO ERPLineasCorreos VALUES('CL', 'ZT', 5, 'Sales', 'sales@bmt.example', 'one@bmt.example', '', 'nobody', '', '', 'three@bmt.example', @p0, '<p>template</p>', '<i>footer</i>')", subject);
         short code = 5;
         // error starts as x, so the empty check below shows that the procedure wrote it.
         string brand = "ZT", error = "x";

         new ptestcorreo().execute(ref code, ref brand, ref error);

         Assert.Equal("", error);
         string kept = MailSink.Message(subject);
         Assert.Contains("To: \"Sales\" <sales@bmt.example>", kept);
         Assert.Contains("Cc: \"one@bmt.example\" <one@bmt.example>, \"three@bmt.example\" <three@bmt.example>", kept);
         Assert.DoesNotContain("nobody", kept);
         Assert.Contains("<p>template</p><br> -Pruebas- <br>FileName : BMTSPA<br>Pruebas De Envio de Correo<br><i>footer</i>", kept);
      }
   }
}
