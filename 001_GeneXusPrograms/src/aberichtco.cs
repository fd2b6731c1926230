/*
 * Scans incoming text files for one country and hands still-unprocessed file records to a loader
 * chosen by matching the file name against parameter rows. It reads the first parameter row for
 * the country to get a read folder and a process folder, and makes sure those folders and a fixed
 * c:\bmt folder exist. It then passes every *.txt file in the read folder to
 * cargaarchivossinprocesar. Next it walks the file records whose processed flag is 0 and finds the
 * first parameter row whose name and extension fragments both occur in the file name. Depending on
 * that row's method and the Op argument, it runs clprocesacargaliviana or clprocesacargatbv and
 * renames the handled file with an .OK suffix. The aberichtco__default helper defines the four SQL
 * cursors and copies each fetched row into one-element buffer arrays that initialize registers
 * with the data store provider, so initialize must run before any cursor is used.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds all state for one run in fields: A-prefixed fields mirror the current cursor row, and
   /// AV-prefixed fields are the working variables that executePrivate reads and writes.
   /// </summary>
   public class aberichtco : GXProcedure
   {
      /// <summary>
      /// Command-line entry point: the configuration first consumes its own switches from args,
      /// then a fresh instance runs. Any exception that escapes the run is written to the event log
      /// under "Design" and to the console, and the process exits with 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            GeneXus.Configuration.Config.ParseArgs(ref args);
            return new aberichtco().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Maps positional arguments: args[0] is the country and args[1] is Op, and each becomes an
      /// empty string when absent. For example, a call with only "PE" gives country "PE" and Op "".
      /// The return value is the runtime's exit code, not a value computed here.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         String aP0_tbcountry = new String(' ', 0) ;
         String aP1_Op = new String(' ', 0) ;
         if ( 0 < args.Length )
         {
            aP0_tbcountry = args[0];
         }
         else
         {
            aP0_tbcountry = "";
         }
         if ( 1 < args.Length )
         {
            aP1_Op = args[1];
         }
         else
         {
            aP1_Op = "";
         }
         
         
         execute(ref aP0_tbcountry, ref aP1_Op);
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor: it creates and owns a new context, so IsMain is true and cleanup
      /// will close that context's connections.
      /// </summary>
      public aberichtco( )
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
      /// Constructor for calls from another program: it reuses the caller's context and sets IsMain
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public aberichtco( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous call: it copies the arguments into fields, builds buffers and cursors, runs
      /// the work, then copies the fields back. Because executePrivate sets the country to "CO" and
      /// replaces a blank Op with "1", callers see those values in their ref arguments afterwards.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_Op )
      {
         this.AV23tbcountry = aP0_tbcountry;
         this.AV31Op = aP1_Op;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV23tbcountry;
         aP1_Op=this.AV31Op;
      }

      /// <summary>
      /// Runs the procedure and returns Op as it stands after the run; the Op passed in is the
      /// aP1_Op field, not a caller argument.
      /// </summary>
      public string executeUdp( ref string aP0_tbcountry )
      {
         execute(ref aP0_tbcountry, ref aP1_Op);
         return AV31Op ;
      }

      /// <summary>
      /// Runs the work on a separate instance handed to Submit. That instance gets a new context
      /// configured from this one and its own initialize call. The caller's ref arguments come back
      /// as they went in, because the values copied back are this object's fields, which only ever
      /// hold the inputs.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_Op )
      {
         this.AV23tbcountry = aP0_tbcountry;
         this.AV31Op = aP1_Op;
         aberichtco objaberichtco;
         objaberichtco = new aberichtco();
         objaberichtco.AV23tbcountry = aP0_tbcountry;
         objaberichtco.AV31Op = aP1_Op;
         objaberichtco.context.SetSubmitInitialConfig(context);
         objaberichtco.initialize();
         Submit( executePrivateCatch,objaberichtco);
         aP0_tbcountry=this.AV23tbcountry;
         aP1_Op=this.AV31Op;
      }

      /// <summary>
      /// Callback given to Submit, where stateInfo is the instance built in executeSubmit.
      /// Exceptions are logged to the event log and the console and are not rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aberichtco)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         // A blank Op becomes "1". Traced below, Op "1" satisfies neither the TBN test (Op "2")
         // nor the TBV test (Op "3"), so with that value matched files are looked at but not
         // loaded or renamed.
         if ( StringUtil.RTrim( AV31Op) == "" )
         {
            AV31Op = "1";
         }
         // The country is set to "CO" whatever was passed in, so all four cursors filter on "CO".
         AV23tbcountry = "CO";
         /* Using cursor P002W2 */
         pr_default.execute(0, new Object[] {AV23tbcountry});
         // Only the first parameter row for the country, in ParCodigo order, is used, because the
         // loop body ends in break. With no row, the read and process paths keep the empty strings
         // set in initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each value is read from index 0 of the buffers that getResults case 0 fills on every
            // fetch.
            A179tbCountry = P002W2_A179tbCountry[0] ;
            A240ParCodigo = P002W2_A240ParCodigo[0] ;
            A241ParRutaLectura = P002W2_A241ParRutaLectura[0] ;
            n241ParRutaLectura = P002W2_n241ParRutaLectura[0] ;
            A248ParRutaProceso = P002W2_A248ParRutaProceso[0] ;
            n248ParRutaProceso = P002W2_n248ParRutaProceso[0] ;
            A254ParFTPServer = P002W2_A254ParFTPServer[0] ;
            n254ParFTPServer = P002W2_n254ParFTPServer[0] ;
            A255ParFTPUser = P002W2_A255ParFTPUser[0] ;
            n255ParFTPUser = P002W2_n255ParFTPUser[0] ;
            A256ParFTPPasswd = P002W2_A256ParFTPPasswd[0] ;
            n256ParFTPPasswd = P002W2_n256ParFTPPasswd[0] ;
            AV21ParRutaLectura = A241ParRutaLectura;
            AV22ParRutaProceso = A248ParRutaProceso;
            AV19ParFTPServer = A254ParFTPServer;
            AV20ParFTPUser = A255ParFTPUser;
            AV18ParFTPPasswd = A256ParFTPPasswd;
            break;
         }
         // Cursor 0 is closed before the directory work; later steps use cursors 1 to 3.
         pr_default.close(0);
         // Makes sure three folders exist, in this order: the fixed c:\bmt folder, the read folder
         // and the process folder. The same GxDirectory object is reused by resetting Source each
         // time.
         AV13DirectoryProceso.Source = "c:\\bmt";
         if ( ! AV13DirectoryProceso.Exists() )
         {
            AV13DirectoryProceso.Create();
         }
         AV13DirectoryProceso.Source = AV21ParRutaLectura;
         if ( ! AV13DirectoryProceso.Exists() )
         {
            AV13DirectoryProceso.Create();
         }
         AV13DirectoryProceso.Source = AV22ParRutaProceso;
         if ( ! AV13DirectoryProceso.Exists() )
         {
            AV13DirectoryProceso.Create();
         }
         // Lists the *.txt files of the read folder. The collection is indexed from 1 here, so the
         // loop runs AV36GXV2 from 1 to ItemCount, and an empty folder skips the loop.
         AV11Directory.Source = AV21ParRutaLectura;
         AV36GXV2 = 1;
         AV35GXV1 = AV11Directory.GetFiles("*.txt");
         while ( AV36GXV2 <= AV35GXV1.ItemCount )
         {
            AV29auxFile = AV35GXV1.Item(AV36GXV2);
            AV17Nombre = AV29auxFile.GetAbsoluteName();
            // Each listed file is passed with its absolute name, method "LST", an empty string and
            // 0; the file records further down are passed with the matched method or "XXX" and 1
            // instead.
            new cargaarchivossinprocesar(context ).execute(  AV23tbcountry,  AV17Nombre,  "LST",  "",  0) ;
            AV36GXV2 = (int)(AV36GXV2+1);
         }
         /* Using cursor P002W3 */
         pr_default.execute(1, new Object[] {AV23tbcountry});
         // Walks the file records for the country whose ArchivoProcesado is 0, ordered by name.
         // Cursor 1 stays open while cursors 2 and 3 are opened and closed for each record.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A247ArchivoProcesado = P002W3_A247ArchivoProcesado[0] ;
            n247ArchivoProcesado = P002W3_n247ArchivoProcesado[0] ;
            A250ArchivoCountry = P002W3_A250ArchivoCountry[0] ;
            n250ArchivoCountry = P002W3_n250ArchivoCountry[0] ;
            A246ArchivoNombre = P002W3_A246ArchivoNombre[0] ;
            n246ArchivoNombre = P002W3_n246ArchivoNombre[0] ;
            A245ArchivosLinea = P002W3_A245ArchivosLinea[0] ;
            // The name is trimmed and upper-cased once, and the parameter fragments get the same
            // treatment, so the matching below ignores case. The two resets make every record
            // start unmatched.
            AV8ArchivoNombre = StringUtil.Upper( StringUtil.Trim( A246ArchivoNombre));
            AV26ArchivoProcesado = 0;
            AV27ParMetodo = "";
            context.StatusMessage( A246ArchivoNombre);
            /* Using cursor P002W4 */
            pr_default.execute(2, new Object[] {AV23tbcountry});
            // Finds the first parameter row, in ParCodigo order, whose name fragment and extension
            // both occur in the file name. StringSearch returns a 1-based position, or 0 when the
            // fragment is absent. Example: name "C:\IN\VENTAS_TBN.TXT" with ParNombreArchivo "tbn"
            // and ParExtensionArchivo ".txt" gives positions 14 and 17, both above 0, so that
            // row's method is taken.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A179tbCountry = P002W4_A179tbCountry[0] ;
               A240ParCodigo = P002W4_A240ParCodigo[0] ;
               A244ParExtensionArchivo = P002W4_A244ParExtensionArchivo[0] ;
               n244ParExtensionArchivo = P002W4_n244ParExtensionArchivo[0] ;
               A242ParNombreArchivo = P002W4_A242ParNombreArchivo[0] ;
               n242ParNombreArchivo = P002W4_n242ParNombreArchivo[0] ;
               A249ParMetodo = P002W4_A249ParMetodo[0] ;
               n249ParMetodo = P002W4_n249ParMetodo[0] ;
               A243ParLinea = P002W4_A243ParLinea[0] ;
               if ( ( StringUtil.StringSearch( AV8ArchivoNombre, StringUtil.Upper( StringUtil.Trim( A242ParNombreArchivo)), 1) > 0 ) && ( StringUtil.StringSearch( AV8ArchivoNombre, StringUtil.Upper( StringUtil.Trim( A244ParExtensionArchivo)), 1) > 0 ) )
               {
                  AV26ArchivoProcesado = 1;
                  AV27ParMetodo = A249ParMetodo;
                  break;
               }
               // The cursor advances only when the row did not match; on a match the break skips
               // this and the close follows.
               pr_default.readNext(2);
            }
            // Closed on every iteration so the same cursor can be executed again for the next file
            // record.
            pr_default.close(2);
            // When no row matched, cursor 3 repeats the scan with the same match test and stores
            // the result in AV30ArchivoOtro. It is reset to 0 first so the previous record's
            // result does not carry over.
            if ( AV26ArchivoProcesado == 0 )
            {
               AV30ArchivoOtro = 0;
               /* Using cursor P002W5 */
               pr_default.execute(3, new Object[] {AV23tbcountry});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A179tbCountry = P002W5_A179tbCountry[0] ;
                  A240ParCodigo = P002W5_A240ParCodigo[0] ;
                  A249ParMetodo = P002W5_A249ParMetodo[0] ;
                  n249ParMetodo = P002W5_n249ParMetodo[0] ;
                  A244ParExtensionArchivo = P002W5_A244ParExtensionArchivo[0] ;
                  n244ParExtensionArchivo = P002W5_n244ParExtensionArchivo[0] ;
                  A242ParNombreArchivo = P002W5_A242ParNombreArchivo[0] ;
                  n242ParNombreArchivo = P002W5_n242ParNombreArchivo[0] ;
                  A243ParLinea = P002W5_A243ParLinea[0] ;
                  if ( ( StringUtil.StringSearch( AV8ArchivoNombre, StringUtil.Upper( StringUtil.Trim( A242ParNombreArchivo)), 1) > 0 ) && ( StringUtil.StringSearch( AV8ArchivoNombre, StringUtil.Upper( StringUtil.Trim( A244ParExtensionArchivo)), 1) > 0 ) )
                  {
                     AV30ArchivoOtro = 1;
                     break;
                  }
                  pr_default.readNext(3);
               }
               pr_default.close(3);
            }
            if ( AV26ArchivoProcesado == 1 )
            {
               context.StatusMessage( A246ArchivoNombre);
               // For a matched record, the path handed to the loader is the trimmed, upper-cased
               // name.
               AV9ArchivoRuta = StringUtil.Trim( AV8ArchivoNombre);
               // TBN files are loaded only when Op is "2" or empty. The loader gets the path by
               // ref and may change it. cargaarchivossinprocesar is then called with flag 1 and
               // the name as it was before the load. Finally the file at the possibly updated path
               // is renamed to that path plus ".OK", so "C:\IN\A.TXT" becomes "C:\IN\A.TXT.OK".
               if ( ( StringUtil.StrCmp(AV27ParMetodo, "TBN") == 0 ) && ( ( StringUtil.StrCmp(AV31Op, "2") == 0 ) || ( StringUtil.StrCmp(AV31Op, "") == 0 ) ) )
               {
                  new clprocesacargaliviana(context ).execute( ref  AV9ArchivoRuta) ;
                  new cargaarchivossinprocesar(context ).execute(  AV23tbcountry,  AV8ArchivoNombre,  AV27ParMetodo,  "",  1) ;
                  context.StatusMessage( "Procesado "+AV9ArchivoRuta);
                  AV14File.Source = AV9ArchivoRuta;
                  AV8ArchivoNombre = StringUtil.Trim( AV9ArchivoRuta) + ".OK";
                  AV14File.Rename(AV8ArchivoNombre);
               }
               // Same sequence for TBV files with clprocesacargatbv, gated on Op "3" or empty. A
               // record carries one method, so at most one of the two branches runs.
               if ( ( StringUtil.StrCmp(AV27ParMetodo, "TBV") == 0 ) && ( ( StringUtil.StrCmp(AV31Op, "3") == 0 ) || ( StringUtil.StrCmp(AV31Op, "") == 0 ) ) )
               {
                  new clprocesacargatbv(context ).execute( ref  AV9ArchivoRuta) ;
                  new cargaarchivossinprocesar(context ).execute(  AV23tbcountry,  AV8ArchivoNombre,  AV27ParMetodo,  "",  1) ;
                  context.StatusMessage( "Procesado "+AV9ArchivoRuta);
                  AV14File.Source = AV9ArchivoRuta;
                  AV8ArchivoNombre = StringUtil.Trim( AV9ArchivoRuta) + ".OK";
                  AV14File.Rename(AV8ArchivoNombre);
               }
            }
            else
            {
               // Unmatched records for which the second scan also found nothing are passed on with
               // method "XXX" and flag 1.
               if ( 0 == AV30ArchivoOtro )
               {
                  new cargaarchivossinprocesar(context ).execute(  AV23tbcountry,  AV8ArchivoNombre,  "XXX",  "",  1) ;
               }
            }
            // Moves to the next unprocessed file record; the nested cursors were already closed
            // for this one.
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // cleanup runs at the end of every completed run, submitted ones included, and ends with
         // ExitApp.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain), then calls ExitApp.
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
      /// Nothing to close here: every cursor is closed inside executePrivate right after use.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field to an empty value and builds the data store provider. Each cursor gets
      /// one Object[] of one-element arrays, and getResults writes each column into buf[i][0]. The
      /// order of the arrays here must therefore match the buf indices in
      /// aberichtco__default.getResults; for cursor 1, buf[4] is P002W3_A246ArchivoNombre. This
      /// method must run before executePrivate, which reads these buffers after every fetch.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P002W2_A179tbCountry = new string[] {""} ;
         P002W2_A240ParCodigo = new short[1] ;
         P002W2_A241ParRutaLectura = new string[] {""} ;
         P002W2_n241ParRutaLectura = new bool[] {false} ;
         P002W2_A248ParRutaProceso = new string[] {""} ;
         P002W2_n248ParRutaProceso = new bool[] {false} ;
         P002W2_A254ParFTPServer = new string[] {""} ;
         P002W2_n254ParFTPServer = new bool[] {false} ;
         P002W2_A255ParFTPUser = new string[] {""} ;
         P002W2_n255ParFTPUser = new bool[] {false} ;
         P002W2_A256ParFTPPasswd = new string[] {""} ;
         P002W2_n256ParFTPPasswd = new bool[] {false} ;
         A179tbCountry = "";
         A241ParRutaLectura = "";
         A248ParRutaProceso = "";
         A254ParFTPServer = "";
         A255ParFTPUser = "";
         A256ParFTPPasswd = "";
         AV21ParRutaLectura = "";
         AV22ParRutaProceso = "";
         AV19ParFTPServer = "";
         AV20ParFTPUser = "";
         AV18ParFTPPasswd = "";
         // The file-system objects are rooted at the context's physical path, and their Source is
         // set before each use.
         AV13DirectoryProceso = new GxDirectory(context.GetPhysicalPath());
         AV11Directory = new GxDirectory(context.GetPhysicalPath());
         AV35GXV1 = new GxFileCollection();
         AV29auxFile = new GxFile(context.GetPhysicalPath());
         AV17Nombre = "";
         P002W3_A247ArchivoProcesado = new short[1] ;
         P002W3_n247ArchivoProcesado = new bool[] {false} ;
         P002W3_A250ArchivoCountry = new string[] {""} ;
         P002W3_n250ArchivoCountry = new bool[] {false} ;
         P002W3_A246ArchivoNombre = new string[] {""} ;
         P002W3_n246ArchivoNombre = new bool[] {false} ;
         P002W3_A245ArchivosLinea = new int[1] ;
         A250ArchivoCountry = "";
         A246ArchivoNombre = "";
         AV8ArchivoNombre = "";
         AV27ParMetodo = "";
         P002W4_A179tbCountry = new string[] {""} ;
         P002W4_A240ParCodigo = new short[1] ;
         P002W4_A244ParExtensionArchivo = new string[] {""} ;
         P002W4_n244ParExtensionArchivo = new bool[] {false} ;
         P002W4_A242ParNombreArchivo = new string[] {""} ;
         P002W4_n242ParNombreArchivo = new bool[] {false} ;
         P002W4_A249ParMetodo = new string[] {""} ;
         P002W4_n249ParMetodo = new bool[] {false} ;
         P002W4_A243ParLinea = new short[1] ;
         A244ParExtensionArchivo = "";
         A242ParNombreArchivo = "";
         A249ParMetodo = "";
         P002W5_A179tbCountry = new string[] {""} ;
         P002W5_A240ParCodigo = new short[1] ;
         P002W5_A249ParMetodo = new string[] {""} ;
         P002W5_n249ParMetodo = new bool[] {false} ;
         P002W5_A244ParExtensionArchivo = new string[] {""} ;
         P002W5_n244ParExtensionArchivo = new bool[] {false} ;
         P002W5_A242ParNombreArchivo = new string[] {""} ;
         P002W5_n242ParNombreArchivo = new bool[] {false} ;
         P002W5_A243ParLinea = new short[1] ;
         AV9ArchivoRuta = "";
         AV14File = new GxFile(context.GetPhysicalPath());
         // The cursor list from aberichtco__default is indexed 0 to 3, matching the four buffer
         // groups below and the execute(0) to execute(3) calls.
         pr_default = new DataStoreProvider(context, new aberichtco__default(),
            new Object[][] {
                new Object[] {
               P002W2_A179tbCountry, P002W2_A240ParCodigo, P002W2_A241ParRutaLectura, P002W2_n241ParRutaLectura, P002W2_A248ParRutaProceso, P002W2_n248ParRutaProceso, P002W2_A254ParFTPServer, P002W2_n254ParFTPServer, P002W2_A255ParFTPUser, P002W2_n255ParFTPUser,
               P002W2_A256ParFTPPasswd, P002W2_n256ParFTPPasswd
               }
               , new Object[] {
               P002W3_A247ArchivoProcesado, P002W3_n247ArchivoProcesado, P002W3_A250ArchivoCountry, P002W3_n250ArchivoCountry, P002W3_A246ArchivoNombre, P002W3_n246ArchivoNombre, P002W3_A245ArchivosLinea
               }
               , new Object[] {
               P002W4_A179tbCountry, P002W4_A240ParCodigo, P002W4_A244ParExtensionArchivo, P002W4_n244ParExtensionArchivo, P002W4_A242ParNombreArchivo, P002W4_n242ParNombreArchivo, P002W4_A249ParMetodo, P002W4_n249ParMetodo, P002W4_A243ParLinea
               }
               , new Object[] {
               P002W5_A179tbCountry, P002W5_A240ParCodigo, P002W5_A249ParMetodo, P002W5_n249ParMetodo, P002W5_A244ParExtensionArchivo, P002W5_n244ParExtensionArchivo, P002W5_A242ParNombreArchivo, P002W5_n242ParNombreArchivo, P002W5_A243ParLinea
               }
            }
         );
         // Clears the context's error code so the run starts without a leftover error.
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// Current-row copies of columns (A prefix) and working variables (AV prefix) shared across
      /// the steps of executePrivate.
      /// </summary>
      private short A240ParCodigo ;
      private short A247ArchivoProcesado ;
      private short AV26ArchivoProcesado ;
      private short A243ParLinea ;
      private short AV30ArchivoOtro ;
      private int AV36GXV2 ;
      private int A245ArchivosLinea ;
      private String AV23tbcountry ;
      private String AV31Op ;
      private String scmdbuf ;
      private String A179tbCountry ;
      private String A241ParRutaLectura ;
      private String A248ParRutaProceso ;
      private String A254ParFTPServer ;
      private String A255ParFTPUser ;
      private String A256ParFTPPasswd ;
      private String AV21ParRutaLectura ;
      private String AV22ParRutaProceso ;
      private String AV19ParFTPServer ;
      private String AV20ParFTPUser ;
      private String AV18ParFTPPasswd ;
      private String AV17Nombre ;
      private String A250ArchivoCountry ;
      private String A246ArchivoNombre ;
      private String AV8ArchivoNombre ;
      private String AV27ParMetodo ;
      private String A244ParExtensionArchivo ;
      private String A242ParNombreArchivo ;
      private String A249ParMetodo ;
      private String AV9ArchivoRuta ;
      /// <summary>
      /// Null flags: each one is true when the matching nullable column was NULL in the last
      /// fetched row, as set by wasNull in getResults.
      /// </summary>
      private bool n241ParRutaLectura ;
      private bool n248ParRutaProceso ;
      private bool n254ParFTPServer ;
      private bool n255ParFTPUser ;
      private bool n256ParFTPPasswd ;
      private bool n247ArchivoProcesado ;
      private bool n250ArchivoCountry ;
      private bool n246ArchivoNombre ;
      private bool n244ParExtensionArchivo ;
      private bool n242ParNombreArchivo ;
      private bool n249ParMetodo ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private String aP0_tbcountry ;
      private String aP1_Op ;
      /// <summary>
      /// Cursor provider built in initialize; its cursors are run and read by index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers for each cursor (P002W2 to P002W5); the provider fills them and
      /// executePrivate reads them.
      /// </summary>
      private String[] P002W2_A179tbCountry ;
      private short[] P002W2_A240ParCodigo ;
      private String[] P002W2_A241ParRutaLectura ;
      private bool[] P002W2_n241ParRutaLectura ;
      private String[] P002W2_A248ParRutaProceso ;
      private bool[] P002W2_n248ParRutaProceso ;
      private String[] P002W2_A254ParFTPServer ;
      private bool[] P002W2_n254ParFTPServer ;
      private String[] P002W2_A255ParFTPUser ;
      private bool[] P002W2_n255ParFTPUser ;
      private String[] P002W2_A256ParFTPPasswd ;
      private bool[] P002W2_n256ParFTPPasswd ;
      private short[] P002W3_A247ArchivoProcesado ;
      private bool[] P002W3_n247ArchivoProcesado ;
      private String[] P002W3_A250ArchivoCountry ;
      private bool[] P002W3_n250ArchivoCountry ;
      private String[] P002W3_A246ArchivoNombre ;
      private bool[] P002W3_n246ArchivoNombre ;
      private int[] P002W3_A245ArchivosLinea ;
      private String[] P002W4_A179tbCountry ;
      private short[] P002W4_A240ParCodigo ;
      private String[] P002W4_A244ParExtensionArchivo ;
      private bool[] P002W4_n244ParExtensionArchivo ;
      private String[] P002W4_A242ParNombreArchivo ;
      private bool[] P002W4_n242ParNombreArchivo ;
      private String[] P002W4_A249ParMetodo ;
      private bool[] P002W4_n249ParMetodo ;
      private short[] P002W4_A243ParLinea ;
      private String[] P002W5_A179tbCountry ;
      private short[] P002W5_A240ParCodigo ;
      private String[] P002W5_A249ParMetodo ;
      private bool[] P002W5_n249ParMetodo ;
      private String[] P002W5_A244ParExtensionArchivo ;
      private bool[] P002W5_n244ParExtensionArchivo ;
      private String[] P002W5_A242ParNombreArchivo ;
      private bool[] P002W5_n242ParNombreArchivo ;
      private short[] P002W5_A243ParLinea ;
      /// <summary>
      /// File and directory helpers; their Source is reassigned before each use.
      /// </summary>
      private GxFile AV29auxFile ;
      private GxFile AV14File ;
      private GxDirectory AV13DirectoryProceso ;
      private GxDirectory AV11Directory ;
      private GxFileCollection AV35GXV1 ;
   }

   /// <summary>
   /// Helper for the provider: it defines the four cursors, each filtered by one two-character
   /// country parameter, and copies their rows into the buffers.
   /// </summary>
   public class aberichtco__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Rebuilt every time getCursors runs.
      /// </summary>
      private static CursorDef[] def ;
      /// <summary>
      /// Returns the cursors in def order, so index 0 is P002W2 and index 3 is P002W5, matching
      /// pr_default.execute(n).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
     }

     private void cursorDefinitions( )
     {
       // Each parameter is @AV23tbcountry, of type Char with length 2, bound from the single value
       // given to pr_default.execute.
       Object[] prmP002W2;
       prmP002W2 = new Object[] {
       new Object[] {"@AV23tbcountry",GxDbType.Char,2,0}
       };
       Object[] prmP002W3;
       prmP002W3 = new Object[] {
       new Object[] {"@AV23tbcountry",GxDbType.Char,2,0}
       };
       Object[] prmP002W4;
       prmP002W4 = new Object[] {
       new Object[] {"@AV23tbcountry",GxDbType.Char,2,0}
       };
       Object[] prmP002W5;
       prmP002W5 = new Object[] {
       new Object[] {"@AV23tbcountry",GxDbType.Char,2,0}
       };
       // All four queries read WITH (NOLOCK). P002W3 adds ArchivoProcesado = 0, so records already
       // marked processed are skipped. P002W4 and P002W5 read the same GXAFCONTABILIDAD rows, with
       // their columns in a different order.
       def= new CursorDef[] {
           new CursorDef("P002W2", "SELECT [tbCountry], [ParCodigo], [ParRutaLectura], [ParRutaProceso], [ParFTPServer], [ParFTPUser], [ParFTPPasswd] FROM [GXAFCONTABILIDAD] WITH (NOLOCK) WHERE [tbCountry] = @AV23tbcountry ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true,1,11,true,false )
          ,new CursorDef("P002W3", "SELECT [ArchivoProcesado], [ArchivoCountry], [ArchivoNombre], [ArchivosLinea] FROM [GXAFCONTAARCHIVOS] WITH (NOLOCK) WHERE [ArchivoCountry] = @AV23tbcountry and [ArchivoProcesado] = 0 ORDER BY [ArchivoCountry], [ArchivoNombre] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true,1,11,true,false )
          ,new CursorDef("P002W4", "SELECT [tbCountry], [ParCodigo], [ParExtensionArchivo], [ParNombreArchivo], [ParMetodo], [ParLinea] FROM [GXAFCONTABILIDAD] WITH (NOLOCK) WHERE [tbCountry] = @AV23tbcountry ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true,1,11,true,false )
          ,new CursorDef("P002W5", "SELECT [tbCountry], [ParCodigo], [ParMetodo], [ParExtensionArchivo], [ParNombreArchivo], [ParLinea] FROM [GXAFCONTABILIDAD] WITH (NOLOCK) WHERE [tbCountry] = @AV23tbcountry ORDER BY [tbCountry], [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true,1,11,true,false )
       };
    }

    /// <summary>
    /// Copies the current row of the given cursor into buf, using 1-based column positions as in
    /// the SELECT list; getString's second argument is the column length. wasNull is read right
    /// after each nullable column so that it refers to that column.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0: tbCountry and ParCodigo have no null flag, and each of the five
             // 20-character columns is followed by its flag.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 20);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((String[]) buf[4])[0] = rslt.getString(4, 20);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((String[]) buf[6])[0] = rslt.getString(5, 20);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((String[]) buf[8])[0] = rslt.getString(6, 20);
                ((bool[]) buf[9])[0] = rslt.wasNull();
                ((String[]) buf[10])[0] = rslt.getString(7, 20);
                ((bool[]) buf[11])[0] = rslt.wasNull();
                break;
             // Cursor 1: ArchivoNombre is read with length 90, and ArchivosLinea has no null flag.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((String[]) buf[2])[0] = rslt.getString(2, 2);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((String[]) buf[4])[0] = rslt.getString(3, 90);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((int[]) buf[6])[0] = rslt.getInt(4);
                break;
             // Cursor 2: column 3 is ParExtensionArchivo (30), column 4 is ParNombreArchivo (20)
             // and column 5 is ParMetodo (40), each followed by its flag.
             case 2 :
                ((String[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 30);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((String[]) buf[4])[0] = rslt.getString(4, 20);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((String[]) buf[6])[0] = rslt.getString(5, 40);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((short[]) buf[8])[0] = rslt.getShort(6);
                break;
             // Cursor 3: same fields as cursor 2, but in SELECT order ParMetodo,
             // ParExtensionArchivo, ParNombreArchivo, so the lengths 40, 30 and 20 move with them.
             case 3 :
                ((String[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 40);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((String[]) buf[4])[0] = rslt.getString(4, 30);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((String[]) buf[6])[0] = rslt.getString(5, 20);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((short[]) buf[8])[0] = rslt.getShort(6);
                break;
       }
    }

 }

}
