/*
 * Calls erpenviocorreos directly with a country, a mail code, a message and an error string, all
 * passed by ref. The first test uses country ZE and code 4, the same pair handed to
 * MailSink.Server, and reads the kept message back by its subject. The second test uses a code
 * with no ERPCorreos row and expects a login error and no kept message.
 */
using System;
using System.IO;
using GeneXus.Mail;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class ErpenviocorreosTests
   {
      [Fact]
      public void SendsTheMessageThroughTheServerOfItsMailCode()
      {
         MailSink.Server("ZE", 4, 1);
         string file = Path.GetTempFileName();
         File.WriteAllText(file, "attached text");
         // A Guid in the subject lets MailSink.Message find this run's message only.
         string subject = "erpenviocorreos " + Guid.NewGuid();
         var msg = new GXMailMessage { Subject = subject, HTMLText = "<p>body</p>" };
         msg.To.Add(new GXMailRecipient("To", "to@bmt.example"));
         msg.CC.Add(new GXMailRecipient("Copy", "copy@bmt.example"));
         msg.Attachments.Add(file);
         // error starts as "x", so the "" check below shows that the call clears it.
         string country = "ZE", error = "x";
         short code = 4;

         new erpenviocorreos().execute(ref country, ref code, ref msg, ref error);

         Assert.Equal("", error);
         string kept = MailSink.Message(subject);
         // The message sets no sender, so the From header comes from the mail code's settings.
         Assert.Contains("From: \"Sender\" <sender@bmt.example>", kept);
         Assert.Contains("To: \"To\" <to@bmt.example>", kept);
         Assert.Contains("Cc: \"Copy\" <copy@bmt.example>", kept);
         Assert.Contains("<p>body</p>", kept);
         // The attachment is looked up by file name without the temp folder, and its bytes are
         // read as UTF-8.
         Assert.Equal("attached text", System.Text.Encoding.UTF8.GetString(MailSink.Attachment(kept, Path.GetFileName(file))));
      }

      [Fact]
      public void AMailCodeWithoutServerSettingsFailsAtLogin()
      {
         // Removing the ZE/9 row leaves mail code 9 with no server settings.
         Db.Exec("Default", "DELETE FROM ERPCorreos WHERE tbCountry='ZE' AND CorreosCodigo=9");
         string subject = "no server " + Guid.NewGuid();
         var msg = new GXMailMessage { Subject = subject };
         msg.To.Add(new GXMailRecipient("To", "to@bmt.example"));
         string country = "ZE", error = "";
         short code = 9;

         new erpenviocorreos().execute(ref country, ref code, ref msg, ref error);

         Assert.StartsWith("(1) Mail Login Error:", error);
         Assert.Null(MailSink.Message(subject));
      }
   }
}
