/*
 * Produces a daily PDF report for one country and emails it. apreportediario fills in defaults for
 * the country, the article value and the date, then builds a date-stamped file name. It uses
 * getpathapp to find the application root and makes sure the PublicTempStorage folder exists. It
 * deletes any older file at the target path and passes that path to dailyreportnew. S111 then
 * loads the first matching mail template into AV16MailMsg, the PDF is attached, and
 * erpenviocorreos sends the message. The procedure can run from the command line through Main, be
 * called in-process through execute, or be queued through executeSubmit.
 */
using System;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// Returns the application root folder: the folder of the running assembly with its last three
   /// characters cut off, which is meant to be the trailing "bin".
   /// </summary>
   public class getpathapp : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores. IsMain is true, so
      /// cleanup closes that context's connections.
      /// </summary>
      public getpathapp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Nested use: shares the caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public getpathapp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Clears the result, runs the body on this instance, then copies AV8PathApp into the out
      /// parameter.
      /// </summary>
      public void execute( out string aP0_PathApp )
      {
         AV8PathApp = "";
         initialize();
         executePrivate();
         aP0_PathApp=AV8PathApp;
      }

      /// <summary>
      /// Sends the private field aP0_PathApp as the out target and returns AV8PathApp, which holds
      /// the same path.
      /// </summary>
      public string executeUdp( )
      {
         execute(out aP0_PathApp);
         return AV8PathApp ;
      }

      /// <summary>
      /// The work runs through Submit on a fresh instance whose context takes the submit
      /// configuration from this one.
      /// </summary>
      public void executeSubmit( out string aP0_PathApp )
      {
         getpathapp objgetpathapp;
         objgetpathapp = new getpathapp();
         objgetpathapp.AV8PathApp = "";
         objgetpathapp.context.SetSubmitInitialConfig(context);
         objgetpathapp.initialize();
         Submit( executePrivateCatch,objgetpathapp);
         aP0_PathApp=AV8PathApp;
      }

      /// <summary>
      /// Runs the body of the submitted instance. Any exception is logged to the event log and then
      /// rethrown to the caller.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getpathapp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Example trace: an assembly in C:\app\bin gives the folder "C:\app\bin". Removing three
      /// characters leaves "C:\app\", so the result ends with a separator and callers can append a
      /// folder name directly. The cut is made without checking that the folder really ends in
      /// "bin".
      /// </summary>
      void executePrivate( )
      {
         string path = "bin";
         // CodeBase is a file URI: Uri.LocalPath turns it into an ordinary local path first (the
         // folder of the URI text is no URI on every platform), then its folder is taken.
         string path2 = new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath;
         path2 = System.IO.Path.GetDirectoryName(path2);
         // Only the length of "bin" is used here. The cut is from the end of the folder path, so a
         // deployment folder with a different name loses its last three characters instead.
         path2 = path2.Substring(0,path2.Length-path.Length);
         AV8PathApp = path2;
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns the context, then ends the procedure
      /// through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the result and the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         AV8PathApp = "";
         context.Gx_err = 0;
      }

      private string AV8PathApp ;
      private string aP0_PathApp ;
   }

   /// <summary>
   /// Daily report procedure. Its inputs are a country code, an article value, and the year, month
   /// and day of the report date.
   /// </summary>
   public class apreportediario : GXProcedure
   {
      /// <summary>
      /// Command-line entry point. Config.ParseArgs handles the configuration arguments first, and
      /// what remains is read by position. An exception is logged, printed to the console, and
      /// turned into exit code 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            Config.ParseArgs(ref args);
            return new apreportediario().executeCmdLine(args);
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog("Design", ex);
            Console.WriteLine(ex.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Positional arguments are country, article, year, month and day. A missing argument becomes
      /// "" or 0, which executePrivate later replaces with its default. Numbers are parsed with "."
      /// as the decimal separator and cast to short; for example, "2024" becomes 2024.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         string aP0_tbcountry;
         if ( 0 < args.Length )
         {
            aP0_tbcountry = args[0];
         }
         else
         {
            aP0_tbcountry = "";
         }
         short aP1_TbArt;
         if ( 1 < args.Length )
         {
            aP1_TbArt = (short)(NumberUtil.Val( args[1], "."));
         }
         else
         {
            aP1_TbArt = 0;
         }
         short aP2_aa;
         if ( 2 < args.Length )
         {
            aP2_aa = (short)(NumberUtil.Val( args[2], "."));
         }
         else
         {
            aP2_aa = 0;
         }
         short aP3_mm;
         if ( 3 < args.Length )
         {
            aP3_mm = (short)(NumberUtil.Val( args[3], "."));
         }
         else
         {
            aP3_mm = 0;
         }
         short aP4_dd;
         if ( 4 < args.Length )
         {
            aP4_dd = (short)(NumberUtil.Val( args[4], "."));
         }
         else
         {
            aP4_dd = 0;
         }

         execute(ref aP0_tbcountry, ref aP1_TbArt, ref aP2_aa, ref aP3_mm, ref aP4_dd );
         // The process exit code is taken from the runtime and not from this procedure.
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Standalone constructor. It opens the Finanzas, UserCore and Default data stores on a new
      /// context and marks this instance as owner of the connections.
      /// </summary>
      public apreportediario( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = ((IGxDataStore)context.GetDataStore("Finanzas"));
         dsUserCore = ((IGxDataStore)context.GetDataStore("UserCore"));
         dsDefault = ((IGxDataStore)context.GetDataStore("Default"));
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Nested constructor. It reuses the caller's context and its data stores, and does not close
      /// them in cleanup.
      /// </summary>
      public apreportediario( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = ((IGxDataStore)context.GetDataStore("Finanzas"));
         dsUserCore = ((IGxDataStore)context.GetDataStore("UserCore"));
         dsDefault = ((IGxDataStore)context.GetDataStore("Default"));
      }

      /// <summary>
      /// All five parameters are passed by ref. After the run they hold the values actually used,
      /// so a caller passing "" and 0 gets back "CL" and 1.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref short aP1_TbArt ,
                           ref short aP2_aa ,
                           ref short aP3_mm ,
                           ref short aP4_dd )
      {
         this.AV9tbcountry = aP0_tbcountry;
         this.AV8TbArt = aP1_TbArt;
         this.AV24aa = aP2_aa;
         this.AV25mm = aP3_mm;
         this.AV26dd = aP4_dd;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV9tbcountry;
         aP1_TbArt=this.AV8TbArt;
         aP2_aa=this.AV24aa;
         aP3_mm=this.AV25mm;
         aP4_dd=this.AV26dd;
      }

      /// <summary>
      /// The day is not a parameter here: the private field aP4_dd is passed as the day, and the
      /// value returned is AV26dd after the run.
      /// </summary>
      public short executeUdp( ref string aP0_tbcountry ,
                               ref short aP1_TbArt ,
                               ref short aP2_aa ,
                               ref short aP3_mm )
      {
         execute(ref aP0_tbcountry, ref aP1_TbArt, ref aP2_aa, ref aP3_mm, ref aP4_dd);
         return AV26dd ;
      }

      /// <summary>
      /// Queues the run on a new instance loaded with the same inputs. The ref parameters get back
      /// this instance's copies, which the queued run does not change.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref short aP1_TbArt ,
                                 ref short aP2_aa ,
                                 ref short aP3_mm ,
                                 ref short aP4_dd )
      {
         this.AV9tbcountry = aP0_tbcountry;
         this.AV8TbArt = aP1_TbArt;
         this.AV24aa = aP2_aa;
         this.AV25mm = aP3_mm;
         this.AV26dd = aP4_dd;
         apreportediario objapreportediario;
         objapreportediario = new apreportediario();
         objapreportediario.AV9tbcountry = aP0_tbcountry;
         objapreportediario.AV8TbArt = aP1_TbArt;
         objapreportediario.AV24aa = aP2_aa;
         objapreportediario.AV25mm = aP3_mm;
         objapreportediario.AV26dd = aP4_dd;
         objapreportediario.context.SetSubmitInitialConfig(context);
         objapreportediario.initialize();
         Submit( executePrivateCatch,objapreportediario);
         aP0_tbcountry=this.AV9tbcountry;
         aP1_TbArt=this.AV8TbArt;
         aP2_aa=this.AV24aa;
         aP3_mm=this.AV25mm;
         aP4_dd=this.AV26dd;
      }

      /// <summary>
      /// Unlike getpathapp, this logs and prints an exception from the queued run and does not
      /// rethrow it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((apreportediario)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString()  );

         }
      }

      /// <summary>
      /// Order matters: defaults come first, then the file name and folder, then the report, then
      /// the mail template, and sending happens last. Each step relies on values set by the steps
      /// before it.
      /// </summary>
      void executePrivate( )
      {
			/* Using cursors for external databases in native mode. */
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9tbcountry), "") == 0 )
         {
            AV9tbcountry = "CL";
         }
         if ( (0==AV8TbArt) )
         {
            AV8TbArt = 1;
         }
         // The year alone decides the date. A year of 0 means yesterday, based on Gx_date, which
         // initialize sets to today. Any other year is combined with the given month and day.
         if ( (0==AV24aa) )
         {
            AV10tbdatum = DateTimeUtil.DAdd( Gx_date, -(1));
         }
         else
         {
            AV10tbdatum = context.localUtil.YMDToD( AV24aa, AV25mm, AV26dd);
         }
         // Builds a yyyymmdd stamp with zero-padded month and day. For example, 5 March 2024 gives
         // "20240305".
         AV12fs = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV10tbdatum)), 10, 0))+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV10tbdatum)), 10, 0)), 2, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV10tbdatum)), 10, 0)), 2, "0");
         // With the defaults, this gives a name such as "CL_DailyReport_20240305.pdf".
         AV13name = StringUtil.Trim( AV9tbcountry) + "_DailyReport_" + AV12fs + ".pdf";
         GXt_char1 = AV14PathArchivos;
         new getpathapp(context ).execute( out  GXt_char1) ;
         // The path is joined with a backslash, relying on getpathapp's result ending in a
         // separator.
         AV14PathArchivos = GXt_char1+"PublicTempStorage\\"+StringUtil.Trim( AV13name);
         GXt_char1 = "";
         // getpathapp is called a second time for the folder alone. It gives the same root as the
         // first call.
         new getpathapp(context ).execute( out  GXt_char1) ;
         AV23directory.Source = GXt_char1+"PublicTempStorage";
         // Creates PublicTempStorage when it is missing, so the report path points into an
         // existing folder.
         if ( ! AV23directory.Exists() )
         {
            AV23directory.Create();
         }
         context.StatusMessage( "&PathArchivos "+AV14PathArchivos);
         AV11file.Source = AV14PathArchivos;
         // Removes any file from an earlier run for the same country and date before the path is
         // passed to dailyreportnew.
         if ( AV11file.Exists() )
         {
            AV11file.Delete();
         }
         new dailyreportnew(context ).execute( ref  AV9tbcountry, ref  AV10tbdatum, ref  AV8TbArt, ref  AV14PathArchivos) ;
         // These values, together with the country, are the key of the mail template that S111
         // looks up.
         AV18CorreosCodigo = 3;
         AV19tbFabrikat = "X";
         /* Execute user subroutine: 'ESTRUCTURA.CORREOS' */
         S111 ();
         // S111 sets returnInSub to false at its start. When the flag is true, the run stops here
         // with cleanup, and no mail is sent.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Clearing the attachments first leaves the report as the only attachment.
         AV16MailMsg.Attachments.Clear();
         AV16MailMsg.Attachments.Add(StringUtil.Trim( AV14PathArchivos));
         // erpenviocorreos receives the country, the template code and the filled message. The
         // error text it returns is shown as a status message.
         new erpenviocorreos(context ).execute( ref  AV9tbcountry, ref  AV18CorreosCodigo, ref  AV16MailMsg, ref  AV15error) ;
         context.StatusMessage( AV15error);
         cleanup();
      }

      /// <summary>
      /// Fills AV16MailMsg from the first row of cursor 0 that matches the country, "X" and the
      /// template code. If no row matches, the message stays cleared, with no subject, body or
      /// recipients.
      /// </summary>
      protected void S111( )
      {
         /* 'ESTRUCTURA.CORREOS' Routine */
         returnInSub = false;
         // Clearing the message keeps earlier content out of the new message before it is filled.
         AV16MailMsg.Clear();
         /* Using cursor P003S2 */
         pr_default.execute(0, new Object[] {AV9tbcountry, AV19tbFabrikat, AV18CorreosCodigo});
         // Status 101 means the cursor has no more rows. The loop always ends after the first row
         // because of the break below.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A140tbFabrikat = P003S2_A140tbFabrikat[0];
            A203CorreosCodigo = P003S2_A203CorreosCodigo[0];
            A179tbCountry = P003S2_A179tbCountry[0];
            A214CorreosAsunto = P003S2_A214CorreosAsunto[0];
            n214CorreosAsunto = P003S2_n214CorreosAsunto[0];
            A224CorreosPie = P003S2_A224CorreosPie[0];
            n224CorreosPie = P003S2_n224CorreosPie[0];
            A215CorreosBody = P003S2_A215CorreosBody[0];
            n215CorreosBody = P003S2_n215CorreosBody[0];
            A223CorreosParaName = P003S2_A223CorreosParaName[0];
            n223CorreosParaName = P003S2_n223CorreosParaName[0];
            A222CorreosParaMail = P003S2_A222CorreosParaMail[0];
            n222CorreosParaMail = P003S2_n222CorreosParaMail[0];
            A220CorreosCopiaUno = P003S2_A220CorreosCopiaUno[0];
            n220CorreosCopiaUno = P003S2_n220CorreosCopiaUno[0];
            A216CorreosCopiaDos = P003S2_A216CorreosCopiaDos[0];
            n216CorreosCopiaDos = P003S2_n216CorreosCopiaDos[0];
            A218CorreosCopiaTres = P003S2_A218CorreosCopiaTres[0];
            n218CorreosCopiaTres = P003S2_n218CorreosCopiaTres[0];
            A221CorreosCopiaUnoN = P003S2_A221CorreosCopiaUnoN[0];
            n221CorreosCopiaUnoN = P003S2_n221CorreosCopiaUnoN[0];
            A217CorreosCopiaDosN = P003S2_A217CorreosCopiaDosN[0];
            n217CorreosCopiaDosN = P003S2_n217CorreosCopiaDosN[0];
            A219CorreosCopiaTresN = P003S2_A219CorreosCopiaTresN[0];
            n219CorreosCopiaTresN = P003S2_n219CorreosCopiaTresN[0];
            AV16MailMsg.Subject = StringUtil.Trim( A214CorreosAsunto);
            // The body and the footer are joined with an HTML line break. For example, body "Hi"
            // and footer "Bye" give "Hi<BR>Bye".
            AV16MailMsg.HTMLText = StringUtil.Trim( A215CorreosBody) + "<BR>" + StringUtil.Trim( A224CorreosPie);
            // The main recipient is added only when its name is not blank. The address itself
            // comes from the separate mail column.
            if ( StringUtil.StrCmp(StringUtil.RTrim( A223CorreosParaName), "") != 0 )
            {
               AV17mailRecipient.Address = StringUtil.Trim( A222CorreosParaMail);
               AV17mailRecipient.Name = StringUtil.Trim( A223CorreosParaName);
               AV16MailMsg.To.Add(AV17mailRecipient);
            }
            // Each non-blank copy column becomes one CC entry, and the same text is used as both
            // the address and the display name. This applies to all six copy columns below.
            if ( StringUtil.StrCmp(StringUtil.RTrim( A220CorreosCopiaUno), "") != 0 )
            {
               AV17mailRecipient.Address = StringUtil.Trim( A220CorreosCopiaUno);
               AV17mailRecipient.Name = StringUtil.Trim( A220CorreosCopiaUno);
               AV16MailMsg.CC.Add(AV17mailRecipient);
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( A216CorreosCopiaDos), "") != 0 )
            {
               AV17mailRecipient.Address = StringUtil.Trim( A216CorreosCopiaDos);
               AV17mailRecipient.Name = StringUtil.Trim( A216CorreosCopiaDos);
               AV16MailMsg.CC.Add(AV17mailRecipient);
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( A218CorreosCopiaTres), "") != 0 )
            {
               AV17mailRecipient.Address = StringUtil.Trim( A218CorreosCopiaTres);
               AV17mailRecipient.Name = StringUtil.Trim( A218CorreosCopiaTres);
               AV16MailMsg.CC.Add(AV17mailRecipient);
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( A221CorreosCopiaUnoN), "") != 0 )
            {
               AV17mailRecipient.Address = StringUtil.Trim( A221CorreosCopiaUnoN);
               AV17mailRecipient.Name = StringUtil.Trim( A221CorreosCopiaUnoN);
               AV16MailMsg.CC.Add(AV17mailRecipient);
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( A217CorreosCopiaDosN), "") != 0 )
            {
               AV17mailRecipient.Address = StringUtil.Trim( A217CorreosCopiaDosN);
               AV17mailRecipient.Name = StringUtil.Trim( A217CorreosCopiaDosN);
               AV16MailMsg.CC.Add(AV17mailRecipient);
            }
            if ( StringUtil.StrCmp(StringUtil.RTrim( A219CorreosCopiaTresN), "") != 0 )
            {
               AV17mailRecipient.Address = StringUtil.Trim( A219CorreosCopiaTresN);
               AV17mailRecipient.Name = StringUtil.Trim( A219CorreosCopiaTresN);
               AV16MailMsg.CC.Add(AV17mailRecipient);
            }
            AV20CorreosAsunto = A214CorreosAsunto;
            AV21CorreosBody = A215CorreosBody;
            AV22CorreosPie = A224CorreosPie;
            /* Exiting from a For First loop. */
            break;
         }
         // Cursor 0 is closed whether a row was found or not.
         pr_default.close(0);
      }

      /// <summary>
      /// Same rule as getpathapp: connections are closed only when this instance created the
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field before a run. It also builds the single-element buffers that cursor 0
      /// writes each row into, and sets Gx_date to today.
      /// </summary>
      public override void initialize( )
      {
         AV10tbdatum = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV12fs = "";
         AV13name = "";
         AV14PathArchivos = "";
         AV23directory = new GxDirectory(context.GetPhysicalPath());
         GXt_char1 = "";
         AV11file = new GxFile(context.GetPhysicalPath());
         AV19tbFabrikat = "";
         AV16MailMsg = new GeneXus.Mail.GXMailMessage();
         AV15error = "";
         scmdbuf = "";
         P003S2_A140tbFabrikat = new string[] {""} ;
         P003S2_A203CorreosCodigo = new short[1] ;
         P003S2_A179tbCountry = new string[] {""} ;
         P003S2_A214CorreosAsunto = new string[] {""} ;
         P003S2_n214CorreosAsunto = new bool[] {false} ;
         P003S2_A224CorreosPie = new string[] {""} ;
         P003S2_n224CorreosPie = new bool[] {false} ;
         P003S2_A215CorreosBody = new string[] {""} ;
         P003S2_n215CorreosBody = new bool[] {false} ;
         P003S2_A223CorreosParaName = new string[] {""} ;
         P003S2_n223CorreosParaName = new bool[] {false} ;
         P003S2_A222CorreosParaMail = new string[] {""} ;
         P003S2_n222CorreosParaMail = new bool[] {false} ;
         P003S2_A220CorreosCopiaUno = new string[] {""} ;
         P003S2_n220CorreosCopiaUno = new bool[] {false} ;
         P003S2_A216CorreosCopiaDos = new string[] {""} ;
         P003S2_n216CorreosCopiaDos = new bool[] {false} ;
         P003S2_A218CorreosCopiaTres = new string[] {""} ;
         P003S2_n218CorreosCopiaTres = new bool[] {false} ;
         P003S2_A221CorreosCopiaUnoN = new string[] {""} ;
         P003S2_n221CorreosCopiaUnoN = new bool[] {false} ;
         P003S2_A217CorreosCopiaDosN = new string[] {""} ;
         P003S2_n217CorreosCopiaDosN = new bool[] {false} ;
         P003S2_A219CorreosCopiaTresN = new string[] {""} ;
         P003S2_n219CorreosCopiaTresN = new bool[] {false} ;
         A140tbFabrikat = "";
         A179tbCountry = "";
         A214CorreosAsunto = "";
         A224CorreosPie = "";
         A215CorreosBody = "";
         A223CorreosParaName = "";
         A222CorreosParaMail = "";
         A220CorreosCopiaUno = "";
         A216CorreosCopiaDos = "";
         A218CorreosCopiaTres = "";
         A221CorreosCopiaUnoN = "";
         A217CorreosCopiaDosN = "";
         A219CorreosCopiaTresN = "";
         AV17mailRecipient = new GeneXus.Mail.GXMailRecipient();
         AV20CorreosAsunto = "";
         AV21CorreosBody = "";
         AV22CorreosPie = "";
         // The buffer order must match the column order of cursor 0's statement in
         // apreportediario__default. Each nullable column is followed by its bool null flag.
         pr_default = new DataStoreProvider(context, new apreportediario__default(),
            new Object[][] {
                new Object[] {
               P003S2_A140tbFabrikat, P003S2_A203CorreosCodigo, P003S2_A179tbCountry, P003S2_A214CorreosAsunto, P003S2_n214CorreosAsunto, P003S2_A224CorreosPie, P003S2_n224CorreosPie, P003S2_A215CorreosBody, P003S2_n215CorreosBody, P003S2_A223CorreosParaName,
               P003S2_n223CorreosParaName, P003S2_A222CorreosParaMail, P003S2_n222CorreosParaMail, P003S2_A220CorreosCopiaUno, P003S2_n220CorreosCopiaUno, P003S2_A216CorreosCopiaDos, P003S2_n216CorreosCopiaDos, P003S2_A218CorreosCopiaTres, P003S2_n218CorreosCopiaTres, P003S2_A221CorreosCopiaUnoN,
               P003S2_n221CorreosCopiaUnoN, P003S2_A217CorreosCopiaDosN, P003S2_n217CorreosCopiaDosN, P003S2_A219CorreosCopiaTresN, P003S2_n219CorreosCopiaTresN
               }
            }
         );
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Raw inputs: the article value, and the year, month and day. A year of 0 switches the
      /// report to yesterday.
      /// </summary>
      private short AV8TbArt ;
      private short AV24aa ;
      private short AV25mm ;
      private short AV26dd ;
      /// <summary>
      /// Template code used as part of the mail template lookup key. It is set to 3 before S111
      /// runs.
      /// </summary>
      private short AV18CorreosCodigo ;
      private short A203CorreosCodigo ;
      private string AV9tbcountry ;
      private string AV12fs ;
      private string AV13name ;
      private string AV14PathArchivos ;
      private string GXt_char1 ;
      private string AV19tbFabrikat ;
      private string scmdbuf ;
      private string A140tbFabrikat ;
      private string A179tbCountry ;
      private string A214CorreosAsunto ;
      private string A223CorreosParaName ;
      private string A222CorreosParaMail ;
      private string A220CorreosCopiaUno ;
      private string A216CorreosCopiaDos ;
      private string A218CorreosCopiaTres ;
      private string A221CorreosCopiaUnoN ;
      private string A217CorreosCopiaDosN ;
      private string A219CorreosCopiaTresN ;
      private string AV20CorreosAsunto ;
      /// <summary>
      /// Report date, taken either from the inputs or from yesterday.
      /// </summary>
      private DateTime AV10tbdatum ;
      private DateTime Gx_date ;
      /// <summary>
      /// Set by S111 and read after it returns, to decide whether the run should stop early.
      /// </summary>
      private bool returnInSub ;
      private bool n214CorreosAsunto ;
      private bool n224CorreosPie ;
      private bool n215CorreosBody ;
      private bool n223CorreosParaName ;
      private bool n222CorreosParaMail ;
      private bool n220CorreosCopiaUno ;
      private bool n216CorreosCopiaDos ;
      private bool n218CorreosCopiaTres ;
      private bool n221CorreosCopiaUnoN ;
      private bool n217CorreosCopiaDosN ;
      private bool n219CorreosCopiaTresN ;
      private string AV15error ;
      private string A224CorreosPie ;
      private string A215CorreosBody ;
      private string AV21CorreosBody ;
      private string AV22CorreosPie ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private short aP1_TbArt ;
      private short aP2_aa ;
      private short aP3_mm ;
      private short aP4_dd ;
      /// <summary>
      /// Provider for cursor 0. It is created in initialize and used in S111.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P003S2_A140tbFabrikat ;
      private short[] P003S2_A203CorreosCodigo ;
      private string[] P003S2_A179tbCountry ;
      private string[] P003S2_A214CorreosAsunto ;
      private bool[] P003S2_n214CorreosAsunto ;
      private string[] P003S2_A224CorreosPie ;
      private bool[] P003S2_n224CorreosPie ;
      private string[] P003S2_A215CorreosBody ;
      private bool[] P003S2_n215CorreosBody ;
      private string[] P003S2_A223CorreosParaName ;
      private bool[] P003S2_n223CorreosParaName ;
      private string[] P003S2_A222CorreosParaMail ;
      private bool[] P003S2_n222CorreosParaMail ;
      private string[] P003S2_A220CorreosCopiaUno ;
      private bool[] P003S2_n220CorreosCopiaUno ;
      private string[] P003S2_A216CorreosCopiaDos ;
      private bool[] P003S2_n216CorreosCopiaDos ;
      private string[] P003S2_A218CorreosCopiaTres ;
      private bool[] P003S2_n218CorreosCopiaTres ;
      private string[] P003S2_A221CorreosCopiaUnoN ;
      private bool[] P003S2_n221CorreosCopiaUnoN ;
      private string[] P003S2_A217CorreosCopiaDosN ;
      private bool[] P003S2_n217CorreosCopiaDosN ;
      private string[] P003S2_A219CorreosCopiaTresN ;
      private bool[] P003S2_n219CorreosCopiaTresN ;
      /// <summary>
      /// The outgoing message. It is filled by S111, given its attachment in executePrivate, and
      /// then handed to erpenviocorreos.
      /// </summary>
      private GeneXus.Mail.GXMailMessage AV16MailMsg ;
      private GeneXus.Mail.GXMailRecipient AV17mailRecipient ;
      private GxFile AV11file ;
      private GxDirectory AV23directory ;
   }

}
