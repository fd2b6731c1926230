// Stand-in for the runtime's response object of web procedures (GeneXus.Http.Server.GxHttpResponse):
// what a download writes goes straight into the HTTP response of the request, headers included.
using System;
using GeneXus.Application;

namespace GeneXus.Http.Server
{
   public class GxHttpResponse
   {
      readonly IGxContext context;

      public GxHttpResponse(IGxContext context) { this.context = context; }

      System.Web.HttpResponse Response { get { return context.HttpContext?.Response; } }

      public void AddString(string text)
      {
         if (Response != null && text != null)
            Response.Write(text);
      }

      public void AppendHeader(string name, string value)
      {
         if (Response == null) return;
         if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase))
         {
            Response.ContentType = value;
            Response.Charset = "utf-8";
         }
         else
            Response.AppendHeader(name, value);
      }
   }
}
