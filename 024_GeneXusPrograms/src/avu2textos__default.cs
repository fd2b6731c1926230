/*
 * Defines two parameterless queries used by avu2textos. Cursor 0 reads every row of ErpAccesorios
 * sorted by tbCountry, ZubPartNumber and ZubOwner, and cursor 1 reads every row of
 * ErpAccesoriosModelos sorted by tbCountry, tbFabrikat, tbModGrup, teModCode, ZubPartNumber and
 * ZubOwner. getCursors builds them once into the static def array, and getResults copies each
 * fetched row into slot 0 of the caller's typed buffers. Neither query filters, so both cover all
 * countries.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of avu2textos: every part (ErpAccesorios) and every fitment of a part to a model
   /// (ErpAccesoriosModelos), in key order.
   /// </summary>
   public class avu2textos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position is the cursor number getResults switches on. cursorDefinitions must run
      /// first, since def is null until then.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Shared by all instances and built once, on first use.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Both parameter arrays are empty because neither statement has a WHERE clause.
            Object[] prmP000Z2;
            prmP000Z2 = new Object[] {
            };
            Object[] prmP000Z3;
            prmP000Z3 = new Object[] {
            };
            // Both sorts start with tbCountry, so the rows of one country arrive together.
            def= new CursorDef[] {
                new CursorDef("P000Z2", "SELECT [ZubPartNumber], [ZubOwner], [ZubImage], [ZubText], [ZubTextId], [ZubSalesPriceNetto], [ZubSalesPriceBrutto], [ZubWkZ], [ZubEkPrice], [ZubValidFrom], [ZubValidTo], [ZubCampPriceBrutto], [ZubCampPriceNetto], [ZubVkKorr], [ZubVkKorrFix], [ZubVkKorrFaktor], [ZubFamilySign], [ZubRegelKz], [ZubZTax1], [ZubZTax2], [ZubZTax3], [ZubZTax4], [ZubFachBereichId], [tbCountry] FROM [ErpAccesorios] WITH (NOLOCK) ORDER BY [tbCountry], [ZubPartNumber], [ZubOwner] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Z2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P000Z3", "SELECT [ZubPartNumber], [ZubOwner], [tbFabrikat], [tbModGrup], [teModCode], [FzgFGNRV], [FzgFGNRB], [FzgTime], [FzgPrice], [FzgNoticeId], [FzgInfoTextId], [FzgFachBereichId], [tbCountry] FROM [ErpAccesoriosModelos] WITH (NOLOCK) ORDER BY [tbCountry], [tbFabrikat], [tbModGrup], [teModCode], [ZubPartNumber], [ZubOwner] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000Z3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// A nullable column takes two slots, its value and then its wasNull flag, while a key column
      /// takes one. The element type of each buf entry must match its getter: string[] for
      /// getString, decimal[] for prices, long[] for getLong and DateTime[] for dates.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // ZubPartNumber and ZubOwner fill buf[0] and buf[1] without flags. Columns 3 to 23
               // each take a value and a flag, so column n goes to buf[2n-4]; ZubText (column 4),
               // for example, goes to buf[4]. tbCountry, column 24, ends up in buf[44] with no
               // flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 25);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((string[]) buf[2])[0] = rslt.getString(3, 64);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 5);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((decimal[]) buf[20])[0] = rslt.getDecimal(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((decimal[]) buf[22])[0] = rslt.getDecimal(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 1);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((decimal[]) buf[26])[0] = rslt.getDecimal(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((decimal[]) buf[28])[0] = rslt.getDecimal(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getString(17, 2);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((string[]) buf[32])[0] = rslt.getString(18, 1);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((long[]) buf[34])[0] = rslt.getLong(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((decimal[]) buf[36])[0] = rslt.getDecimal(20);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((decimal[]) buf[38])[0] = rslt.getDecimal(21);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  ((decimal[]) buf[40])[0] = rslt.getDecimal(22);
                  ((bool[]) buf[41])[0] = rslt.wasNull(22);
                  ((long[]) buf[42])[0] = rslt.getLong(23);
                  ((bool[]) buf[43])[0] = rslt.wasNull(23);
                  ((string[]) buf[44])[0] = rslt.getString(24, 3);
                  // Nothing follows the switch, so break ends the call, just as return would.
                  break;
               // The first five columns are the sort key and take one slot each, buf[0] to buf[4].
               // FzgFGNRV and FzgFGNRB are 17-character strings, FzgTime and the three Id columns
               // are longs, and FzgPrice is a decimal. tbCountry comes last, in buf[19], with no
               // flag.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 25);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((string[]) buf[2])[0] = rslt.getString(3, 2);
                  ((string[]) buf[3])[0] = rslt.getString(4, 3);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  ((string[]) buf[5])[0] = rslt.getString(6, 17);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getString(7, 17);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((long[]) buf[9])[0] = rslt.getLong(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[11])[0] = rslt.getDecimal(9);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((long[]) buf[13])[0] = rslt.getLong(10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  ((long[]) buf[15])[0] = rslt.getLong(11);
                  ((bool[]) buf[16])[0] = rslt.wasNull(11);
                  ((long[]) buf[17])[0] = rslt.getLong(12);
                  ((bool[]) buf[18])[0] = rslt.wasNull(12);
                  ((string[]) buf[19])[0] = rslt.getString(13, 3);
                  break;
         }
      }

   }

}
