/*
 * Runs apostschtoken and checks that it made exactly one token request, comparing only the log
 * entries added during the run with each entry's first 20 characters dropped.
 */
using System.Linq;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class ApostschtokenTests
   {
      [Fact]
      public void AsksTheApiForAToken()
      {
         int before = Sch.Requests().Length;

         Assert.Equal(0, apostschtoken.Main(new string[0]));

         Assert.Equal(new[] { "POST /Interfaces/api/tokens 200 token para <USER>" }, Sch.Requests().Skip(before).Select(l => l.Substring(20)).ToArray());
      }
   }
}
