/*
 * Inserts, updates or deletes one row of the UsuariosCCS table, keyed by country and user code,
 * and the Op argument picks the statement: "I" inserts, "U" updates and any other value deletes.
 * execute runs the work synchronously and copies the arguments back. executeSubmit copies the
 * arguments into a fresh instance and runs that instance in the background. initialize builds a
 * data store provider over slog_usuarioccs__default, whose static cursor table holds the INSERT,
 * UPDATE and DELETE at indexes 0, 1 and 2. executePrivate runs one of them, marks the table as
 * changed in the smart cache and calls cleanup, so each instance serves a single run.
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
   public class slog_usuarioccs : GXProcedure
   {
      public slog_usuarioccs( )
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
      public slog_usuarioccs( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_CCSUsrCodigo ,
                           ref string aP2_CCSGrupoID ,
                           ref string aP3_CCSUsrNombre ,
                           ref short aP4_CCSUsrEstado ,
                           ref string aP5_Op )
      {
         // The arguments are copied into fields because executePrivate reads only fields, and
         // afterwards all six are copied back, CCSUsrEstado included as a short.
         this.AV12tbcountry = aP0_tbcountry;
         this.AV11CCSUsrCodigo = aP1_CCSUsrCodigo;
         this.AV10CCSGrupoID = aP2_CCSGrupoID;
         this.AV9CCSUsrNombre = aP3_CCSUsrNombre;
         this.AV8CCSUsrEstado = aP4_CCSUsrEstado;
         this.AV13Op = aP5_Op;
         initialize();
         executePrivate();
         aP0_tbcountry = this.AV12tbcountry;
         aP1_CCSUsrCodigo = this.AV11CCSUsrCodigo;
         aP2_CCSGrupoID = this.AV10CCSGrupoID;
         aP3_CCSUsrNombre = this.AV9CCSUsrNombre;
         aP4_CCSUsrEstado = this.AV8CCSUsrEstado;
         aP5_Op = this.AV13Op;
      }

      public string executeUdp( ref string aP0_tbcountry ,
                                ref string aP1_CCSUsrCodigo ,
                                ref string aP2_CCSGrupoID ,
                                ref string aP3_CCSUsrNombre ,
                                ref short aP4_CCSUsrEstado )
      {
         // The last argument is this instance's own aP5_Op field rather than a caller value, and
         // the Op left in AV13Op is returned.
         execute(ref aP0_tbcountry, ref aP1_CCSUsrCodigo, ref aP2_CCSGrupoID, ref aP3_CCSUsrNombre, ref aP4_CCSUsrEstado, ref aP5_Op);
         return AV13Op ;
      }

      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_CCSUsrCodigo ,
                                 ref string aP2_CCSGrupoID ,
                                 ref string aP3_CCSUsrNombre ,
                                 ref short aP4_CCSUsrEstado ,
                                 ref string aP5_Op )
      {
         this.AV12tbcountry = aP0_tbcountry;
         this.AV11CCSUsrCodigo = aP1_CCSUsrCodigo;
         this.AV10CCSGrupoID = aP2_CCSGrupoID;
         this.AV9CCSUsrNombre = aP3_CCSUsrNombre;
         this.AV8CCSUsrEstado = aP4_CCSUsrEstado;
         this.AV13Op = aP5_Op;
         slog_usuarioccs objslog_usuarioccs;
         // The background run uses a separate instance built with the default constructor, so it
         // has its own context, which SetSubmitInitialConfig seeds from this one.
         objslog_usuarioccs = new slog_usuarioccs();
         objslog_usuarioccs.AV12tbcountry = aP0_tbcountry;
         objslog_usuarioccs.AV11CCSUsrCodigo = aP1_CCSUsrCodigo;
         objslog_usuarioccs.AV10CCSGrupoID = aP2_CCSGrupoID;
         objslog_usuarioccs.AV9CCSUsrNombre = aP3_CCSUsrNombre;
         objslog_usuarioccs.AV8CCSUsrEstado = aP4_CCSUsrEstado;
         objslog_usuarioccs.AV13Op = aP5_Op;
         objslog_usuarioccs.context.SetSubmitInitialConfig(context);
         objslog_usuarioccs.initialize();
         Submit( executePrivateCatch,objslog_usuarioccs);
         // The values written back come from this instance and not from the submitted one, so they
         // are the caller's own arguments.
         aP0_tbcountry=this.AV12tbcountry;
         aP1_CCSUsrCodigo=this.AV11CCSUsrCodigo;
         aP2_CCSGrupoID=this.AV10CCSGrupoID;
         aP3_CCSUsrNombre=this.AV9CCSUsrNombre;
         aP4_CCSUsrEstado=this.AV8CCSUsrEstado;
         aP5_Op=this.AV13Op;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((slog_usuarioccs)stateInfo).executePrivate();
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
         if ( StringUtil.StrCmp(AV13Op, "I") == 0 )
         {
            // The column fields are filled from the arguments, and each nullable column's n flag
            // is set to false right after it, before the insert.
            A179tbCountry = AV12tbcountry;
            A718CCSUsrCodigo = AV11CCSUsrCodigo;
            A624CCSGrupoID = AV10CCSGrupoID;
            n624CCSGrupoID = false;
            A719CCSUsrNombre = AV9CCSUsrNombre;
            n719CCSUsrNombre = false;
            A722CCSUsrEstado = AV8CCSUsrEstado;
            n722CCSUsrEstado = false;
            /* Using cursor P00252 */
            pr_default.execute(0, new Object[] {A179tbCountry, A718CCSUsrCodigo, n719CCSUsrNombre, A719CCSUsrNombre, n722CCSUsrEstado, A722CCSUsrEstado, n624CCSGrupoID, A624CCSGrupoID});
            pr_default.close(0);
            // The table is marked as changed in the smart cache before the status check, so this
            // happens whether or not the insert succeeded.
            dsDefault.SmartCacheProvider.SetUpdated("UsuariosCCS");
            // A status of 1 after the insert becomes Gx_err 1 with the GXM_noupdate message, and
            // any other status clears both.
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
            // With Op "U", the row that matches country and user code gets new CCSUsrEstado and
            // CCSUsrNombre values. The CCSGrupoID argument is ignored on this path, so the row
            // keeps its old group.
            if ( StringUtil.StrCmp(AV13Op, "U") == 0 )
            {
               n722CCSUsrEstado = false;
               n719CCSUsrNombre = false;
               /* Using cursor P00253 */
               pr_default.execute(1, new Object[] {n722CCSUsrEstado, AV8CCSUsrEstado, n719CCSUsrNombre, AV9CCSUsrNombre, AV12tbcountry, AV11CCSUsrCodigo});
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("UsuariosCCS");
            }
            else
            {
               /* Using cursor P00254 */
               pr_default.execute(2, new Object[] {AV12tbcountry, AV11CCSUsrCodigo});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("UsuariosCCS");
            }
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
         // CCSUsrEstado is a short, so it is not reset here and keeps its default of 0.
         A179tbCountry = "";
         A718CCSUsrCodigo = "";
         A624CCSGrupoID = "";
         A719CCSUsrNombre = "";
         Gx_emsg = "";
         // There is one empty result buffer per cursor, three in all, because no statement returns
         // rows, and their order matches the cursor indexes 0 to 2.
         pr_default = new DataStoreProvider(context, new slog_usuarioccs__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Gx_err starts at 0, so the update and delete paths, which never set it, leave it at 0.
         context.Gx_err = 0;
      }

      private short AV8CCSUsrEstado ;
      private short A722CCSUsrEstado ;
      private int GX_INS76 ;
      private String AV12tbcountry ;
      private String AV11CCSUsrCodigo ;
      private String AV10CCSGrupoID ;
      private String AV9CCSUsrNombre ;
      private String AV13Op ;
      private String A179tbCountry ;
      private String A718CCSUsrCodigo ;
      private String A624CCSGrupoID ;
      private String A719CCSUsrNombre ;
      private String Gx_emsg ;
      /// <summary>
      /// These are the null flags for the three nullable columns, passed next to their values in
      /// the cursor parameter arrays.
      /// </summary>
      private bool n624CCSGrupoID ;
      private bool n719CCSUsrNombre ;
      private bool n722CCSUsrEstado ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private String aP0_tbcountry ;
      private String aP1_CCSUsrCodigo ;
      private String aP2_CCSGrupoID ;
      private String aP3_CCSUsrNombre ;
      private short aP4_CCSUsrEstado ;
      private String aP5_Op ;
      private IDataStoreProvider pr_default ;
   }

   public class slog_usuarioccs__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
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
         Object[] prmP00252;
         // CCSUsrNombre, CCSUsrEstado and CCSGrupoID are declared Nullable, which is why the value
         // arrays carry a flag ahead of each of them.
         prmP00252 = new Object[] {
         new ParDef("@tbCountry",GXType.NChar,3,0) ,
         new ParDef("@CCSUsrCodigo",GXType.NChar,15,0) ,
         new ParDef("@CCSUsrNombre",GXType.NChar,50,0){Nullable=true} ,
         new ParDef("@CCSUsrEstado",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("@CCSGrupoID",GXType.NChar,20,0){Nullable=true}
         } ;
         Object[] prmP00253;
         prmP00253 = new Object[] {
         new ParDef("@CCSUsrEstado",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("@CCSUsrNombre",GXType.NChar,50,0){Nullable=true} ,
         new ParDef("@AV12tbcountry",GXType.NChar,3,0) ,
         new ParDef("@AV11CCSUsrCodigo",GXType.NChar,15,0)
         } ;
         Object[] prmP00254;
         prmP00254 = new Object[] {
         new ParDef("@AV12tbcountry",GXType.NChar,3,0) ,
         new ParDef("@AV11CCSUsrCodigo",GXType.NChar,15,0)
         } ;
         def= new CursorDef[] {
             new CursorDef("P00252", "INSERT INTO [UsuariosCCS]([tbCountry], [CCSUsrCodigo], [CCSUsrNombre], [CCSUsrEstado], [CCSGrupoID], [CCSUsrKey], [CCSUsrSemilla]) VALUES(@tbCountry, @CCSUsrCodigo, @CCSUsrNombre, @CCSUsrEstado, @CCSGrupoID, '', '')", GxErrorMask.GX_NOMASK,prmP00252)
            ,new CursorDef("P00253", "UPDATE [UsuariosCCS] SET [CCSUsrEstado]=@CCSUsrEstado, [CCSUsrNombre]=@CCSUsrNombre  WHERE [tbCountry] = @AV12tbcountry and [CCSUsrCodigo] = @AV11CCSUsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00253)
            ,new CursorDef("P00254", "DELETE FROM [UsuariosCCS]  WHERE [tbCountry] = @AV12tbcountry and [CCSUsrCodigo] = @AV11CCSUsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00254)
         };
         }
      }

      /// <summary>
      /// Left empty because all three cursors only write.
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
