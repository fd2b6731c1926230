/*
 * Supplies the SQL and the row reading for eight numbered cursors that all filter on one country.
 * Six statements are fixed and sit in a static table. Two, the paged vehicle list and its count,
 * get their text built on each call. getCursors fills the table on first use and wraps each
 * definition in a cursor whose array index is the number used by getDynamicStatement and
 * getResults. For cursors 2 and 3 the stored text is only a marker: getDynamicStatement swaps in a
 * statement whose WHERE clause comes from where_H00234, together with a flag array naming the
 * declared parameters to leave unbound. getResults then copies each fetched row into the caller's
 * one-element buffers in column order.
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
   /// The statements of wlog_verifica: the brands of the country (the brand filter and the
   /// brand column), the vehicles of the country with the filters that are given (a page of them,
   /// and their count), the state groups and the dispatch agents of the country, the rights of a
   /// user on an object, and the final states.
   /// </summary>
   public class wlog_verifica__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a pair for cursor 2: the SQL text and the flag array that where_H00234 fills. The
      /// array has 10 slots, one per entry of prmH00234 in the same order, and a slot set to 1
      /// keeps that parameter from being bound. Slot 0 (country) and slots 7 to 9 (paging) are
      /// never set, so those values are bound on every call. Only the first six filter arguments
      /// reach the WHERE builder.
      /// </summary>
      protected Object[] conditional_H00234( IGxContext context ,
                                             string AV24Tgt_HDL ,
                                             string AV16Sch_Vin ,
                                             short AV35Sch_GrupoEstadoID ,
                                             string AV38Tgt_VKZ ,
                                             long AV36Sch_NumeroDespacho ,
                                             string AV46tgt_fabfab ,
                                             string A622Tgt_HDL ,
                                             string A588Sch_Vin ,
                                             short A639Sch_GrupoEstadoID ,
                                             string A705Tgt_VKZ ,
                                             long A641Sch_NumeroDespacho ,
                                             string A590Tgt_FabFab ,
                                             string AV22tbcountry ,
                                             string A179tbCountry )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[10];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT T1.[Sch_EstadoActual] AS Sch_EstadoActual, T1.[Sch_NumeroDespacho], T2.[Sch_GrupoEstadoID], T1.[tbCountry], T3.[Sch_GrupoEstadoNombre], T1.[Tgt_VKZ], T1.[Tgt_Color], T1.[Tgt_Motn], T1.[Tgt_FabFab], T1.[Tgt_Modbez], T1.[Tgt_Modell], T1.[Sch_Vin], T1.[Tgt_FZGKOMM], T1.[Tgt_HDL]";
         // Both joins are LEFT joins, so a vehicle with no matching state row or group row still
         // appears, with T2 and T3 columns null; getResults reads null flags for those columns for
         // this reason.
         scmdbuf += " FROM (([Log_Privotro] T1 WITH (NOLOCK) LEFT JOIN [Log_EstadosSch] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[Sch_EstadoID] = T1.[Sch_EstadoActual]) LEFT JOIN [Log_GrupoEstado] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[Sch_GrupoEstadoID] = T2.[Sch_GrupoEstadoID])";
         where_H00234( sWhereString, GXv_int1, AV24Tgt_HDL, AV16Sch_Vin, AV35Sch_GrupoEstadoID, AV38Tgt_VKZ, AV36Sch_NumeroDespacho, AV46tgt_fabfab);
         scmdbuf += sWhereString;
         // OFFSET/FETCH in SQL Server requires an ORDER BY. Ordering by country and then VIN also
         // gives the fixed row order that the pages are cut from.
         scmdbuf += " ORDER BY T1.[tbCountry], T1.[Sch_Vin]";
         // Skips @GXPagingFrom2 rows and returns @GXPagingTo2 rows. A To of 0 or less becomes 1e9,
         // so the rest of the list comes back. Example: From 20 and To 10 give rows 21 to 30; From
         // 20 and To 0 give row 21 onward. The name @GXPagingTo2 occurs twice in the text,
         // matching its two entries in prmH00234.
         scmdbuf += " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Counts for cursor 3 with the same FROM and the same WHERE as the list, so the total agrees
      /// with the rows the list can page through. It has no ORDER BY or paging, so seven flag slots
      /// cover every entry of prmH00235.
      /// </summary>
      protected Object[] conditional_H00235( IGxContext context ,
                                             string AV24Tgt_HDL ,
                                             string AV16Sch_Vin ,
                                             short AV35Sch_GrupoEstadoID ,
                                             string AV38Tgt_VKZ ,
                                             long AV36Sch_NumeroDespacho ,
                                             string AV46tgt_fabfab ,
                                             string A622Tgt_HDL ,
                                             string A588Sch_Vin ,
                                             short A639Sch_GrupoEstadoID ,
                                             string A705Tgt_VKZ ,
                                             long A641Sch_NumeroDespacho ,
                                             string A590Tgt_FabFab ,
                                             string AV22tbcountry ,
                                             string A179tbCountry )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[7];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT COUNT(*) FROM (([Log_Privotro] T1 WITH (NOLOCK) LEFT JOIN [Log_EstadosSch] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[Sch_EstadoID] = T1.[Sch_EstadoActual]) LEFT JOIN [Log_GrupoEstado] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[Sch_GrupoEstadoID] = T2.[Sch_GrupoEstadoID])";
         where_H00234( sWhereString, GXv_int3, AV24Tgt_HDL, AV16Sch_Vin, AV35Sch_GrupoEstadoID, AV38Tgt_VKZ, AV36Sch_NumeroDespacho, AV46tgt_fabfab);
         scmdbuf += sWhereString;
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// The conditions of the list and of its count: the vehicles of the country, and each filter
      /// that is given; a filter that is not given leaves its parameter out (its flag set).
      /// </summary>
      void where_H00234( System.Text.StringBuilder sWhereString ,
                         short[] GXv_int ,
                         string AV24Tgt_HDL ,
                         string AV16Sch_Vin ,
                         short AV35Sch_GrupoEstadoID ,
                         string AV38Tgt_VKZ ,
                         long AV36Sch_NumeroDespacho ,
                         string AV46tgt_fabfab )
      {
         // The country condition is added on every call and its slot 0 is never flagged. Every
         // later filter only narrows the rows of this one country.
         AddWhere(sWhereString, "(T1.[tbCountry] = @AV22tbcountry)");
         // A string filter counts as absent when it is empty or only blanks, since RTrim reduces
         // blanks to empty. Each else branch sets the slot equal to that parameter's position in
         // prmH00234 and prmH00235: here 1 for @AV24Tgt_HDL.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24Tgt_HDL)) )
         {
            AddWhere(sWhereString, "(T1.[Tgt_HDL] = @AV24Tgt_HDL)");
         }
         else
         {
            GXv_int[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Sch_Vin)) )
         {
            // Matched with LIKE, so any pattern characters in the bound value take effect. The
            // value compared is lV16Sch_Vin, bound by the caller; AV16Sch_Vin is only tested for
            // emptiness here.
            AddWhere(sWhereString, "(T1.[Sch_Vin] like @lV16Sch_Vin)");
         }
         else
         {
            GXv_int[2] = 1;
         }
         // Numeric filters treat zero as not given: a group id of 0 adds no condition, so group 0
         // itself cannot be picked through this filter.
         if ( ! (0==AV35Sch_GrupoEstadoID) )
         {
            // This tests T2, the left-joined state row. When the filter is set, vehicles with no
            // matching state drop out, because their null T2 value never equals the parameter.
            AddWhere(sWhereString, "(T2.[Sch_GrupoEstadoID] = @AV35Sch_GrupoEstadoID)");
         }
         else
         {
            GXv_int[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38Tgt_VKZ)) )
         {
            AddWhere(sWhereString, "(T1.[Tgt_VKZ] = @AV38Tgt_VKZ)");
         }
         else
         {
            GXv_int[4] = 1;
         }
         // Same zero rule for the dispatch number, with flag slot 5.
         if ( ! (0==AV36Sch_NumeroDespacho) )
         {
            AddWhere(sWhereString, "(T1.[Sch_NumeroDespacho] = @AV36Sch_NumeroDespacho)");
         }
         else
         {
            GXv_int[5] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46tgt_fabfab)) )
         {
            AddWhere(sWhereString, "(T1.[Tgt_FabFab] = @AV46tgt_fabfab)");
         }
         else
         {
            GXv_int[6] = 1;
         }
      }

      /// <summary>
      /// Only cursors 2 and 3 have text built at run time. dynConstraints must hold 14 values in
      /// the order and types cast here: six filters, six row values, then two country values. A
      /// wrong type at any position fails its cast. Every other cursor number goes to the base
      /// class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                     return conditional_H00234(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (long)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (short)dynConstraints[8] , (string)dynConstraints[9] , (long)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] );
               case 3 :
                     return conditional_H00235(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (long)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (short)dynConstraints[8] , (string)dynConstraints[9] , (long)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         // cursorDefinitions must run first because def starts null. The position of each
         // ForEachCursor in the array is the cursor number that getDynamicStatement and getResults
         // switch on.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Each prm array lists the parameters in the order their names appear in the statement.
         // The type and length set how each value is bound, for example NChar of 3 for the
         // country.
         if ( def == null )
         {
            Object[] prmH00232 ;
            prmH00232 = new Object[] {
            new ParDef("@AV22tbcountry",GXType.NChar,3,0)
            } ;
            Object[] prmH00233 ;
            prmH00233 = new Object[] {
            new ParDef("@AV22tbcountry",GXType.NChar,3,0)
            } ;
            Object[] prmH00236 ;
            prmH00236 = new Object[] {
            new ParDef("@AV22tbcountry",GXType.NChar,3,0)
            } ;
            Object[] prmH00237 ;
            prmH00237 = new Object[] {
            new ParDef("@AV22tbcountry",GXType.NChar,3,0)
            } ;
            Object[] prmH00238 ;
            prmH00238 = new Object[] {
            new ParDef("@AV22tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV29UsrCod",GXType.NChar,30,0) ,
            new ParDef("@AV41TipoAccCod",GXType.NChar,3,0) ,
            new ParDef("@AV40TipoAccObjCod",GXType.NChar,30,0)
            } ;
            Object[] prmH00239 ;
            prmH00239 = new Object[] {
            new ParDef("@AV22tbcountry",GXType.NChar,3,0)
            } ;
            // The positions here are the ones where_H00234 flags: 1 to 6 are the optional filters
            // and 7 to 9 the paging values, which are never flagged.
            Object[] prmH00234 ;
            prmH00234 = new Object[] {
            new ParDef("@AV22tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV24Tgt_HDL",GXType.NChar,6,0) ,
            new ParDef("@lV16Sch_Vin",GXType.NChar,17,0) ,
            new ParDef("@AV35Sch_GrupoEstadoID",GXType.Int16,4,0) ,
            new ParDef("@AV38Tgt_VKZ",GXType.NChar,1,0) ,
            new ParDef("@AV36Sch_NumeroDespacho",GXType.Decimal,10,0) ,
            new ParDef("@AV46tgt_fabfab",GXType.NChar,2,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            } ;
            Object[] prmH00235 ;
            prmH00235 = new Object[] {
            new ParDef("@AV22tbcountry",GXType.NChar,3,0) ,
            new ParDef("@AV24Tgt_HDL",GXType.NChar,6,0) ,
            new ParDef("@lV16Sch_Vin",GXType.NChar,17,0) ,
            new ParDef("@AV35Sch_GrupoEstadoID",GXType.Int16,4,0) ,
            new ParDef("@AV38Tgt_VKZ",GXType.NChar,1,0) ,
            new ParDef("@AV36Sch_NumeroDespacho",GXType.Decimal,10,0) ,
            new ParDef("@AV46tgt_fabfab",GXType.NChar,2,0)
            } ;
            // H00234 and H00235 carry the marker text scmdbuf; their real SQL comes from
            // getDynamicStatement. H00232 and H00233 run the same brand query. H00238 returns at
            // most one row.
            def= new CursorDef[] {
                new CursorDef("H00232", "SELECT [tbFabrikat], [tbFabrikatName], [tbCountry] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @AV22tbcountry ORDER BY [tbCountry], [tbFabrikat] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00232, 0,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00233", "SELECT [tbFabrikat], [tbFabrikatName], [tbCountry] FROM [Marcas] WITH (NOLOCK) WHERE [tbCountry] = @AV22tbcountry ORDER BY [tbCountry], [tbFabrikat] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00233, 0,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H00234", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00234, 11,GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00235", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00235, 1,GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00236", "SELECT [tbCountry], [Sch_GrupoEstadoFlag], [Sch_GrupoEstadoNombre], [Sch_GrupoEstadoID], [Sch_GrupoEstadoOrden] FROM [Log_GrupoEstado] WITH (NOLOCK) WHERE [tbCountry] = @AV22tbcountry ORDER BY [tbCountry], [Sch_GrupoEstadoOrden] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00236, 100,GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00237", "SELECT [GDAgente], [tbCountry], [RZAGENTE], [CODIGOAGENTE] FROM [AGENTE] WITH (NOLOCK) WHERE ([tbCountry] = @AV22tbcountry) AND ([GDAgente] = 1) ORDER BY [tbCountry], [CODIGOAGENTE] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00237, 100,GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00238", "SELECT TOP 1 [TipoAccObjUsuEst], [TipoAccCod], [TipoAccObjCod], [UsrCod], [tbCountry] FROM [ERPUsuarioTipoObjetoObjeto] WITH (NOLOCK) WHERE ([tbCountry] = @AV22tbcountry and [UsrCod] = @AV29UsrCod and [TipoAccCod] = @AV41TipoAccCod and [TipoAccObjCod] = @AV40TipoAccObjCod) AND ([TipoAccObjUsuEst] = 'S') ORDER BY [tbCountry], [UsrCod], [TipoAccCod], [TipoAccObjCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00238, 1,GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00239", "SELECT [Sch_EstadoFlag], [Sch_EstadoFinal], [tbCountry], [Sch_EstadoID] FROM [Log_EstadosSch] WITH (NOLOCK) WHERE ([tbCountry] = @AV22tbcountry) AND ([Sch_EstadoFinal] = 1) AND ([Sch_EstadoFlag] = 0) ORDER BY [tbCountry] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00239, 100,GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf, one slot per column in SELECT order. A column that can be
      /// null is followed by a bool slot holding its null flag, and getString's second argument is
      /// the column's width. Adding or moving a column shifts every later slot, so the caller's
      /// buffer arrays must change with it.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0 and 1 share one statement and so share this layout: brand code, name
               // with its null flag, then country.
               case 0 :
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  return;
               // Cursor 2 reads 14 columns into 26 slots. tbCountry (column 4) and Sch_Vin (column
               // 12) get no null flag. The group id and group name (columns 3 and 5) come from the
               // left joins and are null for vehicles with no matching state or group.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 3);
                  ((string[]) buf[7])[0] = rslt.getString(5, 50);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 60);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 2);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 40);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 8);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 17);
                  ((string[]) buf[22])[0] = rslt.getString(13, 8);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 6);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  return;
               // COUNT(*) gives exactly one row, read as a long.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // State groups come in Sch_GrupoEstadoOrden order. The group id in column 4 has no
               // null flag.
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
               // Only agents with GDAgente equal to 1. CODIGOAGENTE is read as an int, while
               // GDAgente is read as a short.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((string[]) buf[3])[0] = rslt.getString(3, 80);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  return;
               // TOP 1 with TipoAccObjUsuEst equal to 'S' means a row comes back only when that
               // state holds for the given country, user, access type and object. Whether any row
               // comes back is the answer.
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((string[]) buf[3])[0] = rslt.getString(3, 30);
                  ((string[]) buf[4])[0] = rslt.getString(4, 30);
                  ((string[]) buf[5])[0] = rslt.getString(5, 3);
                  return;
               // Only states with Sch_EstadoFinal 1 and Sch_EstadoFlag 0. Both of those columns
               // are read with their null flags.
               case 7 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 50);
                  return;
         }
      }
   }
}
