// Stand-in for the runtime's text, number and date functions (GeneXus.Utils): StringUtil,
// NumberUtil, DateTimeUtil and LVCharUtil, with the runtime's rules (1-based positions, trailing
// blanks ignored in comparisons, numbers right-aligned in a fixed width).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace GeneXus.Utils
{
   public static partial class StringUtil
   {
      static readonly CultureInfo inv = CultureInfo.InvariantCulture;

      /// <summary>Compares two texts as the runtime does: trailing blanks do not count.</summary>
      public static int StrCmp(string a, string b)
      {
         return string.CompareOrdinal(RTrim(a), RTrim(b));
      }

      public static string RTrim(string s) { return s == null ? "" : s.TrimEnd(' '); }
      public static string LTrim(string s) { return s == null ? "" : s.TrimStart(' '); }
      public static string Trim(string s) { return s == null ? "" : s.Trim(' '); }
      public static string Upper(string s) { return (s ?? "").ToUpperInvariant(); }
      public static string Lower(string s) { return (s ?? "").ToLowerInvariant(); }
      public static int Len(string s) { return s == null ? 0 : s.Length; }
      public static string NewLine() { return "\r\n"; }
      public static string Chr(int code) { return ((char)code).ToString(); }
      public static int Asc(string s) { return string.IsNullOrEmpty(s) ? 0 : s[0]; }
      public static string Space(int n) { return new string(' ', Math.Max(0, n)); }
      public static string Replicate(string s, int n) { var sb = new StringBuilder(); for (int i = 0; i < n; i++) sb.Append(s); return sb.ToString(); }

      /// <summary>The part of s from position start (1-based) of length len; -1 takes the rest.</summary>
      public static string Substring(string s, int start, int len)
      {
         if (s == null || start < 1) start = Math.Max(start, 1);
         if (s == null || start > s.Length) return "";
         int avail = s.Length - start + 1;
         if (len < 0 || len > avail) len = avail;
         return s.Substring(start - 1, len);
      }

      public static string Left(string s, int n) { return Substring(s, 1, Math.Max(0, n)); }

      public static string Right(string s, int n)
      {
         s = s ?? "";
         if (n <= 0) return "";
         return n >= s.Length ? s : s.Substring(s.Length - n);
      }

      /// <summary>Position (1-based) of sub in s from position start, 0 when it is not there.</summary>
      public static int StringSearch(string s, string sub, int start)
      {
         if (s == null || sub == null) return 0;
         if (start < 1) start = 1;
         if (start > s.Length) return sub.Length == 0 ? start : 0;
         return s.IndexOf(sub, start - 1, StringComparison.Ordinal) + 1;
      }

      public static int StringSearchRev(string s, string sub, int start)
      {
         if (s == null || sub == null) return 0;
         if (start < 0 || start > s.Length) start = s.Length;
         if (start == 0) return 0;
         return s.LastIndexOf(sub, start - 1, StringComparison.Ordinal) + 1;
      }

      public static string StringReplace(string s, string from, string to)
      {
         if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(from)) return s ?? "";
         return s.Replace(from, to ?? "");
      }

      public static string PadL(string s, int len, string fill)
      {
         s = s ?? "";
         char c = string.IsNullOrEmpty(fill) ? ' ' : fill[0];
         return s.Length >= len ? s.Substring(0, len) : s.PadLeft(len, c);
      }

      public static string PadR(string s, int len, string fill)
      {
         s = s ?? "";
         char c = string.IsNullOrEmpty(fill) ? ' ' : fill[0];
         return s.Length >= len ? s.Substring(0, len) : s.PadRight(len, c);
      }

      /// <summary>The number right-aligned in len characters with dec decimals; '*' when it
      /// does not fit.</summary>
      public static string Str(decimal value, int len, int dec)
      {
         string s = Math.Round(value, Math.Max(dec, 0), MidpointRounding.AwayFromZero).ToString("F" + Math.Max(dec, 0), inv);
         if (s.Length > len)
         {
            if (dec > 0 && s.Length - dec - 1 <= len)
               return Str(value, len, Math.Max(0, len - (s.Length - dec - 1) - 1));
            return new string('*', len);
         }
         return s.PadLeft(len);
      }

      public static string Str(double value, int len, int dec) { return Str((decimal)value, len, dec); }
      public static string LTrimStr(decimal value, int len, int dec) { return LTrim(Str(value, len, dec)); }
      public static string LTrimStr(double value, int len, int dec) { return LTrimStr((decimal)value, len, dec); }

      /// <summary>Like Str, with the given decimal separator and, when not empty, thousands
      /// separator.</summary>
      public static string NToC(decimal value, int len, int dec, string decSep, string thousandSep)
      {
         string s = Math.Round(value, Math.Max(dec, 0), MidpointRounding.AwayFromZero).ToString((string.IsNullOrEmpty(thousandSep) ? "F" : "N") + Math.Max(dec, 0), inv);
         if (!string.IsNullOrEmpty(thousandSep))
            s = s.Replace(",", "\u0001");
         s = s.Replace(".", string.IsNullOrEmpty(decSep) ? "." : decSep);
         if (!string.IsNullOrEmpty(thousandSep))
            s = s.Replace("\u0001", thousandSep);
         if (s.Length > len)
            return new string('*', len);
         return s.PadLeft(len);
      }

      public static string BoolToStr(bool b) { return b ? "true" : "false"; }

      public static bool StrToBool(string s)
      {
         s = Trim(s).ToLowerInvariant();
         return s == "true" || s == "1";
      }

      public static string Format(string format, params string[] args)
      {
         string s = format ?? "";
         for (int i = args.Length; i >= 1; i--)
            s = s.Replace("%" + i, args[i - 1]);
         return s;
      }

      public static string JSONEncode(string s) { return Newtonsoft.Json.JsonConvert.ToString(s ?? "").Trim('"'); }

      public static string HTMLEncode(string s) { return System.Web.HttpUtility.HtmlEncode(s ?? ""); }
   }

   public static partial class NumberUtil
   {
      /// <summary>The number at the start of s (blanks skipped); 0 when there is none.</summary>
      public static decimal Val(string s, string decSep)
      {
         if (s == null) return 0;
         string t = s.Trim();
         if (!string.IsNullOrEmpty(decSep) && decSep != ".")
            t = t.Replace(".", "").Replace(decSep, ".");
         int end = 0;
         bool dot = false;
         if (end < t.Length && (t[end] == '-' || t[end] == '+')) end++;
         while (end < t.Length && (char.IsDigit(t[end]) || (t[end] == '.' && !dot)))
         {
            if (t[end] == '.') dot = true;
            end++;
         }
         decimal d;
         return decimal.TryParse(t.Substring(0, end), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
      }

      public static decimal Val(string s) { return Val(s, "."); }
      public static long Int(long value) { return value; }
      public static decimal Int(decimal value) { return Math.Truncate(value); }
      public static decimal Trunc(decimal value, int dec) { decimal f = (decimal)Math.Pow(10, dec); return Math.Truncate(value * f) / f; }
      public static decimal Round(decimal value, int dec) { return Math.Round(value, dec, MidpointRounding.AwayFromZero); }
      public static decimal Div(decimal a, decimal b) { return b == 0 ? 0 : a / b; }
      static readonly Random random = new Random();
      public static decimal Random() { lock (random) return (decimal)random.NextDouble(); }
   }

   public static partial class DateTimeUtil
   {
      public static DateTime ResetTime(DateTime d) { return d.Date; }
      public static DateTime Today(GeneXus.Application.IGxContext context) { return DateTime.Today; }
      public static DateTime Now(GeneXus.Application.IGxContext context) { return DateTime.Now; }
      /// <summary>
      /// Ignores the data store argument and returns this machine's clock, unlike the GeneXus
      /// runtime, whose ServerNow reads the date and time from the database server.
      /// </summary>
      public static DateTime ServerNow(GeneXus.Application.IGxContext context, object ds) { return DateTime.Now; }
      /// <summary>
      /// Returns this machine's date without consulting the data store, unlike the GeneXus runtime,
      /// whose ServerDate reads the date from the database server.
      /// </summary>
      public static DateTime ServerDate(GeneXus.Application.IGxContext context, object ds) { return DateTime.Today; }
      public static int Year(DateTime d) { return d == DateTime.MinValue ? 0 : d.Year; }
      public static int Month(DateTime d) { return d == DateTime.MinValue ? 0 : d.Month; }
      public static int Day(DateTime d) { return d == DateTime.MinValue ? 0 : d.Day; }
      public static int Hour(DateTime d) { return d.Hour; }
      public static int Minute(DateTime d) { return d.Minute; }
      public static int Second(DateTime d) { return d.Second; }
      public static DateTime DAdd(DateTime d, int days) { return d == DateTime.MinValue ? d : d.AddDays(days); }
      public static DateTime AddMth(DateTime d, int months) { return d == DateTime.MinValue ? d : d.AddMonths(months); }
      public static DateTime TAdd(DateTime d, int seconds) { return d.AddSeconds(seconds); }
      public static int DDiff(DateTime a, DateTime b) { return (int)(a.Date - b.Date).TotalDays; }
      public static long TDiff(DateTime a, DateTime b) { return (long)(a - b).TotalSeconds; }
      public static int Dow(DateTime d) { return (int)d.DayOfWeek + 1; }

      /// <summary>The month's name in the given language ("spa" or "eng").</summary>
      public static string CMonth(DateTime d, string language)
      {
         if (d == DateTime.MinValue) return "";
         var culture = new CultureInfo(language != null && language.StartsWith("eng", StringComparison.OrdinalIgnoreCase) ? "en-US" : "es-ES");
         string name = culture.DateTimeFormat.GetMonthName(d.Month);
         return char.ToUpper(name[0]) + name.Substring(1);
      }

      /// <summary>A date as a URL parameter: yyyyMMdd.</summary>
      public static string FormatDateParm(DateTime d)
      {
         return d == DateTime.MinValue ? "" : d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
      }

      public static DateTime NullDate() { return DateTime.MinValue; }
   }

   public static partial class LVCharUtil
   {
      /// <summary>How many lines of at most width characters the text takes.</summary>
      public static int LinesWrap(string text, int width)
      {
         return Lines(text, width).Count;
      }

      /// <summary>Line n (1-based) of the text cut into lines of at most width characters.</summary>
      public static string GetLineWrap(string text, int n, int width)
      {
         List<string> lines = Lines(text, width);
         return n >= 1 && n <= lines.Count ? lines[n - 1] : "";
      }

      static List<string> Lines(string text, int width)
      {
         var lines = new List<string>();
         foreach (string raw in (text ?? "").Replace("\r\n", "\n").Split('\n'))
         {
            string line = raw;
            while (line.Length > width)
            {
               lines.Add(line.Substring(0, width));
               line = line.Substring(width);
            }
            lines.Add(line);
         }
         if (lines.Count == 1 && lines[0].Length == 0) lines.Clear();
         return lines;
      }
   }
}
