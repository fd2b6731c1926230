/*
 * Writes one row change to the Log_GrupoEstado table. An operation code of "I" inserts a row from
 * the given values, "U" overwrites the six non-key columns of the row matched by country and
 * group-state id, and any other code deletes that row. Each entry point (execute, executeUdp,
 * executeSubmit) copies its parameters into fields, initialize builds the data store provider, and
 * executePrivate runs one of three prepared statements by cursor index. The helper class
 * slog_grupoestado__default defines those statements once, in a static array whose order gives
 * indices 0, 1 and 2. Afterwards cleanup closes connections only for a standalone instance.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.ServiceModel;
using GeneXus.Security;
namespace GeneXus.Programs {
   public class slog_grupoestado : GXProcedure
   {
      /// <summary>
      /// Data store handles resolved by name from the context; only dsDefault is used, to flag the
      /// table as changed in its smart cache.
      /// </summary>
      GeneXus.Data.IGxDataStore dsFinanzas;
      GeneXus.Data.IGxDataStore dsUserCore;
      GeneXus.Data.IGxDataStore dsDefault;
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores into it. IsMain
      /// is true, so cleanup will close this context's connections.
      /// </summary>
      public slog_grupoestado( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = this.context.GetDataStore("Finanzas");
         dsUserCore = this.context.GetDataStore("UserCore");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Constructor for running inside a caller's context. IsMain is false, so cleanup leaves the
      /// shared connections open for the caller, and no theme is set.
      /// </summary>
      public slog_grupoestado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. All parameters are ref, but executePrivate never assigns the AV
      /// fields, so callers get back the same values they passed in.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_Sch_grupoestadoid ,
                           ref string aP2_Sch_GrupoEstadoNombre ,
                           ref short aP3_Sch_GrupoEstadoDias ,
                           ref string aP4_Sch_GrupoEstadoGlosa ,
                           ref short aP5_Sch_GrupoEstadoOrden ,
                           ref string aP6_Sch_GrupoEstadoIndicador ,
                           ref short aP7_Sch_GrupoEstadoFlag ,
                           ref string aP8_Op )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV15Sch_grupoestadoid = aP1_Sch_grupoestadoid;
         this.AV9Sch_GrupoEstadoNombre = aP2_Sch_GrupoEstadoNombre;
         this.AV10Sch_GrupoEstadoDias = aP3_Sch_GrupoEstadoDias;
         this.AV11Sch_GrupoEstadoGlosa = aP4_Sch_GrupoEstadoGlosa;
         this.AV12Sch_GrupoEstadoOrden = aP5_Sch_GrupoEstadoOrden;
         this.AV13Sch_GrupoEstadoIndicador = aP6_Sch_GrupoEstadoIndicador;
         this.AV14Sch_GrupoEstadoFlag = aP7_Sch_GrupoEstadoFlag;
         this.AV16Op = aP8_Op;
         // initialize must run before executePrivate because it creates pr_default, which every
         // branch uses.
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_Sch_grupoestadoid=this.AV15Sch_grupoestadoid;
         aP2_Sch_GrupoEstadoNombre=this.AV9Sch_GrupoEstadoNombre;
         aP3_Sch_GrupoEstadoDias=this.AV10Sch_GrupoEstadoDias;
         aP4_Sch_GrupoEstadoGlosa=this.AV11Sch_GrupoEstadoGlosa;
         aP5_Sch_GrupoEstadoOrden=this.AV12Sch_GrupoEstadoOrden;
         aP6_Sch_GrupoEstadoIndicador=this.AV13Sch_GrupoEstadoIndicador;
         aP7_Sch_GrupoEstadoFlag=this.AV14Sch_GrupoEstadoFlag;
         aP8_Op=this.AV16Op;
      }

      /// <summary>
      /// Same as execute but without an operation parameter. The operation code comes from the
      /// aP8_Op field, and the method returns AV16Op as it stands after the run.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry ,
                                ref short aP1_Sch_grupoestadoid ,
                                ref string aP2_Sch_GrupoEstadoNombre ,
                                ref short aP3_Sch_GrupoEstadoDias ,
                                ref string aP4_Sch_GrupoEstadoGlosa ,
                                ref short aP5_Sch_GrupoEstadoOrden ,
                                ref string aP6_Sch_GrupoEstadoIndicador ,
                                ref short aP7_Sch_GrupoEstadoFlag )
      {
         this.execute(ref aP0_tbCountry, ref aP1_Sch_grupoestadoid, ref aP2_Sch_GrupoEstadoNombre, ref aP3_Sch_GrupoEstadoDias, ref aP4_Sch_GrupoEstadoGlosa, ref aP5_Sch_GrupoEstadoOrden, ref aP6_Sch_GrupoEstadoIndicador, ref aP7_Sch_GrupoEstadoFlag, ref aP8_Op);
         return AV16Op ;
      }

      /// <summary>
      /// Queues the work on a fresh instance instead of running it here. The new object gets copies
      /// of the inputs and the submit configuration of this context, and is initialized before it
      /// is handed to Submit with executePrivateCatch as the callback.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref short aP1_Sch_grupoestadoid ,
                                 ref string aP2_Sch_GrupoEstadoNombre ,
                                 ref short aP3_Sch_GrupoEstadoDias ,
                                 ref string aP4_Sch_GrupoEstadoGlosa ,
                                 ref short aP5_Sch_GrupoEstadoOrden ,
                                 ref string aP6_Sch_GrupoEstadoIndicador ,
                                 ref short aP7_Sch_GrupoEstadoFlag ,
                                 ref string aP8_Op )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV15Sch_grupoestadoid = aP1_Sch_grupoestadoid;
         this.AV9Sch_GrupoEstadoNombre = aP2_Sch_GrupoEstadoNombre;
         this.AV10Sch_GrupoEstadoDias = aP3_Sch_GrupoEstadoDias;
         this.AV11Sch_GrupoEstadoGlosa = aP4_Sch_GrupoEstadoGlosa;
         this.AV12Sch_GrupoEstadoOrden = aP5_Sch_GrupoEstadoOrden;
         this.AV13Sch_GrupoEstadoIndicador = aP6_Sch_GrupoEstadoIndicador;
         this.AV14Sch_GrupoEstadoFlag = aP7_Sch_GrupoEstadoFlag;
         this.AV16Op = aP8_Op;
         slog_grupoestado objslog_grupoestado;
         objslog_grupoestado = new slog_grupoestado();
         objslog_grupoestado.AV8tbCountry = aP0_tbCountry;
         objslog_grupoestado.AV15Sch_grupoestadoid = aP1_Sch_grupoestadoid;
         objslog_grupoestado.AV9Sch_GrupoEstadoNombre = aP2_Sch_GrupoEstadoNombre;
         objslog_grupoestado.AV10Sch_GrupoEstadoDias = aP3_Sch_GrupoEstadoDias;
         objslog_grupoestado.AV11Sch_GrupoEstadoGlosa = aP4_Sch_GrupoEstadoGlosa;
         objslog_grupoestado.AV12Sch_GrupoEstadoOrden = aP5_Sch_GrupoEstadoOrden;
         objslog_grupoestado.AV13Sch_GrupoEstadoIndicador = aP6_Sch_GrupoEstadoIndicador;
         objslog_grupoestado.AV14Sch_GrupoEstadoFlag = aP7_Sch_GrupoEstadoFlag;
         objslog_grupoestado.AV16Op = aP8_Op;
         objslog_grupoestado.context.SetSubmitInitialConfig(context);
         objslog_grupoestado.initialize();
         Submit( executePrivateCatch,objslog_grupoestado);
         // These copy back the values this instance received, not anything produced by the
         // submitted run.
         aP0_tbCountry=this.AV8tbCountry;
         aP1_Sch_grupoestadoid=this.AV15Sch_grupoestadoid;
         aP2_Sch_GrupoEstadoNombre=this.AV9Sch_GrupoEstadoNombre;
         aP3_Sch_GrupoEstadoDias=this.AV10Sch_GrupoEstadoDias;
         aP4_Sch_GrupoEstadoGlosa=this.AV11Sch_GrupoEstadoGlosa;
         aP5_Sch_GrupoEstadoOrden=this.AV12Sch_GrupoEstadoOrden;
         aP6_Sch_GrupoEstadoIndicador=this.AV13Sch_GrupoEstadoIndicador;
         aP7_Sch_GrupoEstadoFlag=this.AV14Sch_GrupoEstadoFlag;
         aP8_Op=this.AV16Op;
      }

      /// <summary>
      /// Callback for Submit: stateInfo is the instance prepared in executeSubmit. Any exception is
      /// written to the event log under "Design" and rethrown with its original stack.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((slog_grupoestado)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Chooses the statement by comparing AV16Op with "I" and then "U". Every other value,
      /// including an empty string, falls through to the delete, and every branch ends with
      /// cleanup.
      /// </summary>
      void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV16Op, "I") == 0 )
         {
            /* Insert into Log_GrupoEstado */
            A179tbCountry = AV8tbCountry;
            // The A fields carry the column values for the insert. Setting each n flag to false
            // means the value is written as given instead of as NULL.
            A639Sch_GrupoEstadoID = AV15Sch_grupoestadoid;
            A640Sch_GrupoEstadoNombre = AV9Sch_GrupoEstadoNombre;
            n640Sch_GrupoEstadoNombre = false;
            A708Sch_GrupoEstadoDias = AV10Sch_GrupoEstadoDias;
            n708Sch_GrupoEstadoDias = false;
            A725Sch_GrupoEstadoGlosa = AV11Sch_GrupoEstadoGlosa;
            n725Sch_GrupoEstadoGlosa = false;
            A724Sch_GrupoEstadoOrden = AV12Sch_GrupoEstadoOrden;
            n724Sch_GrupoEstadoOrden = false;
            A709Sch_GrupoEstadoIndicador = AV13Sch_GrupoEstadoIndicador;
            n709Sch_GrupoEstadoIndicador = false;
            A638Sch_GrupoEstadoFlag = AV14Sch_GrupoEstadoFlag;
            n638Sch_GrupoEstadoFlag = false;
            /* Using cursor P00272 */
            pr_default.execute(0, new Object[] {A179tbCountry, A639Sch_GrupoEstadoID, n640Sch_GrupoEstadoNombre, A640Sch_GrupoEstadoNombre, n638Sch_GrupoEstadoFlag, A638Sch_GrupoEstadoFlag, n708Sch_GrupoEstadoDias, A708Sch_GrupoEstadoDias, n709Sch_GrupoEstadoIndicador, A709Sch_GrupoEstadoIndicador, n725Sch_GrupoEstadoGlosa, A725Sch_GrupoEstadoGlosa, n724Sch_GrupoEstadoOrden, A724Sch_GrupoEstadoOrden});
            pr_default.close(0);
            // The table is flagged as changed in the Default store's smart cache before the status
            // is checked, so this happens even when the insert reports status 1.
            dsDefault.SmartCacheProvider.SetUpdated("Log_GrupoEstado") ;
            // Status 1 from the insert cursor sets Gx_err to 1 and loads the message for key
            // "GXM_noupdate". Any other status resets both to success.
            if ( pr_default.getStatus(0) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
         }
         else
         {
            if ( StringUtil.StrCmp(AV16Op, "U") == 0 )
            {
               /* Optimized UPDATE. */
               n638Sch_GrupoEstadoFlag = false;
               // All six non-key columns are marked non-null, so the update overwrites each one
               // with the caller's value. An empty string is written as an empty value, not NULL.
               n709Sch_GrupoEstadoIndicador = false;
               n724Sch_GrupoEstadoOrden = false;
               n725Sch_GrupoEstadoGlosa = false;
               n708Sch_GrupoEstadoDias = false;
               n640Sch_GrupoEstadoNombre = false;
               /* Using cursor P00273 */
               pr_default.execute(1, new Object[] {n638Sch_GrupoEstadoFlag, AV14Sch_GrupoEstadoFlag, n709Sch_GrupoEstadoIndicador, AV13Sch_GrupoEstadoIndicador, n724Sch_GrupoEstadoOrden, AV12Sch_GrupoEstadoOrden, n725Sch_GrupoEstadoGlosa, AV11Sch_GrupoEstadoGlosa, n708Sch_GrupoEstadoDias, AV10Sch_GrupoEstadoDias, n640Sch_GrupoEstadoNombre, AV9Sch_GrupoEstadoNombre, AV8tbCountry, AV15Sch_grupoestadoid});
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("Log_GrupoEstado") ;
               /* End optimized UPDATE. */
            }
            else
            {
               /* Optimized DELETE. */
               /* Using cursor P00274 */
               pr_default.execute(2, new Object[] {AV8tbCountry, AV15Sch_grupoestadoid});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("Log_GrupoEstado") ;
               /* End optimized DELETE. */
            }
         }
         this.cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance built its own context, then ends the procedure
      /// through ExitApp.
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

      /// <summary>
      /// Resets the insert's string columns and the error message. It then creates the provider
      /// with one empty result buffer per cursor, because none of the three statements returns
      /// rows.
      /// </summary>
      public override void initialize( )
      {
         A179tbCountry = "";
         A640Sch_GrupoEstadoNombre = "";
         A725Sch_GrupoEstadoGlosa = "";
         A709Sch_GrupoEstadoIndicador = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new slog_grupoestado__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV fields hold the caller's parameters for one run. A fields hold the column values used
      /// only by the insert.
      /// </summary>
      private short AV15Sch_grupoestadoid ;
      private short AV10Sch_GrupoEstadoDias ;
      private short AV12Sch_GrupoEstadoOrden ;
      private short AV14Sch_GrupoEstadoFlag ;
      private short A639Sch_GrupoEstadoID ;
      private short A708Sch_GrupoEstadoDias ;
      private short A724Sch_GrupoEstadoOrden ;
      private short A638Sch_GrupoEstadoFlag ;
      private int GX_INS66 ;
      private string AV8tbCountry ;
      private string AV9Sch_GrupoEstadoNombre ;
      private string AV13Sch_GrupoEstadoIndicador ;
      private string AV16Op ;
      private string A179tbCountry ;
      private string A640Sch_GrupoEstadoNombre ;
      private string A709Sch_GrupoEstadoIndicador ;
      private string Gx_emsg ;
      /// <summary>
      /// Null indicators paired with each nullable column. A true value would send NULL instead of
      /// the matching A or AV value.
      /// </summary>
      private bool n640Sch_GrupoEstadoNombre ;
      private bool n708Sch_GrupoEstadoDias ;
      private bool n725Sch_GrupoEstadoGlosa ;
      private bool n724Sch_GrupoEstadoOrden ;
      private bool n709Sch_GrupoEstadoIndicador ;
      private bool n638Sch_GrupoEstadoFlag ;
      private string AV11Sch_GrupoEstadoGlosa ;
      private string A725Sch_GrupoEstadoGlosa ;
      /// <summary>
      /// These fields share their names with the method parameters, which hide them inside the
      /// entry points. Only aP8_Op is read, by executeUdp.
      /// </summary>
      private string aP0_tbCountry ;
      private short aP1_Sch_grupoestadoid ;
      private string aP2_Sch_GrupoEstadoNombre ;
      private short aP3_Sch_GrupoEstadoDias ;
      private string aP4_Sch_GrupoEstadoGlosa ;
      private short aP5_Sch_GrupoEstadoOrden ;
      private string aP6_Sch_GrupoEstadoIndicador ;
      private short aP7_Sch_GrupoEstadoFlag ;
      private string aP8_Op ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Statement definitions for the procedure. The position of each CursorDef in def is the index
   /// passed to pr_default.execute.
   /// </summary>
   public class slog_grupoestado__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Makes sure the definitions exist and wraps each one in an UpdateCursor. Order matters: 0
      /// insert, 1 update, 2 delete.
      /// </summary>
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
   /// Static, so one set of definitions is shared by every instance and built on first use.
   /// </summary>
   private static CursorDef[] def;

   private void cursorDefinitions( )
   {
      // Built only when def is still null; later calls reuse the existing array.
      if ( def == null )
      {
         Object[] prmP00272;
         // Insert parameters in column order. Country and id are required, while the other six are
         // nullable with the lengths shown, for example Nombre up to 50 and Indicador 1.
         prmP00272 = new Object[] {
         new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
         new ParDef("@Sch_GrupoEstadoID",GXType.Int16,4,0) ,
         new ParDef("@Sch_GrupoEstadoNombre",GXType.NVarChar,50,0){Nullable=true} ,
         new ParDef("@Sch_GrupoEstadoFlag",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("@Sch_GrupoEstadoDias",GXType.Int16,2,0){Nullable=true} ,
         new ParDef("@Sch_GrupoEstadoIndicador",GXType.NVarChar,1,0){Nullable=true} ,
         new ParDef("@Sch_GrupoEstadoGlosa",GXType.Text,2097152,0){Nullable=true} ,
         new ParDef("@Sch_GrupoEstadoOrden",GXType.Int16,2,0){Nullable=true}
         };
         Object[] prmP00273;
         // Update parameters: six nullable SET values in statement order, followed by the two
         // required keys for the WHERE clause.
         prmP00273 = new Object[] {
         new ParDef("@Sch_GrupoEstadoFlag",GXType.Int16,1,0){Nullable=true} ,
         new ParDef("@Sch_GrupoEstadoIndicador",GXType.NVarChar,1,0){Nullable=true} ,
         new ParDef("@Sch_GrupoEstadoOrden",GXType.Int16,2,0){Nullable=true} ,
         new ParDef("@Sch_GrupoEstadoGlosa",GXType.Text,2097152,0){Nullable=true} ,
         new ParDef("@Sch_GrupoEstadoDias",GXType.Int16,2,0){Nullable=true} ,
         new ParDef("@Sch_GrupoEstadoNombre",GXType.NVarChar,50,0){Nullable=true} ,
         new ParDef("@AV8tbCountry",GXType.NVarChar,3,0) ,
         new ParDef("@AV15Sch_grupoestadoid",GXType.Int16,4,0)
         };
         Object[] prmP00274;
         // Delete takes only the two key values, country and group-state id.
         prmP00274 = new Object[] {
         new ParDef("@AV8tbCountry",GXType.NVarChar,3,0) ,
         new ParDef("@AV15Sch_grupoestadoid",GXType.Int16,4,0)
         };
         def= new CursorDef[] {
             new CursorDef("P00272", "INSERT INTO [Log_GrupoEstado]([tbCountry], [Sch_GrupoEstadoID], [Sch_GrupoEstadoNombre], [Sch_GrupoEstadoFlag], [Sch_GrupoEstadoDias], [Sch_GrupoEstadoIndicador], [Sch_GrupoEstadoGlosa], [Sch_GrupoEstadoOrden]) VALUES(@tbCountry, @Sch_GrupoEstadoID, @Sch_GrupoEstadoNombre, @Sch_GrupoEstadoFlag, @Sch_GrupoEstadoDias, @Sch_GrupoEstadoIndicador, @Sch_GrupoEstadoGlosa, @Sch_GrupoEstadoOrden)", GxErrorMask.GX_NOMASK,prmP00272)
            ,new CursorDef("P00273", "UPDATE [Log_GrupoEstado] SET [Sch_GrupoEstadoFlag]=@Sch_GrupoEstadoFlag, [Sch_GrupoEstadoIndicador]=@Sch_GrupoEstadoIndicador, [Sch_GrupoEstadoOrden]=@Sch_GrupoEstadoOrden, [Sch_GrupoEstadoGlosa]=@Sch_GrupoEstadoGlosa, [Sch_GrupoEstadoDias]=@Sch_GrupoEstadoDias, [Sch_GrupoEstadoNombre]=@Sch_GrupoEstadoNombre  WHERE [tbCountry] = @AV8tbCountry and [Sch_GrupoEstadoID] = @AV15Sch_grupoestadoid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00273)
            ,new CursorDef("P00274", "DELETE FROM [Log_GrupoEstado]  WHERE [tbCountry] = @AV8tbCountry and [Sch_GrupoEstadoID] = @AV15Sch_grupoestadoid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00274)
         };
      }
   }

   /// <summary>
   /// Empty because none of the cursors produces a result set to read.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   /// <summary>
   /// Parameter binding is left to the base helper, which receives the cursor index and the value
   /// array passed to execute.
   /// </summary>
   void IDataStoreHelper.setParameters( int cursor ,
                                        IFieldSetter stmt ,
                                        Object[] parms )
   {
      base.setParameters( cursor, stmt, parms);
   }
}

}
