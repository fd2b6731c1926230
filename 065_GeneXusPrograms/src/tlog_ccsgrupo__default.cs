/*
 * Defines the three read queries of a listing over one group's members. The first is a paged join
 * of CCSGrupoLista with its CCSGrupo header and the matching AGENTE row. The second counts the
 * rows of the same join, and the third looks up one AGENTE row by country and code.
 * cursorDefinitions builds the shared definitions once, getCursors wraps them in for-each cursors
 * by index, and getResults copies each fetched row into the caller's typed buffers. All three read
 * WITH (NOLOCK), so they take no shared locks and can see uncommitted rows.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   public class tlog_ccsgrupo__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions( ) ;
         // Positions 0 to 2 in this array are the cursor numbers that getResults switches on.
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[3];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ;
         cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
         ;
         cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
         ;
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH002L2;
            // The paging pair drives OFFSET and FETCH in H002L2. GXPagingFrom2 is the number of
            // rows skipped and GXPagingTo2 the number of rows returned, with 0 or less meaning up
            // to 1e9 rows. Example: 20 and 10 return rows 21 to 30 of the ordered join, while 20
            // and 0 return every row after row 20.
            prmH002L2 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AV11tbCountry",GXType.NVarChar,3,0) ,
            new GeneXus.Data.ADO.ParDef("@AV8CCSGrupoID",GXType.NVarChar,20,0) ,
            new GeneXus.Data.ADO.ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new GeneXus.Data.ADO.ParDef("@GXPagingTo2",GXType.Int32,9,0)
            } ;
            Object[] prmH002L3;
            // The count uses the same join and filter as H002L2 without paging, so its total
            // covers every row the paged query can reach.
            prmH002L3 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AV11tbCountry",GXType.NVarChar,3,0) ,
            new GeneXus.Data.ADO.ParDef("@AV8CCSGrupoID",GXType.NVarChar,20,0)
            } ;
            Object[] prmH002L4;
            prmH002L4 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AV11tbCountry",GXType.NVarChar,3,0) ,
            new GeneXus.Data.ADO.ParDef("@AV6CCSCodigop",GXType.Int32,6,0)
            } ;
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("H002L2", "SELECT T3.[ForumAgente], T1.[tbCountry], T1.[CCSGrupoID], T2.[CCSGrupoDescripcion], T2.[CCSGrupoEstado], T1.[CCSCodigo] AS CCSCodigo, T1.[CCSNombreCorto], T1.[CCSEstado], T1.[CCSGrupoMatriz], T1.[CCSGrupoOrden], T3.[RZAGENTE] AS CCSNombre FROM (([CCSGrupoLista] T1 WITH (NOLOCK) INNER JOIN [CCSGrupo] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CCSGrupoID] = T1.[CCSGrupoID]) INNER JOIN [AGENTE] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[CODIGOAGENTE] = T1.[CCSCodigo]) WHERE T1.[tbCountry] = @AV11tbCountry and T1.[CCSGrupoID] = @AV8CCSGrupoID ORDER BY T1.[tbCountry], T1.[CCSGrupoID]  OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002L2,16, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H002L3", "SELECT COUNT(*) FROM (([CCSGrupoLista] T1 WITH (NOLOCK) INNER JOIN [CCSGrupo] T3 WITH (NOLOCK) ON T3.[tbCountry] = T1.[tbCountry] AND T3.[CCSGrupoID] = T1.[CCSGrupoID]) INNER JOIN [AGENTE] T2 WITH (NOLOCK) ON T2.[tbCountry] = T1.[tbCountry] AND T2.[CODIGOAGENTE] = T1.[CCSCodigo]) WHERE T1.[tbCountry] = @AV11tbCountry and T1.[CCSGrupoID] = @AV8CCSGrupoID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002L3,1, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H002L4", "SELECT [CODIGOAGENTE], [tbCountry] FROM [AGENTE] WITH (NOLOCK) WHERE [tbCountry] = @AV11tbCountry and [CODIGOAGENTE] = @AV6CCSCodigop ORDER BY [tbCountry], [CODIGOAGENTE] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002L4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Buffers follow the select list. Nullable columns take a value slot followed by a bool null
      /// flag, while country, group ID and code in cursor 0 have no flag. Strings are read with
      /// their column width, for example 80 for the agent name aliased CCSNombre.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((string[]) buf[3])[0] = rslt.getString(3, 20);
                  ((string[]) buf[4])[0] = rslt.getString(4, 60);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((int[]) buf[8])[0] = rslt.getInt(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((short[]) buf[11])[0] = rslt.getShort(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((string[]) buf[13])[0] = rslt.getString(9, 1);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((short[]) buf[15])[0] = rslt.getShort(10);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getString(11, 80);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  break;
               // COUNT(*) is read as a long into a one-slot buffer.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  break;
               // Returns only the matched agent code and country.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  break;
         }
      }

      /// <summary>
      /// Explicit interface member that forwards its arguments unchanged to setParameters.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         setParameters( cursor ,
                        stmt ,
                        buf );
      }

   }

}
