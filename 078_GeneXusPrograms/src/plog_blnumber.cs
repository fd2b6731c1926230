/*
 * Recounts and stamps the records for one country and one Tgt_FVDTNR value. execute copies its
 * three ref arguments into fields, initialize builds the data store provider and its row buffers,
 * and executePrivate runs four numbered statements through pr_default in a fixed order. Statement
 * 0 walks the matching rows, may replace each row's arrival date with the ETA argument, counts the
 * rows and issues statement 1 for each one. Statement 2 then reads the matching row, and statement
 * 3 writes the count into one of two quantity columns. cleanup closes connections only for an
 * instance that built its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Reorg;

namespace GeneXus.Programs {
   public class plog_blnumber : GXProcedure
   {
      /// <summary>
      /// Entry point for a standalone run: it builds a new context, loads the configured data
      /// stores, keeps handles to three of them and sets the MACOCSS theme. IsMain is true, so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public plog_blnumber( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Used when another program makes the call: it shares the caller's context and leaves IsMain
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public plog_blnumber( IGxContext context )
      {
         this.context = context;
         IsMain = false;
        dsFinanzas = context.GetDataStore("Finanzas");
        dsUserCore = context.GetDataStore("UserCore");
        dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All three arguments are passed by ref and copied back after the run, but executePrivate
      /// never assigns those fields, so each one returns the value passed in. An ETA of
      /// DateTime.MinValue means no ETA: arrival dates stay as stored and the count goes to
      /// Sch_BLCantidad.
      /// </summary>
      public void execute( ref String aP0_tbCountry ,
                           ref String aP1_Tgt_FVDTNR ,
                           ref DateTime aP2_Sch_BLFechaETA )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9Tgt_FVDTNR = aP1_Tgt_FVDTNR;
         this.AV10Sch_BLFechaETA = aP2_Sch_BLFechaETA;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV8tbCountry;
         aP1_Tgt_FVDTNR=this.AV9Tgt_FVDTNR;
         aP2_Sch_BLFechaETA=this.AV10Sch_BLFechaETA;
      }

      /// <summary>
      /// Passes the aP2_Sch_BLFechaETA field, which nothing in this class assigns, so it holds
      /// default(DateTime), which equals DateTime.MinValue. A call through here therefore never
      /// replaces arrival dates and always stores the count in Sch_BLCantidad.
      /// </summary>
      public DateTime executeUdp( ref String aP0_tbCountry ,
                                  ref String aP1_Tgt_FVDTNR )
      {
         execute(ref aP0_tbCountry, ref aP1_Tgt_FVDTNR, ref aP2_Sch_BLFechaETA);
         return AV10Sch_BLFechaETA ;
      }

      /// <summary>
      /// Runs the work on a second instance built with the parameterless constructor. That instance
      /// gets its own context with the caller's submit configuration applied, and it closes its own
      /// connections in cleanup. The ref arguments receive this instance's fields, which still hold
      /// the values passed in.
      /// </summary>
      public void executeSubmit( ref String aP0_tbCountry ,
                                 ref String aP1_Tgt_FVDTNR ,
                                 ref DateTime aP2_Sch_BLFechaETA )
      {
         this.AV8tbCountry = aP0_tbCountry;
         this.AV9Tgt_FVDTNR = aP1_Tgt_FVDTNR;
         this.AV10Sch_BLFechaETA = aP2_Sch_BLFechaETA;
         plog_blnumber objplog_blnumber;
         objplog_blnumber = new plog_blnumber();
         objplog_blnumber.AV8tbCountry = aP0_tbCountry;
         objplog_blnumber.AV9Tgt_FVDTNR = aP1_Tgt_FVDTNR;
         objplog_blnumber.AV10Sch_BLFechaETA = aP2_Sch_BLFechaETA;
         objplog_blnumber.context.SetSubmitInitialConfig(context);
         objplog_blnumber.initialize();
         Submit( executePrivateCatch,objplog_blnumber);
         aP0_tbCountry=this.AV8tbCountry;
         aP1_Tgt_FVDTNR=this.AV9Tgt_FVDTNR;
         aP2_Sch_BLFechaETA=this.AV10Sch_BLFechaETA;
      }

      /// <summary>
      /// Submit calls this with the second instance as state. Any exception is written to the event
      /// log under "Design" and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((plog_blnumber)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// initialize must run first, because pr_default and the row buffers are created there.
      /// </summary>
      void executePrivate( )
      {
         // The counter is reset on each run because it is the value that statement 3 stores. With
         // no matching rows it stays 0.
         AV11Sch_BLCantidad = 0;
         /* Using cursor P001R2 */
         pr_default.execute(0, new Object[] {AV8tbCountry, AV9Tgt_FVDTNR});
         // On each pass the current row is copied out of the one-element buffers that the provider
         // fills, and then the next row is read. The loop stops once cursor 0 reports status 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A710Tgt_FVDTNR = P001R2_A710Tgt_FVDTNR[0];
            n710Tgt_FVDTNR = P001R2_n710Tgt_FVDTNR[0];
            A179tbCountry = P001R2_A179tbCountry[0];
            A603Sch_FechaArribo = P001R2_A603Sch_FechaArribo[0];
            n603Sch_FechaArribo = P001R2_n603Sch_FechaArribo[0];
            A588Sch_Vin = P001R2_A588Sch_Vin[0];
            // When an ETA is given, every counted row takes it as its arrival date and has its
            // null flag cleared. Otherwise the row's own date and flag are sent back unchanged.
            if ( DateTime.MinValue != AV10Sch_BLFechaETA )
            {
               A603Sch_FechaArribo = AV10Sch_BLFechaETA;
               n603Sch_FechaArribo = false;
            }
            // Counts the rows that cursor 0 returns; for example, three matching VINs give 3.
            AV11Sch_BLCantidad = (short)(AV11Sch_BLCantidad+1);
            /* Using cursor P001R3 */
            pr_default.execute(1, new Object[] {n603Sch_FechaArribo, A603Sch_FechaArribo, A179tbCountry, A588Sch_Vin});
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro") ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         /* Using cursor P001R4 */
         pr_default.execute(2, new Object[] {AV8tbCountry, AV9Tgt_FVDTNR});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A710Tgt_FVDTNR = P001R4_A710Tgt_FVDTNR[0];
            n710Tgt_FVDTNR = P001R4_n710Tgt_FVDTNR[0];
            A179tbCountry = P001R4_A179tbCountry[0];
            A706Sch_BLCantidad = P001R4_A706Sch_BLCantidad[0];
            n706Sch_BLCantidad = P001R4_n706Sch_BLCantidad[0];
            A714Sch_BLCantidadETA = P001R4_A714Sch_BLCantidadETA[0];
            n714Sch_BLCantidadETA = P001R4_n714Sch_BLCantidadETA[0];
            // Picks the target column. With no ETA, or with an ETA but zero rows, the count goes
            // to Sch_BLCantidad; otherwise it goes to Sch_BLCantidadETA. For example, with an ETA
            // and 3 rows, A714 becomes 3 and A706 keeps the value read; with no ETA and 3 rows,
            // A706 becomes 3. Only the chosen column's null flag is cleared.
            if ( ( DateTime.MinValue == AV10Sch_BLFechaETA ) || ( 0 == AV11Sch_BLCantidad ) )
            {
               A706Sch_BLCantidad = AV11Sch_BLCantidad;
               n706Sch_BLCantidad = false;
            }
            else
            {
               A714Sch_BLCantidadETA = AV11Sch_BLCantidad;
               n714Sch_BLCantidadETA = false;
            }
            /* Using cursor P001R5 */
            pr_default.execute(3, new Object[] {n706Sch_BLCantidad, A706Sch_BLCantidad, n714Sch_BLCantidadETA, A714Sch_BLCantidadETA, A179tbCountry, n710Tgt_FVDTNR, A710Tgt_FVDTNR});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("Log_BLNumber") ;
            // Leaves after the first row, so statement 3 runs at most once per call. If cursor 2
            // finds no row, the count is not stored anywhere.
            if (true) break;
         }
         pr_default.close(2);
         // cleanup is called from inside executePrivate, so both the direct run and the submitted
         // run close up without a separate call.
         cleanup();
      }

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
      /// The one-element arrays are the row buffers bound to the provider, one group per statement
      /// in column order. Statements 1 and 3 get empty groups because they return no row. Setting
      /// Gx_err to 0 clears any earlier error code on the context.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P001R2_A710Tgt_FVDTNR = new String[] {""} ;
         P001R2_n710Tgt_FVDTNR = new bool[] {false} ;
         P001R2_A179tbCountry = new String[] {""} ;
         P001R2_A603Sch_FechaArribo = new DateTime[] {DateTime.MinValue} ;
         P001R2_n603Sch_FechaArribo = new bool[] {false} ;
         P001R2_A588Sch_Vin = new String[] {""} ;
         A710Tgt_FVDTNR = "";
         A179tbCountry = "";
         A603Sch_FechaArribo = DateTime.MinValue;
         A588Sch_Vin = "";
         P001R4_A710Tgt_FVDTNR = new String[] {""} ;
         P001R4_n710Tgt_FVDTNR = new bool[] {false} ;
         P001R4_A179tbCountry = new String[] {""} ;
         P001R4_A706Sch_BLCantidad = new short[1] ;
         P001R4_n706Sch_BLCantidad = new bool[] {false} ;
         P001R4_A714Sch_BLCantidadETA = new short[1] ;
         P001R4_n714Sch_BLCantidadETA = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new plog_blnumber__default(),
            new Object[][] {
                new Object[] {
               P001R2_A710Tgt_FVDTNR, P001R2_n710Tgt_FVDTNR, P001R2_A179tbCountry, P001R2_A603Sch_FechaArribo, P001R2_n603Sch_FechaArribo, P001R2_A588Sch_Vin
               }
               , new Object[] {
               }
               , new Object[] {
               P001R4_A710Tgt_FVDTNR, P001R4_A179tbCountry, P001R4_A706Sch_BLCantidad, P001R4_n706Sch_BLCantidad, P001R4_A714Sch_BLCantidadETA, P001R4_n714Sch_BLCantidadETA
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// The row count is held in a short and is cast back after each increment.
      /// </summary>
      private short AV11Sch_BLCantidad ;
      private short A706Sch_BLCantidad ;
      private short A714Sch_BLCantidadETA ;
      private String AV8tbCountry ;
      private String AV9Tgt_FVDTNR ;
      private String scmdbuf ;
      private String A710Tgt_FVDTNR ;
      private String A179tbCountry ;
      private String A588Sch_Vin ;
      private DateTime AV10Sch_BLFechaETA ;
      private DateTime A603Sch_FechaArribo ;
      private bool n710Tgt_FVDTNR ;
      private bool n603Sch_FechaArribo ;
      private bool n706Sch_BLCantidad ;
      private bool n714Sch_BLCantidadETA ;
      private IGxDataStore dsFinanzas;
    private IGxDataStore dsUserCore;
    private IGxDataStore dsDefault;
    private String aP0_tbCountry ;
      private String aP1_Tgt_FVDTNR ;
      private DateTime aP2_Sch_BLFechaETA ;
      private IDataStoreProvider pr_default ;
      private String[] P001R2_A710Tgt_FVDTNR ;
      private bool[] P001R2_n710Tgt_FVDTNR ;
      private String[] P001R2_A179tbCountry ;
      private DateTime[] P001R2_A603Sch_FechaArribo ;
      private bool[] P001R2_n603Sch_FechaArribo ;
      private String[] P001R2_A588Sch_Vin ;
      private String[] P001R4_A710Tgt_FVDTNR ;
      private bool[] P001R4_n710Tgt_FVDTNR ;
      private String[] P001R4_A179tbCountry ;
      private short[] P001R4_A706Sch_BLCantidad ;
      private bool[] P001R4_n706Sch_BLCantidad ;
      private short[] P001R4_A714Sch_BLCantidadETA ;
      private bool[] P001R4_n714Sch_BLCantidadETA ;
   }

}
