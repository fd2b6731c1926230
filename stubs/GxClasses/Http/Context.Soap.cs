// Stand-in for the runtime's SOAP state of a context (GeneXus.Application): the error of the last
// SOAP call of a client object (0 none, -20007 a location without host, 1 no answer or a fault,
// with its text) and the service locations of the run (SoapParm.getlocation).
using System;
using System.Collections.Generic;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public abstract partial class IGxContext
   {
      public short nSOAPErr;
      public string sSOAPErrMsg = "";
      internal readonly Dictionary<string, GxLocation> Locations = new Dictionary<string, GxLocation>(StringComparer.OrdinalIgnoreCase);

      public short GetSoapErr() { return nSOAPErr; }
      public string GetSoapErrMsg() { return sSOAPErrMsg; }
   }
}
