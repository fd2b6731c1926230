using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.SessionState;
using GeneXus.Encryption;
using Xunit;

namespace GeneXusPrograms.Tests
{
   /// <summary>What the download tests share: a signed-in browser, the rows of a sheet, and a
   /// request run in this process for the session values that no page of the tree sets.</summary>
   static class Downloads
   {
      public const string User = "T5USER", Password = "clave5";

      /// <summary>A browser signed in (login.aspx) as a user of CL who sees the brands QA and QB.</summary>
      public static Browser SignedIn()
      {
         const string key = "0123456789ABCDEF0123456789ABCDEF";
         Db.Exec("Default", "DELETE FROM ERPUsuario WHERE tbCountry='CL' AND UsrCod=@p0", User);
         Db.Exec("Default", "INSERT INTO ERPUsuario(tbCountry, UsrCod, UsrName, UsrXPss, UsrxClave, UsrPerfil) VALUES('CL', @p0, 'Usuario Cinco', @p1, @p2, 1)", User, Crypto.Encrypt64(Password, key), key);
         Db.Exec("Default", "DELETE FROM ERPUsuarioMarcas WHERE tbCountry='CL' AND UsrCod=@p0", User);
         Db.Exec("Default", "INSERT INTO ERPUsuarioMarcas(tbCountry, tbFabrikat, UsrCod) VALUES('CL', 'QA', @p0), ('CL', 'QB', @p0)", User);
         Db.Exec("Default", "DELETE FROM Marcas WHERE tbCountry='CL' AND tbFabrikat IN ('QA', 'QB', 'QC')");
         Db.Exec("Default", "INSERT INTO Marcas(tbCountry, tbFabrikat, tbFabrikatName, tbFabrikatEstado) VALUES('CL', 'QA', 'Marca A', 0), ('CL', 'QB', 'Marca B', 0), ('CL', 'QC', 'Marca C', 0)");
         var b = new Browser();
         b.Get("login.aspx");
         b.Post("login.aspx", "", new Dictionary<string, string> { { "tbCountry", "CL" }, { "UsrCod", User }, { "Password", Password } });
         Assert.Contains("signedin", b.Html);
         return b;
      }

      /// <summary>The data rows of a sheet: the cells of each row that has plain cells, trimmed
      /// and joined with |.</summary>
      public static List<string> Rows(string html)
      {
         return Regex.Matches(html, "<TR>(.*?)</TR>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Cast<Match>()
            .Select(r => Regex.Matches(r.Groups[1].Value, "<TD>(.*?)</TD>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Cast<Match>().Select(c => c.Groups[1].Value.Trim()).ToList())
            .Where(cells => cells.Count > 0).Select(cells => string.Join("|", cells)).ToList();
      }

      /// <summary>A request for url answered in this process, with the given session values; its
      /// answer is written into output.</summary>
      public static HttpContext Request(string url, Dictionary<string, string> session, StringWriter output)
      {
         int q = url.IndexOf('?');
         var http = new HttpContext(new HttpRequest(q < 0 ? url : url.Substring(0, q), "http://127.0.0.1/" + url, q < 0 ? "" : url.Substring(q + 1)), new HttpResponse(output));
         var state = new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
         SessionStateUtility.AddHttpSessionStateToContext(http, state);
         foreach (var v in session) http.Session[v.Key] = v.Value;
         return http;
      }

      /// <summary>Runs a web object for url in this process, as the host does (ProcessRequest).</summary>
      public static string Run(IHttpHandler handler, string url, Dictionary<string, string> session)
      {
         var output = new StringWriter();
         handler.ProcessRequest(Request(url, session, output));
         return output.ToString();
      }
   }
}
