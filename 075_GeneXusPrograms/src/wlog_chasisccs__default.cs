/*
 * Holds the SQL for five cursors over the Default data store and copies their rows into the
 * caller's buffers. Three cursors have fixed text bound to the country. The paged list and its
 * count are built at run time: getDynamicStatement sends cursor 2 to conditional_H001Z4 and cursor
 * 3 to conditional_H001Z5. Both use where_H001Z4, so the count covers the same rows the list pages
 * through. Each builder returns the SQL text and a flag array whose positions follow the ParDef
 * lists in cursorDefinitions. getCursors builds the static definitions before any cursor is
 * created, and getResults reads columns in SELECT order into buffers laid out per cursor.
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
   /// The statements of wlog_chasisccs: the brands of the country (the brand filter and the
   /// brand column), the sold vehicles to deliver from a date with the filters that are given (a
   /// page of them, and their count), and the state groups of the country.
   /// </summary>
   public class wlog_chasisccs__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the text of the paged list (cursor 2): the fixed columns and joins, the shared
      /// conditions, then the ordering and paging. It returns a two-item array holding the SQL
      /// string and the flag array that where_H001Z4 filled. The joins are LEFT joins, so a vehicle
      /// whose current state has no row in Log_EstadosSch, or no group in Log_GrupoEstado, is still
      /// listed with null group columns, unless the state group filter is set.
      /// </summary>
      protected Object[] conditional_H001Z4( IGxContext context ,
                                             string A622Tgt_HDL ,
                                             string[] aP0_Tgt_HDL ,
                                             string A590Tgt_FabFab ,
                                             string[] aP1_tbFabrikat ,
                                             string AV16Sch_Vin ,
                                             short AV23Sch_GrupoEstadoID ,
                                             short AV36Tipo ,
                                             DateTime AV25FechaTer ,
                                             string AV34Tgt_FVDTNR ,
                                             string AV35Tgt_FZGKOMM ,
                                             string AV37tgt_fabfab ,
                                             string A588Sch_Vin ,
                                             short A639Sch_GrupoEstadoID ,
                                             DateTime A700Sch_FechaEntrega ,
                                             DateTime AV24FechaIni ,
                                             string A710Tgt_FVDTNR ,
                                             string A623Tgt_FZGKOMM ,
                                             DateTime A604Sch_FechaDespacho ,
                                             string AV10tbcountry ,
                                             string A179tbCountry ,
                                             string A705Tgt_VKZ )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // One flag per entry of prmH001Z4 (13 of them), in the same order; where_H001Z4 sets 1 at
         // the index of each filter it leaves out of the text. Indices 0 (country) and 10 to 12
         // (paging) are never set, so those values are always bound.
         short[] GXv_int1 = new short[13];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T1.[Sch_EstadoActual] AS Sch_EstadoActual, T1.[tbCountry], T1.[Tgt_VKZ], T1.[Sch_FechaDespacho], T3.[Sch_GrupoEstadoNombre], T1.[Tgt_FVDTNR], T1.[Sch_FechaEntrega], T1.[Sch_DestinoGD], T1.[Tgt_Color], T1.[Tgt_Motn], T1.[Tgt_FabFab], T1.[Tgt_Modbez], T1.[Tgt_Modell], T1.[Sch_Vin], T1.[Tgt_FZGKOMM], T1.[Tgt_HDL], T2.[Sch_GrupoEstadoID], T1.[Tgt_FakDat], T1.[Sch_Comentario]";
         scmdbuf += " FROM (([Log_Privotro] T1 WITH (NOLOCK) LEFT JOIN [Log_EstadosSch] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[Sch_EstadoID] = T1.[Sch_EstadoActual]) LEFT JOIN [Log_GrupoEstado] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[Sch_GrupoEstadoID] = T2.[Sch_GrupoEstadoID])";
         where_H001Z4( sWhereString, GXv_int1, aP0_Tgt_HDL, aP1_tbFabrikat, AV16Sch_Vin, AV23Sch_GrupoEstadoID, AV36Tipo, AV25FechaTer, AV34Tgt_FVDTNR, AV35Tgt_FZGKOMM, AV37tgt_fabfab);
         scmdbuf += sWhereString;
         // SQL Server accepts OFFSET and FETCH only after an ORDER BY, so this line must come
         // before the paging clause; pages are cut in country order, then VIN order.
         scmdbuf += " ORDER BY T1.[tbCountry], T1.[Sch_Vin]";
         // Skips @GXPagingFrom2 rows and then takes @GXPagingTo2 rows; a value of 0 or less takes
         // up to 1e9 rows instead. Example: From 20 and To 10 return rows 21 to 30; From 0 and To
         // 0 return every row. @GXPagingTo2 appears twice in this text, which is why prmH001Z4
         // lists it twice.
         scmdbuf += " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      protected Object[] conditional_H001Z5( IGxContext context ,
                                             string A622Tgt_HDL ,
                                             string[] aP0_Tgt_HDL ,
                                             string A590Tgt_FabFab ,
                                             string[] aP1_tbFabrikat ,
                                             string AV16Sch_Vin ,
                                             short AV23Sch_GrupoEstadoID ,
                                             short AV36Tipo ,
                                             DateTime AV25FechaTer ,
                                             string AV34Tgt_FVDTNR ,
                                             string AV35Tgt_FZGKOMM ,
                                             string AV37tgt_fabfab ,
                                             string A588Sch_Vin ,
                                             short A639Sch_GrupoEstadoID ,
                                             DateTime A700Sch_FechaEntrega ,
                                             DateTime AV24FechaIni ,
                                             string A710Tgt_FVDTNR ,
                                             string A623Tgt_FZGKOMM ,
                                             DateTime A604Sch_FechaDespacho ,
                                             string AV10tbcountry ,
                                             string A179tbCountry ,
                                             string A705Tgt_VKZ )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Ten flags, one for each of the ten entries of prmH001Z5, which has no paging
         // parameters.
         short[] GXv_int3 = new short[10];
         Object[] GXv_Object4 = new Object[2];
         // Same FROM clause and joins as the list, but with no columns, order or paging, so the
         // result is the total across all pages for the same filters.
         scmdbuf = "SELECT COUNT(*) FROM (([Log_Privotro] T1 WITH (NOLOCK) LEFT JOIN [Log_EstadosSch] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[Sch_EstadoID] = T1.[Sch_EstadoActual]) LEFT JOIN [Log_GrupoEstado] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[Sch_GrupoEstadoID] = T2.[Sch_GrupoEstadoID])";
         // Reuses the list's conditions; the flags it sets fit prmH001Z5 because its ten entries
         // follow the same order as the first ten of prmH001Z4.
         where_H001Z4( sWhereString, GXv_int3, aP0_Tgt_HDL, aP1_tbFabrikat, AV16Sch_Vin, AV23Sch_GrupoEstadoID, AV36Tipo, AV25FechaTer, AV34Tgt_FVDTNR, AV35Tgt_FZGKOMM, AV37tgt_fabfab);
         scmdbuf += sWhereString;
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// The conditions of the list and of its count: the sold vehicles (Tgt_VKZ 'V') of the
      /// country, of the dealers and brands given as lists, within the dates of delivery (type 1)
      /// or of dispatch (type 2), and each filter that is given; a filter that is not given
      /// leaves its parameter out (its flag set).
      /// </summary>
      void where_H001Z4( System.Text.StringBuilder sWhereString ,
                         short[] GXv_int ,
                         string[] aP0_Tgt_HDL ,
                         string[] aP1_tbFabrikat ,
                         string AV16Sch_Vin ,
                         short AV23Sch_GrupoEstadoID ,
                         short AV36Tipo ,
                         DateTime AV25FechaTer ,
                         string AV34Tgt_FVDTNR ,
                         string AV35Tgt_FZGKOMM ,
                         string AV37tgt_fabfab )
      {
         // The country is always a condition, and its parameter (index 0) is never flagged out.
         AddWhere(sWhereString, "(T1.[tbCountry] = @AV10tbcountry)");
         // The dealer and brand lists are written into the SQL text by ValueList as IN lists
         // rather than bound as parameters, so they have no ParDef and no flag, and the text
         // changes with the contents of the lists.
         AddWhere(sWhereString, "("+new GxDbmsUtils(new GxSqlServer()).ValueList(aP0_Tgt_HDL, "T1.[Tgt_HDL] IN (", ")")+")");
         AddWhere(sWhereString, "("+new GxDbmsUtils(new GxSqlServer()).ValueList(aP1_tbFabrikat, "T1.[Tgt_FabFab] IN (", ")")+")");
         // A VIN made only of blanks counts as not given, because trailing spaces are trimmed
         // before the test. The pattern that LIKE compares with is the separate value lV16Sch_Vin,
         // which the caller binds.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Sch_Vin)) )
         {
            AddWhere(sWhereString, "(T1.[Sch_Vin] like @lV16Sch_Vin)");
         }
         else
         {
            GXv_int[1] = 1;
         }
         // A value of 0 adds no state group condition. When a group is set, the condition is on
         // T2, so vehicles whose state found no match in the left join drop out, because a null
         // never equals the parameter.
         if ( ! (0==AV23Sch_GrupoEstadoID) )
         {
            AddWhere(sWhereString, "(T2.[Sch_GrupoEstadoID] = @AV23Sch_GrupoEstadoID)");
         }
         else
         {
            GXv_int[2] = 1;
         }
         // Type 1 filters on the delivery date and type 2 (below) on the dispatch date; any other
         // type adds no date condition and leaves all four date flags set. The lower bound is
         // added whenever the type matches, even when the start date is empty.
         if ( AV36Tipo == 1 )
         {
            AddWhere(sWhereString, "(T1.[Sch_FechaEntrega] >= @AV24FechaIni)");
         }
         else
         {
            GXv_int[3] = 1;
         }
         // The upper bound is added only when an end date is given, that is, when it is not
         // DateTime.MinValue. Example: type 1 with a start date and no end date yields only
         // Sch_FechaEntrega >= @AV24FechaIni, with flag 3 clear and flag 4 set.
         if ( ( AV36Tipo == 1 ) && ! (DateTime.MinValue==AV25FechaTer) )
         {
            AddWhere(sWhereString, "(T1.[Sch_FechaEntrega] <= @AV25FechaTer)");
         }
         else
         {
            GXv_int[4] = 1;
         }
         // Shipment and commission match by LIKE against their own pattern values lV34 and lV35,
         // and are skipped when blank after trimming.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34Tgt_FVDTNR)) )
         {
            AddWhere(sWhereString, "(T1.[Tgt_FVDTNR] like @lV34Tgt_FVDTNR)");
         }
         else
         {
            GXv_int[5] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35Tgt_FZGKOMM)) )
         {
            AddWhere(sWhereString, "(T1.[Tgt_FZGKOMM] like @lV35Tgt_FZGKOMM)");
         }
         else
         {
            GXv_int[6] = 1;
         }
         // The same two bounds on the dispatch date. They reuse @AV24FechaIni and @AV25FechaTer as
         // separate entries (7 and 8) of the parameter list, so each use has its own flag.
         if ( AV36Tipo == 2 )
         {
            AddWhere(sWhereString, "(T1.[Sch_FechaDespacho] >= @AV24FechaIni)");
         }
         else
         {
            GXv_int[7] = 1;
         }
         if ( ( AV36Tipo == 2 ) && ! (DateTime.MinValue==AV25FechaTer) )
         {
            AddWhere(sWhereString, "(T1.[Sch_FechaDespacho] <= @AV25FechaTer)");
         }
         else
         {
            GXv_int[8] = 1;
         }
         // An exact match on one brand code, applied on top of the brand list above.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37tgt_fabfab)) )
         {
            AddWhere(sWhereString, "(T1.[Tgt_FabFab] = @AV37tgt_fabfab)");
         }
         else
         {
            GXv_int[9] = 1;
         }
         // Only rows with Tgt_VKZ 'V' are ever returned; this condition is literal and has no
         // parameter.
         AddWhere(sWhereString, "(T1.[Tgt_VKZ] = 'V')");
      }

      /// <summary>
      /// Supplies the SQL of the dynamic cursors at run time: cursor 2 is the list and cursor 3 its
      /// count. The 21 constraint values must arrive in exactly the order and types of the casts
      /// below, or a cast throws. Every other cursor falls through to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                     return conditional_H001Z4(context, (string)dynConstraints[0] , (string[])dynConstraints[1] , (string)dynConstraints[2] , (string[])dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (DateTime)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (short)dynConstraints[12] , (DateTime)dynConstraints[13] , (DateTime)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (DateTime)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] );
               case 3 :
                     return conditional_H001Z5(context, (string)dynConstraints[0] , (string[])dynConstraints[1] , (string)dynConstraints[2] , (string[])dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (short)dynConstraints[6] , (DateTime)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (string)dynConstraints[11] , (short)dynConstraints[12] , (DateTime)dynConstraints[13] , (DateTime)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (DateTime)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// cursorDefinitions must run first because it fills def on first use. The five cursors are
      /// created in def's order, so their positions are the cursor numbers that getResults and
      /// getDynamicStatement switch on.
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
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH001Z2 ;
            prmH001Z2 = new Object[] {
            new ParDef("@AV10tbcountry",GXType.NChar,3,0)
            } ;
            Object[] prmH001Z3 ;
            prmH001Z3 = new Object[] {
            new ParDef("@AV10tbcountry",GXType.NChar,3,0)
            } ;
            Object[] prmH001Z6 ;
            prmH001Z6 = new Object[] {
            new ParDef("@AV10tbcountry",GXType.NChar,3,0)
            } ;
            // Position i in this list is flag i in the array that where_H001Z4 fills, and
            // parameters are bound in this order; adding or moving a filter means changing both.
            Object[] prmH001Z4 ;
            prmH001Z4 = new Object[] {
            new ParDef("@AV10tbcountry",GXType.NChar,3,0) ,
            new ParDef("@lV16Sch_Vin",GXType.NChar,17,0) ,
            new ParDef("@AV23Sch_GrupoEstadoID",GXType.Int16,4,0) ,
            new ParDef("@AV24FechaIni",GXType.Date,8,0) ,
            new ParDef("@AV25FechaTer",GXType.Date,8,0) ,
            new ParDef("@lV34Tgt_FVDTNR",GXType.NChar,30,0) ,
            new ParDef("@lV35Tgt_FZGKOMM",GXType.NChar,8,0) ,
            new ParDef("@AV24FechaIni",GXType.Date,8,0) ,
            new ParDef("@AV25FechaTer",GXType.Date,8,0) ,
            new ParDef("@AV37tgt_fabfab",GXType.NChar,2,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            } ;
            Object[] prmH001Z5 ;
            prmH001Z5 = new Object[] {
            new ParDef("@AV10tbcountry",GXType.NChar,3,0) ,
            new ParDef("@lV16Sch_Vin",GXType.NChar,17,0) ,
            new ParDef("@AV23Sch_GrupoEstadoID",GXType.Int16,4,0) ,
            new ParDef("@AV24FechaIni",GXType.Date,8,0) ,
            new ParDef("@AV25FechaTer",GXType.Date,8,0) ,
            new ParDef("@lV34Tgt_FVDTNR",GXType.NChar,30,0) ,
            new ParDef("@lV35Tgt_FZGKOMM",GXType.NChar,8,0) ,
            new ParDef("@AV24FechaIni",GXType.Date,8,0) ,
            new ParDef("@AV25FechaTer",GXType.Date,8,0) ,
            new ParDef("@AV37tgt_fabfab",GXType.NChar,2,0)
            } ;
            // Cursors 0 and 1 run the same brand query but are separate cursors, each with its own
            // position. Cursors 2 and 3 carry the placeholder text scmdbuf, because their real SQL
            // comes from getDynamicStatement. Cursor 4 reads the country's state groups ordered by
            // Sch_GrupoEstadoOrden.
            def= new CursorDef[] {
                new CursorDef("H001Z2", "SELECT [tbFabrikat], [tbFabrikatName], [tbCountry] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbcountry ORDER BY [tbCountry], [tbFabrikat] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001Z2, 0,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H001Z3", "SELECT [tbFabrikat], [tbFabrikatName], [tbCountry] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbcountry ORDER BY [tbCountry], [tbFabrikat] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001Z3, 0,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H001Z4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001Z4, 11,GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H001Z5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001Z5, 1,GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H001Z6", "SELECT [tbCountry], [Sch_GrupoEstadoFlag], [Sch_GrupoEstadoNombre], [Sch_GrupoEstadoID], [Sch_GrupoEstadoOrden] FROM [Log_GrupoEstado] WITH (NOLOCK) WHERE [tbCountry] = @AV10tbcountry ORDER BY [tbCountry], [Sch_GrupoEstadoOrden] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001Z6, 100,GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a cursor into one-element arrays owned by the caller. The buf
      /// positions are fixed per cursor and the column numbers follow the SELECT order, so any
      /// change to a SELECT list must be mirrored here. Each nullable column is followed by its
      /// wasNull flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Brand rows: the code (2 characters), the name with its null flag, and the
               // country.
               case 0 :
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  return;
               // The list row holds the 19 columns selected in conditional_H001Z4. The country
               // (column 2) and the VIN (column 14) are read without a null flag, and
               // Sch_Comentario (column 19) is read as a long text.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 50);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 30);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 60);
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
                  ((short[]) buf[30])[0] = rslt.getShort(17);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((DateTime[]) buf[32])[0] = rslt.getGXDate(18);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((string[]) buf[34])[0] = rslt.getLongVarchar(19);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  return;
               // The count comes back as a single long.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // State group rows: country, flag, name, ID and order. Only the country and the ID
               // are read without a null flag.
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
