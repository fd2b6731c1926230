/*
 * Defines the SQL Server statements for one mail-template row of ERPLineasCorreos and its lookups,
 * and copies each fetched row into typed buffers. getCursors first makes sure the shared
 * definition table exists, then wraps each definition by position: sixteen cursors, of which
 * indexes 9 to 11 (insert, update, delete) are update cursors and the rest are read cursors.
 * getResults is then called with a cursor index and the current row, and writes each column into
 * element 0 of the matching slot of buf. The slot order in each case therefore has to follow that
 * cursor's SELECT column order. Indexes 9 to 11 have no case because they return no rows.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// Data-store helper of erpmodeloscorreos: the mail template of a brand (ERPLineasCorreos, keyed
   /// by country, brand and mail code), the mail code it names (ERPCorreos), the brand check and
   /// the brands of the page's combo (Marcas). Cursor N is the page's T0007N+2; its buffers are
   /// the ones the page builds in initialize().
   /// </summary>
   public class erpmodeloscorreos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Runs cursorDefinitions before reading def, because def stays null until that first call.
      /// The position of each wrapper in the returned array is the cursor index used by getResults,
      /// so reordering entries here or in def shifts every index and breaks the buffer layouts.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Entries 9, 10 and 11 wrap the INSERT, UPDATE and DELETE statements as UpdateCursor.
         // Every other entry wraps a SELECT as ForEachCursor.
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
          ,new UpdateCursor(def[9])
          ,new UpdateCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
         };
      }

      /// <summary>
      /// Static, so every instance shares one array. It is built on first use and then reused for
      /// all later calls.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the statement table once, with the SQL text and the typed parameter list of each
      /// cursor.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Once def is set this block is skipped, so every later call sees the same definitions.
         if ( def == null )
         {
            // By index: 0 reads the full template row by country, brand and code WITH (UPDLOCK),
            // which takes an update lock on it; 1 reads the same row without locking; 2 checks
            // that the country and brand pair exists in Marcas; 3, 5, 12 and 15 read one
            // ERPCorreos row by country and code; 4 joins the template with its ERPCorreos row; 6
            // checks the key exists; 7 and 8 step to the next or previous code; 13 lists a brand's
            // codes; 14 lists a country's brands. Keys bind as NVarChar 3, NVarChar 2 and Int16.
            def = new CursorDef[] {
                new CursorDef("T00072", "SELECT [CorreosParaName], [CorreosParaMail], [CorreosCopiaUno], [CorreosCopiaUnoN], [CorreosCopiaDos], [CorreosCopiaDosN], [CorreosCopiaTres], [CorreosCopiaTresN], [CorreosAsunto], [CorreosBody], [CorreosPie], [tbCountry], [tbFabrikat], [CorreosCodigo] FROM [ERPLineasCorreos] WITH (UPDLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [CorreosCodigo] = @CorreosCodigo ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@CorreosCodigo",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T00073", "SELECT [CorreosParaName], [CorreosParaMail], [CorreosCopiaUno], [CorreosCopiaUnoN], [CorreosCopiaDos], [CorreosCopiaDosN], [CorreosCopiaTres], [CorreosCopiaTresN], [CorreosAsunto], [CorreosBody], [CorreosPie], [tbCountry], [tbFabrikat], [CorreosCodigo] FROM [ERPLineasCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [CorreosCodigo] = @CorreosCodigo ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@CorreosCodigo",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T00074", "SELECT [tbCountry] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T00075", "SELECT [CorreosDescripcion], [CorreosDeName], [CorreosDeMail] FROM [ERPCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@CorreosCodigo",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T00076", "SELECT T2.[CorreosDescripcion], T2.[CorreosDeName], T2.[CorreosDeMail], TM1.[CorreosParaName], TM1.[CorreosParaMail], TM1.[CorreosCopiaUno], TM1.[CorreosCopiaUnoN], TM1.[CorreosCopiaDos], TM1.[CorreosCopiaDosN], TM1.[CorreosCopiaTres], TM1.[CorreosCopiaTresN], TM1.[CorreosAsunto], TM1.[CorreosBody], TM1.[CorreosPie], TM1.[tbCountry], TM1.[tbFabrikat], TM1.[CorreosCodigo] FROM ([ERPLineasCorreos] TM1 WITH (NOLOCK) INNER JOIN [ERPCorreos] T2 WITH (NOLOCK) ON T2.[tbCountry] = TM1.[tbCountry] AND T2.[CorreosCodigo] = TM1.[CorreosCodigo]) WHERE TM1.[tbCountry] = @tbCountry and TM1.[tbFabrikat] = @tbFabrikat and TM1.[CorreosCodigo] = @CorreosCodigo ORDER BY TM1.[tbCountry], TM1.[tbFabrikat], TM1.[CorreosCodigo]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@CorreosCodigo",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T00077", "SELECT [CorreosDescripcion], [CorreosDeName], [CorreosDeMail] FROM [ERPCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@CorreosCodigo",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T00078", "SELECT [tbCountry], [tbFabrikat], [CorreosCodigo] FROM [ERPLineasCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [CorreosCodigo] = @CorreosCodigo  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@CorreosCodigo",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T00079", "SELECT TOP 1 [tbCountry], [tbFabrikat], [CorreosCodigo] FROM [ERPLineasCorreos] WITH (NOLOCK) WHERE ( [CorreosCodigo] > @CorreosCodigo) and [tbCountry] = @tbCountry and [tbFabrikat] = @tbFabrikat ORDER BY [tbCountry], [tbFabrikat], [CorreosCodigo]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@CorreosCodigo",GXType.Int16,4,0) ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T000710", "SELECT TOP 1 [tbCountry], [tbFabrikat], [CorreosCodigo] FROM [ERPLineasCorreos] WITH (NOLOCK) WHERE ( [CorreosCodigo] < @CorreosCodigo) and [tbCountry] = @tbCountry and [tbFabrikat] = @tbFabrikat ORDER BY [tbCountry] DESC, [tbFabrikat] DESC, [CorreosCodigo] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@CorreosCodigo",GXType.Int16,4,0) ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 1, GxCacheFrequency.OFF ,true,true )
                ,new CursorDef("T000711", "INSERT INTO [ERPLineasCorreos]([CorreosParaName], [CorreosParaMail], [CorreosCopiaUno], [CorreosCopiaUnoN], [CorreosCopiaDos], [CorreosCopiaDosN], [CorreosCopiaTres], [CorreosCopiaTresN], [CorreosAsunto], [CorreosBody], [CorreosPie], [tbCountry], [tbFabrikat], [CorreosCodigo]) VALUES(@CorreosParaName, @CorreosParaMail, @CorreosCopiaUno, @CorreosCopiaUnoN, @CorreosCopiaDos, @CorreosCopiaDosN, @CorreosCopiaTres, @CorreosCopiaTresN, @CorreosAsunto, @CorreosBody, @CorreosPie, @tbCountry, @tbFabrikat, @CorreosCodigo)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@CorreosParaName",GXType.NVarChar,80,0){Nullable=true} ,new ParDef("@CorreosParaMail",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@CorreosCopiaUno",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@CorreosCopiaUnoN",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@CorreosCopiaDos",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@CorreosCopiaDosN",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@CorreosCopiaTres",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@CorreosCopiaTresN",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@CorreosAsunto",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@CorreosBody",GXType.LongVarChar,2097152,0){Nullable=true} ,new ParDef("@CorreosPie",GXType.LongVarChar,2097152,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@CorreosCodigo",GXType.Int16,4,0)})
                ,new CursorDef("T000712", "UPDATE [ERPLineasCorreos] SET [CorreosParaName]=@CorreosParaName, [CorreosParaMail]=@CorreosParaMail, [CorreosCopiaUno]=@CorreosCopiaUno, [CorreosCopiaUnoN]=@CorreosCopiaUnoN, [CorreosCopiaDos]=@CorreosCopiaDos, [CorreosCopiaDosN]=@CorreosCopiaDosN, [CorreosCopiaTres]=@CorreosCopiaTres, [CorreosCopiaTresN]=@CorreosCopiaTresN, [CorreosAsunto]=@CorreosAsunto, [CorreosBody]=@CorreosBody, [CorreosPie]=@CorreosPie  WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [CorreosCodigo] = @CorreosCodigo", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@CorreosParaName",GXType.NVarChar,80,0){Nullable=true} ,new ParDef("@CorreosParaMail",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@CorreosCopiaUno",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@CorreosCopiaUnoN",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@CorreosCopiaDos",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@CorreosCopiaDosN",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@CorreosCopiaTres",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@CorreosCopiaTresN",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@CorreosAsunto",GXType.NVarChar,100,0){Nullable=true} ,new ParDef("@CorreosBody",GXType.LongVarChar,2097152,0){Nullable=true} ,new ParDef("@CorreosPie",GXType.LongVarChar,2097152,0){Nullable=true} ,new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@CorreosCodigo",GXType.Int16,4,0)})
                ,new CursorDef("T000713", "DELETE FROM [ERPLineasCorreos]  WHERE [tbCountry] = @tbCountry AND [tbFabrikat] = @tbFabrikat AND [CorreosCodigo] = @CorreosCodigo", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0) ,new ParDef("@CorreosCodigo",GXType.Int16,4,0)})
                ,new CursorDef("T000714", "SELECT [CorreosDescripcion], [CorreosDeName], [CorreosDeMail] FROM [ERPCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@CorreosCodigo",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000715", "SELECT [tbCountry], [tbFabrikat], [CorreosCodigo] FROM [ERPLineasCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry and [tbFabrikat] = @tbFabrikat ORDER BY [tbCountry], [tbFabrikat], [CorreosCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@tbFabrikat",GXType.NVarChar,2,0)}, 100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000716", "SELECT [tbCountry], [tbFabrikat], [tbFabrikatNameShort] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @AV9tbCountry ORDER BY [tbFabrikatNameShort] ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@AV9tbCountry",GXType.NVarChar,3,0)}, 100, GxCacheFrequency.OFF ,true,false )
                ,new CursorDef("T000717", "SELECT [CorreosDescripcion], [CorreosDeName], [CorreosDeMail] FROM [ERPCorreos] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [CorreosCodigo] = @CorreosCodigo ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("@tbCountry",GXType.NVarChar,3,0) ,new ParDef("@CorreosCodigo",GXType.Int16,4,0)}, 1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each slot is an array whose element 0
      /// receives one column. For a nullable column, the bool slot right after the value records
      /// wasNull. Strings are read with their column width, for example 80 for the recipient name,
      /// 100 for mail fields, 3 for the country and 2 for the brand. The two long text columns use
      /// getLongVarchar. An index with no case, such as 9 to 11, leaves buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0 and 1 fill 25 slots. Slots 0 to 21 hold eleven value and null-flag
               // pairs: the recipient name and mail, the six CorreosCopia columns, the subject,
               // the body and the footer. Slots 22 to 24 hold the key columns country, brand and
               // code, which carry no null flag because the key is always read.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 80);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 100);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getString(6, 100);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((string[]) buf[12])[0] = rslt.getString(7, 100);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getString(8, 100);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((string[]) buf[16])[0] = rslt.getString(9, 100);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((string[]) buf[18])[0] = rslt.getLongVarchar(10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((string[]) buf[20])[0] = rslt.getLongVarchar(11);
                  ((bool[]) buf[21])[0] = rslt.wasNull(11);
                  ((string[]) buf[22])[0] = rslt.getString(12, 3);
                  ((string[]) buf[23])[0] = rslt.getString(13, 2);
                  ((short[]) buf[24])[0] = rslt.getShort(14);
                  return;
               // Same layout as case 0, because T00073 selects the same columns and differs only
               // in taking no lock. A change to one SELECT list needs the matching change in both
               // cases.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 80);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 100);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 100);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getString(6, 100);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((string[]) buf[12])[0] = rslt.getString(7, 100);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getString(8, 100);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((string[]) buf[16])[0] = rslt.getString(9, 100);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((string[]) buf[18])[0] = rslt.getLongVarchar(10);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((string[]) buf[20])[0] = rslt.getLongVarchar(11);
                  ((bool[]) buf[21])[0] = rslt.wasNull(11);
                  ((string[]) buf[22])[0] = rslt.getString(12, 3);
                  ((string[]) buf[23])[0] = rslt.getString(13, 2);
                  ((short[]) buf[24])[0] = rslt.getShort(14);
                  return;
               // The Marcas check selects only the country, so a single slot is filled. Whether a
               // row came back is what decides the check.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  return;
               // Reads three ERPCorreos columns as value and null-flag pairs: the description at
               // width 60, the sender name at 80 and the sender mail at 100. Cases 5, 12 and 15
               // repeat this layout because their SQL is identical.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
               // Join row: slots 0 to 5 hold the three ERPCorreos columns with null flags, slots 6
               // to 27 hold the eleven template columns with null flags, and slots 28 to 30 hold
               // the key. Every template column sits six slots later than in case 0. For example,
               // the subject, read into slot 16 there, lands in slot 22 here.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 80);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 100);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((string[]) buf[10])[0] = rslt.getString(6, 100);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((string[]) buf[12])[0] = rslt.getString(7, 100);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((string[]) buf[14])[0] = rslt.getString(8, 100);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((string[]) buf[16])[0] = rslt.getString(9, 100);
                  ((bool[]) buf[17])[0] = rslt.wasNull(9);
                  ((string[]) buf[18])[0] = rslt.getString(10, 100);
                  ((bool[]) buf[19])[0] = rslt.wasNull(10);
                  ((string[]) buf[20])[0] = rslt.getString(11, 100);
                  ((bool[]) buf[21])[0] = rslt.wasNull(11);
                  ((string[]) buf[22])[0] = rslt.getString(12, 100);
                  ((bool[]) buf[23])[0] = rslt.wasNull(12);
                  ((string[]) buf[24])[0] = rslt.getLongVarchar(13);
                  ((bool[]) buf[25])[0] = rslt.wasNull(13);
                  ((string[]) buf[26])[0] = rslt.getLongVarchar(14);
                  ((bool[]) buf[27])[0] = rslt.wasNull(14);
                  ((string[]) buf[28])[0] = rslt.getString(15, 3);
                  ((string[]) buf[29])[0] = rslt.getString(16, 2);
                  ((short[]) buf[30])[0] = rslt.getShort(17);
                  return;
               // Same ERPCorreos read and layout as case 3.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
               // Key-only row: country, brand and code go into slots 0 to 2 with no null flags.
               // Cases 7, 8 and 13 share this layout, so callers can pass the same buffer set to
               // each of them.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // Next-code step: TOP 1 with CorreosCodigo greater than the given one, in ascending
               // order, within the same country and brand. With codes 3, 7 and 9 stored, current
               // code 7 yields 9 and current code 9 yields no row. Parameters bind in the order
               // code, country, brand, unlike most other cursors.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // Previous-code step: TOP 1 below the given code in descending order. With codes 3,
               // 7 and 9 stored, current code 7 yields 3 and current code 3 yields no row.
               // Parameters bind in the order code, country, brand, as in case 7.
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // Another ERPCorreos read with the same columns and slots as case 3.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
               // One row per template of the given country and brand, ordered by code. Fetching
               // continues until no row is left.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // Brands of one country ordered by their short name. The short name is read at
               // width 10 with its null flag in slot 3, while country and brand in slots 0 and 1
               // have none. This cursor binds its parameter as @AV9tbCountry rather than
               // @tbCountry.
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Same ERPCorreos read and layout as case 3.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
         }
      }

   }

}
