// Stand-in for the sign-in service that the pages send a user to (login.aspx, loginco.aspx,
// logistica.aspx): a plain form that checks a user of ERPUsuario (country, code, password) and
// keeps who signed in as the web session value "Parametros", the XML of the project's
// SdtSdtParametros that the pages read. The password check is the one of the code that writes the
// passwords (prsetpasswdempty, pactualizacontrasena): UsrXPss = Encrypt64(password, UsrxClave).
// It also keeps the dealers and brands the vehicle lists of the user follow (LOG_CCS: the dealer
// codes of the country's dealer groups, LOG_FAB: the country's brands), as lists in XML.
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Utils;
using Newtonsoft.Json.Linq;

namespace GeneXus.Http
{
   public class GxSignIn : IHttpHandler, IRequiresSessionState
   {
      public bool IsReusable { get { return false; } }

      public void ProcessRequest(HttpContext http)
      {
         var context = new GxContext(0, new System.Collections.Generic.List<IGxDataStore>(), http);
         string country = (http.Request.Form["tbCountry"] ?? "CL").Trim().ToUpperInvariant();
         string user = (http.Request.Form["UsrCod"] ?? "").Trim().ToUpperInvariant();
         string message = "";
         try
         {
            if (http.Request.HttpMethod == "POST")
            {
               string xml = Check(context, country, user, http.Request.Form["Password"] ?? "");
               if (xml != null)
               {
                  context.GetSession().Set("Parametros", xml);
                  Follows(context, country);
                  string back = http.Request.Form["back"];
                  if (!string.IsNullOrEmpty(back) && back.StartsWith("/") && !back.StartsWith("//"))
                  {
                     http.Response.Redirect(back, false);
                     return;
                  }
                  Page(http, "<p id=\"signedin\">Sesión iniciada: " + HttpUtility.HtmlEncode(user) + " (" + HttpUtility.HtmlEncode(country) + ")</p>");
                  return;
               }
               message = "Usuario o clave incorrectos.";
            }
         }
         finally
         {
            context.CloseConnections();
         }
         string self = HttpUtility.HtmlAttributeEncode(VirtualPathUtility.GetFileName(http.Request.FilePath));
         Page(http, "<form method=\"post\" action=\"" + self + "\">"
            + "<input type=\"hidden\" name=\"back\" value=\"" + HttpUtility.HtmlAttributeEncode(http.Request.Form["back"] ?? http.Request.QueryString["back"] ?? "") + "\"/>"
            + (message.Length > 0 ? "<p id=\"gxErrorViewer\" style=\"color:#c00\">" + message + "</p>" : "")
            + "<table><tr><td>País</td><td><input name=\"tbCountry\" maxlength=\"3\" value=\"" + HttpUtility.HtmlAttributeEncode(country) + "\"/></td></tr>"
            + "<tr><td>Usuario</td><td><input name=\"UsrCod\" maxlength=\"30\" value=\"" + HttpUtility.HtmlAttributeEncode(user) + "\"/></td></tr>"
            + "<tr><td>Clave</td><td><input type=\"password\" name=\"Password\"/></td></tr></table>"
            + "<input type=\"submit\" id=\"SIGNIN\" value=\"Ingresar\"/></form>");
      }

      static void Page(HttpContext http, string body)
      {
         http.Response.ContentType = "text/html";
         http.Response.Write("<!DOCTYPE html>\n<html>\n<head><meta charset=\"utf-8\"/><title>Ingreso</title></head>\n<body>\n<h1>Ingreso</h1>\n" + body + "\n</body>\n</html>\n");
      }

      /// <summary>The XML of the signed-in user's parameters, or null when the user does not
      /// exist or the password is not the stored one.</summary>
      static string Check(IGxContext context, string country, string user, string password)
      {
         var usrCod = new string[] { "" };
         var usrName = new string[] { "" };
         var usrXPss = new string[] { "" };
         var usrxClave = new string[] { "" };
         var usrPerfil = new short[1];
         var tipoAccCod = new string[] { "" };
         var pr = new DataStoreProvider(context, new signin__default(), new object[][] {
            new object[] { usrCod, usrName, usrXPss, usrxClave, usrPerfil },
            new object[] { tipoAccCod } });
         pr.execute(0, new object[] { country, user });
         bool found = pr.getStatus(0) != 101;
         pr.close(0);
         string stored = usrXPss[0].Trim();
         if (!found || stored.Length == 0 || password.Length == 0 || Crypto.Decrypt64(stored, usrxClave[0].Trim()) != password)
            return null;
         pr.execute(1, new object[] { country, user });
         string access = pr.getStatus(1) != 101 ? tipoAccCod[0].Trim() : "";
         pr.close(1);
         var parametros = (GxUserType)ClassLoader.GetInstance("GeneXusPrograms", "GeneXus.Programs.SdtSdtParametros", new object[] { context });
         parametros.FromJToken(new JObject
         {
            ["tbCountry"] = country,
            ["UsrCod"] = usrCod[0].Trim(),
            ["UsrName"] = usrName[0].Trim(),
            ["UsrPerfil"] = usrPerfil[0],
            ["TipoAccCod"] = access,
         });
         return parametros.ToXml(false, true, "SdtParametros", "");
      }

      /// <summary>Keeps the dealer codes (LOG_CCS) and brands (LOG_FAB) of the country.</summary>
      static void Follows(IGxContext context, string country)
      {
         var ccsCodigo = new int[1];
         var tbFabrikat = new string[] { "" };
         var pr = new DataStoreProvider(context, new signin__default(), new object[][] {
            new object[0], new object[0], new object[] { ccsCodigo }, new object[] { tbFabrikat } });
         var codes = new GxSimpleCollection<int>();
         for (pr.execute(2, new object[] { country }); pr.getStatus(2) != 101; pr.readNext(2))
            codes.Add(ccsCodigo[0]);
         pr.close(2);
         var brands = new GxSimpleCollection<string>();
         for (pr.execute(3, new object[] { country }); pr.getStatus(3) != 101; pr.readNext(3))
            brands.Add(tbFabrikat[0].Trim());
         pr.close(3);
         context.GetSession().Set("LOG_CCS", codes.ToXml());
         context.GetSession().Set("LOG_FAB", brands.ToXml());
      }
   }

   /// <summary>The statements of the sign-in: the user's row, the first access type that is
   /// switched on for the user, the dealers of the country's dealer groups and its brands.</summary>
   public class signin__default : DataStoreHelperBase, IDataStoreHelper
   {
      static CursorDef[] def;

      public ICursor[] getCursors()
      {
         if (def == null)
            def = new CursorDef[] {
               new CursorDef("S00001", "SELECT [UsrCod], [UsrName], [UsrXPss], [UsrxClave], [UsrPerfil] FROM [ERPUsuario] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod ", false, GxErrorMask.GX_NOMASK, false, this, new object[] { new ParDef("@tbCountry", GXType.NChar, 3, 0), new ParDef("@UsrCod", GXType.NChar, 30, 0) }, 1, GxCacheFrequency.OFF, true, false),
               new CursorDef("S00002", "SELECT TOP 1 [TipoAccCod] FROM [ERPUsuarioTipoObjeto] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [UsrTipAccEst] = 1 ORDER BY [TipoAccCod] ", false, GxErrorMask.GX_NOMASK, false, this, new object[] { new ParDef("@tbCountry", GXType.NChar, 3, 0), new ParDef("@UsrCod", GXType.NChar, 30, 0) }, 1, GxCacheFrequency.OFF, true, false),
               new CursorDef("S00003", "SELECT DISTINCT [CCSCodigo] FROM [CCSGrupoLista] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [CCSCodigo] ", false, GxErrorMask.GX_NOMASK, false, this, new object[] { new ParDef("@tbCountry", GXType.NChar, 3, 0) }, 100, GxCacheFrequency.OFF, true, false),
               new CursorDef("S00004", "SELECT [tbFabrikat] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry ORDER BY [tbFabrikat] ", false, GxErrorMask.GX_NOMASK, false, this, new object[] { new ParDef("@tbCountry", GXType.NChar, 3, 0) }, 100, GxCacheFrequency.OFF, true, false),
            };
         return new ICursor[] { new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]) };
      }

      public void getResults(int cursor, IFieldGetter rslt, object[] buf)
      {
         switch (cursor)
         {
            case 0:
               ((string[])buf[0])[0] = rslt.getString(1, 30);
               ((string[])buf[1])[0] = rslt.getString(2, 80);
               ((string[])buf[2])[0] = rslt.getString(3, 80);
               ((string[])buf[3])[0] = rslt.getString(4, 32);
               ((short[])buf[4])[0] = rslt.getShort(5);
               break;
            case 1:
               ((string[])buf[0])[0] = rslt.getString(1, 3);
               break;
            case 2:
               ((int[])buf[0])[0] = rslt.getInt(1);
               break;
            case 3:
               ((string[])buf[0])[0] = rslt.getString(1, 2);
               break;
         }
      }
   }
}
