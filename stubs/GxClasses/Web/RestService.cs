// Stand-in for the runtime's REST services (GeneXus.Utils.GxRestService, the REST form of an SDT
// GxGenericCollectionItem) and for the WCF host that runs them: GxRestHandler answers a request
// whose path and method are those of an operation's [WebInvoke] (UriTemplate, Method) on a
// GxRestService class of the program. A wrapped JSON body gives each parameter by its name; the
// operation's answer is written as the JSON of its SDT. A body that can't be read is answered 400.
using System;
using System.IO;
using System.Reflection;
using System.ServiceModel.Web;
using System.Web;
using GeneXus.Application;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
   public abstract class GxRestService
   {
      public IGxContext context = new GxContext();
      /// <summary>The called procedure owns the connections of the request's context.</summary>
      protected bool RunAsMain = true;

      protected bool ProcessHeaders(string objectName) { return true; }

      /// <summary>An error of the operation: 500 with the error as JSON.</summary>
      protected void WebException(Exception ex)
      {
         GXUtil.SaveToEventLog(GetType().Name, ex);
         GxRestHandler.Answer(context.HttpContext, 500, new JObject { ["error"] = new JObject { ["code"] = "500", ["message"] = ex.Message } });
      }

      protected void Cleanup() { context.CloseConnections(); }
   }

   /// <summary>The REST form of an SDT: the SDT it carries.</summary>
   public class GxGenericCollectionItem<T> where T : GxUserType, new()
   {
      public GxUserType Sdt;
      public GxGenericCollectionItem() { Sdt = new T(); }
      public GxGenericCollectionItem(T sdt) { Sdt = sdt; }
   }

   public class GxRestHandler : IHttpHandler
   {
      static readonly Assembly programs = Assembly.Load("GeneXusPrograms");

      public bool IsReusable { get { return false; } }

      public void ProcessRequest(HttpContext http)
      {
         string path = http.Request.Path.TrimEnd('/');
         foreach (Type type in programs.GetTypes())
            if (typeof(GxRestService).IsAssignableFrom(type) && !type.IsAbstract)
               foreach (MethodInfo m in type.GetMethods())
               {
                  var invoke = m.GetCustomAttribute<WebInvokeAttribute>();
                  if (invoke != null && string.Equals(invoke.UriTemplate.TrimEnd('/'), path, StringComparison.OrdinalIgnoreCase))
                  {
                     if (!string.Equals(invoke.Method ?? "POST", http.Request.HttpMethod, StringComparison.OrdinalIgnoreCase))
                        Answer(http, 405, Error(405, "Method not allowed"));
                     else
                        Run(http, type, m);
                     return;
                  }
               }
         Answer(http, 404, Error(404, "No service at " + http.Request.Path));
      }

      static void Run(HttpContext http, Type type, MethodInfo m)
      {
         JObject body;
         try
         {
            using (var r = new StreamReader(http.Request.InputStream, System.Text.Encoding.UTF8))
               body = JObject.Parse(r.ReadToEnd());
         }
         catch (JsonException e)
         {
            Answer(http, 400, Error(400, "The body is no JSON object: " + e.Message));
            return;
         }
         ParameterInfo[] parms = m.GetParameters();
         var args = new object[parms.Length];
         for (int i = 0; i < parms.Length; i++)
         {
            JToken value = null;
            foreach (JProperty p in body.Properties())
               if (string.Equals(p.Name, parms[i].Name, StringComparison.OrdinalIgnoreCase)) value = p.Value;
            if (!(value is JObject))
            {
               Answer(http, 400, Error(400, "The body lacks the object " + parms[i].Name));
               return;
            }
            args[i] = Activator.CreateInstance(parms[i].ParameterType);
            Sdt(args[i]).FromJToken(value);
         }
         var service = (GxRestService)Activator.CreateInstance(type);
         service.context.HttpContext = http;
         object result = m.Invoke(service, args);
         if (result != null)
            Answer(http, 200, Sdt(result).ToJToken());
      }

      static GxUserType Sdt(object restForm)
      {
         return (GxUserType)restForm.GetType().GetField("Sdt").GetValue(restForm);
      }

      static JObject Error(int code, string message)
      {
         return new JObject { ["error"] = new JObject { ["code"] = code.ToString(), ["message"] = message } };
      }

      internal static void Answer(HttpContext http, int status, JToken json)
      {
         if (http == null) return;
         http.Response.StatusCode = status;
         http.Response.ContentType = "application/json";
         http.Response.Charset = "utf-8";
         http.Response.Write(json.ToString(Formatting.None));
      }
   }
}
