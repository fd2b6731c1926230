using System;
using System.IO;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   public class GetpathappTests
   {
      [Fact]
      public void ReturnsTheFolderAboveTheProgramsBinFolder()
      {
         string app;
         new getpathapp().execute(out app);

         // The program's folder with its last three characters ("bin" where it runs) cut off.
         string bin = Path.GetDirectoryName(new Uri(typeof(getpathapp).Assembly.CodeBase).LocalPath);
         Assert.Equal(bin.Substring(0, bin.Length - 3), app);
      }
   }
}
