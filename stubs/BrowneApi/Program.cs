// Stand-in for the outside HTTP services of the Browne interfaces, on 127.0.0.1:
// - the files API that pbrowneenviaarchivos uploads an invoice's files to: a token request (form
//   POST with grant_type=client_credentials) gets a token made from what it sent; an upload
//   (POST .../archivos, JSON, with that token as Bearer) has its base 64 file decoded and kept,
//   and is answered with the file's new id and size;
// - the Browne receiver that pbrowneenvia posts pending documents to (any other POST): the JSON
//   body is kept and answered with what was received.
// What it receives is kept in the folder given (archivos/ and browne/), one file per request.
// Usage: BrowneApi PORT FOLDER
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

static class Program
{
   static readonly HashSet<string> tokens = new HashSet<string>();
   static string folder;
   static int seq;

   static void Main(string[] args)
   {
      folder = Path.GetFullPath(args[1]);
      Directory.CreateDirectory(Path.Combine(folder, "archivos"));
      Directory.CreateDirectory(Path.Combine(folder, "browne"));
      seq = Directory.GetFiles(Path.Combine(folder, "archivos")).Length + Directory.GetFiles(Path.Combine(folder, "browne")).Length;
      var listener = new HttpListener();
      listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
      listener.Start();
      Console.WriteLine("listening on 127.0.0.1:" + args[0]);
      while (true)
      {
         HttpListenerContext c = listener.GetContext();
         try { Handle(c); }
         catch (Exception e) { Answer(c, 500, new JObject { ["error"] = e.Message }); }
      }
   }

   static void Handle(HttpListenerContext c)
   {
      string body;
      using (var r = new StreamReader(c.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
      string path = c.Request.Url.AbsolutePath;
      Console.WriteLine(c.Request.HttpMethod + " " + path + " " + body.Length);
      if (c.Request.HttpMethod != "POST")
         Answer(c, 405, new JObject { ["error"] = "only POST" });
      else if ((c.Request.ContentType ?? "").StartsWith("application/x-www-form-urlencoded"))
         Token(c, HttpUtility.ParseQueryString(body));
      else if (path.TrimEnd('/').EndsWith("/archivos"))
         Upload(c, body);
      else
         Receive(c, path, body);
   }

   static void Token(HttpListenerContext c, System.Collections.Specialized.NameValueCollection form)
   {
      if (form["grant_type"] != "client_credentials" || string.IsNullOrEmpty(form["client_id"]))
      {
         Answer(c, 400, new JObject { ["error"] = "unsupported_grant_type or missing client_id" });
         return;
      }
      string token;
      using (var sha = SHA1.Create())
         token = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(form["client_id"] + "|" + form["scope"] + "|" + DateTime.Now.Ticks))).Replace("-", "");
      lock (tokens) tokens.Add(token);
      Answer(c, 200, new JObject { ["access_token"] = token, ["token_type"] = "Bearer", ["scope"] = form["scope"] ?? "" });
   }

   static void Upload(HttpListenerContext c, string body)
   {
      string auth = c.Request.Headers["Authorization"] ?? "";
      bool known;
      lock (tokens) known = auth.StartsWith("Bearer ") && tokens.Contains(auth.Substring(7).Trim());
      if (!known)
      {
         Answer(c, 401, new JObject { ["error"] = "unknown token" });
         return;
      }
      JObject doc, file;
      byte[] data;
      try
      {
         doc = JObject.Parse(body);
         file = (JObject)doc["archivo"];
         data = Convert.FromBase64String((string)file["base64Data"] ?? "");
      }
      catch (Exception e) when (e is JsonException || e is FormatException || e is InvalidCastException || e is NullReferenceException)
      {
         Answer(c, 400, new JObject { ["error"] = e.Message });
         return;
      }
      string type = (string)file["mediaTypeTemplate"] ?? "";
      string ext = type.EndsWith("/pdf") ? ".pdf" : type.EndsWith("/zip") ? ".zip" : ".xls";
      int id = Next();
      File.WriteAllBytes(Path.Combine(folder, "archivos", id + ext), data);
      Answer(c, 200, new JObject
      {
         ["archivo"] = new JObject { ["id"] = id, ["size"] = data.Length, ["mediaTypeTemplate"] = type },
         ["importadorExportadorId"] = doc["importadorExportadorId"],
      });
   }

   static void Receive(HttpListenerContext c, string path, string body)
   {
      try { JToken.Parse(body); }
      catch (JsonException e)
      {
         Answer(c, 400, new JObject { ["error"] = e.Message });
         return;
      }
      string method = path.TrimEnd('/').Substring(path.TrimEnd('/').LastIndexOf('/') + 1);
      string name = Next() + "_" + method + ".json";
      File.WriteAllText(Path.Combine(folder, "browne", name), body);
      Answer(c, 200, new JObject { ["recibido"] = method, ["bytes"] = Encoding.UTF8.GetByteCount(body), ["archivo"] = name });
   }

   static int Next() { lock (tokens) return ++seq; }

   static void Answer(HttpListenerContext c, int status, JObject o)
   {
      byte[] bytes = Encoding.UTF8.GetBytes(o.ToString(Formatting.None));
      c.Response.StatusCode = status;
      c.Response.ContentType = "application/json";
      c.Response.ContentLength64 = bytes.Length;
      c.Response.OutputStream.Write(bytes, 0, bytes.Length);
      c.Response.Close();
   }
}
