// Stand-in for the runtime's HTTP client (GeneXus.Http.Client.GxHttpClient): the body and the
// headers of a request are collected, Execute sends it and keeps the answer, which ToString
// returns. A failed call (no answer, or an error status) sets ErrCode and ErrDescription.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using GeneXus.Application;

namespace GeneXus.Http.Client
{
   public partial class GxHttpClient
   {
      readonly StringBuilder body = new StringBuilder();
      readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
      string answer = "";

      public short ErrCode;
      public string ErrDescription = "";
      public short StatusCode;

      public GxHttpClient() { }
      public GxHttpClient(IGxContext context) { }

      public void AddString(string text) { body.Append(text); }

      public void AddHeader(string name, string value) { headers.Add(new KeyValuePair<string, string>(name, value)); }

      /// <summary>Sends the collected body and headers to the URL; the body and headers are
      /// cleared for the next request.</summary>
      public void Execute(string method, string url)
      {
         ErrCode = 0;
         ErrDescription = "";
         answer = "";
         StatusCode = 0;
         try
         {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            foreach (var h in headers)
            {
               if (string.Equals(h.Key, "Content-Type", StringComparison.OrdinalIgnoreCase))
                  request.ContentType = h.Value;
               else
                  request.Headers[h.Key] = h.Value;
            }
            if (body.Length > 0 || method != "GET")
            {
               byte[] data = new UTF8Encoding(false).GetBytes(body.ToString());
               request.ContentLength = data.Length;
               if (data.Length > 0)
                  using (Stream s = request.GetRequestStream())
                     s.Write(data, 0, data.Length);
            }
            using (var response = (HttpWebResponse)request.GetResponse())
               Read(response);
         }
         catch (WebException e)
         {
            ErrCode = 1;
            ErrDescription = e.Message;
            var response = e.Response as HttpWebResponse;
            if (response != null)
               using (response)
                  Read(response);
         }
         catch (Exception e) when (e is UriFormatException || e is NotSupportedException)
         {
            ErrCode = 1;
            ErrDescription = e.Message;
         }
         body.Clear();
         headers.Clear();
      }

      void Read(HttpWebResponse response)
      {
         StatusCode = (short)response.StatusCode;
         using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            answer = reader.ReadToEnd();
      }

      public override string ToString() { return answer; }
   }
}
