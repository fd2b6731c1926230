// Stand-in for the runtime's DBMS adapter: the one place where the generated SQL Server text
// (and the little DB2 text) is turned into MariaDB text, just before a command runs. The
// connection runs with sql_mode MSSQL, so [bracket] names and || stay as they are.
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace GeneXus.Data
{
   public class MappedSql
   {
      public string Text;
      /// <summary>The statement ended in `; SELECT SCOPE_IDENTITY()`: the new key is read after it.</summary>
      public bool Identity;
      /// <summary>Name of the paging bound (GeneXus `@GXPagingTo`) whose row count the LIMIT takes.</summary>
      public string PagingTo;
   }

   public static class SqlDialect
   {
      const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
      static readonly Regex identity = new Regex(@";\s*SELECT\s+SCOPE_IDENTITY\s*\(\s*\)\s*$", I);
      static readonly Regex convert = new Regex(@"CONVERT\s*\(\s*\w+\s*(\(\s*\d+\s*(,\s*\d+\s*)?\))?\s*,\s*(?<v>'[^']*'|[^()',]+?)\s*\)", I);
      static readonly Regex hint = new Regex(@"\s+WITH\s*\(\s*(?<h>NOLOCK|UPDLOCK|ROWLOCK|READPAST|HOLDLOCK)(\s*,\s*\w+)*\s*\)", I);
      static readonly Regex option = new Regex(@"\s*OPTION\s*\([^)]*\)", I);
      static readonly Regex optimize = new Regex(@"\s*OPTIMIZE\s+FOR\s+\d+\s+ROWS", I);
      static readonly Regex schema = new Regex(@"\b(dbo|FinanzasTEST)\.", I);
      static readonly Regex colonParm = new Regex(@"(?<![\w:@]):(?=[A-Za-z_])", I);
      static readonly Regex top = new Regex(@"^\s*SELECT\s+(?<d>DISTINCT\s+)?TOP\s*\(?\s*(?<n>\d+)\s*\)?\s+", I);
      static readonly Regex paging = new Regex(@"\s*OFFSET\s+(?<f>@\w+)\s+ROWS\s+FETCH\s+NEXT\s+CAST\s*\(\s*\(\s*SELECT\s+CASE\s+WHEN\s+(?<t>@\w+)\s*>\s*0\s+THEN\s+@\w+\s+ELSE\s+[\d.eE+]+\s+END\s*\)\s+AS\s+INTEGER\s*\)\s+ROWS\s+ONLY", I);
      static readonly Regex unionNull = new Regex(@"SELECT\s+DISTINCT\s+NULL\s*,(?<rest>(?:(?!\bUNION\b).)*)\bUNION\s+SELECT\s+(?<c>\w+)\s*,", I);
      static readonly Regex db2EmptyDate = new Regex(@"cast\s*\(\s*(?<c>\w+)\s+as\s+double\s*\)\s*\+\s*53690\s*=\s*CAST\s*\(\s*0\s+AS\s+FLOAT\s*\)", I);

      public static MappedSql ToMariaDb(string sql)
      {
         var result = new MappedSql();
         string s = sql;
         if (identity.IsMatch(s))
         {
            result.Identity = true;
            s = identity.Replace(s, "");
         }
         s = convert.Replace(s, m => m.Groups["v"].Value);
         s = db2EmptyDate.Replace(s, m => "(" + m.Groups["c"].Value + " IS NULL OR " + m.Groups["c"].Value + " <= '1753-01-01')");
         bool forUpdate = false;
         s = OutsideLiterals(s, code =>
         {
            code = hint.Replace(code, m =>
            {
               if (m.Groups["h"].Value.Equals("UPDLOCK", StringComparison.OrdinalIgnoreCase))
                  forUpdate = true;
               return "";
            });
            code = option.Replace(code, "");
            code = optimize.Replace(code, "");
            code = schema.Replace(code, "");
            code = colonParm.Replace(code, "@");
            // A union read as a derived table names its columns after its first SELECT: the NULL
            // there takes the name of the column it stands for in the next one.
            code = unionNull.Replace(code, m => "SELECT DISTINCT NULL AS " + m.Groups["c"].Value + "," + m.Groups["rest"].Value + "UNION SELECT " + m.Groups["c"].Value + ",");
            return code;
         });
         s = Concatenation(s);
         string limit = null;
         Match t = top.Match(s);
         if (t.Success)
         {
            limit = " LIMIT " + t.Groups["n"].Value;
            s = "SELECT " + t.Groups["d"].Value + s.Substring(t.Length);
         }
         Match p = paging.Match(s);
         if (p.Success)
         {
            result.PagingTo = p.Groups["t"].Value;
            limit = " LIMIT " + p.Groups["f"].Value + ", " + PagingCount;
            s = s.Remove(p.Index, p.Length);
         }
         s = s.TrimEnd();
         if (limit != null)
            s += limit;
         if (forUpdate)
            s += " FOR UPDATE";
         result.Text = s;
         return result;
      }

      /// <summary>The parameter that carries the row count of a paged query.</summary>
      public const string PagingCount = "@GXPagingCount";

      /// <summary>Applies a rewrite to the text outside '...' literals only.</summary>
      static string OutsideLiterals(string sql, Func<string, string> rewrite)
      {
         var sb = new StringBuilder();
         int i = 0;
         while (i < sql.Length)
         {
            int q = sql.IndexOf('\'', i);
            if (q < 0)
            {
               sb.Append(rewrite(sql.Substring(i)));
               break;
            }
            sb.Append(rewrite(sql.Substring(i, q - i)));
            int end = LiteralEnd(sql, q);
            sb.Append(sql, q, end - q);
            i = end;
         }
         return sb.ToString();
      }

      static int LiteralEnd(string sql, int start)
      {
         int j = start + 1;
         while (j < sql.Length)
         {
            if (sql[j] == '\'')
            {
               if (j + 1 < sql.Length && sql[j + 1] == '\'')
               {
                  j += 2;
                  continue;
               }
               return j + 1;
            }
            j++;
         }
         return sql.Length;
      }

      /// <summary>SQL Server joins strings with +; a + next to a string literal becomes ||.</summary>
      static string Concatenation(string sql)
      {
         var sb = new StringBuilder(sql.Length);
         int i = 0;
         while (i < sql.Length)
         {
            char c = sql[i];
            if (c == '\'')
            {
               int end = LiteralEnd(sql, i);
               sb.Append(sql, i, end - i);
               i = end;
               continue;
            }
            if (c == '+')
            {
               int b = sb.Length - 1;
               while (b >= 0 && char.IsWhiteSpace(sb[b])) b--;
               int n = i + 1;
               while (n < sql.Length && char.IsWhiteSpace(sql[n])) n++;
               if ((b >= 0 && sb[b] == '\'') || (n < sql.Length && sql[n] == '\''))
               {
                  sb.Append("||");
                  i++;
                  continue;
               }
            }
            sb.Append(c);
            i++;
         }
         return sb.ToString();
      }
   }
}
