// Stand-in for the runtime's helper of file and image attributes (GeneXus.Utils.GXDbFile): the URL
// of a path (an image of the theme, a stored file), as the page writes it into an img or a link.
using GeneXus.Application;

namespace GeneXus.Utils
{
   public static class GXDbFile
   {
      public static string PathToUrl(string path) { return (path ?? "").Replace('\\', '/'); }
      public static string PathToUrl(string path, IGxContext context) { return PathToUrl(path); }
   }
}
