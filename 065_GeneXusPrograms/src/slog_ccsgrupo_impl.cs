/*
 * Saves or removes a row keyed by country, group ID and code across the CCSGrupo header table and
 * the CCSGrupoLista table of the Default data store. A caller uses execute, or executeSubmit for a
 * background run. Both copy the ten ref arguments into AV fields, call initialize to build the
 * cursor provider, then run executePrivate. executePrivate chooses between delete and save from Op
 * and always ends in cleanup. The five SQL statements are defined in slog_ccsgrupo__default and
 * run by index through pr_default. After each write, the SmartCache entry for the table it touched
 * is marked updated.
 */
namespace GeneXus.Programs {
   using GeneXus ;
   using System ;
   using System.Web.UI ;
   using System.Web.UI.WebControls ;
   using System.Web.UI.HtmlControls ;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// GeneXus procedure whose AV-prefixed fields hold the caller's arguments and whose A-prefixed
   /// fields hold column values bound to the statements in executePrivate.
   /// </summary>
   public class slog_ccsgrupo : GXProcedure
   {
      /// <summary>
      /// Runs inside the caller's context and data stores. IsMain is false, so cleanup leaves those
      /// shared connections open.
      /// </summary>
      public slog_ccsgrupo( IGxContext context )
      {
         this.context = context ;
         dsFinanzas = (IGxDataStore) context.GetDataStore( "Finanzas");
         dsUserCore = (IGxDataStore) context.GetDataStore( "UserCore");
         dsDefault = (IGxDataStore) context.GetDataStore( "Default");
         IsMain = false;
      }

      /// <summary>
      /// Builds its own context and loads its data stores, so IsMain is true and cleanup closes
      /// these connections when the run ends.
      /// </summary>
      public slog_ccsgrupo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = (IGxDataStore) context.GetDataStore( "Finanzas");
         dsUserCore = (IGxDataStore) context.GetDataStore( "UserCore");
         dsDefault = (IGxDataStore) context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Synchronous entry. initialize must run before executePrivate because it creates
      /// pr_default. Every field is then copied back to the ref arguments, though executePrivate
      /// changes none of these AV values.
      /// </summary>
      public void execute( ref  string aP0_tbCountry ,
                           ref  string aP1_CCSGrupoID ,
                           ref  int aP2_CCSCodigo ,
                           ref  string aP3_CCSNombreCorto ,
                           ref  short aP4_CCSEstado ,
                           ref  string aP5_Op ,
                           ref  string aP6_CCSGrupoDescripcion ,
                           ref  short aP7_CCSGrupoEstado ,
                           ref  string aP8_CCSGrupoMatriz ,
                           ref  short aP9_CCSGrupoOrden )
      {
         this.AV12tbCountry = aP0_tbCountry;
         this.AV11CCSGrupoID = aP1_CCSGrupoID;
         this.AV10CCSCodigo = aP2_CCSCodigo;
         this.AV9CCSNombreCorto = aP3_CCSNombreCorto;
         this.AV8CCSEstado = aP4_CCSEstado;
         this.AV17Op = aP5_Op;
         this.AV13CCSGrupoDescripcion = aP6_CCSGrupoDescripcion;
         this.AV14CCSGrupoEstado = aP7_CCSGrupoEstado;
         this.AV15CCSGrupoMatriz = aP8_CCSGrupoMatriz;
         this.AV16CCSGrupoOrden = aP9_CCSGrupoOrden;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV12tbCountry;
         aP1_CCSGrupoID=this.AV11CCSGrupoID;
         aP2_CCSCodigo=this.AV10CCSCodigo;
         aP3_CCSNombreCorto=this.AV9CCSNombreCorto;
         aP4_CCSEstado=this.AV8CCSEstado;
         aP5_Op=this.AV17Op;
         aP6_CCSGrupoDescripcion=this.AV13CCSGrupoDescripcion;
         aP7_CCSGrupoEstado=this.AV14CCSGrupoEstado;
         aP8_CCSGrupoMatriz=this.AV15CCSGrupoMatriz;
         aP9_CCSGrupoOrden=this.AV16CCSGrupoOrden;
      }

      /// <summary>
      /// Variant with nine ref arguments: the tenth argument is supplied from the aP9_CCSGrupoOrden
      /// field, and the method returns the order value AV16CCSGrupoOrden holds after execute.
      /// </summary>
      public short executeUdp( ref string aP0_tbCountry ,
                               ref string aP1_CCSGrupoID ,
                               ref int aP2_CCSCodigo ,
                               ref string aP3_CCSNombreCorto ,
                               ref short aP4_CCSEstado ,
                               ref string aP5_Op ,
                               ref string aP6_CCSGrupoDescripcion ,
                               ref short aP7_CCSGrupoEstado ,
                               ref string aP8_CCSGrupoMatriz )
      {
         execute(ref aP0_tbCountry, ref aP1_CCSGrupoID, ref aP2_CCSCodigo, ref aP3_CCSNombreCorto, ref aP4_CCSEstado, ref aP5_Op, ref aP6_CCSGrupoDescripcion, ref aP7_CCSGrupoEstado, ref aP8_CCSGrupoMatriz, ref aP9_CCSGrupoOrden);
         return AV16CCSGrupoOrden ;
      }

      /// <summary>
      /// Background entry. A fresh instance receives the arguments and is given a context
      /// configured from this one through SetSubmitInitialConfig. It is then handed to Submit
      /// together with executePrivateCatch.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_CCSGrupoID ,
                                 ref int aP2_CCSCodigo ,
                                 ref string aP3_CCSNombreCorto ,
                                 ref short aP4_CCSEstado ,
                                 ref string aP5_Op ,
                                 ref string aP6_CCSGrupoDescripcion ,
                                 ref short aP7_CCSGrupoEstado ,
                                 ref string aP8_CCSGrupoMatriz ,
                                 ref short aP9_CCSGrupoOrden )
      {
         this.AV12tbCountry = aP0_tbCountry;
         this.AV11CCSGrupoID = aP1_CCSGrupoID;
         this.AV10CCSCodigo = aP2_CCSCodigo;
         this.AV9CCSNombreCorto = aP3_CCSNombreCorto;
         this.AV8CCSEstado = aP4_CCSEstado;
         this.AV17Op = aP5_Op;
         this.AV13CCSGrupoDescripcion = aP6_CCSGrupoDescripcion;
         this.AV14CCSGrupoEstado = aP7_CCSGrupoEstado;
         this.AV15CCSGrupoMatriz = aP8_CCSGrupoMatriz;
         this.AV16CCSGrupoOrden = aP9_CCSGrupoOrden;
         slog_ccsgrupo executor = new slog_ccsgrupo();
         executor.AV12tbCountry = aP0_tbCountry;
         executor.AV11CCSGrupoID = aP1_CCSGrupoID;
         executor.AV10CCSCodigo = aP2_CCSCodigo;
         executor.AV9CCSNombreCorto = aP3_CCSNombreCorto;
         executor.AV8CCSEstado = aP4_CCSEstado;
         executor.AV17Op = aP5_Op;
         executor.AV13CCSGrupoDescripcion = aP6_CCSGrupoDescripcion;
         executor.AV14CCSGrupoEstado = aP7_CCSGrupoEstado;
         executor.AV15CCSGrupoMatriz = aP8_CCSGrupoMatriz;
         executor.AV16CCSGrupoOrden = aP9_CCSGrupoOrden;
         // initialize is called on executor here because executePrivateCatch goes straight to
         // executePrivate without it.
         executor.context.SetSubmitInitialConfig(context);
         executor.initialize();
         Submit( executePrivateCatch, executor);
         // The ref values written back come from this instance's fields, which the submitted run
         // on executor does not change.
         aP0_tbCountry=this.AV12tbCountry;
         aP1_CCSGrupoID=this.AV11CCSGrupoID;
         aP2_CCSCodigo=this.AV10CCSCodigo;
         aP3_CCSNombreCorto=this.AV9CCSNombreCorto;
         aP4_CCSEstado=this.AV8CCSEstado;
         aP5_Op=this.AV17Op;
         aP6_CCSGrupoDescripcion=this.AV13CCSGrupoDescripcion;
         aP7_CCSGrupoEstado=this.AV14CCSGrupoEstado;
         aP8_CCSGrupoMatriz=this.AV15CCSGrupoMatriz;
         aP9_CCSGrupoOrden=this.AV16CCSGrupoOrden;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((slog_ccsgrupo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under the Design category and rethrows it unchanged, so a failed
            // background run is recorded and still propagates.
            GXUtil.SaveToEventLog( "Design", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Op "D" deletes the list row for the given country, group ID and code and leaves the
         // header row alone. Any other Op value, including empty, takes the save path.
         if ( StringUtil.StrCmp(AV17Op, "D") == 0 )
         {
            /* Using cursor P00212 */
            pr_default.execute(0, new Object[] {AV12tbCountry, AV11CCSGrupoID, AV10CCSCodigo});
            pr_default.close(0);
            // Marks CCSGrupoLista as updated in the smart cache so cached reads of that table
            // reflect the deletion.
            dsDefault.SmartCacheProvider.SetUpdated("CCSGrupoLista") ;
         }
         else
         {
            // First step of the save path: insert the group header from the group arguments. The n
            // flags are cleared so description and state are sent as values rather than NULL.
            A179tbCountry = AV12tbCountry;
            A624CCSGrupoID = AV11CCSGrupoID;
            A625CCSGrupoDescripcion = AV13CCSGrupoDescripcion;
            n625CCSGrupoDescripcion = false;
            A626CCSGrupoEstado = AV14CCSGrupoEstado;
            n626CCSGrupoEstado = false;
            /* Using cursor P00213 */
            pr_default.execute(1, new Object[] {A179tbCountry, A624CCSGrupoID, n625CCSGrupoDescripcion, A625CCSGrupoDescripcion, n626CCSGrupoEstado, A626CCSGrupoEstado});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("CCSGrupo") ;
            // On status 1 from the insert, Gx_err becomes 1 with the GXM_noupdate message. The
            // header's state and description are then updated under the same country and group ID.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               n626CCSGrupoEstado = false;
               n625CCSGrupoDescripcion = false;
               /* Using cursor P00214 */
               pr_default.execute(2, new Object[] {n626CCSGrupoEstado, AV14CCSGrupoEstado, n625CCSGrupoDescripcion, AV13CCSGrupoDescripcion, A179tbCountry, A624CCSGrupoID});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("CCSGrupo") ;
            }
            else
            {
               // A successful insert clears the error code and message.
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // AV22GXLvl25 records whether the list update matched a row. It starts at 0 and
            // becomes 1 on any status other than 101.
            AV22GXLvl25 = 0;
            /* Using cursor P00215 */
            n629CCSGrupoOrden = false;
            n628CCSGrupoMatriz = false;
            n712CCSEstado = false;
            n713CCSNombreCorto = false;
            // Second step: update the list row keyed by country, group ID and code, taking order,
            // matrix, state and short name straight from the arguments.
            pr_default.execute(3, new Object[] {n629CCSGrupoOrden, AV16CCSGrupoOrden, n628CCSGrupoMatriz, AV15CCSGrupoMatriz, n712CCSEstado, AV8CCSEstado, n713CCSNombreCorto, AV9CCSNombreCorto, AV12tbCountry, AV11CCSGrupoID, AV10CCSCodigo});
            if ( (pr_default.getStatus(3) != 101) )
            {
               AV22GXLvl25 = 1;
            }
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("CCSGrupoLista") ;
            // No list row matched, so one is inserted. Unlike the update, this insert writes
            // CCSEstado as 0 rather than AV8CCSEstado. Example: arguments with CCSEstado 1 leave
            // state 1 on an existing row but state 0 on a new one.
            if ( AV22GXLvl25 == 0 )
            {
               A179tbCountry = AV12tbCountry;
               A624CCSGrupoID = AV11CCSGrupoID;
               A627CCSCodigo = AV10CCSCodigo;
               A713CCSNombreCorto = AV9CCSNombreCorto;
               n713CCSNombreCorto = false;
               A712CCSEstado = 0;
               n712CCSEstado = false;
               A628CCSGrupoMatriz = AV15CCSGrupoMatriz;
               n628CCSGrupoMatriz = false;
               A629CCSGrupoOrden = AV16CCSGrupoOrden;
               n629CCSGrupoOrden = false;
               /* Using cursor P00216 */
               pr_default.execute(4, new Object[] {A179tbCountry, A624CCSGrupoID, A627CCSCodigo, n628CCSGrupoMatriz, A628CCSGrupoMatriz, n629CCSGrupoOrden, A629CCSGrupoOrden, n713CCSNombreCorto, A713CCSNombreCorto, n712CCSEstado, A712CCSEstado});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("CCSGrupoLista") ;
               // When this insert runs, Gx_err and Gx_emsg reflect only its result. When it does
               // not run, they keep the outcome of the header step.
               if ( (pr_default.getStatus(4) == 1) )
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
         }
         // Both branches end here, so every run passes through cleanup, which also calls ExitApp.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Left empty because executePrivate closes each statement right after running it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }


      /// <summary>
      /// Resets the A fields and the error message, then builds pr_default over
      /// slog_ccsgrupo__default. It passes one empty result buffer per cursor, five in all, because
      /// none of the statements returns rows.
      /// </summary>
      public override void initialize( )
      {
         A179tbCountry = "";
         A624CCSGrupoID = "";
         A625CCSGrupoDescripcion = "";
         Gx_emsg = "";
         A628CCSGrupoMatriz = "";
         A713CCSNombreCorto = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.slog_ccsgrupo__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV8CCSEstado ;
      private short AV14CCSGrupoEstado ;
      private short AV16CCSGrupoOrden ;
      private short A626CCSGrupoEstado ;
      /// <summary>
      /// Found flag for the list update in executePrivate: 1 means an existing row matched, 0 means
      /// a new row must be inserted.
      /// </summary>
      private short AV22GXLvl25 ;
      private short A629CCSGrupoOrden ;
      private short A712CCSEstado ;
      private int AV10CCSCodigo ;
      private int GX_INS72 ;
      private int GX_INS73 ;
      private int A627CCSCodigo ;
      private string AV12tbCountry ;
      private string AV11CCSGrupoID ;
      private string AV9CCSNombreCorto ;
      private string AV17Op ;
      private string AV13CCSGrupoDescripcion ;
      private string AV15CCSGrupoMatriz ;
      private string A179tbCountry ;
      private string A624CCSGrupoID ;
      private string A625CCSGrupoDescripcion ;
      private string Gx_emsg ;
      private string A628CCSGrupoMatriz ;
      private string A713CCSNombreCorto ;
      /// <summary>
      /// Each n flag pairs with a nullable column: false sends the paired value, true sends NULL.
      /// </summary>
      private bool n625CCSGrupoDescripcion ;
      private bool n626CCSGrupoEstado ;
      private bool n629CCSGrupoOrden ;
      private bool n628CCSGrupoMatriz ;
      private bool n712CCSEstado ;
      private bool n713CCSNombreCorto ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private string aP1_CCSGrupoID ;
      private int aP2_CCSCodigo ;
      private string aP3_CCSNombreCorto ;
      private short aP4_CCSEstado ;
      private string aP5_Op ;
      private string aP6_CCSGrupoDescripcion ;
      private short aP7_CCSGrupoEstado ;
      private string aP8_CCSGrupoMatriz ;
      private short aP9_CCSGrupoOrden ;
      /// <summary>
      /// Runs the statements by index 0 to 4, in the order they appear in
      /// slog_ccsgrupo__default.def.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Supplies the SQL and parameter layouts for the five write statements of slog_ccsgrupo. The
   /// cursor index used in executePrivate is the statement's position in def.
   /// </summary>
   public class slog_ccsgrupo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // All five are update cursors because each is a DELETE, INSERT or UPDATE with no result
         // set to read.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4]) };
      }

      /// <summary>
      /// Shared by all instances and built on first use by cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // The arrays are built only while def is still null, so later calls reuse the same
         // definitions.
         if ( def == null )
         {
            Object[] prmP00212;
            // Sizes follow the columns: country up to 3 characters, group ID 20, and code as an
            // Int32 of 6 digits. Later lists add description 60, short name 20 and matrix 1.
            prmP00212 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@AV12tbCountry",GXType.NVarChar,3,0) ,
            new GeneXus.Data.ADO.ParDef("@AV11CCSGrupoID",GXType.NVarChar,20,0) ,
            new GeneXus.Data.ADO.ParDef("@AV10CCSCodigo",GXType.Int32,6,0)
            } ;
            Object[] prmP00213;
            // Each Nullable parameter takes a null flag followed by its value from the execute
            // argument array. That is why the insert's six arguments fill these four parameters.
            prmP00213 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new GeneXus.Data.ADO.ParDef("@CCSGrupoID",GXType.NVarChar,20,0) ,
            new GeneXus.Data.ADO.ParDef("@CCSGrupoDescripcion",GXType.NVarChar,60,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CCSGrupoEstado",GXType.Int16,1,0){Nullable=true}
            } ;
            Object[] prmP00214;
            prmP00214 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@CCSGrupoEstado",GXType.Int16,1,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CCSGrupoDescripcion",GXType.NVarChar,60,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new GeneXus.Data.ADO.ParDef("@CCSGrupoID",GXType.NVarChar,20,0)
            } ;
            Object[] prmP00215;
            prmP00215 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@CCSGrupoOrden",GXType.Int16,2,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CCSGrupoMatriz",GXType.NVarChar,1,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CCSEstado",GXType.Int16,1,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CCSNombreCorto",GXType.NVarChar,20,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@AV12tbCountry",GXType.NVarChar,3,0) ,
            new GeneXus.Data.ADO.ParDef("@AV11CCSGrupoID",GXType.NVarChar,20,0) ,
            new GeneXus.Data.ADO.ParDef("@AV10CCSCodigo",GXType.Int32,6,0)
            } ;
            Object[] prmP00216;
            prmP00216 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new GeneXus.Data.ADO.ParDef("@CCSGrupoID",GXType.NVarChar,20,0) ,
            new GeneXus.Data.ADO.ParDef("@CCSCodigo",GXType.Int32,6,0) ,
            new GeneXus.Data.ADO.ParDef("@CCSGrupoMatriz",GXType.NVarChar,1,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CCSGrupoOrden",GXType.Int16,2,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CCSNombreCorto",GXType.NVarChar,20,0){Nullable=true} ,
            new GeneXus.Data.ADO.ParDef("@CCSEstado",GXType.Int16,1,0){Nullable=true}
            } ;
            // Both INSERT statements fill their remaining columns with empty literals rather than
            // parameters. The WHERE clauses match on country and group ID and, for CCSGrupoLista,
            // on code as well.
            def= new CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00212", "DELETE FROM [CCSGrupoLista]  WHERE [tbCountry] = @AV12tbCountry and [CCSGrupoID] = @AV11CCSGrupoID and [CCSCodigo] = @AV10CCSCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00212)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00213", "INSERT INTO [CCSGrupo]([tbCountry], [CCSGrupoID], [CCSGrupoDescripcion], [CCSGrupoEstado], [CCSGrupoSemilla], [CCSGrupoKey]) VALUES(@tbCountry, @CCSGrupoID, @CCSGrupoDescripcion, @CCSGrupoEstado, '', '')", GxErrorMask.GX_NOMASK,prmP00213)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00214", "UPDATE [CCSGrupo] SET [CCSGrupoEstado]=@CCSGrupoEstado, [CCSGrupoDescripcion]=@CCSGrupoDescripcion  WHERE [tbCountry] = @tbCountry and [CCSGrupoID] = @CCSGrupoID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00214)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00215", "UPDATE [CCSGrupoLista] SET [CCSGrupoOrden]=@CCSGrupoOrden, [CCSGrupoMatriz]=@CCSGrupoMatriz, [CCSEstado]=@CCSEstado, [CCSNombreCorto]=@CCSNombreCorto  WHERE [tbCountry] = @AV12tbCountry and [CCSGrupoID] = @AV11CCSGrupoID and [CCSCodigo] = @AV10CCSCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00215)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00216", "INSERT INTO [CCSGrupoLista]([tbCountry], [CCSGrupoID], [CCSCodigo], [CCSGrupoMatriz], [CCSGrupoOrden], [CCSNombreCorto], [CCSEstado], [CCSPassword], [CCSUsername], [CCSBusinessCode]) VALUES(@tbCountry, @CCSGrupoID, @CCSCodigo, @CCSGrupoMatriz, @CCSGrupoOrden, @CCSNombreCorto, @CCSEstado, '', '', '')", GxErrorMask.GX_NOMASK,prmP00216)
            };
         }
      }

      /// <summary>
      /// Left empty because none of these cursors returns rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
