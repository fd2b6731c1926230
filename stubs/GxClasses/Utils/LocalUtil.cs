// Stand-in for the runtime's local formats (context.localUtil) and general utilities (GXUtil:
// logs, shell, sleep, hashes) and its encryption (GeneXus.Encryption.Crypto).
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
   /// <summary>Dates are day/month/year, as the application's users write them; numbers use the
   /// separators each call names.</summary>
   public partial class LocalUtil
   {
      static readonly CultureInfo inv = CultureInfo.InvariantCulture;

      public decimal CToN(string s, string decSep, string thousandSep)
      {
         if (string.IsNullOrWhiteSpace(s)) return 0;
         string t = s.Trim();
         if (!string.IsNullOrEmpty(thousandSep)) t = t.Replace(thousandSep, "");
         if (!string.IsNullOrEmpty(decSep) && decSep != ".") t = t.Replace(decSep, ".");
         decimal d;
         return decimal.TryParse(t, NumberStyles.Number, inv, out d) ? d : 0;
      }

      public decimal CToN(string s) { return CToN(s, ".", ","); }

      /// <summary>The date of year, month and day; the empty date when they form no date.</summary>
      public DateTime YMDToD(int y, int m, int d)
      {
         if (y < 1 || m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth(Math.Min(Math.Max(y, 1), 9999), m)) return DateTime.MinValue;
         return new DateTime(y, m, d);
      }

      public DateTime YMDHMSToT(int y, int mo, int d, int h, int mi, int s)
      {
         DateTime day = YMDToD(y, mo, d);
         return day == DateTime.MinValue ? day : day.AddHours(h).AddMinutes(mi).AddSeconds(s);
      }

      /// <summary>The order of the numbers of a date text: the code passes 2 for the users' date
      /// format (the one of the pictures, day first) and 0 for the values of hidden fields.</summary>
      static string Order(int fmt) { return fmt == 1 ? "MDY" : "DMY"; }

      /// <summary>A date as text in the order of fmt (see Order) with the given separator; the
      /// empty date gives blanks.</summary>
      public string DToC(DateTime d, int fmt, string sep)
      {
         if (d == DateTime.MinValue) return "  " + sep + "  " + sep + "    ";
         string dd = d.Day.ToString("00"), mm = d.Month.ToString("00"), yy = d.Year.ToString("0000");
         switch (Order(fmt))
         {
            case "MDY": return mm + sep + dd + sep + yy;
            default: return dd + sep + mm + sep + yy;
         }
      }

      public string TToC(DateTime d, int dateDigits, int timeDigits, int fmt, int hourFmt, string dsep, string tsep, string sep)
      {
         if (d == DateTime.MinValue) return "";
         return DToC(d, fmt, dsep) + " " + d.ToString("HH" + tsep + "mm" + tsep + "ss", inv);
      }

      /// <summary>Reads a date written in the order of fmt; the empty date when it is not one.</summary>
      public DateTime CToD(string s, int fmt)
      {
         if (string.IsNullOrWhiteSpace(s)) return DateTime.MinValue;
         string[] p = Regex.Split(s.Trim(), @"[^0-9]+");
         if (p.Length == 1 && p[0].Length == 8)
            return YMDToD(int.Parse(p[0].Substring(0, 4)), int.Parse(p[0].Substring(4, 2)), int.Parse(p[0].Substring(6, 2)));
         if (p.Length < 3) return DateTime.MinValue;
         int a, b, c;
         if (!int.TryParse(p[0], out a) || !int.TryParse(p[1], out b) || !int.TryParse(p[2], out c)) return DateTime.MinValue;
         switch (Order(fmt))
         {
            case "MDY": return YMDToD(Year(c), a, b);
            default: return YMDToD(Year(c), b, a);
         }
      }

      static int Year(int y) { return y < 100 ? (y < 50 ? 2000 + y : 1900 + y) : y; }

      /// <summary>1 when s is empty or a valid date in the order of fmt, else 0.</summary>
      public int VCDate(string s, int fmt)
      {
         if (string.IsNullOrWhiteSpace(s) || Regex.IsMatch(s, @"^[\s/\-.]*$")) return 1;
         return CToD(s, fmt) != DateTime.MinValue ? 1 : 0;
      }

      public DateTime CToT(string s, int fmt)
      {
         if (string.IsNullOrWhiteSpace(s)) return DateTime.MinValue;
         DateTime day = CToD(s.Trim().Split(' ')[0], fmt);
         TimeSpan t;
         string[] parts = s.Trim().Split(' ');
         if (day != DateTime.MinValue && parts.Length > 1 && TimeSpan.TryParse(parts[1], inv, out t)) day = day.Add(t);
         return day;
      }

      public string Time() { return DateTime.Now.ToString("HH:mm:ss", inv); }

      /// <summary>A date parameter of a URL: yyyyMMdd or yyyy-MM-dd.</summary>
      public DateTime ParseDateParm(string s)
      {
         if (string.IsNullOrWhiteSpace(s)) return DateTime.MinValue;
         string digits = Regex.Replace(s, "[^0-9]", "");
         if (digits.Length >= 8)
            return YMDToD(int.Parse(digits.Substring(0, 4)), int.Parse(digits.Substring(4, 2)), int.Parse(digits.Substring(6, 2)));
         return DateTime.MinValue;
      }

      /// <summary>Formats a number with a picture: 9 and Z are digits (Z blank when leading
      /// zero), '.' the decimal point, ',' the thousands separator.</summary>
      public string Format(decimal value, string picture)
      {
         if (string.IsNullOrEmpty(picture)) return value.ToString(inv);
         int dot = picture.IndexOf('.');
         int dec = dot < 0 ? 0 : picture.Length - dot - 1;
         string intPic = dot < 0 ? picture : picture.Substring(0, dot);
         decimal abs = Math.Round(Math.Abs(value), dec, MidpointRounding.AwayFromZero);
         string digits = Math.Truncate(abs).ToString(inv);
         string frac = dec > 0 ? (abs - Math.Truncate(abs)).ToString("F" + dec, inv).Substring(2) : "";
         var sb = new StringBuilder();
         int di = digits.Length - 1;
         for (int i = intPic.Length - 1; i >= 0; i--)
         {
            char c = intPic[i];
            if (c == '9' || c == 'Z')
            {
               if (di >= 0) sb.Insert(0, digits[di--]);
               else sb.Insert(0, c == '9' ? '0' : ' ');
            }
            else if (c == ',')
               sb.Insert(0, di >= 0 ? ',' : ' ');
            else
               sb.Insert(0, c);
         }
         while (di >= 0) sb.Insert(0, digits[di--]);
         string result = sb.ToString();
         if (value < 0) result = "-" + result.TrimStart();
         if (dec > 0) result += "." + frac;
         return result;
      }

      public string Format(long value, string picture) { return Format((decimal)value, picture); }
      public string Format(int value, string picture) { return Format((decimal)value, picture); }
      public string Format(short value, string picture) { return Format((decimal)value, picture); }
      public string Format(double value, string picture) { return Format((decimal)value, picture); }

      /// <summary>Formats a date with a picture such as 99/99/9999 (day first).</summary>
      public string Format(DateTime value, string picture)
      {
         if (string.IsNullOrEmpty(picture)) return DToC(value, 0, "/");
         if (value == DateTime.MinValue) return Regex.Replace(picture, "9", " ");
         bool hasTime = picture.Contains(":");
         string date = picture.Length >= 10 || picture.StartsWith("99/99/9999") ? DToC(value, 0, "/") : value.ToString("dd/MM/yy", inv);
         return hasTime ? date + " " + value.ToString("HH:mm", inv) : date;
      }

      /// <summary>A text picture: @! upper-cases, anything else leaves the text as it is.</summary>
      public string Format(string value, string picture)
      {
         if (picture != null && picture.Contains("!")) return (value ?? "").ToUpperInvariant();
         return value ?? "";
      }
   }

   public static partial class GXUtil
   {
      static readonly object logLock = new object();

      static void Log(string level, string text)
      {
         string file = GeneXus.Configuration.Config.Get("Log.File", "");
         if (string.IsNullOrEmpty(file)) return;
         if (!Path.IsPathRooted(file)) file = Path.Combine(GeneXus.Configuration.Config.Folder, file);
         lock (logLock)
            File.AppendAllText(file, DateTime.Now.ToString("s") + " " + level + " " + text + Environment.NewLine);
      }

      public static void WriteLog(string text) { Log("DEBUG", text); }
      public static void WriteLogRaw(string text, object value) { Log("DEBUG", text + Convert.ToString(value, CultureInfo.InvariantCulture)); }
      public static void WriteLogError(string text) { Log("ERROR", text); }
      public static void WriteLogInfo(string text) { Log("INFO", text); }

      /// <summary>The runtime writes an error to the system's event log; here it goes to
      /// standard error and to the log file of the settings.</summary>
      public static void SaveToEventLog(string source, Exception e)
      {
         Console.Error.WriteLine(source + ": " + e);
         Log("ERROR", source + ": " + e);
      }

      public static void SaveToEventLog(string source, string message) { Console.Error.WriteLine(source + ": " + message); Log("ERROR", message); }

      public static short Sleep(int seconds)
      {
         System.Threading.Thread.Sleep(Math.Max(0, seconds) * 1000);
         return 0;
      }

      public static string EncodeJSConstant(string s)
      {
         return (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
      }

      public static bool CheckEncryptedHash(string value, string hash, string key)
      {
         return string.Equals(GeneXus.Encryption.Crypto.Hash(value, key), hash, StringComparison.Ordinal);
      }

      /// <summary>Runs a command line of the code. A Windows batch file (.bat) is run line by line
      /// through ShellCommand; anything else is run as it is. Paths with a drive letter are
      /// mapped to this machine. With wait = 1 or mode 1 the call waits; it returns the exit code.</summary>
      public static int Shell(string command, int mode, int wait)
      {
         string cmd = (command ?? "").Trim();
         string file = cmd.Split(' ')[0];
         if (file.EndsWith(".bat", StringComparison.OrdinalIgnoreCase) || file.EndsWith(".cmd", StringComparison.OrdinalIgnoreCase))
         {
            string path = GxPath.IgnoreCase(GeneXus.Configuration.Config.MapPath(file));
            int rc = 0;
            if (!File.Exists(path)) return 1;
            foreach (string line in File.ReadAllLines(path))
               if (line.Trim().Length > 0 && !line.Trim().StartsWith("rem", StringComparison.OrdinalIgnoreCase) && !line.Trim().StartsWith("@echo", StringComparison.OrdinalIgnoreCase))
                  rc = ShellCommand.Run(line.Trim());
            return rc;
         }
         return ShellCommand.Run(cmd);
      }

      public static int Shell(string command, int mode) { return Shell(command, mode, 1); }
   }

   /// <summary>Runs one command line of the code on this machine: `ftp -s:FILE` goes to the FTP
   /// side of the stand-in (FtpScript); other commands run through sh with their Windows paths
   /// mapped.</summary>
   public static class ShellCommand
   {
      public static Func<string, int> Ftp = FtpScript.Run;

      public static int Run(string line)
      {
         Match ftp = Regex.Match(line, @"^ftp\s+.*-s:(?<f>\S+)", RegexOptions.IgnoreCase);
         if (ftp.Success && Ftp != null)
            return Ftp(GeneXus.Configuration.Config.MapPath(ftp.Groups["f"].Value));
         string mapped = Regex.Replace(line, @"\b[A-Za-z]:\\[^\s""]*", m => GeneXus.Configuration.Config.MapPath(m.Value));
         var psi = new ProcessStartInfo("/bin/sh", "-c \"" + mapped.Replace("\"", "\\\"") + "\"")
         {
            UseShellExecute = false,
            WorkingDirectory = GeneXus.Configuration.Config.Folder,
         };
         using (Process p = Process.Start(psi))
         {
            p.WaitForExit();
            return p.ExitCode;
         }
      }
   }
}

namespace GeneXus.Encryption
{
   /// <summary>The runtime's symmetric encryption of URL parameters and cookies, and its keys:
   /// AES with the key of setting `Crypto.Key`, text in URL-safe base 64.</summary>
   public static class Crypto
   {
      public static string GetServerKey() { return GeneXus.Configuration.Config.Get("Crypto.Key", "7E2E22D26FF2989E2444852A85E57867"); }

      public static string GetEncryptionKey()
      {
         var bytes = new byte[16];
         using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(bytes);
         return BitConverter.ToString(bytes).Replace("-", "");
      }

      static byte[] Key(string key)
      {
         using (var sha = SHA256.Create()) return sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
      }

      public static string Encrypt64(string value, string key)
      {
         using (var aes = Aes.Create())
         {
            aes.Key = Key(key);
            aes.IV = new byte[16];
            byte[] plain = Encoding.UTF8.GetBytes(value ?? "");
            byte[] enc = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
            return Convert.ToBase64String(enc).Replace('+', '-').Replace('/', '_').TrimEnd('=');
         }
      }

      /// <summary>The clear text, or "" when the text was not encrypted with this key.</summary>
      public static string Decrypt64(string value, string key)
      {
         try
         {
            string b = (value ?? "").Replace('-', '+').Replace('_', '/');
            b = b.PadRight(b.Length + (4 - b.Length % 4) % 4, '=');
            byte[] enc = Convert.FromBase64String(b);
            using (var aes = Aes.Create())
            {
               aes.Key = Key(key);
               aes.IV = new byte[16];
               return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(enc, 0, enc.Length));
            }
         }
         catch (Exception)
         {
            return "";
         }
      }

      public static string Hash(string value, string key)
      {
         using (var h = new HMACSHA256(Encoding.UTF8.GetBytes(key ?? "")))
            return Convert.ToBase64String(h.ComputeHash(Encoding.UTF8.GetBytes(value ?? "")));
      }
   }
}
