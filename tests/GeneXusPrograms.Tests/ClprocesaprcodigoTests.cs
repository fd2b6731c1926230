/*
 * Writes a semicolon-separated CSV of brand, category, family, PR code and revision columns, runs
 * clprocesaprcodigo on it for CL, and checks the category, family, revision and PR code tables.
 * Its rows cover a blank description, a changed description and a PR code that a later line
 * repeats.
 */
using System.IO;
using GeneXus.Configuration;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class ClprocesaprcodigoTests
   {
      [Fact]
      public void ImportsThePrCodesOfACsvFile()
      {
         // The test keys are cleared from all four tables first, so the descriptions and codes
         // read back come only from this file.
         Db.Exec("Default", "DELETE FROM CodigosPR WHERE CategoriaCodigo='TC01'");
         Db.Exec("Default", "DELETE FROM Categoria WHERE CategoriaCodigo='TC01'");
         Db.Exec("Default", "DELETE FROM Familia WHERE FamiliaCodigo='TF1'");
         Db.Exec("Default", "DELETE FROM Revision WHERE RevisionCodigo='TR01'");
         // The file is written at the mapped path, but the program receives the unmapped path by
         // reference.
         string archivo = @"C:\T\PRC\codigos.csv";
         Directory.CreateDirectory(Path.GetDirectoryName(Config.MapPath(archivo)));
         File.WriteAllText(Config.MapPath(archivo),
            "Marca;Categoria;Descripcion;Familia;Descripcion;PR;Revision;Descripcion\r\n" +
            "VW;TC01;Confort;TF1;Asientos;PR1;TR01;Primera revision\r\n" +
            // A blank description keeps the stored one; a known code gets the new one.
            "VW;TC01;;TF1;Asientos delanteros;PR2;TR01;\r\n" +
            // A PR code already linked is not linked twice.
            "VW;TC01;Confort;TF1;;PR1;TR01;Primera revision\r\n");
         string country = "CL";

         new clprocesaprcodigo().execute(ref country, ref archivo);

         // The category keeps Confort even though the second line leaves its description blank.
         Assert.Equal("Confort", Db.Scalar("Default", "SELECT CategoriaDescripcion FROM Categoria WHERE CategoriaCodigo='TC01'"));
         // The family takes the second line's new description, and the third line's blank does not
         // clear it.
         Assert.Equal("Asientos delanteros", Db.Scalar("Default", "SELECT FamiliaDescripcion FROM Familia WHERE FamiliaCodigo='TF1'"));
         Assert.Equal("Primera revision", Db.Scalar("Default", "SELECT RevisionDescripcion FROM Revision WHERE RevisionCodigo='TR01'"));
         // PR1 is listed once even though two lines carry it.
         Assert.Equal("PR1,PR2", Db.Scalar("Default", "SELECT GROUP_CONCAT(PRCodigo ORDER BY PRCodigo) FROM CodigosPR WHERE FABFAB='VW' AND CategoriaCodigo='TC01' AND FamiliaCodigo='TF1' AND RevisionCodigo='TR01'"));
      }
   }
}
