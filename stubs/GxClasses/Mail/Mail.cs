// Stand-in for the runtime's mail objects (GeneXus.Mail): a message with its recipients and
// attached files, and an SMTP session that sends it over real SMTP (System.Net.Mail) to the host
// and port given; a host that the settings point at this machine (Host.NAME) is reached there.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using GeneXus.Configuration;

namespace GeneXus.Mail
{
   public class GXMailRecipient
   {
      public string Address = "";
      public string Name = "";
      public GXMailRecipient() { }
      public GXMailRecipient(string name, string address) { Name = name; Address = address; }
   }

   /// <summary>Keeps a copy of each recipient added, so that one recipient object can be filled
   /// in again for the next address.</summary>
   public class GXMailRecipientCollection : List<GXMailRecipient>
   {
      public new void Add(GXMailRecipient r) { base.Add(new GXMailRecipient(r.Name, r.Address)); }
      public GXMailRecipient Item(int i) { return this[i - 1]; }
   }

   public class GXMailMessage
   {
      public GXMailRecipient From = new GXMailRecipient();
      public GXMailRecipientCollection To = new GXMailRecipientCollection();
      public GXMailRecipientCollection CC = new GXMailRecipientCollection();
      public GXMailRecipientCollection BCC = new GXMailRecipientCollection();
      public GXMailRecipientCollection ReplyTo = new GXMailRecipientCollection();
      public string Subject = "";
      public string Text = "";
      public string HTMLText = "";
      /// <summary>The paths of the files to attach.</summary>
      public List<string> Attachments = new List<string>();

      public void Clear()
      {
         From = new GXMailRecipient();
         To.Clear(); CC.Clear(); BCC.Clear(); ReplyTo.Clear();
         Subject = Text = HTMLText = "";
         Attachments.Clear();
      }
   }

   public class GXSMTPSession
   {
      readonly string basePath;
      public string Host = "";
      public int Port = 25;
      public GXMailRecipient Sender = new GXMailRecipient();
      public short Authentication;
      public string UserName = "";
      public string Password = "";
      public int Secure;
      public int Timeout = 30;
      public short ErrCode;
      public string ErrDescription = "";
      string host;
      int port;

      public GXSMTPSession(string basePath) { this.basePath = basePath; }
      public GXSMTPSession() : this(Config.Folder) { }

      void Fail(short code, string text) { ErrCode = code; ErrDescription = text; }

      /// <summary>Checks that the server answers; ErrCode 0 when it does.</summary>
      public void Login()
      {
         ErrCode = 0;
         ErrDescription = "";
         port = Port;
         host = Config.MapHost(Host, ref port);
         if (string.IsNullOrWhiteSpace(host)) { Fail(3, "No SMTP host"); return; }
         try
         {
            using (var c = new TcpClient())
            {
               IAsyncResult r = c.BeginConnect(host, port, null, null);
               if (!r.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(Math.Max(1, Timeout))) || !c.Connected)
                  Fail(3, "Could not connect to " + Host + ":" + Port);
            }
         }
         catch (SocketException e) { Fail(3, e.Message); }
      }

      public void Send(GXMailMessage m)
      {
         ErrCode = 0;
         ErrDescription = "";
         try
         {
            using (var msg = new MailMessage())
            {
               string from = string.IsNullOrEmpty(m.From.Address) ? Sender.Address : m.From.Address;
               msg.From = new MailAddress(from, string.IsNullOrEmpty(m.From.Name) ? Sender.Name : m.From.Name);
               // ReplyTo is never put on the sent message in this stub, unlike the runtime's
               // session, which sends those addresses as the reply-to header.
               foreach (GXMailRecipient r in m.To) msg.To.Add(new MailAddress(r.Address, r.Name));
               foreach (GXMailRecipient r in m.CC) msg.CC.Add(new MailAddress(r.Address, r.Name));
               foreach (GXMailRecipient r in m.BCC) msg.Bcc.Add(new MailAddress(r.Address, r.Name));
               msg.Subject = m.Subject ?? "";
               msg.IsBodyHtml = !string.IsNullOrEmpty(m.HTMLText);
               msg.Body = msg.IsBodyHtml ? m.HTMLText : m.Text ?? "";
               foreach (string a in m.Attachments)
               {
                  string p = Config.MapPath(a);
                  if (!Path.IsPathRooted(p)) p = Path.Combine(basePath, p);
                  if (!File.Exists(p)) { Fail(6, "Attachment not found: " + a); return; }
                  msg.Attachments.Add(new Attachment(p));
               }
               if (msg.To.Count + msg.CC.Count + msg.Bcc.Count == 0) { Fail(5, "No recipients"); return; }
               using (var smtp = new SmtpClient(host ?? Host, port > 0 ? port : Port))
               {
                  smtp.EnableSsl = Secure == 1;
                  smtp.Timeout = Math.Max(1, Timeout) * 1000;
                  if (Authentication == 1) smtp.Credentials = new NetworkCredential(UserName, Password);
                  smtp.Send(msg);
               }
            }
         }
         catch (Exception e) when (e is SmtpException || e is FormatException || e is InvalidOperationException || e is IOException)
         {
            Fail(4, e.Message);
         }
      }

      /// <summary>
      /// The runtime closes the SMTP session here. Login opens no session in this stub, so Logout
      /// only clears the error.
      /// </summary>
      public void Logout() { ErrCode = 0; ErrDescription = ""; }
   }
}
