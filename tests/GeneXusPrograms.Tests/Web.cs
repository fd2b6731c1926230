using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using GeneXus.Configuration;
using Newtonsoft.Json.Linq;

namespace GeneXusPrograms.Tests
{
   /// <summary>A browser of the running web host (scripts/web.sh, address from setting Web.Port):
   /// it keeps its cookies, and posts a page's form with all its fields, as the page's script does.</summary>
   class Browser
   {
      public static string Address { get { return "http://127.0.0.1:" + Config.Get("Web.Port") + "/"; } }

      readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false });
      public HttpResponseMessage Response;
      public string Html = "";

      public string Get(string page)
      {
         Response = http.GetAsync(Address + page).Result;
         return Html = Response.Content.ReadAsStringAsync().Result;
      }

      /// <summary>Posts the form of the last page with the fields it holds, changed by the given
      /// ones, and the event in _EventName (what a click on a button or image does).</summary>
      public string Post(string page, string eventName, Dictionary<string, string> changes = null)
      {
         var fields = Fields();
         if (changes != null)
            foreach (var c in changes) fields[c.Key] = c.Value;
         fields["_EventName"] = eventName;
         Response = http.PostAsync(Address + page, new FormUrlEncodedContent(fields)).Result;
         return Html = Response.Content.ReadAsStringAsync().Result;
      }

      /// <summary>Posts the form of the last page as Post does, as a multipart form (a form with a
      /// file field) that sends the file at path in the field fileField.</summary>
      public string PostFile(string page, string eventName, string fileField, string path)
      {
         var fields = Fields();
         fields["_EventName"] = eventName;
         fields.Remove(fileField);
         var content = new MultipartFormDataContent();
         foreach (var f in fields) content.Add(new StringContent(f.Value), f.Key);
         content.Add(new ByteArrayContent(File.ReadAllBytes(path)), fileField, Path.GetFileName(path));
         Response = http.PostAsync(Address + page, content).Result;
         return Html = Response.Content.ReadAsStringAsync().Result;
      }

      /// <summary>A field's validation as the page's script runs it when the field changes: the
      /// form's fields, changed by the given ones, posted to page?dyncall,HANDLER as an Ajax request;
      /// its answer (gxValues by field name, gxHiddens, gxGrids, gxMessages, gxCommands), null when
      /// it answers nothing.</summary>
      public JObject Validate(string page, string handler, Dictionary<string, string> changes)
      {
         var fields = Fields();
         foreach (var c in changes) fields[c.Key] = c.Value;
         var request = new HttpRequestMessage(HttpMethod.Post, Address + page + "?dyncall," + handler) { Content = new FormUrlEncodedContent(fields) };
         request.Headers.Add("GxAjaxRequest", "1");
         string text = http.SendAsync(request).Result.Content.ReadAsStringAsync().Result;
         return text.Length == 0 ? null : JObject.Parse(text);
      }

      /// <summary>The fields as the page's script leaves them after a validation's answer: the
      /// given ones with the values and hidden values it sent back.</summary>
      public static Dictionary<string, string> Answered(Dictionary<string, string> fields, JObject answer)
      {
         foreach (var v in ((JObject)answer["gxValues"]).Properties().Concat(((JObject)answer["gxHiddens"]).Properties()))
            fields[v.Name] = (string)v.Value;
         return fields;
      }

      /// <summary>The named inputs of the page's form and their values.</summary>
      public Dictionary<string, string> Fields()
      {
         var fields = new Dictionary<string, string>();
         foreach (Match m in Regex.Matches(Html, "<input[^>]*>"))
         {
            var name = Regex.Match(m.Value, "name=\"([^\"]*)\"");
            var value = Regex.Match(m.Value, "value=\"([^\"]*)\"");
            if (name.Success && !m.Value.Contains("type=\"button\""))
               fields[WebUtility.HtmlDecode(name.Groups[1].Value)] = WebUtility.HtmlDecode(value.Groups[1].Value);
         }
         return fields;
      }

      public string Value(string name) { string v; return Fields().TryGetValue(name, out v) ? v : null; }

      /// <summary>The texts of the page's message list.</summary>
      public List<string> Messages()
      {
         var list = new List<string>();
         foreach (Match m in Regex.Matches(Html, "<div class=\"gx-(error|warning)-message\"[^>]*>([^<]*)</div>"))
            list.Add(WebUtility.HtmlDecode(m.Groups[2].Value));
         return list;
      }
   }
}
