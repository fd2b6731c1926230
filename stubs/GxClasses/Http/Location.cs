// Stand-in for the runtime's service locations (GeneXus.Utils.GxLocation, SoapParm): where a SOAP
// client object of the project sends its calls. SoapParm.getlocation gives the context's location
// of that name (made on first use), so that what the program sets on it (host, base URL, timeout)
// is what the client object's next call uses.
using System;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public class GxLocation
   {
      public string Name = "";
      public string Host = "";
      public int Port;
      public string BaseUrl = "";
      public short Secure;
      /// <summary>Seconds to wait for the answer.</summary>
      public int Timeout;
      /// <summary>Kept as set; a failed call is always reported through the context's SOAP error.</summary>
      public short CancelOnError;
   }

   public static class SoapParm
   {
      public static GxLocation getlocation(IGxContext context, string name)
      {
         GxLocation location;
         if (!context.Locations.TryGetValue(name, out location))
         {
            location = new GxLocation { Name = name };
            context.Locations[name] = location;
         }
         return location;
      }
   }
}
