// Stand-in for the runtime context's file members (GeneXus.Application.IGxContext): the content
// of a file (an upload's temporary file) as base 64 text.
using GeneXus.Utils;

namespace GeneXus.Application
{
   public abstract partial class IGxContext
   {
      public string FileToBase64(string path) { return new GxFile(GetPhysicalPath()) { Source = path }.ToBase64(); }
   }
}
