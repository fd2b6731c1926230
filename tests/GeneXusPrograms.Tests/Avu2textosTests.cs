/*
 * Runs avu2textos over freshly filled accessory and fitment tables and compares, line by line, the
 * two tilde-separated text files it writes. The second accessory has NULL in its optional columns,
 * which come out as 0, 0.000, an empty field or a single space depending on the column.
 */
using System.IO;
using GeneXus.Configuration;
using GeneXus.Programs;
using Xunit;

namespace GeneXusPrograms.Tests
{
   [Collection("database")]
   public class Avu2textosTests
   {
      [Fact]
      public void WritesThePartsAndFitmentFiles()
      {
         Db.Exec("Default", "DELETE FROM ErpAccesorios");
         Db.Exec("Default", "DELETE FROM ErpAccesoriosModelos");
         Db.Exec("Default", "INSERT INTO ErpAccesorios(tbCountry,ZubPartNumber,ZubOwner,ZubText,ZubTextId,ZubSalesPriceNetto,ZubValidFrom,ZubVkKorr,ZubFachBereichId) VALUES ('CL','1K0071151','VW','Barras',10,100.5,'2024-01-01','N',7),('CL','8V0061160','AU','Alfombras',NULL,NULL,NULL,NULL,NULL)");
         Db.Exec("Default", "INSERT INTO ErpAccesoriosModelos(tbCountry,tbFabrikat,tbModGrup,teModCode,ZubPartNumber,ZubOwner,FzgTime,FzgPrice) VALUES ('CL','V','GO','1K12','1K0071151','VW',30,15.5)");

         Assert.Equal(0, avu2textos.Main(new string[0]));

         string[] parts = File.ReadAllLines(Config.MapPath(@"C:\bmt\vpzub.txt"));
         // Each accessory record follows a 51I line numbered from 00002, and decimals take three
         // places, so a price of 100.5 prints as 100.500.
         Assert.Equal(new[] { "", "51D", "~~~~~", "51I00002",
            "000~1K0071151~VW~~Barras~10~100.500~0.000~~0.000~2024-01-01~~0.000~0.000~N~0.000~0.000~~~0.000~0.000~0.000~0.000~7",
            "51I00003",
            "000~8V0061160~AU~~Alfombras~0~0.000~0.000~~0.000~~~0.000~0.000~ ~0.000~0.000~~~0.000~0.000~0.000~0.000~0" }, parts);
         string[] fitments = File.ReadAllLines(Config.MapPath(@"C:\bmt\vpzubfzg.txt"));
         // The model group GO is padded to three characters, and FzgPrice 15.5 prints as 15.500.
         Assert.Equal(new[] { "", "52D", "~~~~~", "52I20002", "1K0071151~VW~V~GO ~1K12~~~30~15.500~0~0~0" }, fitments);
      }
   }
}
