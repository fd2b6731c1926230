/*
 * Defines three read-only SQL cursors for the FINANZAS data store, each returning at most one
 * DTESii row (tbCountry, TipoDTE, Folio) for a given country and agent code. The third cursor also
 * filters by AgenteLocal. getCursors builds the shared definitions on first use and wraps each in
 * a ForEachCursor. getResults then copies a fetched row into caller buffers, selected by cursor
 * index. Indexes 0–2 must stay aligned across def, getCursors and getResults.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   public  class agente__finanzas : DataStoreHelperBase , IDataStoreHelper
   {
      /// <summary>
      /// Static, so one set of definitions is built by the first cursorDefinitions call and reused
      /// by every instance.
      /// </summary>
      private static CursorDef[] def ;

     public ICursor[] getCursors( )
     {
        // Must run before def is indexed, since def stays null until the first call fills it.
        cursorDefinitions();
        Cursor[] cursors = new Cursor[3];
        cursors[0] = new ForEachCursor(def[0]);
        cursors[1] = new ForEachCursor(def[1]);
        cursors[2] = new ForEachCursor(def[2]);
        return cursors ;
     }

     private void cursorDefinitions( )
     {
        // The null check means the parameter lists and SQL text are created only once.
        if ( def == null )
        {
           Object[] prmT000117;
           prmT000117 = new Object[] {
           new ParDef("@tbCountry",GXType.Char,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.VarChar,6,0)
           } ;
           Object[] prmT000119;
           prmT000119 = new Object[] {
           new ParDef("@tbCountry",GXType.Char,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.VarChar,6,0)
           } ;
           Object[] prmT000128;
           prmT000128 = new Object[] {
           new ParDef("@tbCountry",GXType.Char,3,0) ,
           new ParDef("@CODIGOAGENTE",GXType.VarChar,6,0) ,
           new ParDef("@AgenteLocalId",GXType.Char,10,0)
           } ;
           // Each ParDef list matches its query's placeholders by name, and TOP 1 limits each
           // cursor to a single row.
           def= new CursorDef[] {
               new CursorDef("T000117", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio] FROM dbo.[DTESii] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AgenteCodigo] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT000117,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("T000119", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio] FROM dbo.[DTESii] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AgenteCodigo] = @CODIGOAGENTE ", true, GxErrorMask.GX_NOMASK, false, this,prmT000119,1, GxCacheFrequency.OFF ,true,true )
              ,new CursorDef("T000128", "SELECT TOP 1 [tbCountry], [TipoDTE], [Folio] FROM dbo.[DTESii] WITH (NOLOCK) WHERE [tbCountry] = @tbCountry AND [AgenteCodigo] = @CODIGOAGENTE AND [AgenteLocal] = @AgenteLocalId ", true, GxErrorMask.GX_NOMASK, false, this,prmT000128,1, GxCacheFrequency.OFF ,true,true )
           };
        }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        // Callers must pass buf[0] as string[], buf[1] as short[] and buf[2] as long[]. An index
        // outside 0–2 leaves the buffers unchanged.
        switch ( cursor )
        {
              case 0 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((short[]) buf[1])[0] = rslt.getShort(2);
              ((long[]) buf[2])[0] = rslt.getLong(3);
              return;
              case 1 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((short[]) buf[1])[0] = rslt.getShort(2);
              ((long[]) buf[2])[0] = rslt.getLong(3);
              return;
              case 2 :
              ((string[]) buf[0])[0] = rslt.getString(1, 3);
              ((short[]) buf[1])[0] = rslt.getShort(2);
              ((long[]) buf[2])[0] = rslt.getLong(3);
              return;
        }
     }

     public override String getDataStoreName( )
     {
        return "FINANZAS";
     }

  }

}
