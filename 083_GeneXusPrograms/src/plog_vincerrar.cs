/*
 * Moves a vehicle's log row to a given state and records a closing event, but only when the row is
 * not already in that state. executePrivate opens cursor 0, which locks rows in Log_Privotro for
 * the country and VIN whose current state differs from the requested one; for the first such row
 * it calls plog_crearevento and then runs update cursor 1 to write the new state.
 * plog_vincerrar__default defines both SQL statements, reads the selected columns into the
 * one-element buffers that initialize registers, and binds the parameters. If no row qualifies,
 * nothing is written and no event is created.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class plog_vincerrar : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context and sets IsMain, so cleanup also closes
      /// the connections it opened.
      /// </summary>
      public plog_vincerrar( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public plog_vincerrar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The ref values are copied into fields, used, and copied back; country and VIN are also
      /// passed by ref to plog_crearevento, so they return whatever that call leaves in them.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_Sch_Vin ,
                           ref string aP2_Sch_EstadoID )
      {
         this.AV19tbCountry = aP0_tbCountry;
         this.AV27Sch_Vin = aP1_Sch_Vin;
         this.AV28Sch_EstadoID = aP2_Sch_EstadoID;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV19tbCountry;
         aP1_Sch_Vin=this.AV27Sch_Vin;
         aP2_Sch_EstadoID=this.AV28Sch_EstadoID;
      }

      public string executeUdp( ref string aP0_tbCountry ,
                                ref string aP1_Sch_Vin )
      {
         // Uses the aP2_Sch_EstadoID field, not a value from the caller, as the target state, and
         // returns the state ID afterwards.
         execute(ref aP0_tbCountry, ref aP1_Sch_Vin, ref aP2_Sch_EstadoID);
         return AV28Sch_EstadoID ;
      }

      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_Sch_Vin ,
                                 ref string aP2_Sch_EstadoID )
      {
         // These fields are copied back at the end, while the work runs on the other instance, so
         // the ref parameters return exactly as they were passed in.
         this.AV19tbCountry = aP0_tbCountry;
         this.AV27Sch_Vin = aP1_Sch_Vin;
         this.AV28Sch_EstadoID = aP2_Sch_EstadoID;
         plog_vincerrar objplog_vincerrar;
         objplog_vincerrar = new plog_vincerrar();
         objplog_vincerrar.AV19tbCountry = aP0_tbCountry;
         objplog_vincerrar.AV27Sch_Vin = aP1_Sch_Vin;
         objplog_vincerrar.AV28Sch_EstadoID = aP2_Sch_EstadoID;
         objplog_vincerrar.context.SetSubmitInitialConfig(context);
         objplog_vincerrar.initialize();
         // initialize has already run on the new instance, so the event date is fixed at
         // submission time.
         Submit( executePrivateCatch,objplog_vincerrar);
         aP0_tbCountry=this.AV19tbCountry;
         aP1_Sch_Vin=this.AV27Sch_Vin;
         aP2_Sch_EstadoID=this.AV28Sch_EstadoID;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((plog_vincerrar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs under the "Design" source and rethrows with a bare throw, keeping the stack
            // trace.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
         finally
         {
         }
      }

      void executePrivate( )
      {
         /* Using cursor P003E2 */
         pr_default.execute(0, new Object[] {AV19tbCountry, AV27Sch_Vin, AV28Sch_EstadoID});
         // Example: if the row is in state A and the call asks for B, the cursor returns it, the
         // event is logged and B is written; a repeat call with B finds no row, so the body never
         // runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A605Sch_EstadoActual = P003E2_A605Sch_EstadoActual[0] ;
            n605Sch_EstadoActual = P003E2_n605Sch_EstadoActual[0] ;
            A588Sch_Vin = P003E2_A588Sch_Vin[0] ;
            A179tbCountry = P003E2_A179tbCountry[0] ;
            // The new state goes into the row fields and the null flag is cleared, so the update
            // writes the value instead of NULL.
            A605Sch_EstadoActual = AV28Sch_EstadoID;
            n605Sch_EstadoActual = false;
            // The literal "Cerrar", zero and four empty strings pass through GXt temporaries
            // because plog_crearevento takes every argument by ref.
            GXt_char1 = "Cerrar";
            GXt_int2 = 0;
            GXt_char3 = "";
            GXt_char4 = "";
            GXt_char5 = "";
            GXt_char6 = "";
            new plog_crearevento(context ).execute( ref  AV19tbCountry, ref  AV27Sch_Vin, ref  Gx_date, ref  AV28Sch_EstadoID, ref  GXt_char1, ref  GXt_int2, ref  GXt_char3, ref  GXt_char4, ref  GXt_char5, ref  GXt_char6) ;
            /* Using cursor P003E3 */
            pr_default.execute(1, new Object[] {n605Sch_EstadoActual, A605Sch_EstadoActual, A179tbCountry, A588Sch_Vin});
            // The update matches on country and VIN only, so every row with that pair takes the
            // new state; the event above is created before it runs.
            pr_default.close(1);
            // Marks the Log_Privotro table as changed, so that cached reads of it are refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro");
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Closed whether or not a row was found.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for an instance that created its own context.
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
         // Cursor 0 buffers in the order state, null flag, VIN, country, which is the order
         // getResults fills buf[0] to buf[3].
         P003E2_A605Sch_EstadoActual = new string[] {""} ;
         P003E2_n605Sch_EstadoActual = new bool[] {false} ;
         P003E2_A588Sch_Vin = new string[] {""} ;
         P003E2_A179tbCountry = new string[] {""} ;
         A605Sch_EstadoActual = "";
         A588Sch_Vin = "";
         A179tbCountry = "";
         Gx_date = DateTime.MinValue;
         GXt_char1 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         GXt_char6 = "";
         // The second entry is empty because the update cursor returns no rows.
         pr_default = new DataStoreProvider(context, new plog_vincerrar__default(),
            new Object[][] {
                new Object[] {
               P003E2_A605Sch_EstadoActual, P003E2_n605Sch_EstadoActual, P003E2_A588Sch_Vin, P003E2_A179tbCountry
               }
               , new Object[] {
               }
            }
         );
         // Gx_date becomes today's date from the context; this is the date recorded with the
         // event.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short GXt_int2 ;
      private string AV19tbCountry ;
      private string AV27Sch_Vin ;
      private string AV28Sch_EstadoID ;
      private string scmdbuf ;
      private string A605Sch_EstadoActual ;
      private string A588Sch_Vin ;
      private string A179tbCountry ;
      private string GXt_char1 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private DateTime Gx_date ;
      private bool n605Sch_EstadoActual ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private string aP1_Sch_Vin ;
      private string aP2_Sch_EstadoID ;
      private IDataStoreProvider pr_default ;
      private string[] P003E2_A605Sch_EstadoActual ;
      private bool[] P003E2_n605Sch_EstadoActual ;
      private string[] P003E2_A588Sch_Vin ;
      private string[] P003E2_A179tbCountry ;
   }

   /// <summary>
   /// Defines the select and update statements; their positions, 0 and 1, are the indices
   /// executePrivate passes to pr_default.
   /// </summary>
   public class plog_vincerrar__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the shared definitions on the first call, then wraps index 0 as a row-reading
         // cursor and index 1 as an update cursor.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions, built once.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003E2;
            // Parameter lengths 3, 17 and 50 match the lengths getResults reads back for country,
            // VIN and state.
            prmP003E2 = new Object[] {
            new ParDef("@AV19tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@AV27Sch_Vin",GXType.NVarChar,17,0) ,
            new ParDef("@AV28Sch_EstadoID",GXType.NVarChar,50,0)
            };
            Object[] prmP003E3;
            prmP003E3 = new Object[] {
            new ParDef("@Sch_EstadoActual",GXType.NVarChar,50,0){Nullable=true} ,
            new ParDef("@tbCountry",GXType.NVarChar,3,0) ,
            new ParDef("@Sch_Vin",GXType.NVarChar,17,0)
            };
            // The select takes an update lock on the matched rows and has caching OFF, so it
            // always reads current data.
            def = new CursorDef[] {
               new CursorDef("P003E2", "SELECT [Sch_EstadoActual], [Sch_Vin], [tbCountry] FROM [Log_Privotro] WITH (UPDLOCK) WHERE ([tbCountry] = @AV19tbCountry and [Sch_Vin] = @AV27Sch_Vin) AND ([Sch_EstadoActual] <> @AV28Sch_EstadoID) ORDER BY [tbCountry], [Sch_Vin] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003E2,1, GxCacheFrequency.OFF ,true,true ) ,
               new CursorDef("P003E3", "UPDATE [Log_Privotro] SET [Sch_EstadoActual]=@Sch_EstadoActual  WHERE [tbCountry] = @tbCountry AND [Sch_Vin] = @Sch_Vin", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP003E3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only cursor 0 returns rows: the state is read up to 50 characters with its null
               // flag, then VIN at 17 and country at 3.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 17);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // Binding is left to the base class, which uses the parameter lists defined above.
         base.setParameters(cursor, stmt, parms);
      }
   }

}
