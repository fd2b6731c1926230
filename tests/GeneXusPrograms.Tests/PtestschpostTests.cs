/*
 * Gets a token from ptestschpost, then posts two model records with it and checks the URL used,
 * the per-record results in the response and the records the API kept. The second record has no
 * modelDesc, so the response reports that error for it.
 */
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class PtestschpostTests
   {
      [Fact]
      public void PostsATestRecordWithTheTokenItGot()
      {
         Sch.Reset();
         string token = "", url = "", texto;

         new ptestschpost().execute("tokens", "{\"usuario\": \"<USER>\", \"clave\": \"<PASSWORD>\"}", ref token, out texto, ref url);
         Assert.NotEqual("", token);
         new ptestschpost().execute("SetMO", "{\"detalles\": [{\"modelCode\": \"1K12F4\", \"modelDesc\": \"Golf\"}, {\"modelCode\": \"1K12F5\"}]}", ref token, out texto, ref url);

         Assert.Equal("https://qas.privotro.example/Interfaces/api/SetMO", url);
         Assert.Contains("\"schProcesado\":true", texto);
         Assert.Contains("\"schError\":\"falta modelDesc\"", texto);
         Assert.Contains("\"Golf\"", Sch.Records());
      }
   }
}
