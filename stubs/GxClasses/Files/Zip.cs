// Stand-in for the external zip objects that the code calls (GXzip and ZipTools): both extract a
// whole zip archive into a folder, over System.IO.Compression. Paths of the code are mapped to
// this machine like every file name (Config.MapPath, case ignored).
using System.IO;
using System.IO.Compression;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   static class ZipArchiveFile
   {
      /// <summary>Extracts every entry of the archive into the folder, replacing files that are
      /// already there.</summary>
      public static void ExtractAll(string zipPath, string folder)
      {
         string zip = GxPath.Resolve(Config.Folder, zipPath);
         string dest = GxPath.Resolve(Config.Folder, folder);
         Directory.CreateDirectory(dest);
         using (ZipArchive archive = ZipFile.OpenRead(zip))
            foreach (ZipArchiveEntry entry in archive.Entries)
            {
               string target = Path.Combine(dest, entry.FullName.Replace('\\', '/'));
               if (entry.FullName.EndsWith("/")) { Directory.CreateDirectory(target); continue; }
               Directory.CreateDirectory(Path.GetDirectoryName(target));
               entry.ExtractToFile(target, true);
            }
      }
   }

   public class SdtGXzip
   {
      public SdtGXzip(IGxContext context) { }

      public void uncompress(string zipPath, string folder) { ZipArchiveFile.ExtractAll(zipPath, folder); }
   }

   public class SdtZipTools
   {
      public SdtZipTools(IGxContext context) { }

      public void dounzipfile(string zipPath, string folder) { ZipArchiveFile.ExtractAll(zipPath, folder); }
   }
}
