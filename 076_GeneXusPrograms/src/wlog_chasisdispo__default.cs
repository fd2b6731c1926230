/*
 * Holds the SQL Server statements of one screen and reads their rows. Five cursors are defined
 * once in a static table, and getCursors hands them out in that order, so a cursor's index is the
 * number that getDynamicStatement and getResults switch on. Cursors 0, 1 and 4 have fixed text
 * with the country as their only parameter. Cursors 2 and 3 are built per call:
 * getDynamicStatement routes them to two builders that share where_H001T4, so the page of vehicles
 * and its count apply the same conditions. getResults then copies each fetched column into the
 * caller's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The statements of wlog_chasisdispo: the brands of the country (the brand filter and the
   /// brand column), the sold vehicles to deliver from a date with the filters that are given (a
   /// page of them, and their count), and the state groups of the country.
   /// </summary>
   public class wlog_chasisdispo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the page query for cursor 2 in three parts: the fixed columns and joins, the
      /// conditions from where_H001T4, then an order and paging clause. It returns the text
      /// together with a flag array of ten entries, one for each parameter of prmH001T4 in the same
      /// order. Of its arguments, the six filter values AV16 to AV26 are the ones that shape the
      /// conditions.
      /// </summary>
      protected Object[] conditional_H001T4( IGxContext context ,
                                             string AV16Sch_Vin ,
                                             short AV20Sch_GrupoEstadoID ,
                                             DateTime AV22FechaTer ,
                                             string AV24Tgt_FVDTNR ,
                                             string AV25Tgt_FZGKOMM ,
                                             string AV26tgt_fabfab ,
                                             string A588Sch_Vin ,
                                             short A639Sch_GrupoEstadoID ,
                                             DateTime A700Sch_FechaEntrega ,
                                             string A710Tgt_FVDTNR ,
                                             string A623Tgt_FZGKOMM ,
                                             string A590Tgt_FabFab ,
                                             string A705Tgt_VKZ ,
                                             DateTime AV23FechaIni )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[10];
         Object[] GXv_Object2 = new Object[2];
         // The column order here is the order getResults reads under case 2, so moving or adding a
         // column means changing the buffer indexes there.
         scmdbuf = "SELECT T1.[tbCountry], T2.[Sch_GrupoEstadoID], T1.[Tgt_VKZ], T3.[Sch_GrupoEstadoNombre], T1.[Tgt_FVDTNR], T1.[Sch_FechaEntrega], T1.[Sch_EstadoActual] AS Sch_EstadoActual, T1.[Tgt_Color], T1.[Sch_FechaArribo], T1.[Tgt_Motn], T1.[Tgt_FabFab], T1.[Tgt_Modbez], T1.[Tgt_Modell], T1.[Sch_Vin], T1.[Tgt_FZGKOMM], T1.[Tgt_HDL], T1.[Tgt_FakDat], T1.[Sch_Comentario]";
         // The LEFT JOINs keep vehicles whose current state has no row in Log_EstadosSch, or whose
         // state has no group. Their group id and group name then come back null, which getResults
         // records in its null flags.
         scmdbuf += " FROM (([Log_Privotro] T1 WITH (NOLOCK) LEFT JOIN [Log_EstadosSch] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[Sch_EstadoID] = T1.[Sch_EstadoActual]) LEFT JOIN [Log_GrupoEstado] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[Sch_GrupoEstadoID] = T2.[Sch_GrupoEstadoID])";
         where_H001T4( sWhereString, GXv_int1, AV16Sch_Vin, AV20Sch_GrupoEstadoID, AV22FechaTer, AV24Tgt_FVDTNR, AV25Tgt_FZGKOMM, AV26tgt_fabfab);
         scmdbuf += sWhereString;
         // SQL Server requires ORDER BY before OFFSET...FETCH. Sorting on country and then VIN
         // gives consecutive pages one order to step through.
         scmdbuf += " ORDER BY T1.[tbCountry], T1.[Sch_Vin]";
         // Skips @GXPagingFrom2 rows and then takes @GXPagingTo2 rows, or 1e9 rows when that value
         // is zero or less, so a non-positive size returns every remaining row. For example, From
         // 20 with To 10 gives rows 21 to 30, and From 0 with To 0 gives all rows.
         scmdbuf += " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the count for cursor 3 from the same joins and the same where_H001T4 conditions,
      /// but with no order and no paging, so the total matches what cursor 2 pages through. Its
      /// flag array has seven entries, matching prmH001T5, which has no paging parameters.
      /// </summary>
      protected Object[] conditional_H001T5( IGxContext context ,
                                             string AV16Sch_Vin ,
                                             short AV20Sch_GrupoEstadoID ,
                                             DateTime AV22FechaTer ,
                                             string AV24Tgt_FVDTNR ,
                                             string AV25Tgt_FZGKOMM ,
                                             string AV26tgt_fabfab ,
                                             string A588Sch_Vin ,
                                             short A639Sch_GrupoEstadoID ,
                                             DateTime A700Sch_FechaEntrega ,
                                             string A710Tgt_FVDTNR ,
                                             string A623Tgt_FZGKOMM ,
                                             string A590Tgt_FabFab ,
                                             string A705Tgt_VKZ ,
                                             DateTime AV23FechaIni )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[7];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT COUNT(*) FROM (([Log_Privotro] T1 WITH (NOLOCK) LEFT JOIN [Log_EstadosSch] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[Sch_EstadoID] = T1.[Sch_EstadoActual]) LEFT JOIN [Log_GrupoEstado] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[Sch_GrupoEstadoID] = T2.[Sch_GrupoEstadoID])";
         where_H001T4( sWhereString, GXv_int3, AV16Sch_Vin, AV20Sch_GrupoEstadoID, AV22FechaTer, AV24Tgt_FVDTNR, AV25Tgt_FZGKOMM, AV26tgt_fabfab);
         scmdbuf += sWhereString;
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// The conditions of the list and of its count: sold vehicles (Tgt_VKZ 'V') to deliver from
      /// the start date, and each filter that is given; a filter that is not given leaves its
      /// parameter out (its flag set).
      /// </summary>
      void where_H001T4( System.Text.StringBuilder sWhereString ,
                         short[] GXv_int ,
                         string AV16Sch_Vin ,
                         short AV20Sch_GrupoEstadoID ,
                         DateTime AV22FechaTer ,
                         string AV24Tgt_FVDTNR ,
                         string AV25Tgt_FZGKOMM ,
                         string AV26tgt_fabfab )
      {
         // This condition is always added and its flag is never set, so flag index 0 stays 0 and
         // @AV23FechaIni is always bound.
         AddWhere(sWhereString, "(T1.[Sch_FechaEntrega] >= @AV23FechaIni)");
         // The value is trimmed first, so a value of only spaces counts as not given. Flag indexes
         // 1 to 6 follow the parameter order of prmH001T4 and prmH001T5. For example, a blank VIN
         // with every other filter given leaves the flags as {0,1,0,0,0,0,0}.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Sch_Vin)) )
         {
            AddWhere(sWhereString, "(T1.[Sch_Vin] like @lV16Sch_Vin)");
         }
         else
         {
            GXv_int[1] = 1;
         }
         // Zero counts as no group. When a group is given, the comparison also drops vehicles that
         // have no state row, because the LEFT JOIN leaves their group id null.
         if ( ! (0==AV20Sch_GrupoEstadoID) )
         {
            AddWhere(sWhereString, "(T2.[Sch_GrupoEstadoID] = @AV20Sch_GrupoEstadoID)");
         }
         else
         {
            GXv_int[2] = 1;
         }
         // DateTime.MinValue counts as no end date, and the range is then open above the start
         // date.
         if ( ! (DateTime.MinValue==AV22FechaTer) )
         {
            AddWhere(sWhereString, "(T1.[Sch_FechaEntrega] <= @AV22FechaTer)");
         }
         else
         {
            GXv_int[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24Tgt_FVDTNR)) )
         {
            AddWhere(sWhereString, "(T1.[Tgt_FVDTNR] like @lV24Tgt_FVDTNR)");
         }
         else
         {
            GXv_int[4] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25Tgt_FZGKOMM)) )
         {
            AddWhere(sWhereString, "(T1.[Tgt_FZGKOMM] like @lV25Tgt_FZGKOMM)");
         }
         else
         {
            GXv_int[5] = 1;
         }
         // Unlike the three text filters above, this code is compared with = rather than like.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26tgt_fabfab)) )
         {
            AddWhere(sWhereString, "(T1.[Tgt_FabFab] = @AV26tgt_fabfab)");
         }
         else
         {
            GXv_int[6] = 1;
         }
         // This condition is added last and always, and it binds no parameter, so it has no flag.
         AddWhere(sWhereString, "(T1.[Tgt_VKZ] = 'V')");
      }

      /// <summary>
      /// Cursors 2 and 3 get their text here on each call. dynConstraints must hold 14 values in
      /// the order the casts expect: the six filters, then seven row values, then the start date.
      /// Otherwise a cast throws. Every other cursor number falls through to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                     return conditional_H001T4(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (DateTime)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (DateTime)dynConstraints[13] );
               case 3 :
                     return conditional_H001T5(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (DateTime)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (DateTime)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (DateTime)dynConstraints[13] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Calls cursorDefinitions first so that def exists. Each cursor's position in the returned
      /// array is the number that getDynamicStatement and getResults use for it.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
      }

      /// <summary>
      /// The field is static, so it is built once, on the first getCursors call, and shared by
      /// every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each ParDef gives a parameter's name, type and size. The order of a list is its
            // binding order, which is also the order the flag arrays index.
            Object[] prmH001T2 ;
            prmH001T2 = new Object[] {
            new ParDef("@AV10tbcountry",GXType.NChar,3,0)
            } ;
            Object[] prmH001T3 ;
            prmH001T3 = new Object[] {
            new ParDef("@AV10tbcountry",GXType.NChar,3,0)
            } ;
            Object[] prmH001T6 ;
            prmH001T6 = new Object[] {
            new ParDef("@AV10tbcountry",GXType.NChar,3,0)
            } ;
            // @GXPagingTo2 is listed twice, once for each of its two uses in the paging clause.
            // The flag array of cursor 2 has ten entries to match this list.
            Object[] prmH001T4 ;
            prmH001T4 = new Object[] {
            new ParDef("@AV23FechaIni",GXType.Date,8,0) ,
            new ParDef("@lV16Sch_Vin",GXType.NChar,17,0) ,
            new ParDef("@AV20Sch_GrupoEstadoID",GXType.Int16,4,0) ,
            new ParDef("@AV22FechaTer",GXType.Date,8,0) ,
            new ParDef("@lV24Tgt_FVDTNR",GXType.NChar,30,0) ,
            new ParDef("@lV25Tgt_FZGKOMM",GXType.NChar,8,0) ,
            new ParDef("@AV26tgt_fabfab",GXType.NChar,2,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            } ;
            Object[] prmH001T5 ;
            prmH001T5 = new Object[] {
            new ParDef("@AV23FechaIni",GXType.Date,8,0) ,
            new ParDef("@lV16Sch_Vin",GXType.NChar,17,0) ,
            new ParDef("@AV20Sch_GrupoEstadoID",GXType.Int16,4,0) ,
            new ParDef("@AV22FechaTer",GXType.Date,8,0) ,
            new ParDef("@lV24Tgt_FVDTNR",GXType.NChar,30,0) ,
            new ParDef("@lV25Tgt_FZGKOMM",GXType.NChar,8,0) ,
            new ParDef("@AV26tgt_fabfab",GXType.NChar,2,0)
            } ;
            // The order of this array sets the cursor numbers. H001T4 and H001T5 carry no fixed
            // statement; their text comes from getDynamicStatement. H001T6 returns the state
            // groups in their Sch_GrupoEstadoOrden order within the country.
            def= new CursorDef[] {
                new CursorDef("H001T2", "SELECT [tbFabrikat], [tbFabrikatName], [tbCountry] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbcountry ORDER BY [tbCountry], [tbFabrikat] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001T2, 0,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H001T3", "SELECT [tbFabrikat], [tbFabrikatName], [tbCountry] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbcountry ORDER BY [tbCountry], [tbFabrikat] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001T3, 0,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H001T4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001T4, 11,GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H001T5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001T5, 1,GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H001T6", "SELECT [tbCountry], [Sch_GrupoEstadoFlag], [Sch_GrupoEstadoNombre], [Sch_GrupoEstadoID], [Sch_GrupoEstadoOrden] FROM [Log_GrupoEstado] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbcountry ORDER BY [tbCountry], [Sch_GrupoEstadoOrden] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001T6, 100,GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the caller's buffers. Each column goes to slot 0 of one buf
      /// array, and a nullable column is followed by its wasNull flag in the next buf entry. The
      /// buf layout for a cursor must therefore follow that cursor's SELECT column order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0 and 1 run the same SELECT, so they share one layout. The second
               // argument of getString is the column length.
               case 0 :
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  return;
               // Eighteen columns fill 34 entries, because tbCountry (column 1) and Sch_Vin
               // (column 14) have no null flag and every other column has one. Sch_Comentario is
               // read with getLongVarchar, which takes no length.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 50);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 30);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 50);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 60);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 20);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 2);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 40);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((string[]) buf[23])[0] = rslt.getString(13, 8);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getString(14, 17);
                  ((string[]) buf[26])[0] = rslt.getString(15, 8);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((string[]) buf[28])[0] = rslt.getString(16, 6);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((DateTime[]) buf[30])[0] = rslt.getGXDate(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((string[]) buf[32])[0] = rslt.getLongVarchar(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  return;
               // The single COUNT(*) value is read as a long.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // The columns follow the H001T6 SELECT: country, flag, name, id and order. The
               // country and the group id have no null flag, and the flag column is read as a
               // short.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 50);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
         }
      }
   }
}
