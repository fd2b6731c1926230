/*
 * Supplies plog_pasovin's data layer with three cursors, used by index. Cursor 0 inserts a status
 * row into Log_EstadosSch, cursor 1 reads and locks one Log_Privotro row for a country and VIN
 * together with its status group and target, and cursor 2 writes the scheduling columns back to
 * that row. getCursors wraps each definition in the matching cursor kind, and getResults copies a
 * fetched row of cursor 1 into the caller's buffers. The definitions are built once into a static
 * array shared by every instance.
 */
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
   public class plog_pasovin__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array position is the cursor number passed to pr_default.execute, so reordering breaks the
      /// calls in plog_pasovin.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      /// <summary>
      /// Built on the first getCursors call and reused afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP001Q2;
            // Parameters whose last argument is true take a null flag before their value in the
            // argument array. That is why plog_pasovin passes n639Sch_GrupoEstadoID ahead of
            // A639Sch_GrupoEstadoID but passes tbCountry alone.
            prmP001Q2 = new Object[] {
            new ParDef(""+"tbCountry", GXType.Char, 5, GxParameterType.IN, false),
            new ParDef(""+"Sch_EstadoID", GXType.VarChar, 3, GxParameterType.IN, false),
            new ParDef(""+"Sch_GrupoEstadoID", GXType.Int16, 4, GxParameterType.IN, true),
            new ParDef(""+"Sch_EstadoFlag", GXType.Int16, 1, GxParameterType.IN, true),
            new ParDef(""+"Sch_EstadoFinal", GXType.Int16, 1, GxParameterType.IN, true)
            };
            Object[] prmP001Q3;
            prmP001Q3 = new Object[] {
            new ParDef(""+"tbCountry", GXType.Char, 5, GxParameterType.IN, false),
            new ParDef(""+"Sch_Vin", GXType.VarChar, 17, GxParameterType.IN, false)
            };
            Object[] prmP001Q4;
            // The two key parameters come last, in the order of the WHERE clause, and they are the
            // only ones without a null flag.
            prmP001Q4 = new Object[] {
            new ParDef(""+"Sch_EstadoFecha", GXType.DateTime, 10, 0, GxParameterType.IN, true),
            new ParDef(""+"Sch_TipoAgendamiento", GXType.VarChar, 2, GxParameterType.IN, true),
            new ParDef(""+"Sch_EstadoActual", GXType.VarChar, 3, GxParameterType.IN, true),
            new ParDef(""+"Sch_FechaWS", GXType.Date, 8, 0, GxParameterType.IN, true),
            new ParDef(""+"Sch_HoraWS", GXType.VarChar, 5, GxParameterType.IN, true),
            new ParDef(""+"Sch_FechaEntrega", GXType.Date, 8, 0, GxParameterType.IN, true),
            new ParDef(""+"Sch_EntregaSch", GXType.VarChar, 1, GxParameterType.IN, true),
            new ParDef(""+"tbCountry", GXType.Char, 5, GxParameterType.IN, false),
            new ParDef(""+"Sch_Vin", GXType.VarChar, 17, GxParameterType.IN, false)
            };
            String cmdBufferP001Q3;
            // UPDLOCK holds the Log_Privotro row until the update, so a concurrent run for the same
            // VIN cannot read stale values in between. Both joins are LEFT JOINs, so a missing
            // status group or target still returns the row, with nulls.
            cmdBufferP001Q3=" SELECT T1.[Sch_GrupoEstadoID], T1.[Sch_Final], T2.[Sch_Vin], T2.[tbCountry], T3.[Tgt_FZGKOMM], T2.[Sch_EstadoFecha], T2.[Sch_TipoAgendamiento], T2.[Sch_EstadoActual], T2.[Sch_FechaWS], T2.[Sch_HoraWS], T2.[Sch_NumeroDespacho], T2.[Sch_FechaEntrega], T2.[Sch_EntregaSch], T2.[Sch_FechaArribo], T1.[Sch_GrupoEstadoDias] FROM (([Log_Privotro] T2 WITH (UPDLOCK) LEFT JOIN [Log_EstadosSch] T1 ON T1.[tbCountry] = T2.[tbCountry] AND T1.[Sch_EstadoID] = T2.[Sch_EstadoActual]) LEFT JOIN [Target] T3 ON T3.[GXC21] = T2.[Sch_Destino]) WHERE T2.[tbCountry] = ( ?) AND (T2.[Sch_Vin] = ( ?)) ORDER BY T2.[tbCountry], T2.[Sch_Vin]";
            // This SQL Server hint makes the plan ignore the sniffed parameter values, so one plan
            // serves every country and VIN.
            cmdBufferP001Q3=cmdBufferP001Q3+" OPTION (OPTIMIZE FOR UNKNOWN)";
            def = new CursorDef[] {
                new CursorDef("P001Q2", "INSERT INTO [Log_EstadosSch]([tbCountry], [Sch_EstadoID], [Sch_GrupoEstadoID], [Sch_EstadoFlag], [Sch_EstadoFinal]) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP001Q2)
               ,new CursorDef("P001Q3", cmdBufferP001Q3,true, GxErrorMask.GX_NOMASK, false, this,prmP001Q3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P001Q4", "UPDATE [Log_Privotro] SET [Sch_EstadoFecha]=?, [Sch_TipoAgendamiento]=?, [Sch_EstadoActual]=?, [Sch_FechaWS]=?, [Sch_HoraWS]=?, [Sch_FechaEntrega]=?, [Sch_EntregaSch]=?  WHERE [tbCountry] = ? AND [Sch_Vin] = ?", GxErrorMask.GX_NOMASK,prmP001Q4)
            };
         }
      }

      /// <summary>
      /// Only cursor 1 returns rows. Select ordinals are 1-based, and each nullable column fills a
      /// value slot followed by a null-flag slot: column 11, Sch_NumeroDespacho, goes to buf[18]
      /// and its null flag to buf[19]. Sch_Vin and tbCountry, the filter keys, get no flag, and
      /// tbCountry is read as a fixed 5-character string.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((String[]) buf[4])[0] = rslt.getVarchar(3);
                  ((String[]) buf[5])[0] = rslt.getString(4, 5);
                  ((String[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((String[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((String[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((String[]) buf[16])[0] = rslt.getVarchar(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((long[]) buf[18])[0] = rslt.getLong(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((DateTime[]) buf[20])[0] = rslt.getGXDate(12);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((String[]) buf[22])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[24])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  ((short[]) buf[26])[0] = rslt.getShort(15);
                  ((bool[]) buf[27])[0] = rslt.wasNull(15);
                  return;
         }
      }

   }

}
