// Stand-in for the external zip objects that the code calls (GXzip and ZipTools): both extract a
// whole zip archive into a folder, over System.IO.Compression. Paths of the code are mapped to
// this machine like every file name (Config.MapPath, case ignored). A missing or unreadable
// archive throws nothing: the call sets ErrCode 1 and ErrDescription, as the file objects do.
using System;
using System.IO;
using System.IO.Compression;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class ZipArchiveFile
   {
      public int ErrCode;
      public string ErrDescription = "";

      /// <summary>Extracts every entry of the archive into the folder, replacing files that are
      /// already there.</summary>
      protected void ExtractAll(string zipPath, string folder)
      {
         try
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
            ErrCode = 0; ErrDescription = "";
         }
         catch (Exception e) { ErrCode = 1; ErrDescription = e.Message; }
      }
   }

   public class SdtGXzip : ZipArchiveFile
   {
      public SdtGXzip(IGxContext context) { }

      public void uncompress(string zipPath, string folder) { ExtractAll(zipPath, folder); }
   }

   public class SdtZipTools : ZipArchiveFile
   {
      public SdtZipTools(IGxContext context) { }

      public void dounzipfile(string zipPath, string folder) { ExtractAll(zipPath, folder); }
   }
}
