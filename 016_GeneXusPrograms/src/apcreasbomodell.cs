/*
 * Two data-store helpers, one per named data store, each define no cursors: getCursors runs
 * cursorDefinitions to set up a static, empty definition array on first use and returns an empty
 * cursor array. With no cursor defined, getResults has nothing to read.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class apcreasbomodell__finanzas : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so every instance of this class shares it, and it is filled only on the
         // first call.
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "FINANZAS";
      }

   }

   public class apcreasbomodell__usercore : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Only this returned name sets this helper apart from the FINANZAS one.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "USERCORE";
      }

   }

}
