// Stand-in for the mail server (SMTP) that the program sends its mail through: a small SMTP
// receiver on 127.0.0.1 that keeps each message it is sent, as it came, as a .eml file in a
// folder. It takes any sign-in (AUTH PLAIN or LOGIN). Usage: SmtpSink.exe PORT FOLDER
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpSink
{
   static class Program
   {
      static int count;
      static string folder;

      static void Main(string[] args)
      {
         int port = int.Parse(args[0]);
         folder = Path.GetFullPath(args[1]);
         Directory.CreateDirectory(folder);
         var listener = new TcpListener(IPAddress.Loopback, port);
         listener.Start();
         Console.WriteLine("SMTP stand-in on 127.0.0.1:" + port + ", messages in " + folder);
         while (true)
         {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => Session(client)) { IsBackground = true }.Start();
         }
      }

      static void Session(TcpClient client)
      {
         try
         {
            using (client)
            using (var stream = client.GetStream())
            {
               var reader = new StreamReader(stream, new UTF8Encoding(false));
               var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
               writer.WriteLine("220 127.0.0.1 SMTP stand-in");
               string line;
               while ((line = reader.ReadLine()) != null)
               {
                  string verb = line.Split(' ')[0].ToUpperInvariant();
                  switch (verb)
                  {
                     case "EHLO":
                        writer.WriteLine("250-127.0.0.1");
                        writer.WriteLine("250 AUTH PLAIN LOGIN");
                        break;
                     case "AUTH":
                        string[] parts = line.Split(' ');
                        if (parts.Length > 1 && parts[1].ToUpperInvariant() == "LOGIN")
                        {
                           writer.WriteLine("334 VXNlcm5hbWU6");
                           reader.ReadLine();
                           writer.WriteLine("334 UGFzc3dvcmQ6");
                           reader.ReadLine();
                        }
                        else if (parts.Length < 3)
                        {
                           writer.WriteLine("334 ");
                           reader.ReadLine();
                        }
                        writer.WriteLine("235 Authentication successful");
                        break;
                     case "DATA":
                        // DATA is taken even when no MAIL or RCPT came before it, where a standard
                        // SMTP server refuses it with 503 (bad sequence of commands).
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        var message = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".")
                           message.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                        string name = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Interlocked.Increment(ref count) + ".eml";
                        File.WriteAllText(Path.Combine(folder, name), message.ToString(), new UTF8Encoding(false));
                        Console.WriteLine(name);
                        writer.WriteLine("250 OK kept as " + name);
                        break;
                     case "QUIT":
                        writer.WriteLine("221 Bye");
                        return;
                     // Any other command, including HELO, MAIL, RCPT, RSET and unknown verbs, gets
                     // 250 OK here, whereas a standard SMTP server answers an unrecognised command
                     // with 500.
                     default:
                        writer.WriteLine("250 OK");
                        break;
                  }
               }
            }
         }
         catch (IOException)
         {
         }
      }
   }
}
