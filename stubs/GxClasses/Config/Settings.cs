// Stand-in for the runtime's configuration: one settings file (settings.conf, `key = value`
// lines) shared by the web host and the batch programs, and an optional settings.local.conf
// beside it (not kept in git) whose lines override it on one machine. It names the database server and the
// database of each data store, maps the drive letters of the code's fixed Windows paths to
// folders of this machine, and points fixed host names at this machine.
using System;
using System.Collections.Generic;
using System.IO;

namespace GeneXus.Configuration
{
   public static class Config
   {
      static Dictionary<string, string> values;
      static string folder;

      /// <summary>The folder of the settings file; relative paths in it are taken from here.</summary>
      public static string Folder { get { Load(); return folder; } }

      /// <summary>The runtime reads its own switches from the command line; this one has none,
      /// so the arguments stay as they are and the settings are loaded.</summary>
      public static void ParseArgs(ref string[] args)
      {
         Load();
      }

      public static string Get(string key, string defaultValue = "")
      {
         Load();
         string v;
         return values.TryGetValue(key, out v) ? v : defaultValue;
      }

      static void Load()
      {
         if (values != null)
            return;
         var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
         string file = Find();
         folder = file != null ? Path.GetDirectoryName(Path.GetFullPath(file)) : Directory.GetCurrentDirectory();
         var files = new List<string>();
         if (file != null)
         {
            files.Add(file);
            string local = Path.Combine(folder, "settings.local.conf");
            if (File.Exists(local))
               files.Add(local);
         }
         foreach (string f in files)
            foreach (string raw in File.ReadAllLines(f))
            {
               string line = raw.Trim();
               if (line.Length == 0 || line.StartsWith("#"))
                  continue;
               int eq = line.IndexOf('=');
               if (eq > 0)
                  map[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
         values = map;
      }

      static string Find()
      {
         string env = Environment.GetEnvironmentVariable("GX_SETTINGS");
         if (!string.IsNullOrEmpty(env) && File.Exists(env))
            return env;
         foreach (string start in new[] { AppDomain.CurrentDomain.BaseDirectory, Directory.GetCurrentDirectory() })
         {
            string dir = start;
            while (!string.IsNullOrEmpty(dir))
            {
               string candidate = Path.Combine(dir, "settings.conf");
               if (File.Exists(candidate))
                  return candidate;
               string trimmed = dir.TrimEnd(Path.DirectorySeparatorChar);
               dir = trimmed.Length == 0 ? null : Path.GetDirectoryName(trimmed);
            }
         }
         return null;
      }

      /// <summary>Maps a Windows path of the code (`c:\bmt\x.txt`, `D:\a\b`) to this machine:
      /// the drive letter goes to the folder of setting `Drive.X`, backslashes become slashes.
      /// A path without a drive letter only has its separators turned.</summary>
      public static string MapPath(string path)
      {
         if (string.IsNullOrEmpty(path))
            return path;
         string p = path.Trim();
         if (p.Length >= 2 && p[1] == ':' && char.IsLetter(p[0]))
         {
            string root = Get("Drive." + char.ToUpperInvariant(p[0]), Path.Combine("var", char.ToLowerInvariant(p[0]).ToString()));
            if (!Path.IsPathRooted(root))
               root = Path.Combine(Folder, root);
            string rest = p.Substring(2).Replace('\\', '/').TrimStart('/');
            return rest.Length == 0 ? root : Path.Combine(root, rest);
         }
         return p.Replace('\\', '/');
      }

      /// <summary>Points a fixed host name of the code at this machine when setting
      /// `Host.NAME` says so (value `127.0.0.1` or `127.0.0.1:PORT`).</summary>
      public static string MapHost(string host, ref int port)
      {
         string target = Get("Host." + host, null);
         if (string.IsNullOrEmpty(target))
            return host;
         int colon = target.LastIndexOf(':');
         if (colon > 0)
         {
            port = int.Parse(target.Substring(colon + 1));
            return target.Substring(0, colon);
         }
         return target;
      }

      /// <summary>An absolute URL of the code whose host is pointed elsewhere by setting
      /// `Host.NAME` (value `http://127.0.0.1:PORT` or `127.0.0.1:PORT`) goes there instead.</summary>
      public static string MapUrl(string url)
      {
         Uri u;
         if (!Uri.TryCreate(url, UriKind.Absolute, out u)) return url;
         string target = Get("Host." + u.Host, null);
         if (string.IsNullOrEmpty(target)) return url;
         if (!target.Contains("://")) target = u.Scheme + "://" + target;
         Uri t = new Uri(target);
         var b = new UriBuilder(u) { Scheme = t.Scheme, Host = t.Host, Port = t.Port };
         return b.Uri.ToString();
      }
   }
}
