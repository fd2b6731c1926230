/*
 * Runs a batch over rows of the Archivos table for one country code. When the operation is "S", it
 * hands each row with method 'BDS' to pbrownecopia. Then, for each selected method code (BMO, BAV,
 * BVI, BTI, BDO, or all five when the method is blank), it passes each matching row to
 * pbrowneenvia and posts the returned message as a status line. The inputs come from the command
 * line, from execute, or from executeSubmit, which runs the same work on a new instance through
 * Submit. initialize must run before executePrivate because it allocates the buffers that
 * apbrownepeina__default fills from its six cursors. Every run ends in cleanup.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Services;

using System.Web;

using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure whose state lives in fields: the three inputs (AV fields), the current row's
   /// columns (A fields with n null flags), and one-element buffers per cursor that the data store
   /// provider writes each fetched row into.
   /// </summary>
   public class apbrownepeina : GXProcedure
   {
      /// <summary>
      /// Command-line entry point. Any exception escaping the run is written to the event log under
      /// "Design" and to the console, and the process returns 1 instead of the runtime exit code.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            // ParseArgs takes args by reference, so the configuration options it handles can
            // change the array before executeCmdLine reads its positional values.
            GeneXus.Configuration.Config.ParseArgs(ref args);
            return new apbrownepeina().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
            return 1 ;
         }
      }

      /// <summary>
      /// Maps positional arguments to the three inputs: args[0] is the country code, args[1] the
      /// operation, args[2] the method code. Any missing position becomes an empty string. For
      /// example, a single argument "AR" runs with a blank operation and a blank method, which
      /// skips the 'BDS' pass but runs all five method passes.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         string aP0_tbCountry = "";
         string aP1_Op = "";
         string aP2_ArchivoMetodo = "";

         if ( 0 < args.Length )
         {
            aP0_tbCountry = args[0];
         }
         else
         {
            aP0_tbCountry = "";
         }
         if ( 1 < args.Length )
         {
            aP1_Op = args[1];
         }
         else
         {
            aP1_Op = "";
         }
         if ( 2 < args.Length )
         {
            aP2_ArchivoMetodo = args[2];
         }
         else
         {
            aP2_ArchivoMetodo = "";
         }
         // The values are passed by reference only because execute requires it; the values written
         // back are not read again here.
         execute(ref aP0_tbCountry, ref aP1_Op, ref aP2_ArchivoMetodo);
         // The exit code comes from the runtime rather than from this method, so it reflects
         // whatever the run set there.
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Stand-alone constructor: it builds its own context, so IsMain is true and cleanup will
      /// close that context's connections.
      /// </summary>
      public apbrownepeina( )
      {
         context = new GxContext( );
         // The data stores have to be loaded into the new context before GetDataStore can look
         // them up by name.
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Constructor used when another program calls this one: it shares the caller's context and
      /// sets IsMain false, so cleanup leaves the caller's connections open.
      /// </summary>
      public apbrownepeina( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run. The order matters: the inputs are copied into fields first, initialize
      /// then allocates the cursor buffers, and executePrivate does the work. After that, the
      /// fields are copied back to the ref parameters.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_Op ,
                           ref string aP2_ArchivoMetodo )
      {
         this.AV9tbCountry = aP0_tbCountry;
         this.AV22Op = aP1_Op;
         this.AV21ArchivoMetodo = aP2_ArchivoMetodo;
         // initialize resets every row field and buffer and creates pr_default. Calling
         // executePrivate without it would leave pr_default unset.
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV9tbCountry;
         aP1_Op=this.AV22Op;
         aP2_ArchivoMetodo=this.AV21ArchivoMetodo;
      }

      /// <summary>
      /// Variant taking only the country code and operation. It runs the same sequence and returns
      /// the value held in AV21ArchivoMetodo after the run, instead of handing it back through a
      /// third ref parameter.
      /// </summary>
      public string executeUdp( ref string aP0_tbCountry ,
                                ref string aP1_Op )
      {
         this.AV9tbCountry = aP0_tbCountry;
         this.AV22Op = aP1_Op;
         this.AV21ArchivoMetodo = aP2_ArchivoMetodo;
         initialize();
         executePrivate();
         aP0_tbCountry=this.AV9tbCountry;
         aP1_Op=this.AV22Op;
         aP2_ArchivoMetodo=this.AV21ArchivoMetodo;
         return AV21ArchivoMetodo ;
      }

      /// <summary>
      /// Runs the work on a fresh instance through Submit. The copied inputs and buffers belong to
      /// that instance, not to this one.
      /// </summary>
      public void executeSubmit( ref string aP0_tbCountry ,
                                 ref string aP1_Op ,
                                 ref string aP2_ArchivoMetodo )
      {
         this.AV9tbCountry = aP0_tbCountry;
         this.AV22Op = aP1_Op;
         this.AV21ArchivoMetodo = aP2_ArchivoMetodo;
         apbrownepeina objapbrownepeina;
         objapbrownepeina = new apbrownepeina();
         objapbrownepeina.AV9tbCountry = aP0_tbCountry;
         objapbrownepeina.AV22Op = aP1_Op;
         objapbrownepeina.AV21ArchivoMetodo = aP2_ArchivoMetodo;
         // The new instance created its own context in its parameterless constructor. This line
         // configures it from the calling context before its cursors are set up.
         objapbrownepeina.context.SetSubmitInitialConfig(context);
         objapbrownepeina.initialize();
         // Submit hands the new instance to executePrivateCatch as its state object; this method
         // does not wait for the result here.
         Submit( executePrivateCatch,objapbrownepeina);
         // These values come from this instance's fields, which hold the inputs as given, since
         // this instance did not run executePrivate.
         aP0_tbCountry=this.AV9tbCountry;
         aP1_Op=this.AV22Op;
         aP2_ArchivoMetodo=this.AV21ArchivoMetodo;
      }

      /// <summary>
      /// Wrapper for submitted runs: exceptions are logged to the event log and the console rather
      /// than propagated, so a failed row loop stops only that run.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apbrownepeina)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Core batch. Each pass opens one cursor filtered by the country code, copies the current
      /// row from its buffers into the A and n fields, calls a helper procedure, posts a status
      /// message, then advances. Each pass ends by closing the cursor it opened.
      /// </summary>
      void executePrivate( )
      {
         // The country code is right-trimmed before the emptiness test, so an all-space value
         // counts as blank: nothing is queried and cleanup runs at once.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9tbCountry)) )
         {
            cleanup();
            return  ;
         }
         // The 'BDS' pass runs only when the operation is exactly "S". It is independent of the
         // method filter below, so "S" with method "BAV" runs both the 'BDS' pass and the BAV
         // pass.
         if ( StringUtil.StrCmp(AV22Op, "S") == 0 )
         {
            // Cursor 0 is the 'BDS' select. The country is bound to a two-character NChar
            // parameter, as declared in cursorDefinitions.
            pr_default.execute(0, new Object[] {AV9tbCountry});
            // The loop stops once getStatus for this cursor returns 101. readNext at the bottom
            // refreshes the buffers that the top of the loop reads.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A250ArchivoCountry = P003U2_A250ArchivoCountry[0];
               n250ArchivoCountry = P003U2_n250ArchivoCountry[0];
               A514ArchivoFecha = P003U2_A514ArchivoFecha[0];
               n514ArchivoFecha = P003U2_n514ArchivoFecha[0];
               A515ArchivoMetodo = P003U2_A515ArchivoMetodo[0];
               n515ArchivoMetodo = P003U2_n515ArchivoMetodo[0];
               A245ArchivosLinea = P003U2_A245ArchivosLinea[0];
               // Only the row's ArchivosLinea is passed. The message returned in Gx_msg is shown
               // as a status message on the next line, one per row.
               new pbrownecopia(context ).execute( A245ArchivosLinea, out  Gx_msg) ;
               context.StatusMessage( Gx_msg);
               pr_default.readNext(0);
            }
            // Closing the cursor after the loop lets the same cursor index be executed again on a
            // later run.
            pr_default.close(0);
         }
         // Each method pass runs when the method input equals its code or is blank. A blank method
         // therefore runs all five passes in the order BMO, BAV, BVI, BTI, BDO, and a value
         // matching none of the codes runs none.
         if ( ( StringUtil.StrCmp(AV21ArchivoMetodo, "BMO") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV21ArchivoMetodo)) )
         {
            pr_default.execute(1, new Object[] {AV9tbCountry});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A247ArchivoProcesado = P003U3_A247ArchivoProcesado[0];
               n247ArchivoProcesado = P003U3_n247ArchivoProcesado[0];
               A515ArchivoMetodo = P003U3_A515ArchivoMetodo[0];
               n515ArchivoMetodo = P003U3_n515ArchivoMetodo[0];
               A250ArchivoCountry = P003U3_A250ArchivoCountry[0];
               n250ArchivoCountry = P003U3_n250ArchivoCountry[0];
               A245ArchivosLinea = P003U3_A245ArchivosLinea[0];
               A517ArchivoDato = P003U3_A517ArchivoDato[0];
               n517ArchivoDato = P003U3_n517ArchivoDato[0];
               // Country, method and ArchivosLinea are passed by reference along with Gx_msg, so
               // pbrowneenvia can change these row fields. Gx_msg is read back for the status
               // line.
               new pbrowneenvia(context ).execute( ref  A250ArchivoCountry, ref  A515ArchivoMetodo, ref  A245ArchivosLinea, ref  Gx_msg) ;
               // The status line is the trimmed ArchivoDato, a space, then the message. For
               // example, ArchivoDato "  A12 " and message "ok" give "A12 ok".
               context.StatusMessage( StringUtil.Trim( A517ArchivoDato)+" "+Gx_msg);
               // GXUtil.Sleep(1) pauses after every row, so a pass over N rows includes N pauses.
               // Its result is stored in AV17i.
               AV17i = (short)(GXUtil.Sleep( 1));
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         // BAV pass, using cursor 2; its row handling is the same as the BMO pass.
         if ( ( StringUtil.StrCmp(AV21ArchivoMetodo, "BAV") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV21ArchivoMetodo)) )
         {
            pr_default.execute(2, new Object[] {AV9tbCountry});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A247ArchivoProcesado = P003U4_A247ArchivoProcesado[0];
               n247ArchivoProcesado = P003U4_n247ArchivoProcesado[0];
               A515ArchivoMetodo = P003U4_A515ArchivoMetodo[0];
               n515ArchivoMetodo = P003U4_n515ArchivoMetodo[0];
               A250ArchivoCountry = P003U4_A250ArchivoCountry[0];
               n250ArchivoCountry = P003U4_n250ArchivoCountry[0];
               A245ArchivosLinea = P003U4_A245ArchivosLinea[0];
               A517ArchivoDato = P003U4_A517ArchivoDato[0];
               n517ArchivoDato = P003U4_n517ArchivoDato[0];
               new pbrowneenvia(context ).execute( ref  A250ArchivoCountry, ref  A515ArchivoMetodo, ref  A245ArchivosLinea, ref  Gx_msg) ;
               context.StatusMessage( StringUtil.Trim( A517ArchivoDato)+" "+Gx_msg);
               AV17i = (short)(GXUtil.Sleep( 1));
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         // The BVI pass uses cursor 3, the only method cursor that also fetches ArchivoCuerpo.
         if ( ( StringUtil.StrCmp(AV21ArchivoMetodo, "BVI") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV21ArchivoMetodo)) )
         {
            pr_default.execute(3, new Object[] {AV9tbCountry});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A247ArchivoProcesado = P003U5_A247ArchivoProcesado[0];
               n247ArchivoProcesado = P003U5_n247ArchivoProcesado[0];
               A515ArchivoMetodo = P003U5_A515ArchivoMetodo[0];
               n515ArchivoMetodo = P003U5_n515ArchivoMetodo[0];
               A250ArchivoCountry = P003U5_A250ArchivoCountry[0];
               n250ArchivoCountry = P003U5_n250ArchivoCountry[0];
               A792ArchivoCuerpo = P003U5_A792ArchivoCuerpo[0];
               n792ArchivoCuerpo = P003U5_n792ArchivoCuerpo[0];
               A245ArchivosLinea = P003U5_A245ArchivosLinea[0];
               A517ArchivoDato = P003U5_A517ArchivoDato[0];
               n517ArchivoDato = P003U5_n517ArchivoDato[0];
               // For BVI rows, ArchivoCuerpo is posted as its own status message before
               // pbrowneenvia runs, so each row produces two status lines.
               context.StatusMessage( A792ArchivoCuerpo);
               new pbrowneenvia(context ).execute( ref  A250ArchivoCountry, ref  A515ArchivoMetodo, ref  A245ArchivosLinea, ref  Gx_msg) ;
               context.StatusMessage( StringUtil.Trim( A517ArchivoDato)+" "+Gx_msg);
               AV17i = (short)(GXUtil.Sleep( 1));
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         // BTI pass, using cursor 4; its row handling is the same as the BMO pass.
         if ( ( StringUtil.StrCmp(AV21ArchivoMetodo, "BTI") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV21ArchivoMetodo)) )
         {
            pr_default.execute(4, new Object[] {AV9tbCountry});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A247ArchivoProcesado = P003U6_A247ArchivoProcesado[0];
               n247ArchivoProcesado = P003U6_n247ArchivoProcesado[0];
               A515ArchivoMetodo = P003U6_A515ArchivoMetodo[0];
               n515ArchivoMetodo = P003U6_n515ArchivoMetodo[0];
               A250ArchivoCountry = P003U6_A250ArchivoCountry[0];
               n250ArchivoCountry = P003U6_n250ArchivoCountry[0];
               A245ArchivosLinea = P003U6_A245ArchivosLinea[0];
               A517ArchivoDato = P003U6_A517ArchivoDato[0];
               n517ArchivoDato = P003U6_n517ArchivoDato[0];
               new pbrowneenvia(context ).execute( ref  A250ArchivoCountry, ref  A515ArchivoMetodo, ref  A245ArchivosLinea, ref  Gx_msg) ;
               context.StatusMessage( StringUtil.Trim( A517ArchivoDato)+" "+Gx_msg);
               AV17i = (short)(GXUtil.Sleep( 1));
               pr_default.readNext(4);
            }
            pr_default.close(4);
         }
         // BDO pass, using cursor 5; its row handling is the same as the BMO pass.
         if ( ( StringUtil.StrCmp(AV21ArchivoMetodo, "BDO") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV21ArchivoMetodo)) )
         {
            pr_default.execute(5, new Object[] {AV9tbCountry});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A247ArchivoProcesado = P003U7_A247ArchivoProcesado[0];
               n247ArchivoProcesado = P003U7_n247ArchivoProcesado[0];
               A515ArchivoMetodo = P003U7_A515ArchivoMetodo[0];
               n515ArchivoMetodo = P003U7_n515ArchivoMetodo[0];
               A250ArchivoCountry = P003U7_A250ArchivoCountry[0];
               n250ArchivoCountry = P003U7_n250ArchivoCountry[0];
               A245ArchivosLinea = P003U7_A245ArchivosLinea[0];
               A517ArchivoDato = P003U7_A517ArchivoDato[0];
               n517ArchivoDato = P003U7_n517ArchivoDato[0];
               new pbrowneenvia(context ).execute( ref  A250ArchivoCountry, ref  A515ArchivoMetodo, ref  A245ArchivosLinea, ref  Gx_msg) ;
               context.StatusMessage( StringUtil.Trim( A517ArchivoDato)+" "+Gx_msg);
               AV17i = (short)(GXUtil.Sleep( 1));
               pr_default.readNext(5);
            }
            pr_default.close(5);
         }
         // Both the early return for a blank country and the normal end go through cleanup.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain). ExitApp then runs in
      /// every case.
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

      /// <summary>
      /// Empty here: each cursor is closed at the end of its own loop in executePrivate.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates one-element arrays for every cursor column and null flag, then registers them
      /// with the provider. The provider and getResults write fetched rows into these same array
      /// objects, so they must not be replaced after this point.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P003U2_A250ArchivoCountry = new string[] {""} ;
         P003U2_n250ArchivoCountry = new bool[] {false} ;
         P003U2_A514ArchivoFecha = new DateTime[] {DateTime.MinValue} ;
         P003U2_n514ArchivoFecha = new bool[] {false} ;
         P003U2_A515ArchivoMetodo = new string[] {""} ;
         P003U2_n515ArchivoMetodo = new bool[] {false} ;
         P003U2_A245ArchivosLinea = new int[1] ;
         A250ArchivoCountry = "";
         A514ArchivoFecha = DateTime.MinValue;
         A515ArchivoMetodo = "";
         Gx_msg = "";
         P003U3_A247ArchivoProcesado = new short[1] ;
         P003U3_n247ArchivoProcesado = new bool[] {false} ;
         P003U3_A515ArchivoMetodo = new string[] {""} ;
         P003U3_n515ArchivoMetodo = new bool[] {false} ;
         P003U3_A250ArchivoCountry = new string[] {""} ;
         P003U3_n250ArchivoCountry = new bool[] {false} ;
         P003U3_A245ArchivosLinea = new int[1] ;
         P003U3_A517ArchivoDato = new string[] {""} ;
         P003U3_n517ArchivoDato = new bool[] {false} ;
         A517ArchivoDato = "";
         P003U4_A247ArchivoProcesado = new short[1] ;
         P003U4_n247ArchivoProcesado = new bool[] {false} ;
         P003U4_A515ArchivoMetodo = new string[] {""} ;
         P003U4_n515ArchivoMetodo = new bool[] {false} ;
         P003U4_A250ArchivoCountry = new string[] {""} ;
         P003U4_n250ArchivoCountry = new bool[] {false} ;
         P003U4_A245ArchivosLinea = new int[1] ;
         P003U4_A517ArchivoDato = new string[] {""} ;
         P003U4_n517ArchivoDato = new bool[] {false} ;
         P003U5_A247ArchivoProcesado = new short[1] ;
         P003U5_n247ArchivoProcesado = new bool[] {false} ;
         P003U5_A515ArchivoMetodo = new string[] {""} ;
         P003U5_n515ArchivoMetodo = new bool[] {false} ;
         P003U5_A250ArchivoCountry = new string[] {""} ;
         P003U5_n250ArchivoCountry = new bool[] {false} ;
         P003U5_A792ArchivoCuerpo = new string[] {""} ;
         P003U5_n792ArchivoCuerpo = new bool[] {false} ;
         P003U5_A245ArchivosLinea = new int[1] ;
         P003U5_A517ArchivoDato = new string[] {""} ;
         P003U5_n517ArchivoDato = new bool[] {false} ;
         A792ArchivoCuerpo = "";
         P003U6_A247ArchivoProcesado = new short[1] ;
         P003U6_n247ArchivoProcesado = new bool[] {false} ;
         P003U6_A515ArchivoMetodo = new string[] {""} ;
         P003U6_n515ArchivoMetodo = new bool[] {false} ;
         P003U6_A250ArchivoCountry = new string[] {""} ;
         P003U6_n250ArchivoCountry = new bool[] {false} ;
         P003U6_A245ArchivosLinea = new int[1] ;
         P003U6_A517ArchivoDato = new string[] {""} ;
         P003U6_n517ArchivoDato = new bool[] {false} ;
         P003U7_A247ArchivoProcesado = new short[1] ;
         P003U7_n247ArchivoProcesado = new bool[] {false} ;
         P003U7_A515ArchivoMetodo = new string[] {""} ;
         P003U7_n515ArchivoMetodo = new bool[] {false} ;
         P003U7_A250ArchivoCountry = new string[] {""} ;
         P003U7_n250ArchivoCountry = new bool[] {false} ;
         P003U7_A245ArchivosLinea = new int[1] ;
         P003U7_A517ArchivoDato = new string[] {""} ;
         P003U7_n517ArchivoDato = new bool[] {false} ;
         // The outer array index is the cursor number used in pr_default.execute. The inner order
         // must match the buf positions that getResults writes for the same cursor. For example,
         // cursor 3's seventh entry is P003U5_A792ArchivoCuerpo, which getResults fills as buf[6].
         pr_default = new DataStoreProvider(context, new apbrownepeina__default(),
            new Object[][] {
                new Object[] {
               P003U2_A250ArchivoCountry, P003U2_n250ArchivoCountry, P003U2_A514ArchivoFecha, P003U2_n514ArchivoFecha, P003U2_A515ArchivoMetodo, P003U2_n515ArchivoMetodo, P003U2_A245ArchivosLinea
               }
               , new Object[] {
               P003U3_A247ArchivoProcesado, P003U3_n247ArchivoProcesado, P003U3_A515ArchivoMetodo, P003U3_n515ArchivoMetodo, P003U3_A250ArchivoCountry, P003U3_n250ArchivoCountry, P003U3_A245ArchivosLinea, P003U3_A517ArchivoDato, P003U3_n517ArchivoDato
               }
               , new Object[] {
               P003U4_A247ArchivoProcesado, P003U4_n247ArchivoProcesado, P003U4_A515ArchivoMetodo, P003U4_n515ArchivoMetodo, P003U4_A250ArchivoCountry, P003U4_n250ArchivoCountry, P003U4_A245ArchivosLinea, P003U4_A517ArchivoDato, P003U4_n517ArchivoDato
               }
               , new Object[] {
               P003U5_A247ArchivoProcesado, P003U5_n247ArchivoProcesado, P003U5_A515ArchivoMetodo, P003U5_n515ArchivoMetodo, P003U5_A250ArchivoCountry, P003U5_n250ArchivoCountry, P003U5_A792ArchivoCuerpo, P003U5_n792ArchivoCuerpo, P003U5_A245ArchivosLinea, P003U5_A517ArchivoDato,
               P003U5_n517ArchivoDato
               }
               , new Object[] {
               P003U6_A247ArchivoProcesado, P003U6_n247ArchivoProcesado, P003U6_A515ArchivoMetodo, P003U6_n515ArchivoMetodo, P003U6_A250ArchivoCountry, P003U6_n250ArchivoCountry, P003U6_A245ArchivosLinea, P003U6_A517ArchivoDato, P003U6_n517ArchivoDato
               }
               , new Object[] {
               P003U7_A247ArchivoProcesado, P003U7_n247ArchivoProcesado, P003U7_A515ArchivoMetodo, P003U7_n515ArchivoMetodo, P003U7_A250ArchivoCountry, P003U7_n250ArchivoCountry, P003U7_A245ArchivosLinea, P003U7_A517ArchivoDato, P003U7_n517ArchivoDato
               }
            }
         );
         // Clears the context error code so a later run does not see an earlier error.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Current-row copies of the Archivos columns, reloaded from the cursor buffers at the top of
      /// each loop iteration.
      /// </summary>
      private short A247ArchivoProcesado ;
      private short AV17i ;
      private int A245ArchivosLinea ;
      private string AV9tbCountry ;
      private string AV22Op ;
      private string AV21ArchivoMetodo ;
      private string scmdbuf ;
      private string A250ArchivoCountry ;
      private string A515ArchivoMetodo ;
      private string Gx_msg ;
      private string A517ArchivoDato ;
      private DateTime A514ArchivoFecha ;
      /// <summary>
      /// Null flags paired with the row fields; each is set from wasNull for the matching column in
      /// getResults.
      /// </summary>
      private bool n250ArchivoCountry ;
      private bool n514ArchivoFecha ;
      private bool n515ArchivoMetodo ;
      private bool n247ArchivoProcesado ;
      private bool n517ArchivoDato ;
      private bool n792ArchivoCuerpo ;
      private string A792ArchivoCuerpo ;
      private string aP0_tbCountry ;
      private string aP1_Op ;
      private string aP2_ArchivoMetodo ;
      /// <summary>
      /// Handles to the named data stores, looked up in both constructors.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsFinanzas ;
      private GeneXus.Data.IGxDataStore dsUserCore ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the six cursors from apbrownepeina__default and fills the buffers registered in
      /// initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Per-cursor buffers: the P003U2 to P003U7 prefixes map to cursors 0 to 5, in the same order
      /// as the CursorDef array.
      /// </summary>
      private string[] P003U2_A250ArchivoCountry ;
      private bool[] P003U2_n250ArchivoCountry ;
      private DateTime[] P003U2_A514ArchivoFecha ;
      private bool[] P003U2_n514ArchivoFecha ;
      private string[] P003U2_A515ArchivoMetodo ;
      private bool[] P003U2_n515ArchivoMetodo ;
      private int[] P003U2_A245ArchivosLinea ;
      private short[] P003U3_A247ArchivoProcesado ;
      private bool[] P003U3_n247ArchivoProcesado ;
      private string[] P003U3_A515ArchivoMetodo ;
      private bool[] P003U3_n515ArchivoMetodo ;
      private string[] P003U3_A250ArchivoCountry ;
      private bool[] P003U3_n250ArchivoCountry ;
      private int[] P003U3_A245ArchivosLinea ;
      private string[] P003U3_A517ArchivoDato ;
      private bool[] P003U3_n517ArchivoDato ;
      private short[] P003U4_A247ArchivoProcesado ;
      private bool[] P003U4_n247ArchivoProcesado ;
      private string[] P003U4_A515ArchivoMetodo ;
      private bool[] P003U4_n515ArchivoMetodo ;
      private string[] P003U4_A250ArchivoCountry ;
      private bool[] P003U4_n250ArchivoCountry ;
      private int[] P003U4_A245ArchivosLinea ;
      private string[] P003U4_A517ArchivoDato ;
      private bool[] P003U4_n517ArchivoDato ;
      private short[] P003U5_A247ArchivoProcesado ;
      private bool[] P003U5_n247ArchivoProcesado ;
      private string[] P003U5_A515ArchivoMetodo ;
      private bool[] P003U5_n515ArchivoMetodo ;
      private string[] P003U5_A250ArchivoCountry ;
      private bool[] P003U5_n250ArchivoCountry ;
      private string[] P003U5_A792ArchivoCuerpo ;
      private bool[] P003U5_n792ArchivoCuerpo ;
      private int[] P003U5_A245ArchivosLinea ;
      private string[] P003U5_A517ArchivoDato ;
      private bool[] P003U5_n517ArchivoDato ;
      private short[] P003U6_A247ArchivoProcesado ;
      private bool[] P003U6_n247ArchivoProcesado ;
      private string[] P003U6_A515ArchivoMetodo ;
      private bool[] P003U6_n515ArchivoMetodo ;
      private string[] P003U6_A250ArchivoCountry ;
      private bool[] P003U6_n250ArchivoCountry ;
      private int[] P003U6_A245ArchivosLinea ;
      private string[] P003U6_A517ArchivoDato ;
      private bool[] P003U6_n517ArchivoDato ;
      private short[] P003U7_A247ArchivoProcesado ;
      private bool[] P003U7_n247ArchivoProcesado ;
      private string[] P003U7_A515ArchivoMetodo ;
      private bool[] P003U7_n515ArchivoMetodo ;
      private string[] P003U7_A250ArchivoCountry ;
      private bool[] P003U7_n250ArchivoCountry ;
      private int[] P003U7_A245ArchivosLinea ;
      private string[] P003U7_A517ArchivoDato ;
      private bool[] P003U7_n517ArchivoDato ;
   }

   /// <summary>
   /// Holds the SQL for the six cursors and copies each fetched row into the caller's buffers by
   /// position.
   /// </summary>
   public class apbrownepeina__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and rebuilt on each call to getCursors, so every instance shares the latest set of
      /// definitions.
      /// </summary>
      private static CursorDef[] def ;
      /// <summary>
      /// Returns one ForEachCursor per definition. The array position is the cursor number that
      /// executePrivate passes to execute, readNext and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Every cursor takes the same single parameter: the country code as a two-character NChar.
    /// Only the fixed method literal in each WHERE clause differs.
    /// </summary>
    private void cursorDefinitions( )
    {
       Object[] prmP003U2;
       prmP003U2 = new Object[] {
       new ParDef("AV9tbCountry",GXType.NChar,2,0)
       };
       Object[] prmP003U3;
       prmP003U3 = new Object[] {
       new ParDef("AV9tbCountry",GXType.NChar,2,0)
       };
       Object[] prmP003U4;
       prmP003U4 = new Object[] {
       new ParDef("AV9tbCountry",GXType.NChar,2,0)
       };
       Object[] prmP003U5;
       prmP003U5 = new Object[] {
       new ParDef("AV9tbCountry",GXType.NChar,2,0)
       };
       Object[] prmP003U6;
       prmP003U6 = new Object[] {
       new ParDef("AV9tbCountry",GXType.NChar,2,0)
       };
       Object[] prmP003U7;
       prmP003U7 = new Object[] {
       new ParDef("AV9tbCountry",GXType.NChar,2,0)
       };
       // Each select filters on one country and one method and orders by country then
       // ArchivosLinea, so rows are handled in ArchivosLinea order. WITH (UPDLOCK) makes SQL
       // Server take update locks on the rows it reads.
       def= new CursorDef[] {
           new CursorDef("P003U2", "SELECT [ArchivoCountry], [ArchivoFecha], [ArchivoMetodo], [ArchivosLinea] FROM [Archivos] WITH (UPDLOCK) WHERE ([ArchivoCountry] = @AV9tbCountry) AND ([ArchivoMetodo] = 'BDS') ORDER BY [ArchivoCountry], [ArchivosLinea] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003U2,100, GxCacheFrequency.OFF ,false,false )
          ,new CursorDef("P003U3", "SELECT [ArchivoProcesado], [ArchivoMetodo], [ArchivoCountry], [ArchivosLinea], [ArchivoDato], [ArchivoMapeo] FROM [Archivos] WITH (UPDLOCK) WHERE ([ArchivoCountry] = @AV9tbCountry) AND ([ArchivoMetodo] = 'BMO') ORDER BY [ArchivoCountry], [ArchivosLinea] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003U3,100, GxCacheFrequency.OFF ,false,false )
          ,new CursorDef("P003U4", "SELECT [ArchivoProcesado], [ArchivoMetodo], [ArchivoCountry], [ArchivosLinea], [ArchivoDato], [ArchivoMapeo] FROM [Archivos] WITH (UPDLOCK) WHERE ([ArchivoCountry] = @AV9tbCountry) AND ([ArchivoMetodo] = 'BAV') ORDER BY [ArchivoCountry], [ArchivosLinea] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003U4,100, GxCacheFrequency.OFF ,false,false )
          ,new CursorDef("P003U5", "SELECT [ArchivoProcesado], [ArchivoMetodo], [ArchivoCountry], [ArchivoCuerpo], [ArchivosLinea], [ArchivoDato], [ArchivoMapeo] FROM [Archivos] WITH (UPDLOCK) WHERE ([ArchivoCountry] = @AV9tbCountry) AND ([ArchivoMetodo] = 'BVI') ORDER BY [ArchivoCountry], [ArchivosLinea] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003U5,100, GxCacheFrequency.OFF ,false,false )
          ,new CursorDef("P003U6", "SELECT [ArchivoProcesado], [ArchivoMetodo], [ArchivoCountry], [ArchivosLinea], [ArchivoDato], [ArchivoMapeo] FROM [Archivos] WITH (UPDLOCK) WHERE ([ArchivoCountry] = @AV9tbCountry) AND ([ArchivoMetodo] = 'BTI') ORDER BY [ArchivoCountry], [ArchivosLinea] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003U6,100, GxCacheFrequency.OFF ,false,false )
          ,new CursorDef("P003U7", "SELECT [ArchivoProcesado], [ArchivoMetodo], [ArchivoCountry], [ArchivosLinea], [ArchivoDato], [ArchivoMapeo] FROM [Archivos] WITH (UPDLOCK) WHERE ([ArchivoCountry] = @AV9tbCountry) AND ([ArchivoMetodo] = 'BDO') ORDER BY [ArchivoCountry], [ArchivosLinea] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003U7,100, GxCacheFrequency.OFF ,false,false )
       };
    }

    /// <summary>
    /// Copies the current row into buf for the given cursor. The column numbers start at 1 and
    /// follow the SELECT list. Each nullable column is followed in buf by its wasNull flag.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 ('BDS'): country, date, method and ArchivosLinea fill buf[0] to buf[6].
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 10);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((int[]) buf[6])[0] = rslt.getInt(4);
                break;
             // Cursors 1, 2, 4 and 5 share one layout: ArchivoProcesado, method, country,
             // ArchivosLinea and ArchivoDato (column 5) fill buf[0] to buf[8].
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 10);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 10);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((int[]) buf[6])[0] = rslt.getInt(4);
                ((string[]) buf[7])[0] = rslt.getVarchar(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                break;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 10);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 10);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((int[]) buf[6])[0] = rslt.getInt(4);
                ((string[]) buf[7])[0] = rslt.getVarchar(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                break;
             // Cursor 3 (BVI) has ArchivoCuerpo at column 4. This shifts ArchivosLinea to column 5
             // and ArchivoDato to column 6, and the buffer holds eleven entries instead of nine.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 10);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 10);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((string[]) buf[6])[0] = rslt.getVarchar(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((int[]) buf[8])[0] = rslt.getInt(5);
                ((string[]) buf[9])[0] = rslt.getVarchar(6);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                break;
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 10);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 10);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((int[]) buf[6])[0] = rslt.getInt(4);
                ((string[]) buf[7])[0] = rslt.getVarchar(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                break;
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 10);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getString(3, 10);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((int[]) buf[6])[0] = rslt.getInt(4);
                ((string[]) buf[7])[0] = rslt.getVarchar(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                break;
       }
    }

 }

}
