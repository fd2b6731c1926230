// Stand-in for the SCH JSON API, the scheduling service that the schedule files are posted to
// (the host that the settings row ERPParametros CL/3 and apostschtoken name). It listens on
// 127.0.0.1:SchApi.Port of the project's settings and answers from what it was sent:
//   POST .../tokens      {usuario, clave}: a token for the user and key of SchApi.User/SchApi.Key,
//                         else 401.
//   POST .../SetXX       (XX = MO DL AV TI VI DO DS; header "token"): each detail of "detalles"
//                         comes back with schProcesado true, or false and schError naming the
//                         required fields it lacks; the accepted details are kept as records.
//   POST .../statusVin   ["VIN", ...] (header "token"): for each VIN it holds records of, its
//                         last state (the record type last received) and what those records said.
// The records are kept in <SchApi.Data>/records.json and each request is written to requests.log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SchApi
{
   public static class Program
   {
      static readonly Dictionary<string, string[]> required = new Dictionary<string, string[]>
      {
         { "MO", new[] { "modelCode", "modelDesc" } },
         { "DL", new[] { "dealerNr", "dealerName" } },
         { "AV", new[] { "chassisNr", "modelCode", "dealerNr" } },
         { "TI", new[] { "chassisNr", "loadingRegistration", "portOfDestCountry", "portOfDestPlace" } },
         { "VI", new[] { "chassisNr", "factInvNr" } },
         { "DO", new[] { "chassisNr", "orderNr", "dealerTo.dealerCode" } },
         { "DS", new[] { "chassisNr", "orderNr", "stornoNr" } },
      };

      // What statusVin reports of a VIN, and the fields of its records it takes it from.
      static readonly Dictionary<string, string[]> reported = new Dictionary<string, string[]>
      {
         { "tipoAgendamiento", new[] { "customerFlag" } },
         { "zona", new[] { "zone", "dealerZone" } },
         { "calle", new[] { "shipmentPlace" } },
         { "posicion", new[] { "portOfDestPlace" } },
         { "estadoGP", new[] { "transportType" } },
      };

      static readonly HashSet<string> tokens = new HashSet<string>();
      static Dictionary<string, string> settings;
      static string data;

      public static int Main(string[] args)
      {
         settings = Settings();
         data = Setting("SchApi.Data", "var/schapi");
         if (!Path.IsPathRooted(data)) data = Path.Combine(Folder(), data);
         Directory.CreateDirectory(data);
         var listener = new HttpListener();
         listener.Prefixes.Add("http://127.0.0.1:" + Setting("SchApi.Port", "8431") + "/");
         listener.Start();
         Console.WriteLine("SCH API stand-in on " + listener.Prefixes.First());
         while (true)
         {
            HttpListenerContext c = listener.GetContext();
            try { Serve(c); }
            catch (Exception e) { Answer(c, 500, new JObject { ["mensaje"] = e.Message }, e.Message); }
         }
      }

      static void Serve(HttpListenerContext c)
      {
         string body;
         using (var r = new StreamReader(c.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
         string op = c.Request.Url.AbsolutePath.TrimEnd('/').Split('/').Last();
         if (c.Request.HttpMethod != "POST")
         {
            Answer(c, 405, new JObject { ["mensaje"] = "solo POST" }, "");
            return;
         }
         JToken sent;
         try { sent = JToken.Parse(body); }
         catch (JsonException e)
         {
            Answer(c, 400, new JObject { ["mensaje"] = "JSON no valido: " + e.Message }, "");
            return;
         }
         if (op.Equals("tokens", StringComparison.OrdinalIgnoreCase))
         {
            string user = (string)sent["usuario"] ?? "", key = (string)sent["clave"] ?? "";
            if (user == Setting("SchApi.User", "") && key == Setting("SchApi.Key", ""))
            {
               string token = Guid.NewGuid().ToString("N");
               tokens.Add(token);
               Answer(c, 200, new JObject { ["token"] = token }, "token para " + user);
            }
            else
               Answer(c, 401, new JObject { ["token"] = "", ["mensaje"] = "usuario o clave no valido" }, "rechazado " + user);
            return;
         }
         if (!tokens.Contains(c.Request.Headers["token"] ?? ""))
         {
            Answer(c, 401, new JObject { ["mensaje"] = "token no valido" }, "sin token valido");
            return;
         }
         if (op.Equals("statusVin", StringComparison.OrdinalIgnoreCase))
         {
            Answer(c, 200, Status(sent as JArray ?? new JArray()), "");
            return;
         }
         string type = op.StartsWith("Set", StringComparison.OrdinalIgnoreCase) ? op.Substring(3).ToUpperInvariant() : "";
         if (!required.ContainsKey(type))
         {
            Answer(c, 404, new JObject { ["mensaje"] = "servicio desconocido " + op }, "");
            return;
         }
         Answer(c, 200, Set(type, sent), "");
      }

      static JObject Set(string type, JToken sent)
      {
         var records = Records();
         var answer = new JArray();
         int ok = 0;
         foreach (JToken d in sent["detalles"] as JArray ?? new JArray())
         {
            var detail = (JObject)d.DeepClone();
            string[] missing = required[type].Where(f => string.IsNullOrWhiteSpace((string)detail.SelectToken(f))).ToArray();
            detail["schProcesado"] = missing.Length == 0;
            detail["schError"] = missing.Length == 0 ? "" : "falta " + string.Join(", ", missing);
            answer.Add(detail);
            if (missing.Length > 0) continue;
            ok++;
            records.Add(new JObject { ["tipo"] = type, ["recibido"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture), ["detalle"] = detail });
         }
         File.WriteAllText(Path.Combine(data, "records.json"), records.ToString(Formatting.Indented));
         return new JObject { ["cabecera"] = sent["cabecera"], ["detalles"] = answer, ["procesados"] = ok };
      }

      static JArray Status(JArray vins)
      {
         var records = Records();
         var answer = new JArray();
         foreach (string vin in vins.Select(v => ((string)v ?? "").Trim().ToUpperInvariant()))
         {
            var mine = records.Where(r => string.Equals((string)r["detalle"]["chassisNr"], vin, StringComparison.OrdinalIgnoreCase)).ToList();
            if (mine.Count == 0) continue;
            JToken last = mine.Last();
            var item = new JObject { ["vin"] = vin, ["ultimoEstado"] = last["tipo"], ["fechaUltimoEstado"] = last["recibido"], ["fechaFinExtrema"] = Latest(mine, "desiredDeliveryDate") };
            foreach (var f in reported)
               item[f.Key] = f.Value.Select(x => Latest(mine, x)).FirstOrDefault(v => v.Length > 0) ?? "";
            answer.Add(item);
         }
         return answer;
      }

      static string Latest(List<JToken> records, string field)
      {
         for (int i = records.Count - 1; i >= 0; i--)
         {
            string v = (string)records[i]["detalle"][field];
            if (!string.IsNullOrWhiteSpace(v)) return v.Trim();
         }
         return "";
      }

      static JArray Records()
      {
         string f = Path.Combine(data, "records.json");
         return File.Exists(f) ? JArray.Parse(File.ReadAllText(f)) : new JArray();
      }

      static void Answer(HttpListenerContext c, int status, JToken json, string note)
      {
         byte[] bytes = Encoding.UTF8.GetBytes(json.ToString(Formatting.None));
         File.AppendAllText(Path.Combine(data, "requests.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " + c.Request.HttpMethod + " " + c.Request.Url.AbsolutePath + " " + status + " " + note + "\n");
         c.Response.StatusCode = status;
         c.Response.ContentType = "application/json";
         c.Response.ContentLength64 = bytes.Length;
         c.Response.OutputStream.Write(bytes, 0, bytes.Length);
         c.Response.Close();
      }

      // The project's settings: settings.conf (found from this folder up) and settings.local.conf.
      static string Folder()
      {
         string dir = AppDomain.CurrentDomain.BaseDirectory;
         while (!string.IsNullOrEmpty(dir) && !File.Exists(Path.Combine(dir, "settings.conf")))
            dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
         return string.IsNullOrEmpty(dir) ? Directory.GetCurrentDirectory() : dir;
      }

      static Dictionary<string, string> Settings()
      {
         var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
         foreach (string f in new[] { "settings.conf", "settings.local.conf" }.Select(n => Path.Combine(Folder(), n)).Where(File.Exists))
            foreach (string line in File.ReadAllLines(f).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
               int eq = line.IndexOf('=');
               if (eq > 0) map[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
         return map;
      }

      static string Setting(string key, string value) { return settings.TryGetValue(key, out string v) ? v : value; }
   }
}
