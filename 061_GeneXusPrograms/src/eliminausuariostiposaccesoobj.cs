/*
 * Deletes one user access-type row from ERPUsuarioTipoObjeto, keyed by country, user code and
 * access-type code. A caller runs execute, or executeSubmit for a background run. Either path
 * stores the three keys in AV fields, calls initialize to build the one-row buffers and data store
 * providers, then runs executePrivate. executePrivate opens the locking SELECT, which is cursor 0
 * of the default helper. When that finds a row, it issues DELETE cursors 1 and 2 for the same key
 * and marks the table as changed in the smart cache.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Printer;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.Http;
   using GeneXus.Configuration;
   using GeneXus.Data.NTier.ADO;
   using System.Web;

   /// <summary>
   /// Holds three data stores and their providers; IsMain records whether this instance built its
   /// own context, which decides whether cleanup closes connections.
   /// </summary>
   public class eliminausuariostiposaccesoobj : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates and loads its own context, so IsMain is true and cleanup
      /// closes the connections this instance opened.
      /// </summary>
      public eliminausuariostiposaccesoobj( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Nested call: it shares the caller's context and sets IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public eliminausuariostiposaccesoobj( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The three keys are passed by ref and copied back after the run, but executePrivate never
      /// changes the AV fields, so callers get back the values they passed in.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_usrCod ,
                           ref string aP2_TipoAccCod )
      {
         this.AV13tbCountry = aP0_tbCountry;
         this.AV12usrCod = aP1_usrCod;
         this.AV9TipoAccCod = aP2_TipoAccCod;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV13tbCountry;
         aP1_usrCod=this.AV12usrCod;
         aP2_TipoAccCod=this.AV9TipoAccCod;
      }

      /// <summary>
      /// Runs execute with the two given keys and the aP2_TipoAccCod field as the third argument,
      /// then returns AV9TipoAccCod as the result.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry ,
                                ref string aP1_usrCod )
      {
         execute(ref aP0_tbCountry, ref aP1_usrCod, ref aP2_TipoAccCod);
         return AV9TipoAccCod ;
      }

      /// <summary>
      /// Runs the deletion on a fresh instance built with the parameterless constructor, so it has
      /// its own context and IsMain is true. SetSubmitInitialConfig seeds that context from this
      /// one before Submit hands the instance to executePrivateCatch. The values copied back come
      /// from this instance, which the submitted run does not touch.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_usrCod ,
                                 ref string aP2_TipoAccCod )
      {
         this.AV13tbCountry = aP0_tbCountry;
         this.AV12usrCod = aP1_usrCod;
         this.AV9TipoAccCod = aP2_TipoAccCod;
         eliminausuariostiposaccesoobj objeliminausuariostiposaccesoobj;
         objeliminausuariostiposaccesoobj = new eliminausuariostiposaccesoobj();
         objeliminausuariostiposaccesoobj.AV13tbCountry = aP0_tbCountry;
         objeliminausuariostiposaccesoobj.AV12usrCod = aP1_usrCod;
         objeliminausuariostiposaccesoobj.AV9TipoAccCod = aP2_TipoAccCod;
         objeliminausuariostiposaccesoobj.context.SetSubmitInitialConfig(context);
         objeliminausuariostiposaccesoobj.initialize();
         Submit( executePrivateCatch,objeliminausuariostiposaccesoobj);
         aP0_tbCountry=this.AV13tbCountry;
         aP1_usrCod=this.AV12usrCod;
         aP2_TipoAccCod=this.AV9TipoAccCod;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((eliminausuariostiposaccesoobj)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure in the submitted run is written to the event log under "Design" and then
            // rethrown, so it still reaches the caller of the background work.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00012 */
         pr_default.execute(0, new Object[] {AV13tbCountry, AV12usrCod, AV9TipoAccCod});
         // The loop ends when getStatus returns 101; with no matching row the body never runs and
         // nothing is deleted.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A193TipoAccCod = P00012_A193TipoAccCod[0];
            A187UsrCod = P00012_A187UsrCod[0];
            A179tbCountry = P00012_A179tbCountry[0];
            A201UsrTipAccEst = P00012_A201UsrTipAccEst[0];
            n201UsrTipAccEst = P00012_n201UsrTipAccEst[0];
            // On entry this test holds, because the A fields were just copied from the same
            // buffers, so the body runs once for the current row before the break.
            while ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(P00012_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(P00012_A187UsrCod[0], A187UsrCod) == 0 ) && ( StringUtil.StrCmp(P00012_A193TipoAccCod[0], A193TipoAccCod) == 0 ) )
            {
               A201UsrTipAccEst = P00012_A201UsrTipAccEst[0];
               n201UsrTipAccEst = P00012_n201UsrTipAccEst[0];
               /* Using cursor P00013 */
               pr_default.execute(1, new Object[] {A179tbCountry, A187UsrCod, A193TipoAccCod});
               // The DELETE cursor is closed right after it runs. SetUpdated then marks
               // ERPUsuarioTipoObjeto as changed, so cached reads of that table are not reused.
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("ERPUsuarioTipoObjeto") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            /* Using cursor P00014 */
            pr_default.execute(2, new Object[] {A179tbCountry, A187UsrCod, A193TipoAccCod});
            // The second DELETE uses the same three keys, so once the first has removed the
            // matching row it affects no rows.
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("ERPUsuarioTipoObjeto") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Cursor 0 is closed on both ways out of the loop, no row found or after the deletes,
         // before cleanup runs.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors has nothing to close because executePrivate closes each cursor itself.
      /// Connections are closed only for a standalone instance, and ExitApp runs in both cases.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
         // These are one-element buffers. getResults for cursor 0 writes each fetched column into
         // index 0, and executePrivate reads the values back from there.
         P00012_A193TipoAccCod = new string[] {""} ;
         P00012_A187UsrCod = new string[] {""} ;
         P00012_A179tbCountry = new string[] {""} ;
         P00012_A201UsrTipAccEst = new short[1] ;
         P00012_n201UsrTipAccEst = new bool[] {false} ;
         A193TipoAccCod = "";
         A187UsrCod = "";
         A179tbCountry = "";
         pr_finanzas = new DataStoreProvider(context, new eliminausuariostiposaccesoobj__finanzas(),
            new Object[][] {
            }
         );
         pr_usercore = new DataStoreProvider(context, new eliminausuariostiposaccesoobj__usercore(),
            new Object[][] {
            }
         );
         // The three inner arrays line up by index with the default helper's cursors. Cursor 0
         // gets the five result buffers; the two DELETE cursors return no columns and get none.
         pr_default = new DataStoreProvider(context, new eliminausuariostiposaccesoobj__default(),
            new Object[][] {
                new Object[] {
               P00012_A193TipoAccCod, P00012_A187UsrCod, P00012_A179tbCountry, P00012_A201UsrTipAccEst, P00012_n201UsrTipAccEst
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Clears the context error code before any statement runs.
         context.Gx_err = 0;
      }

      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private short A201UsrTipAccEst ;
      private string AV13tbCountry ;
      private string AV12usrCod ;
      private string AV9TipoAccCod ;
      private string scmdbuf ;
      private string A193TipoAccCod ;
      private string A187UsrCod ;
      private string A179tbCountry ;
      /// <summary>
      /// Set from wasNull, so it is true when UsrTipAccEst came back NULL; A201UsrTipAccEst then
      /// holds whatever getShort returned.
      /// </summary>
      private bool n201UsrTipAccEst ;
      private string aP0_tbCountry ;
      private string aP1_usrCod ;
      private string aP2_TipoAccCod ;
      private IDataStoreProvider pr_default ;
      private string[] P00012_A193TipoAccCod ;
      private string[] P00012_A187UsrCod ;
      private string[] P00012_A179tbCountry ;
      private short[] P00012_A201UsrTipAccEst ;
      private bool[] P00012_n201UsrTipAccEst ;
      private IDataStoreProvider pr_finanzas ;
      private IDataStoreProvider pr_usercore ;
   }

   /// <summary>
   /// Helper for the Finanzas store; it defines no cursors, so pr_finanzas has nothing to execute.
   /// </summary>
   public class eliminausuariostiposaccesoobj__finanzas : DataStoreHelperBase, IDataStoreHelper
   {
      static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      private static void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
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

      public eliminausuariostiposaccesoobj__finanzas( )
         : base()
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Helper for the UserCore store; like the Finanzas helper it defines no cursors and returns an
   /// empty cursor array.
   /// </summary>
   public class eliminausuariostiposaccesoobj__usercore : DataStoreHelperBase, IDataStoreHelper
   {
      static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      private static void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "USERCORE";
      }

      public eliminausuariostiposaccesoobj__usercore( )
         : base()
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   public class eliminausuariostiposaccesoobj__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor definitions are static, so they are built once on first use and then shared by
      /// every instance of this helper.
      /// </summary>
      static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array positions are the cursor numbers passed to pr_default.execute: 0 is the SELECT
         // loop, and 1 and 2 are the DELETE statements.
         Cursor[] cursors = new Cursor[3];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00012 ;
            // The parameter lengths 3, 30 and 3 match the getString lengths used in getResults for
            // the same three key columns.
            prmP00012 = new Object[] {
            new ParDef("@AV13tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@AV12usrCod",GXType.NVarChar,30,0) ,
            new ParDef("@AV9TipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmP00013 ;
            prmP00013 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@UsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@TipoAccCod",GXType.NVarChar,3,0)
            };
            Object[] prmP00014 ;
            prmP00014 = new Object[] {
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@UsrCod",GXType.NVarChar,30,0) ,
            new ParDef("@TipoAccCod",GXType.NVarChar,3,0)
            };
            // P00012 reads with UPDLOCK, so the matching row is held under an update lock while
            // the DELETE statements run on the same key.
            def= new CursorDef[] {
                new CursorDef("P00012", "SELECT [TipoAccCod], [UsrCod], [tbCountry], [UsrTipAccEst] FROM [ERPUsuarioTipoObjeto] WITH (UPDLOCK) WHERE [tbCountry] = @AV13tbCountry and [UsrCod] = @AV12usrCod and [TipoAccCod] = @AV9TipoAccCod ORDER BY [tbCountry], [UsrCod], [TipoAccCod] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00012,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00013", "DELETE FROM [ERPUsuarioTipoObjeto]  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [TipoAccCod] = @TipoAccCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00013)
               ,new CursorDef("P00014", "DELETE FROM [ERPUsuarioTipoObjeto]  WHERE [tbCountry] = @tbCountry AND [UsrCod] = @UsrCod AND [TipoAccCod] = @TipoAccCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00014)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 4 of P00012 go to buf 0 to 3 in order, and buf 4 records whether
               // column 4, UsrTipAccEst, was NULL.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  break;
         }
      }

      public eliminausuariostiposaccesoobj__default( )
         : base()
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
