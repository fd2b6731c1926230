/*
 * Builds and reads the single cursor of aelog_estados, whose SQL text is composed at run time.
 * getDynamicStatement unpacks the caller's constraint values and passes them to
 * conditional_P001X2, which returns the statement; getResults then copies each fetched row into
 * the caller's buffers. The dealer and brand lists always apply, and the Op value may add one more
 * condition. Filter values are written into the text itself, which is why prmP001X2 declares no
 * parameters.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the SQL of aelog_estados: the VINs of the user's dealers (Tgt_HDL) and brands
   /// (Tgt_FabFab), with the name of the state group of their current SCH state (P001X2). Op "D"
   /// keeps only the dispatched VINs (with a guide number), Op "V" only the sold ones (VKZ V).
   /// </summary>
   public class aelog_estados__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element array: the finished SQL text in slot 0 and an empty short array in
      /// slot 1.
      /// </summary>
      protected Object[] conditional_P001X2( IGxContext context ,
                                             string A622Tgt_HDL ,
                                             string[] aP0_Tgt_HDLA ,
                                             string A590Tgt_FabFab ,
                                             string[] aP1_tbFabrikat ,
                                             string AV28Op ,
                                             long A641Sch_NumeroDespacho ,
                                             string A705Tgt_VKZ )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[0];
         Object[] GXv_Object2 = new Object[2];
         // Both joins are LEFT, so a VIN whose current state has no Log_EstadosSch row, or whose
         // state has no Log_GrupoEstado row, still comes back with null group fields.
         scmdbuf = "SELECT T1.[tbCountry], T2.[Sch_GrupoEstadoID], T1.[Tgt_VKZ], T1.[Tgt_FabFab], T1.[Tgt_HDL], T1.[Sch_NumeroDespacho], T1.[Sch_Color], T1.[Tgt_FZGKOMM], T1.[Sch_Vin], T1.[Tgt_Modbez], T1.[Tgt_Color], T1.[Sch_DestinoGD], T1.[Sch_FechaArribo], T1.[Sch_FechaEntrega], T1.[Sch_EstadoFecha], T1.[Sch_FechaIngreso], T1.[Sch_EstadoActual], T3.[Sch_GrupoEstadoNombre], T1.[Sch_TipoAgendamiento], T1.[Sch_FechaDespacho], T1.[Tgt_FVDTNR] FROM (([Log_Privotro] T1 WITH (NOLOCK) LEFT JOIN [Log_EstadosSch] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[Sch_EstadoID] = T1.[Sch_EstadoActual]) LEFT JOIN [Log_GrupoEstado] T3 WITH (NOLOCK) ON T3.[tbCountry] = T2.[tbCountry] AND T3.[Sch_GrupoEstadoID] = T2.[Sch_GrupoEstadoID])";
         // ValueList writes the dealer array as an IN list for SQL Server between the given prefix
         // and suffix, each element becoming one listed value; AddWhere gathers every condition
         // into sWhereString.
         AddWhere(sWhereString, "("+new GxDbmsUtils(new GxSqlServer()).ValueList(aP0_Tgt_HDLA, "T1.[Tgt_HDL] IN (", ")")+")");
         AddWhere(sWhereString, "("+new GxDbmsUtils(new GxSqlServer()).ValueList(aP1_tbFabrikat, "T1.[Tgt_FabFab] IN (", ")")+")");
         // Only "D" and "V" add a condition; any other Op adds none, leaving just the dealer and
         // brand filters.
         if ( StringUtil.StrCmp(AV28Op, "D") == 0 )
         {
            // This test also drops rows whose Sch_NumeroDespacho is null, since a comparison with
            // null is never true in SQL.
            AddWhere(sWhereString, "(T1.[Sch_NumeroDespacho] > 0)");
         }
         if ( StringUtil.StrCmp(AV28Op, "V") == 0 )
         {
            AddWhere(sWhereString, "(T1.[Tgt_VKZ] = 'V')");
         }
         // The conditions must sit after the FROM joins and before ORDER BY, so this append has to
         // come before the next one.
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.[tbCountry], T1.[Tgt_HDL], T1.[Sch_Vin]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Cursor 0 unpacks dynConstraints by position with casts, so the caller must pass the seven
      /// values in this order and with these types, or an InvalidCastException follows; any other
      /// cursor goes to the base.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  return conditional_P001X2(context, (string)dynConstraints[0] , (string[])dynConstraints[1] , (string)dynConstraints[2] , (string[])dynConstraints[3] , (string)dynConstraints[4] , (long)dynConstraints[5] , (string)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001X2;
            prmP001X2 = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("P001X2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001X2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Reads 21 columns into 40 slots: each nullable column takes a value slot and a null flag,
      /// while tbCountry and Sch_Vin take one slot each. Sch_Vin, column 9, lands in buf[15]
      /// because column 1 fills one slot and columns 2 to 8 fill 14.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Sch_EstadoFecha, column 15, is the only column read with getGXDateTime; the four
               // other dates use getGXDate. Slots 2 and 33 flag a null group ID and group name,
               // which the left joins give when no state or group row matches.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 2);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((long[]) buf[9])[0] = rslt.getLong(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 17);
                  ((string[]) buf[16])[0] = rslt.getString(10, 40);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((string[]) buf[18])[0] = rslt.getString(11, 60);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 20);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDate(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[24])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((DateTime[]) buf[26])[0] = rslt.getGXDateTime(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  ((DateTime[]) buf[28])[0] = rslt.getGXDate(16);
                  ((bool[]) buf[29])[0] = rslt.wasNull(16);
                  ((string[]) buf[30])[0] = rslt.getString(17, 50);
                  ((bool[]) buf[31])[0] = rslt.wasNull(17);
                  ((string[]) buf[32])[0] = rslt.getString(18, 50);
                  ((bool[]) buf[33])[0] = rslt.wasNull(18);
                  ((string[]) buf[34])[0] = rslt.getString(19, 30);
                  ((bool[]) buf[35])[0] = rslt.wasNull(19);
                  ((DateTime[]) buf[36])[0] = rslt.getGXDate(20);
                  ((bool[]) buf[37])[0] = rslt.wasNull(20);
                  ((string[]) buf[38])[0] = rslt.getString(21, 30);
                  ((bool[]) buf[39])[0] = rslt.wasNull(21);
                  return;
         }
      }

   }

}
