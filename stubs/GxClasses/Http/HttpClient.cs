// Stand-in for the runtime's HTTP client (GeneXus.Http.Client.GxHttpClient): sends a request
// with the headers, form variables or body text given, and keeps the answer. A host that the
// settings point at this machine (Host.NAME) is reached there (Config.MapUrl).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using GeneXus.Application;
using GeneXus.Configuration;

namespace GeneXus.Http.Client
{
   public class GxHttpClient
   {
      readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
      readonly List<KeyValuePair<string, string>> variables = new List<KeyValuePair<string, string>>();
      readonly StringBuilder body = new StringBuilder();
      string response = "";

      public string Host = "";
      public int Port;
      public string BaseURL = "";
      public int Secure;
      /// <summary>Seconds to wait for the answer.</summary>
      public int Timeout = 30;
      public short ErrCode;
      public string ErrDescription = "";
      public short StatusCode;
      public string ReasonLine = "";

      /// <summary>
      /// The context argument is ignored in this stub.
      /// </summary>
      public GxHttpClient(IGxContext context) { }
      public GxHttpClient() { }

      public void AddHeader(string name, string value) { headers.Add(new KeyValuePair<string, string>(name, value)); }
      public void AddVariable(string name, string value) { variables.Add(new KeyValuePair<string, string>(name, value)); }
      public void AddString(string text) { body.Append(text); }

      string Url(string url)
      {
         if (Uri.IsWellFormedUriString(url, UriKind.Absolute)) return Config.MapUrl(url);
         string scheme = Secure == 1 ? "https" : "http";
         string path = (BaseURL ?? "").TrimEnd('/') + "/" + (url ?? "").TrimStart('/');
         if (!path.StartsWith("/")) path = "/" + path;
         string full = scheme + "://" + Host + (Port > 0 ? ":" + Port : "") + path;
         return Config.MapUrl(full);
      }

      /// <summary>Sends the request; ErrCode is 0 when an answer came (whatever its status), 1
      /// when none did. The headers, variables and body are spent by the call.</summary>
      public void Execute(string method, string url)
      {
         ErrCode = 0;
         ErrDescription = "";
         StatusCode = 0;
         response = "";
         try
         {
            var req = (HttpWebRequest)WebRequest.Create(Url(url));
            req.Method = method.ToUpperInvariant();
            // The runtime's Timeout is in seconds. Here a value above 1000 is read as
            // milliseconds; for example, 5 waits 5000 ms and 5000 waits 5000 ms.
            req.Timeout = Timeout > 0 ? (Timeout > 1000 ? Timeout : Timeout * 1000) : 30000;
            string contentType = null;
            foreach (var h in headers)
            {
               if (h.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase)) contentType = h.Value;
               else if (h.Key.Equals("Accept", StringComparison.OrdinalIgnoreCase)) req.Accept = h.Value;
               else req.Headers[h.Key] = h.Value;
            }
            byte[] payload = null;
            if (variables.Count > 0)
            {
               var form = new StringBuilder();
               foreach (var v in variables)
                  form.Append(form.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(v.Key)).Append('=').Append(Uri.EscapeDataString(v.Value ?? ""));
               payload = Encoding.UTF8.GetBytes(form.ToString());
               contentType = contentType ?? "application/x-www-form-urlencoded";
            }
            else if (body.Length > 0)
               payload = Encoding.UTF8.GetBytes(body.ToString());
            if (contentType != null) req.ContentType = contentType;
            if (payload != null && req.Method != "GET")
            {
               req.ContentLength = payload.Length;
               using (Stream s = req.GetRequestStream()) s.Write(payload, 0, payload.Length);
            }
            HttpWebResponse res;
            try { res = (HttpWebResponse)req.GetResponse(); }
            catch (WebException e) when (e.Response != null) { res = (HttpWebResponse)e.Response; }
            using (res)
            using (var reader = new StreamReader(res.GetResponseStream(), Encoding.UTF8))
            {
               StatusCode = (short)res.StatusCode;
               ReasonLine = res.StatusDescription;
               response = reader.ReadToEnd();
            }
         }
         catch (Exception e) when (e is WebException || e is UriFormatException || e is IOException || e is NotSupportedException)
         {
            ErrCode = 1;
            ErrDescription = e.Message;
         }
         headers.Clear();
         variables.Clear();
         body.Clear();
      }

      public override string ToString() { return response; }
   }
}
