/*
 * Inserts or deletes one row of the UsuariosCCSMarca table, keyed by country, user code and
 * tbFabrikat, and the Op argument picks the statement: "I" inserts and any other value deletes.
 * execute runs the work synchronously. executeSubmit copies the arguments into a fresh instance
 * and runs that instance in the background. Both paths call initialize, which builds a data store
 * provider over slog_marca__default; its static cursor table holds the INSERT at index 0 and the
 * DELETE at index 1. executePrivate then issues one statement and calls cleanup, so each instance
 * serves a single run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class slog_marca : GXProcedure
   {
      public slog_marca( )
      {
         // Creates its own context and loads the data stores itself, so IsMain is true and cleanup
         // will close the connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Uses the caller's context, so IsMain is false and cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public slog_marca( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_CCSUsrCodigo ,
                           ref string aP2_tbFabrikat ,
                           ref string aP3_Op )
      {
         // The arguments are copied into fields because executePrivate reads only fields, and they
         // are copied back to the ref parameters after it runs.
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9CCSUsrCodigo = aP1_CCSUsrCodigo;
         this.AV10tbFabrikat = aP2_tbFabrikat;
         this.AV11Op = aP3_Op;
         initialize();
         executePrivate();
         aP0_tbCountry = this.AV8tbCountry;
         aP1_CCSUsrCodigo = this.AV9CCSUsrCodigo;
         aP2_tbFabrikat = this.AV10tbFabrikat;
         aP3_Op = this.AV11Op;
      }

      public string executeUdp( ref string aP0_tbCountry ,
                                ref string aP1_CCSUsrCodigo ,
                                ref string aP2_tbFabrikat )
      {
         // The fourth argument is this instance's own aP3_Op field rather than a caller value, and
         // the Op left in AV11Op is returned.
         execute(ref aP0_tbCountry, ref aP1_CCSUsrCodigo, ref aP2_tbFabrikat, ref aP3_Op);
         return AV11Op ;
      }

      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_CCSUsrCodigo ,
                                 ref string aP2_tbFabrikat ,
                                 ref string aP3_Op )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9CCSUsrCodigo = aP1_CCSUsrCodigo;
         this.AV10tbFabrikat = aP2_tbFabrikat;
         this.AV11Op = aP3_Op;
         slog_marca objslog_marca;
         // The background run uses a separate instance built with the default constructor, so it
         // has its own context, which SetSubmitInitialConfig seeds from this one.
         objslog_marca = new slog_marca();
         objslog_marca.AV8tbCountry = aP0_tbCountry;
         objslog_marca.AV9CCSUsrCodigo = aP1_CCSUsrCodigo;
         objslog_marca.AV10tbFabrikat = aP2_tbFabrikat;
         objslog_marca.AV11Op = aP3_Op;
         objslog_marca.context.SetSubmitInitialConfig(context);
         objslog_marca.initialize();
         Submit( executePrivateCatch,objslog_marca);
         // The values written back come from this instance and not from the submitted one, so they
         // are the caller's own arguments.
         aP0_tbCountry=this.AV8tbCountry;
         aP1_CCSUsrCodigo=this.AV9CCSUsrCodigo;
         aP2_tbFabrikat=this.AV10tbFabrikat;
         aP3_Op=this.AV11Op;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((slog_marca)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown, so a failure in the background run is
            // recorded and still propagates.
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV11Op, "I") == 0 )
         {
            // The insert takes its values from the A fields, which mirror the table columns, while
            // the delete passes the AV fields directly.
            A179tbCountry = AV8tbCountry;
            A718CCSUsrCodigo = AV9CCSUsrCodigo;
            A140tbFabrikat = AV10tbFabrikat;
            /* Using cursor P00232 */
            pr_default.execute(0, new Object[] {A179tbCountry, A718CCSUsrCodigo, A140tbFabrikat});
            pr_default.close(0);
            // The table is marked as changed in the smart cache right after the write, before the
            // status check, so this happens whether or not the insert succeeded.
            dsDefault.SmartCacheProvider.SetUpdated("UsuariosCCSMarca");
            // A status of 1 after the insert becomes Gx_err 1 with the GXM_noupdate message, and
            // any other status clears both, so callers read the outcome from context.Gx_err.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         else
         {
            /* Using cursor P00233 */
            pr_default.execute(1, new Object[] {AV8tbCountry, AV9CCSUsrCodigo, AV10tbFabrikat});
            // The delete matches on all three key columns and its status is not checked, so Gx_err
            // keeps the 0 set by initialize.
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("UsuariosCCSMarca");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Has nothing to close, because every cursor is closed right after it executes.
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections, and ExitApp then
         // ends the run.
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
         A179tbCountry = "";
         A718CCSUsrCodigo = "";
         A140tbFabrikat = "";
         Gx_emsg = "";
         // There is one empty result buffer per cursor, two in all, because neither statement
         // returns rows, and their order matches the cursor indexes 0 and 1.
         pr_default = new DataStoreProvider(context, new slog_marca__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int GX_INS78 ;
      private String AV8tbCountry ;
      private String AV9CCSUsrCodigo ;
      private String AV10tbFabrikat ;
      private String AV11Op ;
      private String A179tbCountry ;
      private String A718CCSUsrCodigo ;
      private String A140tbFabrikat ;
      private String Gx_emsg ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private String aP0_tbCountry ;
      private String aP1_CCSUsrCodigo ;
      private String aP2_tbFabrikat ;
      private String aP3_Op ;
      private IDataStoreProvider pr_default ;
   }

   public class slog_marca__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     /// <summary>
     /// Built on the first getCursors call and shared by every instance, with each definition's
     /// parameter order matching the value arrays passed to pr_default.execute.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
         Object[] prmP00232;
         prmP00232 = new Object[] {
         new ParDef("@tbCountry",GXType.NChar,3,0) ,
         new ParDef("@CCSUsrCodigo",GXType.NChar,15,0) ,
         new ParDef("@tbFabrikat",GXType.NChar,2,0)
         } ;
         Object[] prmP00233;
         prmP00233 = new Object[] {
         new ParDef("@AV8tbCountry",GXType.NChar,3,0) ,
         new ParDef("@AV9CCSUsrCodigo",GXType.NChar,15,0) ,
         new ParDef("@AV10tbFabrikat",GXType.NChar,2,0)
         } ;
         def= new CursorDef[] {
             new CursorDef("P00232", "INSERT INTO [UsuariosCCSMarca]([tbCountry], [CCSUsrCodigo], [tbFabrikat]) VALUES(@tbCountry, @CCSUsrCodigo, @tbFabrikat)", GxErrorMask.GX_NOMASK,prmP00232)
            ,new CursorDef("P00233", "DELETE FROM [UsuariosCCSMarca]  WHERE [tbCountry] = @AV8tbCountry and [CCSUsrCodigo] = @AV9CCSUsrCodigo and [tbFabrikat] = @AV10tbFabrikat", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00233)
         };
         }
      }

      /// <summary>
      /// Left empty because both cursors only write.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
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
