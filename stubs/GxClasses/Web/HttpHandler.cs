// Stand-in for the runtime's web object bases (GeneXus.Http.GXHttpHandler, GeneXus.Procedure.
// GXWebProcedure) and its handler factory: NAME.aspx creates GeneXus.Programs.NAME and runs its
// webExecute. A web object is a procedure (context, IsMain, Submit, Encrypt64) that also reads the
// parameters of its URL and the fields of the posted form (a file sent in a multipart form is kept
// in a temporary file), and writes the response.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Http
{
   public abstract class GXHttpHandler : GXProcedure, IHttpHandler
   {
      protected bool isStatic;
      bool ajaxCallMode, ajaxEventMode;
      readonly Dictionary<string, string> postValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
      List<KeyValuePair<string, string>> parms;
      int parmIndex;

      /// <summary>Runs the object for the request: the generated override does the work.</summary>
      public virtual void webExecute() { }

      public bool IsReusable { get { return false; } }

      public void ProcessRequest(HttpContext httpContext)
      {
         if (context.HttpContext == null)
            context.HttpContext = httpContext;
         context.GX_msglist.InWeb = true;
         try
         {
            webExecute();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog(GetType().Name, e);
            throw;
         }
      }

      // ---- URL parameters: page.aspx?a,b,c (by position) or page.aspx?n1=a&n2=b (by name) ----
      List<KeyValuePair<string, string>> Parms
      {
         get
         {
            if (parms != null) return parms;
            parms = new List<KeyValuePair<string, string>>();
            string query = context.HttpContext == null ? "" : context.HttpContext.Request.Url.Query.TrimStart('?');
            if (query.Length == 0) return parms;
            bool named = query.IndexOf('=') >= 0;
            foreach (string part in query.Split(named ? '&' : ','))
            {
               int eq = named ? part.IndexOf('=') : -1;
               string key = eq < 0 ? "" : HttpUtility.UrlDecode(part.Substring(0, eq));
               parms.Add(new KeyValuePair<string, string>(key, HttpUtility.UrlDecode(eq < 0 ? part : part.Substring(eq + 1))));
            }
            return parms;
         }
      }

      /// <summary>The next parameter in the order of the URL; "" when there is none.</summary>
      protected string GetNextPar()
      {
         return parmIndex < Parms.Count ? Parms[parmIndex++].Value : "";
      }

      /// <summary>The parameter of that name when the URL names them, else the next one.</summary>
      protected string GetPar(string name)
      {
         for (int i = 0; i < Parms.Count; i++)
            if (Parms[i].Key.Length > 0 && string.Equals(Parms[i].Key, name, StringComparison.OrdinalIgnoreCase))
            {
               parmIndex = i + 1;
               return Parms[i].Value;
            }
         return parmIndex < Parms.Count && Parms[parmIndex].Key.Length == 0 ? Parms[parmIndex++].Value : "";
      }

      protected string GetFirstPar(string name) { return GetPar(name); }

      protected object getParm(object[] obj, int index) { return obj != null && index < obj.Length ? obj[index] : null; }

      // ---- the posted form ----
      /// <summary>A field of the posted form (as ChangePostValue left it); "" when absent. The file
      /// field of a multipart form gives the path of a temporary file that holds the upload, under
      /// the name the browser sent.</summary>
      protected string cgiGet(string name)
      {
         string value;
         if (postValues.TryGetValue(name, out value)) return value;
         HttpPostedFile file = context.HttpContext?.Request.Files[name];
         if (file != null && file.FileName.Length > 0)
         {
            string folder = Path.Combine(Path.GetTempPath(), "gxupload", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            file.SaveAs(postValues[name] = Path.Combine(folder, Path.GetFileName(file.FileName)));
            return postValues[name];
         }
         return context.HttpContext?.Request.Unvalidated.Form[name] ?? "";
      }

      protected void ChangePostValue(string name, string value) { postValues[name] = value ?? ""; }
      protected void DeletePostValue(string name) { postValues[name] = ""; }

      // ---- links ----
      protected string UrlEncode(string value) { return HttpUtility.UrlEncode(value ?? ""); }

      protected string formatLink(string url) { return url; }

      /// <summary>The address of an object with its parameters (already encoded by the caller):
      /// by name when names are given, else by position.</summary>
      protected string formatLink(string url, object[] parms, string[] names)
      {
         if (parms == null || parms.Length == 0) return url;
         var sb = new StringBuilder(url).Append('?');
         for (int i = 0; i < parms.Length; i++)
         {
            if (i > 0) sb.Append(names != null ? '&' : ',');
            if (names != null && i < names.Length) sb.Append(names[i]).Append('=');
            sb.Append(Convert.ToString(parms[i], System.Globalization.CultureInfo.InvariantCulture));
         }
         return sb.ToString();
      }

      /// <summary>The request goes on to url once the object is done (a redirect).</summary>
      protected void CallWebObject(string url) { context.wjLoc = url; }

      // ---- output ----
      protected void AddString(string text) { context.WriteHtmlText(text); }
      protected void disableOutput() { context.OutputEnabled = false; }
      protected void enableOutput() { context.OutputEnabled = true; }
      protected bool isOutputEnabled() { return context.OutputEnabled; }
      protected bool isJsOutputEnabled() { return true; }

      /// <summary>The output goes into the response of the request, which the host sends when the
      /// request ends (after the session is saved).</summary>
      protected void flushBuffer() { }

      // ---- Ajax calls (full posts are the supported path) ----
      protected void setAjaxCallMode() { ajaxCallMode = true; }
      protected bool isAjaxCallMode() { return ajaxCallMode; }
      protected void setAjaxEventMode() { ajaxEventMode = true; }
      protected bool isAjaxEventMode() { return ajaxEventMode; }
      protected bool isFullAjaxMode() { return false; }
      protected string DecryptAjaxCall(string value) { return value; }

      /// <summary>An Ajax entry point answers only Ajax requests; the rest is refused (403).</summary>
      protected bool IsValidAjaxCall(bool insideAjaxCall)
      {
         if (!insideAjaxCall || context.isAjaxRequest()) return true;
         if (context.HttpContext != null) context.HttpContext.Response.StatusCode = 403;
         return false;
      }

      // ---- hashes of values that must come back unchanged ----
      protected string GetEncryptedHash(string value, string key) { return Crypto.Hash(value, key); }
      protected string GetSecureSignedToken(string prefix, string value, IGxContext context) { return Crypto.Hash(prefix + value, Crypto.GetServerKey()); }
      protected string GetCacheInvalidationToken() { return "1"; }
   }

   /// <summary>Creates the web object of the requested page: GeneXus.Programs.NAME for NAME.aspx.</summary>
   public class GxHandlerFactory : IHttpHandlerFactory
   {
      static readonly Assembly programs = Assembly.Load("GeneXusPrograms");

      public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
      {
         string name = VirtualPathUtility.GetFileName(context.Request.FilePath);
         name = name.Substring(0, name.Length - VirtualPathUtility.GetExtension(name).Length);
         Type type = programs.GetType("GeneXus.Programs." + name, false, true);
         if (type == null || !typeof(IHttpHandler).IsAssignableFrom(type))
            throw new HttpException(404, "No page named " + name);
         return (IHttpHandler)Activator.CreateInstance(type);
      }

      public void ReleaseHandler(IHttpHandler handler) { }
   }
}

namespace GeneXus.Procedure
{
   /// <summary>The base of a web procedure (a download or service at NAME.aspx).</summary>
   public abstract class GXWebProcedure : GeneXus.Http.GXHttpHandler
   {
   }
}
