/*
 * Inserts, updates or deletes one row of the ERPUsuario table in the Default data store, choosing
 * the statement from an operation code: "I" inserts, "U" updates, and any other value deletes. The
 * procedure copies its ref arguments into AV fields, runs executePrivate, then copies those fields
 * back to the caller. slog_usuarios__default holds the SQL text and parameter layouts for the
 * three statements, built once into a static array that pr_default uses. initialize must run
 * before executePrivate because it creates pr_default. After each statement the ERPUsuario cache
 * entry is marked updated, and cleanup closes connections only for an instance that owns its
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class slog_usuarios : GXProcedure
   {
      public slog_usuarios( )
      {
         // Builds a private context and loads its data stores; IsMain is true so that cleanup
         // later closes this context's connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
 			IsMain = true;
  			context.SetDefaultTheme("TORVOLIN") ;
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public slog_usuarios( IGxContext context )
      {
         this.context = context;	
 			IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies inputs in, calls initialize and then executePrivate, and copies the fields back
      /// out. executePrivate only reads the AV fields, so the values handed back equal the values
      /// passed in.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_UsrCod ,
                           ref string aP2_UsrName ,
                           ref string aP3_UsrEMail ,
                           ref short aP4_UsrEst ,
                           ref short aP5_UsrPerfil ,
                           ref string aP6_UsrFono ,
                           ref string aP7_UsrUserCoreCodigo ,
                           ref string aP8_Op )
      {
         this.AV15tbCountry = aP0_tbCountry;
         this.AV14UsrCod = aP1_UsrCod;
         this.AV13UsrName = aP2_UsrName;
         this.AV12UsrEMail = aP3_UsrEMail;
         this.AV11UsrEst = aP4_UsrEst;
         this.AV10UsrPerfil = aP5_UsrPerfil;
         this.AV9UsrFono = aP6_UsrFono;
         this.AV8UsrUserCoreCodigo = aP7_UsrUserCoreCodigo;
         this.AV16Op = aP8_Op;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV15tbCountry;
         aP1_UsrCod=this.AV14UsrCod;
         aP2_UsrName=this.AV13UsrName;
         aP3_UsrEMail=this.AV12UsrEMail;
         aP4_UsrEst=this.AV11UsrEst;
         aP5_UsrPerfil=this.AV10UsrPerfil;
         aP6_UsrFono=this.AV9UsrFono;
         aP7_UsrUserCoreCodigo=this.AV8UsrUserCoreCodigo;
         aP8_Op=this.AV16Op;
      }

      /// <summary>
      /// Has no operation argument: the instance field aP8_Op is passed as the ninth ref argument,
      /// and the operation code that execute leaves in AV16Op is returned.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry ,
                                ref string aP1_UsrCod ,
                                ref string aP2_UsrName ,
                                ref string aP3_UsrEMail ,
                                ref short aP4_UsrEst ,
                                ref short aP5_UsrPerfil ,
                                ref string aP6_UsrFono ,
                                ref string aP7_UsrUserCoreCodigo )
      {
         execute(ref aP0_tbCountry, ref aP1_UsrCod, ref aP2_UsrName, ref aP3_UsrEMail, ref aP4_UsrEst, ref aP5_UsrPerfil, ref aP6_UsrFono, ref aP7_UsrUserCoreCodigo, ref aP8_Op);
         return AV16Op ;
      }

      /// <summary>
      /// Queues the work on a second instance instead of running it inline; the ref arguments are
      /// then filled from this instance, so they come back as they were passed.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_UsrCod ,
                                 ref string aP2_UsrName ,
                                 ref string aP3_UsrEMail ,
                                 ref short aP4_UsrEst ,
                                 ref short aP5_UsrPerfil ,
                                 ref string aP6_UsrFono ,
                                 ref string aP7_UsrUserCoreCodigo ,
                                 ref string aP8_Op )
      {
         this.AV15tbCountry = aP0_tbCountry;
         this.AV14UsrCod = aP1_UsrCod;
         this.AV13UsrName = aP2_UsrName;
         this.AV12UsrEMail = aP3_UsrEMail;
         this.AV11UsrEst = aP4_UsrEst;
         this.AV10UsrPerfil = aP5_UsrPerfil;
         this.AV9UsrFono = aP6_UsrFono;
         this.AV8UsrUserCoreCodigo = aP7_UsrUserCoreCodigo;
         this.AV16Op = aP8_Op;
         // A separate instance gives the queued run its own fields and its own data store
         // provider.
         slog_usuarios objslog_usuarios;
         objslog_usuarios = new slog_usuarios();
         objslog_usuarios.AV15tbCountry = aP0_tbCountry;
         objslog_usuarios.AV14UsrCod = aP1_UsrCod;
         objslog_usuarios.AV13UsrName = aP2_UsrName;
         objslog_usuarios.AV12UsrEMail = aP3_UsrEMail;
         objslog_usuarios.AV11UsrEst = aP4_UsrEst;
         objslog_usuarios.AV10UsrPerfil = aP5_UsrPerfil;
         objslog_usuarios.AV9UsrFono = aP6_UsrFono;
         objslog_usuarios.AV8UsrUserCoreCodigo = aP7_UsrUserCoreCodigo;
         objslog_usuarios.AV16Op = aP8_Op;
         // Set before initialize, because initialize builds pr_default from this context.
         objslog_usuarios.context.SetSubmitInitialConfig(context);
         objslog_usuarios.initialize();
         Submit( executePrivateCatch,objslog_usuarios);
         aP0_tbCountry=this.AV15tbCountry;
         aP1_UsrCod=this.AV14UsrCod;
         aP2_UsrName=this.AV13UsrName;
         aP3_UsrEMail=this.AV12UsrEMail;
         aP4_UsrEst=this.AV11UsrEst;
         aP5_UsrPerfil=this.AV10UsrPerfil;
         aP6_UsrFono=this.AV9UsrFono;
         aP7_UsrUserCoreCodigo=this.AV8UsrUserCoreCodigo;
         aP8_Op=this.AV16Op;
      }

      /// <summary>
      /// Logs any failure of the queued run under "Design" and rethrows it, so the error is
      /// recorded and still propagates.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((slog_usuarios)stateInfo).executePrivate();
         }
         catch ( Exception  e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV16Op, "I") == 0 )
         {
            // Insert branch: copies inputs into the column fields and clears each null flag, so
            // every nullable column receives the passed value rather than NULL.
            A179tbCountry = AV15tbCountry;
            A187UsrCod = AV14UsrCod;
            A188UsrName = AV13UsrName;
            n188UsrName = false;
            A190UsrEMail = AV12UsrEMail;
            n190UsrEMail = false;
            A195UsrEst = AV11UsrEst;
            n195UsrEst = false;
            A186UsrPerfil = AV10UsrPerfil;
            n186UsrPerfil = false;
            A197UsrFono = AV9UsrFono;
            n197UsrFono = false;
            A518UsrUserCoreCodigo = AV8UsrUserCoreCodigo;
            n518UsrUserCoreCodigo = false;
            /* Using cursor P00262 */
            pr_default.execute(0, new Object[] {A179tbCountry, A187UsrCod, n188UsrName, A188UsrName, n190UsrEMail, A190UsrEMail, n195UsrEst, A195UsrEst, n186UsrPerfil, A186UsrPerfil, n197UsrFono, A197UsrFono, n518UsrUserCoreCodigo, A518UsrUserCoreCodigo});
            // Cursor 0 (P00262) has run the INSERT with flag/value pairs in the order its
            // parameter list expects; closing it comes before the status check.
            pr_default.close(0);
            // Marks the table changed in the smart cache so later cached reads of ERPUsuario are
            // not served stale.
            dsDefault.SmartCacheProvider.SetUpdated("ERPUsuario");
            // Status 1 from cursor 0 is reported through Gx_err = 1 and the GXM_noupdate message;
            // any other status clears both. The update and delete branches do not set Gx_err here.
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
            // Update branch keyed by tbCountry and UsrCod; all six data columns are overwritten,
            // none are kept from the stored row.
            if ( StringUtil.StrCmp(AV16Op, "U") == 0 )
            {
               // Clearing every null flag makes each SET column take the passed value, so an empty
               // phone is stored as an empty string rather than NULL.
               n518UsrUserCoreCodigo = false;
               n197UsrFono = false;
               n186UsrPerfil = false;
               n195UsrEst = false;
               n190UsrEMail = false;
               n188UsrName = false;
               /* Using cursor P00263 */
               pr_default.execute(1, new Object[] {n518UsrUserCoreCodigo, AV8UsrUserCoreCodigo, n197UsrFono, AV9UsrFono, n186UsrPerfil, AV10UsrPerfil, n195UsrEst, AV11UsrEst, n190UsrEMail, AV12UsrEMail, n188UsrName, AV13UsrName, AV15tbCountry, AV14UsrCod});
               // Cursor 1 (P00263) has run the UPDATE; no status is checked, so a key that matches
               // no row is not reported here.
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("ERPUsuario");
            }
            else
            {
               /* Using cursor P00264 */
               pr_default.execute(2, new Object[] {AV15tbCountry, AV14UsrCod});
               // Any operation code other than "I" or "U", including an empty one, reaches this
               // DELETE on the same two-part key.
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("ERPUsuario");
            }
         }
         // Runs after every branch, so each call ends in cleanup.
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has no body; each cursor was already closed right after it executed.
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

      /// <summary>
      /// Resets the column fields and message, then builds pr_default with one empty result buffer
      /// per cursor, since none of the three statements returns rows.
      /// </summary>
      public override void initialize( )
      {
         A179tbCountry = "";
         A187UsrCod = "";
         A188UsrName = "";
         A190UsrEMail = "";
         A197UsrFono = "";
         A518UsrUserCoreCodigo = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new slog_usuarios__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Starts every run with no error, so a stale value from an earlier call cannot leak into
         // this one.
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV fields hold caller inputs, A fields hold the column values for the insert, and n fields
      /// are the matching null indicators.
      /// </summary>
      private short AV11UsrEst ;
      private short AV10UsrPerfil ;
      private short A195UsrEst ;
      private short A186UsrPerfil ;
      private int GX_INS10 ;
      private string AV15tbCountry ;
      private string AV14UsrCod ;
      private string AV13UsrName ;
      private string AV12UsrEMail ;
      private string AV9UsrFono ;
      private string AV8UsrUserCoreCodigo ;
      private string AV16Op ;
      private string A179tbCountry ;
      private string A187UsrCod ;
      private string A188UsrName ;
      private string A190UsrEMail ;
      private string A197UsrFono ;
      private string A518UsrUserCoreCodigo ;
      private string Gx_emsg ;
      private bool n188UsrName ;
      private bool n190UsrEMail ;
      private bool n195UsrEst ;
      private bool n186UsrPerfil ;
      private bool n197UsrFono ;
      private bool n518UsrUserCoreCodigo ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      /// <summary>
      /// The data store whose smart cache is told about ERPUsuario changes.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string aP0_tbCountry ;
      private string aP1_UsrCod ;
      private string aP2_UsrName ;
      private string aP3_UsrEMail ;
      private short aP4_UsrEst ;
      private short aP5_UsrPerfil ;
      private string aP6_UsrFono ;
      private string aP7_UsrUserCoreCodigo ;
      private string aP8_Op ;
   }

   /// <summary>
   /// Supplies the three statement definitions; cursor numbers 0, 1 and 2 used by executePrivate
   /// index into the order of def.
   /// </summary>
   public class slog_usuarios__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Ensures the static definitions exist before the cursors are wrapped.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
     }

     /// <summary>
     /// Static, so the definitions are built on the first call and shared by every instance
     /// afterwards.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP00262;
           // Parameter order must match the object array passed for cursor 0: key columns first,
           // then each nullable column as a flag/value pair. Lengths cap the values, for example
           // three characters for tbCountry and thirty for UsrCod.
           prmP00262 = new Object[] {
           new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@UsrCod",GXType.NVarChar,30,0) ,
           new ParDef("@UsrName",GXType.NVarChar,80,0){Nullable=true} ,
           new ParDef("@UsrEMail",GXType.NVarChar,100,0){Nullable=true} ,
           new ParDef("@UsrEst",GXType.Int16,1,0){Nullable=true} ,
           new ParDef("@UsrPerfil",GXType.Int16,1,0){Nullable=true} ,
           new ParDef("@UsrFono",GXType.NVarChar,20,0){Nullable=true} ,
           new ParDef("@UsrUserCoreCodigo",GXType.NVarChar,10,0){Nullable=true}
           } ;
           Object[] prmP00263;
           // SET columns come first and the two key values last, matching both the UPDATE text and
           // the argument order in executePrivate.
           prmP00263 = new Object[] {
           new ParDef("@UsrUserCoreCodigo",GXType.NVarChar,10,0){Nullable=true} ,
           new ParDef("@UsrFono",GXType.NVarChar,20,0){Nullable=true} ,
           new ParDef("@UsrPerfil",GXType.Int16,1,0){Nullable=true} ,
           new ParDef("@UsrEst",GXType.Int16,1,0){Nullable=true} ,
           new ParDef("@UsrEMail",GXType.NVarChar,100,0){Nullable=true} ,
           new ParDef("@UsrName",GXType.NVarChar,80,0){Nullable=true} ,
           new ParDef("@AV15tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@AV14UsrCod",GXType.NVarChar,30,0)
           } ;
           Object[] prmP00264;
           // Only the two key values, shared by the DELETE's WHERE clause.
           prmP00264 = new Object[] {
           new ParDef("@AV15tbCountry",GXType.NVarChar,3,0) ,
           new ParDef("@AV14UsrCod",GXType.NVarChar,30,0)
           } ;
           // The INSERT fills UsrXPss and UsrxClave with empty strings fixed in the SQL, so
           // callers cannot set them here. The UPDATE and DELETE carry GX_MASKLOOPLOCK in addition
           // to GX_NOMASK.
           def= new CursorDef[] {
               new CursorDef("P00262", "INSERT INTO [ERPUsuario]([tbCountry], [UsrCod], [UsrName], [UsrEMail], [UsrEst], [UsrPerfil], [UsrFono], [UsrUserCoreCodigo], [UsrXPss], [UsrxClave]) VALUES(@tbCountry, @UsrCod, @UsrName, @UsrEMail, @UsrEst, @UsrPerfil, @UsrFono, @UsrUserCoreCodigo, '', '')", GxErrorMask.GX_NOMASK,prmP00262)
              ,new CursorDef("P00263", "UPDATE [ERPUsuario] SET [UsrUserCoreCodigo]=@UsrUserCoreCodigo, [UsrFono]=@UsrFono, [UsrPerfil]=@UsrPerfil, [UsrEst]=@UsrEst, [UsrEMail]=@UsrEMail, [UsrName]=@UsrName  WHERE [tbCountry] = @AV15tbCountry and [UsrCod] = @AV14UsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00263)
              ,new CursorDef("P00264", "DELETE FROM [ERPUsuario]  WHERE [tbCountry] = @AV15tbCountry and [UsrCod] = @AV14UsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00264)
              };
        }
     }

     /// <summary>
     /// Empty because none of the three statements yields rows to read.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
     }

     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        // Binding is left to the base class, which uses the ParDef lists above.
        base.setParameters(cursor, stmt, parms);
     }

  }

}
