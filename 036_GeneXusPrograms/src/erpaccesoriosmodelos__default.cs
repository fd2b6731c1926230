/*
 * Holds the SQL for reading, checking, listing and writing rows of ErpAccesoriosModelos, whose key
 * has six parts (ZubPartNumber, ZubOwner, tbCountry, tbFabrikat, tbModGrup, teModCode), and copies
 * fetched columns into buffers the caller provides. getCursors first makes sure the shared static
 * def array exists, then wraps each definition in a cursor object at the same index, so position N
 * in the returned array runs def[N]. When a read cursor fetches a row, getResults is called with
 * that same index and writes each column into element 0 of the matching typed array in buf. The
 * INSERT, UPDATE and DELETE at indexes 10 to 12 have no case in getResults. Several other cursors
 * query ErpAccesorios or ErpModelos by the key parts they share with this table and return only
 * tbCountry, so a fetched row means a match exists.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// Data-store helper of erpaccesoriosmodelos: the parts that fit a model (ErpAccesoriosModelos,
   /// keyed by part, owner, country, brand, model group and model), the part (ErpAccesorios) and
   /// the model (ErpModelos) each row names, and the rows in key order for browsing. Cursor N is
   /// the page's T000PN+2; its buffers are the ones the page builds in initialize().
   /// </summary>
   public class erpaccesoriosmodelos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Indexes 10 to 12 hold the INSERT, UPDATE and DELETE and are wrapped as UpdateCursor; every
      /// other index holds a SELECT and is wrapped as ForEachCursor. A new array of wrappers is
      /// built on each call, while the definitions they wrap are shared.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below: on the very first call def is still null, and
         // indexing it would throw a NullReferenceException.
         cursorDefinitions();
         // Order here must stay aligned with def and with the case numbers in getResults; adding
         // or moving an entry shifts every later index, so, for example, the key listing at
         // def[13] would then be read by the wrong case.
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new UpdateCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new UpdateCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
         };
      }

      /// <summary>
      /// Static, so it stays null until the first cursorDefinitions call and afterwards every
      /// instance of this class reuses the same array.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Each CursorDef holds a name, SQL text and ParDef list whose types and lengths mirror the
      /// columns, e.g. ZubPartNumber NVarChar 35, teModCode NVarChar 8, FzgPrice Decimal 12,3. In
      /// the INSERT and UPDATE only the seven Fzg columns are marked Nullable. The UPDATE lists its
      /// seven SET values before the six key values, and the INSERT follows its column list, where
      /// tbCountry comes before ZubPartNumber, so each ParDef list has its own order rather than
      /// one shared key order.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null check makes the build lazy and one-time; a later call from any instance leaves
         // the existing array as it is.
         if ( def == null )
         {
            // Index 0 reads the whole row by full key WITH (UPDLOCK), which in SQL Server keeps an
            // update lock on the row until the transaction ends; index 1 reads the same columns
            // WITH (NOLOCK), taking no shared locks and able to see uncommitted data. Index 4
            // repeats the keyed read with ORDER BY and OPTION (FAST 100); index 7 fetches only key
            // columns. Index 13 lists every key unfiltered. Indexes 2, 5 and 14 are identical
            // ErpAccesorios lookups, and 3, 6 and 15 identical ErpModelos lookups.
            def = new CursorDef[] {
                new CursorDef("T000P2", "SELECT [FzgFGNRV], [FzgFGNRB], [FzgTime], [FzgPrice], [FzgNoticeId], [FzgInfoTextId], [FzgFachBereichId], [tbCountry], [ZubPartNumber], [ZubOwner], [tbFabrikat], [tbModGrup], [teModCode] FROM [ErpAccesoriosModelos] WITH (UPDLOCK) WHERE [ZubPartNumber] = @ZubPartNumber AND [ZubOwner] = @ZubOwner AND [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [teModCode] = @teModCode ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ZubPartNumber",GXType.NVarChar,35,0) ,new ParDef("@ZubOwner",GXType.NVarChar,5,0) ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@teModCode",GXType.NVarChar,8,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000P3", "SELECT [FzgFGNRV], [FzgFGNRB], [FzgTime], [FzgPrice], [FzgNoticeId], [FzgInfoTextId], [FzgFachBereichId], [tbCountry], [ZubPartNumber], [ZubOwner], [tbFabrikat], [tbModGrup], [teModCode] FROM [ErpAccesoriosModelos] WITH (NOLOCK) WHERE [ZubPartNumber] = @ZubPartNumber AND [ZubOwner] = @ZubOwner AND [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [teModCode] = @teModCode ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ZubPartNumber",GXType.NVarChar,35,0) ,new ParDef("@ZubOwner",GXType.NVarChar,5,0) ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@teModCode",GXType.NVarChar,8,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000P4", "SELECT [tbCountry] FROM [ErpAccesorios] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ZubPartNumber] = @ZubPartNumber AND [ZubOwner] = @ZubOwner ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@ZubPartNumber",GXType.NVarChar,35,0) ,new ParDef("@ZubOwner",GXType.NVarChar,5,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000P5", "SELECT [tbCountry] FROM [ErpModelos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [teModCode] = @teModCode ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@teModCode",GXType.NVarChar,8,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000P6", "SELECT TM1.[FzgFGNRV], TM1.[FzgFGNRB], TM1.[FzgTime], TM1.[FzgPrice], TM1.[FzgNoticeId], TM1.[FzgInfoTextId], TM1.[FzgFachBereichId], TM1.[tbCountry], TM1.[ZubPartNumber], TM1.[ZubOwner], TM1.[tbFabrikat], TM1.[tbModGrup], TM1.[teModCode] FROM [ErpAccesoriosModelos] TM1 WITH (NOLOCK) WHERE TM1.[ZubPartNumber] = @ZubPartNumber and TM1.[ZubOwner] = @ZubOwner and TM1.[tbCountry] = @tbCountry and TM1.[tbFabrikat] = @tbFabrikat and TM1.[tbModGrup] = @tbModGrup and TM1.[teModCode] = @teModCode ORDER BY TM1.[ZubPartNumber], TM1.[ZubOwner], TM1.[tbCountry], TM1.[tbFabrikat], TM1.[tbModGrup], TM1.[teModCode]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ZubPartNumber",GXType.NVarChar,35,0) ,new ParDef("@ZubOwner",GXType.NVarChar,5,0) ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@teModCode",GXType.NVarChar,8,0)}, 100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000P7", "SELECT [tbCountry] FROM [ErpAccesorios] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ZubPartNumber] = @ZubPartNumber AND [ZubOwner] = @ZubOwner ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@ZubPartNumber",GXType.NVarChar,35,0) ,new ParDef("@ZubOwner",GXType.NVarChar,5,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000P8", "SELECT [tbCountry] FROM [ErpModelos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [teModCode] = @teModCode ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@teModCode",GXType.NVarChar,8,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000P9", "SELECT [ZubPartNumber], [ZubOwner], [tbCountry], [tbFabrikat], [tbModGrup], [teModCode] FROM [ErpAccesoriosModelos] WITH (NOLOCK) WHERE [ZubPartNumber] = @ZubPartNumber AND [ZubOwner] = @ZubOwner AND [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [teModCode] = @teModCode  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ZubPartNumber",GXType.NVarChar,35,0) ,new ParDef("@ZubOwner",GXType.NVarChar,5,0) ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@teModCode",GXType.NVarChar,8,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000P10", "SELECT TOP 1 [ZubPartNumber], [ZubOwner], [tbCountry], [tbFabrikat], [tbModGrup], [teModCode] FROM [ErpAccesoriosModelos] WITH (NOLOCK) WHERE ( [ZubPartNumber] > @ZubPartNumber or [ZubPartNumber] = @ZubPartNumber and [ZubOwner] > @ZubOwner or [ZubOwner] = @ZubOwner and [ZubPartNumber] = @ZubPartNumber and [tbCountry] > @tbCountry or [tbCountry] = @tbCountry and [ZubOwner] = @ZubOwner and [ZubPartNumber] = @ZubPartNumber and [tbFabrikat] > @tbFabrikat or [tbFabrikat] = @tbFabrikat and [tbCountry] = @tbCountry and [ZubOwner] = @ZubOwner and [ZubPartNumber] = @ZubPartNumber and [tbModGrup] > @tbModGrup or [tbModGrup] = @tbModGrup and [tbFabrikat] = @tbFabrikat and [tbCountry] = @tbCountry and [ZubOwner] = @ZubOwner and [ZubPartNumber] = @ZubPartNumber and [teModCode] > @teModCode) ORDER BY [ZubPartNumber], [ZubOwner], [tbCountry], [tbFabrikat], [tbModGrup], [teModCode]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ZubPartNumber",GXType.NVarChar,35,0) ,new ParDef("@ZubOwner",GXType.NVarChar,5,0) ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@teModCode",GXType.NVarChar,8,0)}, 1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T000P11", "SELECT TOP 1 [ZubPartNumber], [ZubOwner], [tbCountry], [tbFabrikat], [tbModGrup], [teModCode] FROM [ErpAccesoriosModelos] WITH (NOLOCK) WHERE ( [ZubPartNumber] < @ZubPartNumber or [ZubPartNumber] = @ZubPartNumber and [ZubOwner] < @ZubOwner or [ZubOwner] = @ZubOwner and [ZubPartNumber] = @ZubPartNumber and [tbCountry] < @tbCountry or [tbCountry] = @tbCountry and [ZubOwner] = @ZubOwner and [ZubPartNumber] = @ZubPartNumber and [tbFabrikat] < @tbFabrikat or [tbFabrikat] = @tbFabrikat and [tbCountry] = @tbCountry and [ZubOwner] = @ZubOwner and [ZubPartNumber] = @ZubPartNumber and [tbModGrup] < @tbModGrup or [tbModGrup] = @tbModGrup and [tbFabrikat] = @tbFabrikat and [tbCountry] = @tbCountry and [ZubOwner] = @ZubOwner and [ZubPartNumber] = @ZubPartNumber and [teModCode] < @teModCode) ORDER BY [ZubPartNumber] DESC, [ZubOwner] DESC, [tbCountry] DESC, [tbFabrikat] DESC, [tbModGrup] DESC, [teModCode] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@ZubPartNumber",GXType.NVarChar,35,0) ,new ParDef("@ZubOwner",GXType.NVarChar,5,0) ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@teModCode",GXType.NVarChar,8,0)}, 1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T000P12", "INSERT INTO [ErpAccesoriosModelos]([FzgFGNRV], [FzgFGNRB], [FzgTime], [FzgPrice], [FzgNoticeId], [FzgInfoTextId], [FzgFachBereichId], [tbCountry], [ZubPartNumber], [ZubOwner], [tbFabrikat], [tbModGrup], [teModCode]) VALUES(@FzgFGNRV, @FzgFGNRB, @FzgTime, @FzgPrice, @FzgNoticeId, @FzgInfoTextId, @FzgFachBereichId, @tbCountry, @ZubPartNumber, @ZubOwner, @tbFabrikat, @tbModGrup, @teModCode)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@FzgFGNRV",GXType.NVarChar,17,0){Nullable=true} ,new ParDef("@FzgFGNRB",GXType.NVarChar,17,0){Nullable=true} ,new ParDef("@FzgTime",GXType.Decimal,10,0){Nullable=true} ,new ParDef("@FzgPrice",GXType.Decimal,12,3){Nullable=true} ,new ParDef("@FzgNoticeId",GXType.Decimal,11,0){Nullable=true} ,new ParDef("@FzgInfoTextId",GXType.Decimal,11,0){Nullable=true} ,new ParDef("@FzgFachBereichId",GXType.Decimal,11,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@ZubPartNumber",GXType.NVarChar,35,0) ,new ParDef("@ZubOwner",GXType.NVarChar,5,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@teModCode",GXType.NVarChar,8,0)})
                ,new CursorDef("T000P13", "UPDATE [ErpAccesoriosModelos] SET [FzgFGNRV]=@FzgFGNRV, [FzgFGNRB]=@FzgFGNRB, [FzgTime]=@FzgTime, [FzgPrice]=@FzgPrice, [FzgNoticeId]=@FzgNoticeId, [FzgInfoTextId]=@FzgInfoTextId, [FzgFachBereichId]=@FzgFachBereichId  WHERE [ZubPartNumber] = @ZubPartNumber AND [ZubOwner] = @ZubOwner AND [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [teModCode] = @teModCode", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@FzgFGNRV",GXType.NVarChar,17,0){Nullable=true} ,new ParDef("@FzgFGNRB",GXType.NVarChar,17,0){Nullable=true} ,new ParDef("@FzgTime",GXType.Decimal,10,0){Nullable=true} ,new ParDef("@FzgPrice",GXType.Decimal,12,3){Nullable=true} ,new ParDef("@FzgNoticeId",GXType.Decimal,11,0){Nullable=true} ,new ParDef("@FzgInfoTextId",GXType.Decimal,11,0){Nullable=true} ,new ParDef("@FzgFachBereichId",GXType.Decimal,11,0){Nullable=true} ,new ParDef("@ZubPartNumber",GXType.NVarChar,35,0) ,new ParDef("@ZubOwner",GXType.NVarChar,5,0) ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@teModCode",GXType.NVarChar,8,0)})
                ,new CursorDef("T000P14", "DELETE FROM [ErpAccesoriosModelos]  WHERE [ZubPartNumber] = @ZubPartNumber AND [ZubOwner] = @ZubOwner AND [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [teModCode] = @teModCode", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@ZubPartNumber",GXType.NVarChar,35,0) ,new ParDef("@ZubOwner",GXType.NVarChar,5,0) ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@teModCode",GXType.NVarChar,8,0)})
                ,new CursorDef("T000P15", "SELECT [ZubPartNumber], [ZubOwner], [tbCountry], [tbFabrikat], [tbModGrup], [teModCode] FROM [ErpAccesoriosModelos] WITH (NOLOCK) ORDER BY [ZubPartNumber], [ZubOwner], [tbCountry], [tbFabrikat], [tbModGrup], [teModCode]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000P16", "SELECT [tbCountry] FROM [ErpAccesorios] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [ZubPartNumber] = @ZubPartNumber AND [ZubOwner] = @ZubOwner ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@ZubPartNumber",GXType.NVarChar,35,0) ,new ParDef("@ZubOwner",GXType.NVarChar,5,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000P17", "SELECT [tbCountry] FROM [ErpModelos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [tbModGrup] = @tbModGrup AND [teModCode] = @teModCode ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@tbModGrup",GXType.NVarChar,3,0) ,new ParDef("@teModCode",GXType.NVarChar,8,0)}, 1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the cursor at position cursor into buf, always into element 0 of
      /// each array, so buf holds one row at a time and the next fetch overwrites it. The casts
      /// assume buf holds arrays of exactly these types in this order; a mismatch throws
      /// InvalidCastException and a buf with too few entries throws IndexOutOfRangeException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursors 10, 11 and 12, and any index outside 0 to 15, match no case, so the method
         // returns without touching buf.
         switch ( cursor )
         {
               // Full-row layout: each of the seven nullable Fzg columns takes two slots, value
               // then wasNull flag, so result column k for k from 1 to 7 lands in buf[2k-2] with
               // its flag in buf[2k-1]; e.g. column 4, FzgPrice, goes to buf[6] and its flag to
               // buf[7]. The flag records whether that column was NULL. The six key columns follow
               // in buf[14] to buf[19] with no flag, making twenty slots in all.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 17);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 17);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((long[]) buf[8])[0] = rslt.getLong(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((long[]) buf[10])[0] = rslt.getLong(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((long[]) buf[12])[0] = rslt.getLong(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getString(8, 3);
                  ((string[]) buf[15])[0] = rslt.getString(9, 35);
                  ((string[]) buf[16])[0] = rslt.getString(10, 5);
                  ((string[]) buf[17])[0] = rslt.getString(11, 2);
                  ((string[]) buf[18])[0] = rslt.getString(12, 3);
                  ((string[]) buf[19])[0] = rslt.getString(13, 8);
                  // Each case ends with return, which C# requires instead of falling through;
                  // nothing remains to do after the switch.
                  return;
               // Same twenty-slot layout as case 0, because T000P3 selects the same thirteen
               // columns in the same order and differs only in its lock hint. FzgTime,
               // FzgNoticeId, FzgInfoTextId and FzgFachBereichId have scale 0 in the ParDefs and
               // are read with getLong, while FzgPrice, with scale 3, is read with getDecimal.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 17);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 17);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((long[]) buf[8])[0] = rslt.getLong(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((long[]) buf[10])[0] = rslt.getLong(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((long[]) buf[12])[0] = rslt.getLong(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getString(8, 3);
                  ((string[]) buf[15])[0] = rslt.getString(9, 35);
                  ((string[]) buf[16])[0] = rslt.getString(10, 5);
                  ((string[]) buf[17])[0] = rslt.getString(11, 2);
                  ((string[]) buf[18])[0] = rslt.getString(12, 3);
                  ((string[]) buf[19])[0] = rslt.getString(13, 8);
                  return;
               // T000P4 selects only tbCountry from ErpAccesorios, so a single string slot is
               // filled; since tbCountry is also part of the filter, the fetch mainly shows
               // whether a matching part row exists.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // T000P5 does the same for ErpModelos, filtered by tbCountry, tbFabrikat, tbModGrup
               // and teModCode; the read length 3 matches the tbCountry ParDef.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // T000P6 returns the thirteen columns in the same order as T000P2 and T000P3, so
               // the same twenty slots are filled the same way.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 17);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 17);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((long[]) buf[8])[0] = rslt.getLong(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((long[]) buf[10])[0] = rslt.getLong(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((long[]) buf[12])[0] = rslt.getLong(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getString(8, 3);
                  ((string[]) buf[15])[0] = rslt.getString(9, 35);
                  ((string[]) buf[16])[0] = rslt.getString(10, 5);
                  ((string[]) buf[17])[0] = rslt.getString(11, 2);
                  ((string[]) buf[18])[0] = rslt.getString(12, 3);
                  ((string[]) buf[19])[0] = rslt.getString(13, 8);
                  return;
               // Same query and one-slot layout as case 2, held at its own index with its own
               // cursor object from getCursors.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // Same as case 3: an ErpModelos lookup that writes only tbCountry into buf[0].
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // T000P9 returns only the six key columns into buf[0] to buf[5], read with lengths
               // 35, 5, 3, 2, 3 and 8 to match the ParDefs; cases 8, 9 and 13 share this layout.
               // OPTION (FAST 1) asks SQL Server to plan for returning the first row quickly.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 35);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  ((string[]) buf[4])[0] = rslt.getString(5, 3);
                  ((string[]) buf[5])[0] = rslt.getString(6, 8);
                  return;
               // T000P10 finds the next key. AND binds tighter than OR, so the WHERE is a chain of
               // terms: a greater ZubPartNumber, or the same ZubPartNumber with a greater
               // ZubOwner, and so on down to teModCode; with ascending ORDER BY and TOP 1 this
               // yields the smallest key strictly above the parameters. E.g. from (P1, O1, DE, 01,
               // A10, M1), a row (P1, O1, DE, 01, A10, M2) wins over (P1, O2, DE, 01, A10, M1)
               // because it sorts first; no row means nothing follows.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 35);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  ((string[]) buf[4])[0] = rslt.getString(5, 3);
                  ((string[]) buf[5])[0] = rslt.getString(6, 8);
                  return;
               // T000P11 mirrors case 8 with < and DESC ordering, giving the largest key strictly
               // below the parameters; an empty result means nothing comes before it. All these
               // comparisons follow the database collation of each column.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 35);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  ((string[]) buf[4])[0] = rslt.getString(5, 3);
                  ((string[]) buf[5])[0] = rslt.getString(6, 8);
                  return;
               // T000P15 has no parameters and walks the whole table in key order, filling the
               // same six key slots once per fetched row; since each row overwrites element 0,
               // each key has to be used before the next fetch.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 35);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  ((string[]) buf[4])[0] = rslt.getString(5, 3);
                  ((string[]) buf[5])[0] = rslt.getString(6, 8);
                  return;
               // T000P16 repeats the ErpAccesorios lookup of cases 2 and 5, writing tbCountry into
               // buf[0].
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // T000P17 repeats the ErpModelos lookup of cases 3 and 6, writing tbCountry into
               // buf[0].
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
         }
      }

   }

}
