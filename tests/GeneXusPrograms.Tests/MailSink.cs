using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GeneXus.Configuration;

namespace GeneXusPrograms.Tests
{
   /// <summary>The messages that the SMTP stand-in (stubs/SmtpSink) kept, and the mail table row
   /// that points at it.</summary>
   static class MailSink
   {
      public static int Port { get { return int.Parse(Config.Get("SmtpSink.Port")); } }

      static string Folder
      {
         get
         {
            string f = Config.Get("SmtpSink.Folder");
            return Path.IsPathRooted(f) ? f : Path.Combine(Config.Folder, f);
         }
      }

      /// <summary>The server settings of a mail code, at the stand-in.</summary>
      public static void Server(string country, short code, short authentication)
      {
         Db.Exec("Default", "DELETE FROM ERPCorreos WHERE tbCountry=@p0 AND CorreosCodigo=@p1", country, code);
         Db.Exec("Default", "INSERT INTO ERPCorreos VALUES(@p0, @p1, 'Test', 'sender@bmt.example', 'Sender', 0, @p2, 'user', 'secret', '127.0.0.1', @p3)", country, code, authentication, Port);
      }

      /// <summary>The kept message whose subject is the one given (null when there is none).</summary>
      public static string Message(string subject)
      {
         return Messages(subject).FirstOrDefault();
      }

      /// <summary>All kept messages whose subject is the one given.</summary>
      public static string[] Messages(string subject)
      {
         if (!Directory.Exists(Folder)) return new string[0];
         return Directory.GetFiles(Folder, "*.eml").Select(File.ReadAllText)
            .Where(m => Regex.IsMatch(m, "^Subject: " + Regex.Escape(subject) + "\r?$", RegexOptions.Multiline)).ToArray();
      }

      /// <summary>The content of the attached file of that name.</summary>
      public static byte[] Attachment(string message, string fileName)
      {
         Match m = Regex.Match(message, "filename=\"?" + Regex.Escape(fileName) + "\"?\r\n\r\n(?<b>[A-Za-z0-9+/=\r\n]+)");
         return m.Success ? Convert.FromBase64String(m.Groups["b"].Value.Replace("\r\n", "")) : null;
      }
   }
}
