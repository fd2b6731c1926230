// Stand-in for the runtime's file objects (GeneXus.Utils): GxDirectory, GxFile,
// GxFileCollection and the delimited-file reader/writer of context.FileIOInstance. Paths with a
// drive letter are mapped to this machine by the settings (Config.MapPath).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using GeneXus.Configuration;

namespace GeneXus.Utils
{
   static class GxPath
   {
      /// <summary>The machine path of a name of the code: mapped, and relative names taken from
      /// the base folder.</summary>
      public static string Resolve(string basePath, string source)
      {
         string p = Config.MapPath(source ?? "");
         if (p.Length == 0) return p;
         if (!Path.IsPathRooted(p) && !string.IsNullOrEmpty(basePath)) p = Path.Combine(basePath, p);
         return IgnoreCase(p);
      }

      /// <summary>Names of the code are Windows names, whose case does not count: each part of the
      /// path that does not exist as written is matched to an entry of its folder in any case.</summary>
      public static string IgnoreCase(string path)
      {
         if (File.Exists(path) || Directory.Exists(path) || !Path.IsPathRooted(path)) return path;
         string[] parts = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
         string current = "/";
         for (int i = 0; i < parts.Length; i++)
         {
            string next = Path.Combine(current, parts[i]);
            if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(current))
               foreach (string entry in Directory.GetFileSystemEntries(current))
                  if (string.Equals(Path.GetFileName(entry), parts[i], StringComparison.OrdinalIgnoreCase))
                  {
                     next = entry;
                     break;
                  }
            current = next;
         }
         return current;
      }
   }

   public partial class GxDirectory
   {
      readonly string basePath;
      public string Source { get; set; } = "";
      public GxDirectory(string basePath) { this.basePath = basePath; }
      string Full { get { return GxPath.Resolve(basePath, Source); } }

      public bool Exists() { return Full.Length > 0 && Directory.Exists(Full); }

      public void Create()
      {
         if (Full.Length > 0) Directory.CreateDirectory(Full);
      }

      public void Delete() { if (Exists()) Directory.Delete(Full, true); }

      /// <summary>The files of the folder whose names match the filter (*.txt); the match
      /// ignores case, as on Windows.</summary>
      public GxFileCollection GetFiles(string filter)
      {
         var files = new GxFileCollection();
         if (!Exists()) return files;
         var pattern = new System.Text.RegularExpressions.Regex("^" + System.Text.RegularExpressions.Regex.Escape(string.IsNullOrEmpty(filter) ? "*" : filter).Replace("\\*", ".*").Replace("\\?", ".") + "$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
         var names = new List<string>(Directory.GetFiles(Full));
         names.Sort(StringComparer.Ordinal);
         foreach (string f in names)
            if (pattern.IsMatch(Path.GetFileName(f)))
               files.Add(new GxFile(basePath) { Source = f });
         return files;
      }

      public GxDirectoryCollection GetDirectories()
      {
         var dirs = new GxDirectoryCollection();
         if (Exists())
            foreach (string d in Directory.GetDirectories(Full))
               dirs.Add(new GxDirectory(basePath) { Source = d });
         return dirs;
      }

      public string GetName() { return Path.GetFileName(Full.TrimEnd('/')); }
      public string GetAbsoluteName() { return Full; }
   }

   public partial class GxFile
   {
      readonly string basePath;
      public string Source { get; set; } = "";
      public int ErrCode;
      public string ErrDescription = "";

      public GxFile(string basePath) { this.basePath = basePath; }
      public GxFile() : this(Config.Folder) { }
      string Full { get { return GxPath.Resolve(basePath, Source); } }

      public bool Exists() { return Full.Length > 0 && File.Exists(Full); }
      public string GetName() { return Path.GetFileName(Full); }
      public string GetAbsoluteName() { return Full; }
      public string GetPath() { return Path.GetDirectoryName(Full); }
      public long GetLength() { return Exists() ? new FileInfo(Full).Length : 0; }
      public DateTime GetLastModified() { return Exists() ? File.GetLastWriteTime(Full) : DateTime.MinValue; }

      void Try(Action a)
      {
         try { a(); ErrCode = 0; ErrDescription = ""; }
         catch (Exception e) { ErrCode = 1; ErrDescription = e.Message; }
      }

      public void Delete() { Try(() => File.Delete(Full)); }

      public void Create() { Try(() => { Directory.CreateDirectory(Path.GetDirectoryName(Full)); if (content != null) File.WriteAllBytes(Full, content); else File.WriteAllBytes(Full, new byte[0]); }); }

      public void Copy(string target)
      {
         string dest = GxPath.Resolve(basePath, target);
         Try(() => { Directory.CreateDirectory(Path.GetDirectoryName(dest)); File.Copy(Full, dest, true); });
      }

      /// <summary>Renames or moves the file; a name without a folder stays in the file's folder.</summary>
      public void Rename(string target)
      {
         string dest = Config.MapPath(target);
         if (!Path.IsPathRooted(dest)) dest = Path.Combine(Path.GetDirectoryName(Full), dest);
         dest = Path.Combine(GxPath.IgnoreCase(Path.GetDirectoryName(dest)), Path.GetFileName(dest));
         Try(() => { if (File.Exists(dest)) File.Delete(dest); File.Move(Full, dest); Source = dest; });
      }

      byte[] content;

      /// <summary>Sets the file's content from base 64 text; Create writes it.</summary>
      public void FromBase64(string data) { content = Convert.FromBase64String(data ?? ""); }
      public string ToBase64() { return Exists() ? Convert.ToBase64String(File.ReadAllBytes(Full)) : ""; }
      public void Close() { }
      public string ReadAllText(string encoding) { return Exists() ? File.ReadAllText(Full, Enc(encoding)) : ""; }
      public void WriteAllText(string text, string encoding) { Try(() => File.WriteAllText(Full, text, Enc(encoding))); }

      internal static Encoding Enc(string name)
      {
         if (string.IsNullOrEmpty(name)) return new UTF8Encoding(false);
         if (name.Equals("UTF-8", StringComparison.OrdinalIgnoreCase) || name.Equals("UTF8", StringComparison.OrdinalIgnoreCase)) return new UTF8Encoding(false);
         try { return Encoding.GetEncoding(name); } catch (Exception) { return Encoding.GetEncoding(1252); }
      }
   }

   /// <summary>A list of files, indexed from 1 as the runtime's collections are.</summary>
   public class GxFileCollection : List<GxFile>
   {
      public int ItemCount { get { return Count; } }
      public GxFile Item(int i) { return this[i - 1]; }
   }

   public partial class GxDirectoryCollection : List<GxDirectory>
   {
      public int ItemCount { get { return Count; } }
      public GxDirectory Item(int i) { return this[i - 1]; }
   }

   /// <summary>The delimited-file functions (dfr* read, dfw* write). A record is a line; fields
   /// are split by the field delimiter (none: the whole line is one field) and may be enclosed in
   /// the string delimiter. Calls return 0 on success, -1 on error; dfrnext returns 1 at the end.</summary>
   public partial class GxFileIO
   {
      StreamReader reader;
      List<string> fields;
      int field;
      string rDelim, rQuote;
      StreamWriter writer;
      string wDelim, wQuote;
      bool firstField = true;

      public short dfropen(string path, int recordLength, string fieldDelim, string stringDelim, string encoding)
      {
         dfrclose();
         string p = GxPath.Resolve(Config.Folder, path);
         if (!File.Exists(p)) return -1;
         reader = new StreamReader(p, GxFile.Enc(encoding));
         rDelim = fieldDelim ?? "";
         rQuote = stringDelim ?? "";
         return 0;
      }

      public short dfrnext()
      {
         if (reader == null) return -1;
         string line = reader.ReadLine();
         if (line == null) return 1;
         fields = Split(line);
         field = 0;
         return 0;
      }

      List<string> Split(string line)
      {
         var list = new List<string>();
         if (rDelim.Length == 0)
         {
            list.Add(line);
            return list;
         }
         var sb = new StringBuilder();
         bool quoted = false;
         for (int i = 0; i < line.Length; i++)
         {
            char c = line[i];
            if (rQuote.Length > 0 && c == rQuote[0])
               quoted = !quoted;
            else if (!quoted && string.CompareOrdinal(line, i, rDelim, 0, rDelim.Length) == 0)
            {
               list.Add(sb.ToString());
               sb.Clear();
               i += rDelim.Length - 1;
            }
            else
               sb.Append(c);
         }
         list.Add(sb.ToString());
         return list;
      }

      public short dfrgtxt(out string value, int length)
      {
         value = "";
         if (fields == null || field >= fields.Count) return -1;
         value = fields[field++];
         if (length > 0 && value.Length > length) value = value.Substring(0, length);
         return 0;
      }

      public short dfrgtxt(out string value) { return dfrgtxt(out value, 0); }

      public short dfrgnum(out decimal value)
      {
         string s;
         short rc = dfrgtxt(out s, 0);
         value = NumberUtil.Val(s, ".");
         return rc;
      }

      public short dfrgnum(out short value) { decimal d; short rc = dfrgnum(out d); value = (short)d; return rc; }
      public short dfrgnum(out int value) { decimal d; short rc = dfrgnum(out d); value = (int)d; return rc; }
      public short dfrgnum(out long value) { decimal d; short rc = dfrgnum(out d); value = (long)d; return rc; }

      public short dfrgdate(out DateTime value, string fmt, string sep)
      {
         string s;
         short rc = dfrgtxt(out s, 0);
         string[] p = System.Text.RegularExpressions.Regex.Split((s ?? "").Trim(), "[^0-9]+");
         string f = string.IsNullOrEmpty(fmt) ? "dmy" : fmt.ToLowerInvariant();
         int y = 0, m = 0, d = 0;
         for (int i = 0; i < f.Length && i < p.Length; i++)
         {
            int n;
            int.TryParse(p[i], out n);
            if (f[i] == 'y') y = n; else if (f[i] == 'm') m = n; else d = n;
         }
         value = new LocalUtil().YMDToD(y, m, d);
         return rc;
      }

      public short dfrclose()
      {
         if (reader != null) reader.Dispose();
         reader = null;
         fields = null;
         return 0;
      }

      /// <summary>Opens a file for writing; append != 0 adds to its end.</summary>
      public short dfwopen(string path, string fieldDelim, string stringDelim, int append, string encoding)
      {
         dfwclose();
         try
         {
            string p = GxPath.Resolve(Config.Folder, path);
            Directory.CreateDirectory(Path.GetDirectoryName(p));
            writer = new StreamWriter(p, append != 0, GxFile.Enc(encoding));
         }
         catch (Exception)
         {
            return -1;
         }
         wDelim = fieldDelim ?? "";
         wQuote = stringDelim ?? "";
         firstField = true;
         return 0;
      }

      void Put(string text)
      {
         if (writer == null) return;
         if (!firstField) writer.Write(wDelim);
         writer.Write(text);
         firstField = false;
      }

      public short dfwptxt(string text, int length)
      {
         string t = text ?? "";
         if (length > 0) t = t.Length > length ? t.Substring(0, length) : t;
         Put(wQuote + t + wQuote);
         return (short)(writer == null ? -1 : 0);
      }

      public short dfwpnum(decimal value, int dec)
      {
         Put(Math.Round(value, Math.Max(0, dec)).ToString("F" + Math.Max(0, dec), CultureInfo.InvariantCulture));
         return (short)(writer == null ? -1 : 0);
      }

      public short dfwpdate(DateTime value, string fmt, string sep)
      {
         string f = string.IsNullOrEmpty(fmt) ? "dmy" : fmt.ToLowerInvariant();
         var parts = new List<string>();
         foreach (char c in f)
            parts.Add(c == 'y' ? value.Year.ToString("0000") : c == 'm' ? value.Month.ToString("00") : value.Day.ToString("00"));
         Put(value == DateTime.MinValue ? "" : string.Join(sep ?? "/", parts));
         return (short)(writer == null ? -1 : 0);
      }

      public short dfwnext()
      {
         if (writer == null) return -1;
         writer.Write("\r\n");
         firstField = true;
         return 0;
      }

      public short dfwclose()
      {
         if (writer != null) writer.Dispose();
         writer = null;
         return 0;
      }
   }
}
