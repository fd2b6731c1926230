/*
 * Runs a batch file load for one country. It reads that country's folder and transfer settings
 * from ParametroTrn, then registers the incoming file names, taken either from a local read folder
 * or from an FTP listing. Next it walks the country's unprocessed ArchivoDiarioTrn rows and
 * matches each file name against the name and extension patterns in ParametroArchivoTrn. A match
 * yields a method code, and the Op argument decides whether that method's loader runs. Rows that
 * match no pattern are passed on with method XXX, and files older than three days are then deleted
 * from both folders. acargamasiva__default supplies the four cursors, and initialize must run
 * before executePrivate because it allocates the one-element buffers those cursors fill.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// The procedure keeps all of its working state in fields, so the entry points only differ in
   /// how they load the inputs into those fields before executePrivate runs and how they copy the
   /// results back.
   /// </summary>
   public class acargamasiva : GXProcedure
   {
      /// <summary>
      /// Config.ParseArgs runs first and may change args before they are read as country, Op and
      /// Zip. Any exception is logged to the event log under "Design", printed to the console, and
      /// turned into exit code 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            Config.ParseArgs(ref args);
            return new acargamasiva().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Arguments are positional: country, Op, then Zip. A missing country or Op becomes "", which
      /// executePrivate later replaces with "CL" and "1". Zip is parsed with "." as the decimal
      /// separator and cast to short, so "7" gives 7 and a missing Zip gives 0.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         string aP0_tbcountry = new string(' ',0);
         string aP1_Op = new string(' ',0);
         short aP2_Zip;
         if ( 0 < args.Length )
         {
            aP0_tbcountry=((string)(args[0]));
         }
         else
         {
            aP0_tbcountry="";
         }
         if ( 1 < args.Length )
         {
            aP1_Op=((string)(args[1]));
         }
         else
         {
            aP1_Op="";
         }
         if ( 2 < args.Length )
         {
            aP2_Zip=((short)(NumberUtil.Val( ((string)(args[2])), ".")));
         }
         else
         {
            aP2_Zip=0;
         }
         execute(ref aP0_tbcountry, ref aP1_Op, ref aP2_Zip);
         // The process exit code comes from the runtime, not from the Zip value that execute may
         // have changed.
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// The standalone constructor builds its own context and loads the data stores. It sets
      /// IsMain to true so that cleanup closes the connections this instance opened.
      /// </summary>
      public acargamasiva( )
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
      /// This constructor shares the caller's context and connections. IsMain is false, so cleanup
      /// leaves those connections open for the caller.
      /// </summary>
      public acargamasiva( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The inputs are copied into fields, initialize allocates the buffers and cursors, and
      /// executePrivate does the work. The fields are then copied back, so callers may see the
      /// country defaulted to "CL", Op defaulted to "1", and Zip changed by descomprime in the TST
      /// branch.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_Op ,
                           ref short aP2_Zip )
      {
         this.AV23tbcountry = aP0_tbcountry;
         this.AV32Op = aP1_Op;
         this.AV30Zip = aP2_Zip;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV23tbcountry;
         aP1_Op=this.AV32Op;
         aP2_Zip=this.AV30Zip;
      }

      /// <summary>
      /// The third argument is the class field aP2_Zip passed by reference, so execute writes the
      /// output back into that field. The value returned is the same AV30Zip.
      /// </summary>
      public short executeUdp( ref string aP0_tbcountry ,
                               ref string aP1_Op )
      {
         execute(ref aP0_tbcountry, ref aP1_Op, ref aP2_Zip);
         return AV30Zip ;
      }

      /// <summary>
      /// The work runs on a fresh instance with its own context, seeded from this context through
      /// SetSubmitInitialConfig and handed to Submit with executePrivateCatch. This instance never
      /// runs executePrivate, so the ref arguments come back holding the values that were passed
      /// in.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_Op ,
                                 ref short aP2_Zip )
      {
         this.AV23tbcountry = aP0_tbcountry;
         this.AV32Op = aP1_Op;
         this.AV30Zip = aP2_Zip;
         acargamasiva objacargamasiva;
         objacargamasiva = new acargamasiva();
         objacargamasiva.AV23tbcountry = aP0_tbcountry;
         objacargamasiva.AV32Op = aP1_Op;
         objacargamasiva.AV30Zip = aP2_Zip;
         objacargamasiva.context.SetSubmitInitialConfig(context);
         objacargamasiva.initialize();
         Submit( executePrivateCatch,objacargamasiva);
         aP0_tbcountry=this.AV23tbcountry;
         aP1_Op=this.AV32Op;
         aP2_Zip=this.AV30Zip;
      }

      /// <summary>
      /// An exception from a submitted run is logged and printed here and not rethrown, so the
      /// submitting caller is never told about the failure.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((acargamasiva)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         // Empty or blank inputs get defaults. For example, a call with ("", "") runs for country
         // "CL" with Op "1", and under that Op only TST files are processed.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32Op)) )
         {
            AV32Op = "1";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23tbcountry)) )
         {
            AV23tbcountry = "CL";
         }
         /* Using cursor P000B2 */
         pr_default.execute(0, new Object[] {AV23tbcountry});
         // Status 101 means no row. If the country has no parameter row, the path and FTP settings
         // keep the empty values set by initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A179tbCountry = P000B2_A179tbCountry[0] ;
            A240ParCodigo = P000B2_A240ParCodigo[0] ;
            A241ParRutaLectura = P000B2_A241ParRutaLectura[0] ;
            n241ParRutaLectura = P000B2_n241ParRutaLectura[0] ;
            A248ParRutaProceso = P000B2_A248ParRutaProceso[0] ;
            n248ParRutaProceso = P000B2_n248ParRutaProceso[0] ;
            A254ParFTPServer = P000B2_A254ParFTPServer[0] ;
            n254ParFTPServer = P000B2_n254ParFTPServer[0] ;
            A255ParFTPUser = P000B2_A255ParFTPUser[0] ;
            n255ParFTPUser = P000B2_n255ParFTPUser[0] ;
            A256ParFTPPasswd = P000B2_A256ParFTPPasswd[0] ;
            n256ParFTPPasswd = P000B2_n256ParFTPPasswd[0] ;
            A370ParUsaFTP = P000B2_A370ParUsaFTP[0] ;
            n370ParUsaFTP = P000B2_n370ParUsaFTP[0] ;
            // These copies outlive the cursor, which is closed right after the loop, and S111,
            // S121 and the file cleanup read them.
            AV21ParRutaLectura = A241ParRutaLectura;
            AV22ParRutaProceso = A248ParRutaProceso;
            AV19ParFTPServer = A254ParFTPServer;
            AV20ParFTPUser = A255ParFTPUser;
            AV18ParFTPPasswd = A256ParFTPPasswd;
            AV31ParUsaFTP = A370ParUsaFTP;
            if (true) break;
         }
         pr_default.close(0);
         // Three folders are created when missing: the fixed folder where the FTP script, batch
         // and list files are written, the read folder, and the process folder.
         AV13DirectoryProceso.Source = "c:\\galnetra";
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
         // S111 registers the incoming file names before the unprocessed rows are read below. If
         // the routine asks for an early return, the run ends through cleanup.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         /* Using cursor P000B3 */
         pr_default.execute(1, new Object[] {AV23tbcountry});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A247ArchivoProcesado = P000B3_A247ArchivoProcesado[0] ;
            n247ArchivoProcesado = P000B3_n247ArchivoProcesado[0] ;
            A250ArchivoCountry = P000B3_A250ArchivoCountry[0] ;
            n250ArchivoCountry = P000B3_n250ArchivoCountry[0] ;
            A246ArchivoNombre = P000B3_A246ArchivoNombre[0] ;
            n246ArchivoNombre = P000B3_n246ArchivoNombre[0] ;
            A245ArchivosLinea = P000B3_A245ArchivosLinea[0] ;
            // The name is trimmed and uppercased so that the pattern check below is
            // case-insensitive, because the patterns are uppercased too.
            AV8ArchivoNombre = StringUtil.Upper( StringUtil.Trim( A246ArchivoNombre));
            // The match flag is reset for each row. Otherwise a match on an earlier file would
            // carry over to this one.
            AV26ArchivoProcesado = 0;
            /* Using cursor P000B4 */
            pr_default.execute(2, new Object[] {AV23tbcountry});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A179tbCountry = P000B4_A179tbCountry[0] ;
               A240ParCodigo = P000B4_A240ParCodigo[0] ;
               A244ParExtensionArchivo = P000B4_A244ParExtensionArchivo[0] ;
               n244ParExtensionArchivo = P000B4_n244ParExtensionArchivo[0] ;
               A242ParNombreArchivo = P000B4_A242ParNombreArchivo[0] ;
               n242ParNombreArchivo = P000B4_n242ParNombreArchivo[0] ;
               A249ParMetodo = P000B4_A249ParMetodo[0] ;
               n249ParMetodo = P000B4_n249ParMetodo[0] ;
               A243ParLinea = P000B4_A243ParLinea[0] ;
               // The name pattern and the extension must both appear somewhere in the file name.
               // For example, "VENTAS_01.ZIP" matches name "VENTAS" with extension ".ZIP". The
               // first matching row in ParCodigo order supplies the method code.
               if ( ( StringUtil.StringSearch( AV8ArchivoNombre, StringUtil.Upper( StringUtil.Trim( A242ParNombreArchivo)), 1) > 0 ) && ( StringUtil.StringSearch( AV8ArchivoNombre, StringUtil.Upper( StringUtil.Trim( A244ParExtensionArchivo)), 1) > 0 ) )
               {
                  AV26ArchivoProcesado = 1;
                  AV27ParMetodo = A249ParMetodo;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
            /* Using cursor P000B5 */
            if ( AV26ArchivoProcesado == 0 )
            {
               AV29ArchivoOtro = 0;
               pr_default.execute(3, new Object[] {AV23tbcountry});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A179tbCountry = P000B5_A179tbCountry[0] ;
                  A240ParCodigo = P000B5_A240ParCodigo[0] ;
                  A249ParMetodo = P000B5_A249ParMetodo[0] ;
                  n249ParMetodo = P000B5_n249ParMetodo[0] ;
                  A244ParExtensionArchivo = P000B5_A244ParExtensionArchivo[0] ;
                  n244ParExtensionArchivo = P000B5_n244ParExtensionArchivo[0] ;
                  A242ParNombreArchivo = P000B5_A242ParNombreArchivo[0] ;
                  n242ParNombreArchivo = P000B5_n242ParNombreArchivo[0] ;
                  A243ParLinea = P000B5_A243ParLinea[0] ;
                  if ( ( StringUtil.StringSearch( AV8ArchivoNombre, StringUtil.Upper( StringUtil.Trim( A242ParNombreArchivo)), 1) > 0 ) && ( StringUtil.StringSearch( AV8ArchivoNombre, StringUtil.Upper( StringUtil.Trim( A244ParExtensionArchivo)), 1) > 0 ) )
                  {
                     AV29ArchivoOtro = 1;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  pr_default.readNext(3);
               }
               pr_default.close(3);
            }
            if ( AV26ArchivoProcesado == 1 )
            {
               // S121 fetches the file from FTP into the read folder before any loader runs. The
               // early-return check closes the outer cursor because it is still open at this
               // point.
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  return;
               }
               // A path of three characters or fewer is taken to end with its own separator. "D:\"
               // plus "A.ZIP" gives "D:\A.ZIP", while "D:\in" gives "D:\in\A.ZIP".
               if ( StringUtil.Len( AV21ParRutaLectura) <= 3 )
               {
                  AV9ArchivoRuta = StringUtil.Trim( AV21ParRutaLectura)+StringUtil.Trim( AV8ArchivoNombre);
               }
               else
               {
                  AV9ArchivoRuta = StringUtil.Trim( AV21ParRutaLectura)+"\\"+StringUtil.Trim( AV8ArchivoNombre);
               }
               // Op chooses which methods run: "0" runs all of them, "2" runs TSB and TBN, "3"
               // runs TBV, and "1" runs TST. A matched file whose method is not allowed by Op is
               // skipped without any call.
               if ( (StringUtil.StrCmp(AV27ParMetodo, "TSB")==0) && ( ( StringUtil.StrCmp(AV32Op, "2")==0 ) || ( StringUtil.StrCmp(AV32Op, "0")==0 ) ) )
               {
                  new clprocesacarga(context ).execute( ref  AV23tbcountry, ref  AV9ArchivoRuta) ;
                  // After a loader runs, the file is passed on with its method code and flag 1.
                  // The listing in S111 passes flag 0 instead.
                  new cargaarchivossinprocesar(context ).execute(  AV23tbcountry,  AV8ArchivoNombre,  AV27ParMetodo,  "",  1) ;
                  context.StatusMessage( "Procesado "+AV9ArchivoRuta);
               }
               if ( (StringUtil.StrCmp(AV27ParMetodo, "TBN")==0) && ( ( StringUtil.StrCmp(AV32Op, "2")==0 ) || ( StringUtil.StrCmp(AV32Op, "0")==0 ) ) )
               {
                  new clprocesacargaliviana(context ).execute( ref  AV9ArchivoRuta) ;
                  new cargaarchivossinprocesar(context ).execute(  AV23tbcountry,  AV8ArchivoNombre,  AV27ParMetodo,  "",  1) ;
                  context.StatusMessage( "Procesado "+AV9ArchivoRuta);
               }
               if ( (StringUtil.StrCmp(AV27ParMetodo, "TBV")==0) && ( ( StringUtil.StrCmp(AV32Op, "3")==0 ) || ( StringUtil.StrCmp(AV32Op, "0")==0 ) ) )
               {
                  new clprocesacargatbv(context ).execute( ref  AV9ArchivoRuta) ;
                  new cargaarchivossinprocesar(context ).execute(  AV23tbcountry,  AV8ArchivoNombre,  AV27ParMetodo,  "",  1) ;
                  context.StatusMessage( "Procesado "+AV9ArchivoRuta);
               }
               // The TST branch first copies the file into the process folder under the same
               // uppercased name. It then passes the original read path, the process folder and
               // Zip by reference to descomprime, so Zip can change and reach the caller.
               if ( (StringUtil.StrCmp(AV27ParMetodo, "TST")==0) && ( ( StringUtil.StrCmp(AV32Op, "1")==0 ) || ( StringUtil.StrCmp(AV32Op, "0")==0 ) ) )
               {
                  AV15filename = AV9ArchivoRuta;
                  AV14File.Source = AV9ArchivoRuta;
                  if ( StringUtil.Len( AV22ParRutaProceso) <= 3 )
                  {
                     AV15filename = StringUtil.Trim( AV22ParRutaProceso)+StringUtil.Trim( AV8ArchivoNombre);
                  }
                  else
                  {
                     AV15filename = StringUtil.Trim( AV22ParRutaProceso)+"\\"+StringUtil.Trim( AV8ArchivoNombre);
                  }
                  AV14File.Copy(AV15filename);
                  new descomprime(context ).execute( ref  AV23tbcountry, ref  AV9ArchivoRuta, ref  AV22ParRutaProceso, ref  AV30Zip) ;
                  context.StatusMessage( "Procesado "+AV9ArchivoRuta);
               }
            }
            else if ( 0 == AV29ArchivoOtro )
            {
               new cargaarchivossinprocesar(context ).execute(  AV23tbcountry,  AV8ArchivoNombre,  "XXX",  "",  1) ;
            }
            // The next row is fetched only after all processing for the current file has finished.
            pr_default.readNext(1);
         }
         pr_default.close(1);
         GX_msglist.addItem("Termino Proceso");
         // Old files are purged from the read folder. The collection is 1-based. The cutoff is
         // today minus three days: on day 10 the cutoff is day 7, so a file last modified on day 6
         // is deleted and one modified on day 8 is kept.
         AV12DirectoryLectura.Source = AV21ParRutaLectura;
         AV39GXV1 = AV12DirectoryLectura.GetFiles("");
         AV40GXV2 = 1;
         while ( AV40GXV2 <= AV39GXV1.ItemCount )
         {
            AV14File = AV39GXV1.Item(AV40GXV2);
            if ( AV14File.GetLastModified() < DateTimeUtil.DAdd( Gx_date, -(3)) )
            {
               AV14File.Delete();
            }
            AV40GXV2 = (int)(AV40GXV2+1);
         }
         // The same three-day purge runs on the process folder, reusing AV14File as the loop
         // variable.
         AV13DirectoryProceso.Source = AV22ParRutaProceso;
         AV42GXV3 = AV13DirectoryProceso.GetFiles("");
         AV43GXV4 = 1;
         while ( AV43GXV4 <= AV42GXV3.ItemCount )
         {
            AV14File = AV42GXV3.Item(AV43GXV4);
            if ( AV14File.GetLastModified() < DateTimeUtil.DAdd( Gx_date, -(3)) )
            {
               AV14File.Delete();
            }
            AV43GXV4 = (int)(AV43GXV4+1);
         }
         cleanup();
      }

      /// <summary>
      /// The routine registers the incoming file names with flag 0 and method "LST". It clears
      /// returnInSub on entry so that executePrivate sees a fresh value.
      /// </summary>
      protected void S111( )
      {
         /* 'LEEARCHIVOS' Routine */
         returnInSub = false;
         // Only an exact "N" selects the local folder. Any other value, including "" when no
         // parameter row was found, takes the FTP branch.
         if ( StringUtil.StrCmp(AV31ParUsaFTP, "N") == 0 )
         {
            AV11Directory.Source = AV21ParRutaLectura;
            AV44GXV5 = AV11Directory.GetFiles("");
            AV45GXV6 = 1;
            while ( AV45GXV6 <= AV44GXV5.ItemCount )
            {
               AV14File = AV44GXV5.Item(AV45GXV6);
               AV17Nombre = AV14File.GetName();
               // A name qualifies when ".ZIP" appears anywhere in it, in any letter case, so
               // "a.zip.bak" is also registered.
               if ( StringUtil.StringSearch( StringUtil.Upper( AV17Nombre), ".ZIP", 1) > 0 )
               {
                  new cargaarchivossinprocesar(context ).execute(  AV23tbcountry,  AV17Nombre,  "LST",  "",  0) ;
               }
               AV45GXV6 = (int)(AV45GXV6+1);
            }
         }
         else
         {
            // The FTP script holds, in order, the open command with the server, the user, the
            // password, an mls listing into FS.lst, a "y" answer to the prompt, and quit. Each
            // dfwptxt value is written as its own line.
            AV28i = (short)(context.FileIOInstance.dfwopen( "c:\\galnetra\\LeeFTP.cfg", "", "", 0, ""));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            AV28i = (short)(context.FileIOInstance.dfwptxt( "open "+StringUtil.Trim( AV19ParFTPServer), 0));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            AV28i = (short)(context.FileIOInstance.dfwptxt( StringUtil.Trim( AV20ParFTPUser), 0));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            AV28i = (short)(context.FileIOInstance.dfwptxt( StringUtil.Trim( AV18ParFTPPasswd), 0));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            AV28i = (short)(context.FileIOInstance.dfwptxt( "mls . c:\\galnetra\\FS.lst", 0));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            AV28i = (short)(context.FileIOInstance.dfwptxt( "y", 0));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            AV28i = (short)(context.FileIOInstance.dfwptxt( "quit", 0));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            AV28i = (short)(context.FileIOInstance.dfwclose());
            // A one-line batch file runs the command-line ftp client with that script.
            AV28i = (short)(context.FileIOInstance.dfwopen( "c:\\galnetra\\LeeFTP.Bat", "", "", 0, ""));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            AV28i = (short)(context.FileIOInstance.dfwptxt( "ftp -s:c:\\galnetra\\LeeFTP.cfg", 0));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            AV28i = (short)(context.FileIOInstance.dfwclose());
            // The batch runs through the shell, followed by a one-unit pause before FS.lst is
            // read.
            AV28i = (short)(GXUtil.Shell("c:\\galnetra\\LeeFTP.bat", 1, 0));
            AV28i = (short)(GXUtil.Sleep( 1));
            AV28i = (short)(context.FileIOInstance.dfropen( "c:\\galnetra\\FS.lst", 200, "", "", ""));
            // The listing is read one line at a time until dfrnext reports no more lines. Each
            // line is trimmed and has "./" removed, so "./A.ZIP" becomes "A.ZIP".
            while ( context.FileIOInstance.dfrnext()==0 )
            {
               AV28i = (short)(context.FileIOInstance.dfrgtxt(out AV17Nombre, 300));
               AV17Nombre = StringUtil.Trim( AV17Nombre);
               AV17Nombre = StringUtil.StringReplace( AV17Nombre, "./", "");
               // Entries that still contain a path separator or drive colon, and the "." and ".."
               // entries, are not registered.
               if ( IsPlainFileName( AV17Nombre) )
               {
                  new cargaarchivossinprocesar(context ).execute(  AV23tbcountry,  AV17Nombre,  "LST",  "",  0) ;
               }
            }
            AV28i = (short)(context.FileIOInstance.dfrclose());
            // Only the script that holds the credentials is deleted. The batch and list files stay
            // in the fixed folder.
            GxFile cfgFile = new GxFile(context.GetPhysicalPath());
            cfgFile.Source = "c:\\galnetra\\LeeFTP.cfg";
            cfgFile.Delete();
         }
      }

      /// <summary>
      /// The routine downloads the current row's file, but only in FTP mode. With the "N" setting
      /// it does nothing, because the file is already in the read folder.
      /// </summary>
      protected void S121( )
      {
         /* 'BAJARCHIVO' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV31ParUsaFTP, "N") == 0 )
         {
         }
         else
         {
            // The destination is built from the uppercased name, so the local copy carries exactly
            // the name that AV9ArchivoRuta later points to.
            if ( StringUtil.Len( AV21ParRutaLectura) <= 3 )
            {
               AV10Destino = StringUtil.Trim( AV21ParRutaLectura)+StringUtil.Trim( AV8ArchivoNombre);
            }
            else
            {
               AV10Destino = StringUtil.Trim( AV21ParRutaLectura)+"\\"+StringUtil.Trim( AV8ArchivoNombre);
            }
            // The download script holds, in order, the open command, the user, the password,
            // binary, the get command and quit.
            AV28i = (short)(context.FileIOInstance.dfwopen( "c:\\galnetra\\GetFTP.cfg", "", "", 0, ""));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            AV28i = (short)(context.FileIOInstance.dfwptxt( "open "+StringUtil.Trim( AV19ParFTPServer), 0));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            AV28i = (short)(context.FileIOInstance.dfwptxt( StringUtil.Trim( AV20ParFTPUser), 0));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            AV28i = (short)(context.FileIOInstance.dfwptxt( StringUtil.Trim( AV18ParFTPPasswd), 0));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            // The transfer runs in binary mode.
            AV28i = (short)(context.FileIOInstance.dfwptxt( "binary", 0));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            // The remote name is the trimmed name taken from the table, in its original case.
            AV24Texto = "get "+StringUtil.Trim( A246ArchivoNombre)+" "+StringUtil.Trim( AV10Destino);
            AV28i = (short)(context.FileIOInstance.dfwptxt( AV24Texto, 0));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            AV28i = (short)(context.FileIOInstance.dfwptxt( "quit", 0));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            AV28i = (short)(context.FileIOInstance.dfwclose());
            AV28i = (short)(context.FileIOInstance.dfwopen( "c:\\galnetra\\GetFTP.Bat", "", "", 0, ""));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            AV28i = (short)(context.FileIOInstance.dfwptxt( "ftp -s:c:\\galnetra\\GetFTP.cfg", 0));
            AV28i = (short)(context.FileIOInstance.dfwnext());
            AV28i = (short)(context.FileIOInstance.dfwclose());
            // The batch runs, and after the pause the script is deleted. This happens for every
            // matched file, one download per run of the batch.
            AV28i = (short)(GXUtil.Shell("c:\\galnetra\\GetFTP.bat", 1, 0));
            AV28i = (short)(GXUtil.Sleep( 1));
            GxFile cfgFile = new GxFile(context.GetPhysicalPath());
            cfgFile.Source = "c:\\galnetra\\GetFTP.cfg";
            cfgFile.Delete();
         }
      }

      /// <summary>
      /// The check returns false for null. After trimming, it rejects any name containing '/', '\'
      /// or ':' and the entries "." and "..". For example, "sub/a.zip" and "C:x" are rejected,
      /// while "a.zip" is kept.
      /// </summary>
      private static bool IsPlainFileName( string name )
      {
         if ( name == null )
         {
            return false;
         }
         string trimmed = name.Trim();
         return ( trimmed.IndexOfAny( new char[] {'/', '\\', ':'}) < 0 ) && ( trimmed != "." ) && ( trimmed != ".." );
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context. ExitApp is called in
      /// every case, including the early returns from the subroutines.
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
      /// This method has no body because every cursor is closed explicitly in executePrivate,
      /// either before an early return or after its loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Each cursor column gets a one-element buffer. getResults overwrites element 0 on every
      /// fetch, and executePrivate copies those values into the A fields after each execute or
      /// readNext call.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P000B2_A179tbCountry = new string[] {""} ;
         P000B2_A240ParCodigo = new short[1] ;
         P000B2_A241ParRutaLectura = new string[] {""} ;
         P000B2_n241ParRutaLectura = new bool[] {false} ;
         P000B2_A248ParRutaProceso = new string[] {""} ;
         P000B2_n248ParRutaProceso = new bool[] {false} ;
         P000B2_A254ParFTPServer = new string[] {""} ;
         P000B2_n254ParFTPServer = new bool[] {false} ;
         P000B2_A255ParFTPUser = new string[] {""} ;
         P000B2_n255ParFTPUser = new bool[] {false} ;
         P000B2_A256ParFTPPasswd = new string[] {""} ;
         P000B2_n256ParFTPPasswd = new bool[] {false} ;
         P000B2_A370ParUsaFTP = new string[] {""} ;
         P000B2_n370ParUsaFTP = new bool[] {false} ;
         A179tbCountry = "";
         A241ParRutaLectura = "";
         A248ParRutaProceso = "";
         A254ParFTPServer = "";
         A255ParFTPUser = "";
         A256ParFTPPasswd = "";
         A370ParUsaFTP = "";
         AV21ParRutaLectura = "";
         AV22ParRutaProceso = "";
         AV19ParFTPServer = "";
         AV20ParFTPUser = "";
         AV18ParFTPPasswd = "";
         AV31ParUsaFTP = "";
         AV13DirectoryProceso = new GxDirectory(context.GetPhysicalPath());
         P000B3_A247ArchivoProcesado = new short[1] ;
         P000B3_n247ArchivoProcesado = new bool[] {false} ;
         P000B3_A250ArchivoCountry = new string[] {""} ;
         P000B3_n250ArchivoCountry = new bool[] {false} ;
         P000B3_A246ArchivoNombre = new string[] {""} ;
         P000B3_n246ArchivoNombre = new bool[] {false} ;
         P000B3_A245ArchivosLinea = new int[1] ;
         A250ArchivoCountry = "";
         A246ArchivoNombre = "";
         AV8ArchivoNombre = "";
         P000B4_A179tbCountry = new string[] {""} ;
         P000B4_A240ParCodigo = new short[1] ;
         P000B4_A244ParExtensionArchivo = new string[] {""} ;
         P000B4_n244ParExtensionArchivo = new bool[] {false} ;
         P000B4_A242ParNombreArchivo = new string[] {""} ;
         P000B4_n242ParNombreArchivo = new bool[] {false} ;
         P000B4_A249ParMetodo = new string[] {""} ;
         P000B4_n249ParMetodo = new bool[] {false} ;
         P000B4_A243ParLinea = new short[1] ;
         A244ParExtensionArchivo = "";
         A242ParNombreArchivo = "";
         A249ParMetodo = "";
         AV27ParMetodo = "";
         P000B5_A179tbCountry = new string[] {""} ;
         P000B5_A240ParCodigo = new short[1] ;
         P000B5_A249ParMetodo = new string[] {""} ;
         P000B5_n249ParMetodo = new bool[] {false} ;
         P000B5_A244ParExtensionArchivo = new string[] {""} ;
         P000B5_n244ParExtensionArchivo = new bool[] {false} ;
         P000B5_A242ParNombreArchivo = new string[] {""} ;
         P000B5_n242ParNombreArchivo = new bool[] {false} ;
         P000B5_A243ParLinea = new short[1] ;
         AV9ArchivoRuta = "";
         AV15filename = "";
         AV14File = new GxFile(context.GetPhysicalPath());
         AV12DirectoryLectura = new GxDirectory(context.GetPhysicalPath());
         AV39GXV1 = new GxFileCollection();
         Gx_date = DateTime.MinValue;
         AV42GXV3 = new GxFileCollection();
         AV11Directory = new GxDirectory(context.GetPhysicalPath());
         AV44GXV5 = new GxFileCollection();
         AV17Nombre = "";
         AV10Destino = "";
         AV24Texto = "";
         // The buffer groups are listed in cursor order 0 to 3, and within each group their
         // positions match the buf indexes used by the same case in getResults. Reordering either
         // side would put values into the wrong fields.
         pr_default = new DataStoreProvider(context, new acargamasiva__default(),
            new Object[][] {
                new Object[] {
               P000B2_A179tbCountry, P000B2_A240ParCodigo, P000B2_A241ParRutaLectura, P000B2_n241ParRutaLectura, P000B2_A248ParRutaProceso, P000B2_n248ParRutaProceso, P000B2_A254ParFTPServer, P000B2_n254ParFTPServer, P000B2_A255ParFTPUser, P000B2_n255ParFTPUser,
               P000B2_A256ParFTPPasswd, P000B2_n256ParFTPPasswd, P000B2_A370ParUsaFTP, P000B2_n370ParUsaFTP
               }
               , new Object[] {
               P000B3_A247ArchivoProcesado, P000B3_n247ArchivoProcesado, P000B3_A250ArchivoCountry, P000B3_n250ArchivoCountry, P000B3_A246ArchivoNombre, P000B3_n246ArchivoNombre, P000B3_A245ArchivosLinea
               }
               , new Object[] {
               P000B4_A179tbCountry, P000B4_A240ParCodigo, P000B4_A244ParExtensionArchivo, P000B4_n244ParExtensionArchivo, P000B4_A242ParNombreArchivo, P000B4_n242ParNombreArchivo, P000B4_A249ParMetodo, P000B4_n249ParMetodo, P000B4_A243ParLinea
               }
               , new Object[] {
               P000B5_A179tbCountry, P000B5_A240ParCodigo, P000B5_A249ParMetodo, P000B5_n249ParMetodo, P000B5_A244ParExtensionArchivo, P000B5_n244ParExtensionArchivo, P000B5_A242ParNombreArchivo, P000B5_n242ParNombreArchivo, P000B5_A243ParLinea
               }
            }
         );
         // Today's date is the base for the three-day cutoff in the purge loops.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Zip is both an input and an output. It starts from the caller's value and is changed only
      /// by descomprime.
      /// </summary>
      private short AV30Zip ;
      private short A240ParCodigo ;
      private short A247ArchivoProcesado ;
      private short AV26ArchivoProcesado ;
      private short A243ParLinea ;
      private short AV29ArchivoOtro ;
      private short AV28i ;
      private short GXt_int1 ;
      private int A245ArchivosLinea ;
      private int AV40GXV2 ;
      private int AV43GXV4 ;
      private int AV45GXV6 ;
      /// <summary>
      /// The country code is bound to a two-character NChar parameter in every cursor.
      /// </summary>
      private string AV23tbcountry ;
      /// <summary>
      /// Op is held as text, and "0" to "3" are the values the dispatch compares against.
      /// </summary>
      private string AV32Op ;
      private string scmdbuf ;
      private string A179tbCountry ;
      private string A241ParRutaLectura ;
      private string A248ParRutaProceso ;
      private string A254ParFTPServer ;
      private string A255ParFTPUser ;
      private string A256ParFTPPasswd ;
      private string A370ParUsaFTP ;
      private string AV21ParRutaLectura ;
      private string AV22ParRutaProceso ;
      private string AV19ParFTPServer ;
      private string AV20ParFTPUser ;
      private string AV18ParFTPPasswd ;
      private string AV31ParUsaFTP ;
      private string A250ArchivoCountry ;
      private string A246ArchivoNombre ;
      private string AV8ArchivoNombre ;
      private string A244ParExtensionArchivo ;
      private string A242ParNombreArchivo ;
      private string A249ParMetodo ;
      private string AV27ParMetodo ;
      private string AV9ArchivoRuta ;
      private string AV15filename ;
      private string AV17Nombre ;
      private string AV10Destino ;
      private string AV24Texto ;
      private DateTime Gx_date ;
      private bool n241ParRutaLectura ;
      private bool n248ParRutaProceso ;
      private bool n254ParFTPServer ;
      private bool n255ParFTPUser ;
      private bool n256ParFTPPasswd ;
      private bool n370ParUsaFTP ;
      /// <summary>
      /// The flag is cleared at the start of each subroutine and checked by executePrivate right
      /// after each call.
      /// </summary>
      private bool returnInSub ;
      private bool n247ArchivoProcesado ;
      private bool n250ArchivoCountry ;
      private bool n246ArchivoNombre ;
      private bool n244ParExtensionArchivo ;
      private bool n242ParNombreArchivo ;
      private bool n249ParMetodo ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_Op ;
      private short aP2_Zip ;
      /// <summary>
      /// The provider runs the four cursors from acargamasiva__default and fills the buffer arrays
      /// listed in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// These are the one-element fetch buffers. The n-prefixed bool arrays record whether the
      /// matching column was NULL.
      /// </summary>
      private string[] P000B2_A179tbCountry ;
      private short[] P000B2_A240ParCodigo ;
      private string[] P000B2_A241ParRutaLectura ;
      private bool[] P000B2_n241ParRutaLectura ;
      private string[] P000B2_A248ParRutaProceso ;
      private bool[] P000B2_n248ParRutaProceso ;
      private string[] P000B2_A254ParFTPServer ;
      private bool[] P000B2_n254ParFTPServer ;
      private string[] P000B2_A255ParFTPUser ;
      private bool[] P000B2_n255ParFTPUser ;
      private string[] P000B2_A256ParFTPPasswd ;
      private bool[] P000B2_n256ParFTPPasswd ;
      private string[] P000B2_A370ParUsaFTP ;
      private bool[] P000B2_n370ParUsaFTP ;
      private short[] P000B3_A247ArchivoProcesado ;
      private bool[] P000B3_n247ArchivoProcesado ;
      private string[] P000B3_A250ArchivoCountry ;
      private bool[] P000B3_n250ArchivoCountry ;
      private string[] P000B3_A246ArchivoNombre ;
      private bool[] P000B3_n246ArchivoNombre ;
      private int[] P000B3_A245ArchivosLinea ;
      private string[] P000B4_A179tbCountry ;
      private short[] P000B4_A240ParCodigo ;
      private string[] P000B4_A244ParExtensionArchivo ;
      private bool[] P000B4_n244ParExtensionArchivo ;
      private string[] P000B4_A242ParNombreArchivo ;
      private bool[] P000B4_n242ParNombreArchivo ;
      private string[] P000B4_A249ParMetodo ;
      private bool[] P000B4_n249ParMetodo ;
      private short[] P000B4_A243ParLinea ;
      private string[] P000B5_A179tbCountry ;
      private short[] P000B5_A240ParCodigo ;
      private string[] P000B5_A249ParMetodo ;
      private bool[] P000B5_n249ParMetodo ;
      private string[] P000B5_A244ParExtensionArchivo ;
      private bool[] P000B5_n244ParExtensionArchivo ;
      private string[] P000B5_A242ParNombreArchivo ;
      private bool[] P000B5_n242ParNombreArchivo ;
      private short[] P000B5_A243ParLinea ;
      /// <summary>
      /// AV14File is shared by the TST copy and both purge loops, each of which reassigns it before
      /// use.
      /// </summary>
      private GxFile AV14File ;
      private GxDirectory AV13DirectoryProceso ;
      private GxDirectory AV12DirectoryLectura ;
      private GxDirectory AV11Directory ;
      private GxFileCollection AV39GXV1 ;
      private GxFileCollection AV42GXV3 ;
      private GxFileCollection AV44GXV5 ;
   }

   /// <summary>
   /// This helper class declares the four SQL cursors and maps each result row into the buffer
   /// arrays that the procedure allocated.
   /// </summary>
   public class acargamasiva__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursors are returned in index order 0 to 3, the same numbers executePrivate passes to
      /// execute, readNext and close.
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

    /// <summary>
    /// The definitions are static, so they are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// The definitions are built lazily on first use. The null check skips rebuilding once def is
    /// set.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP000B2;
          // Each cursor takes the country as a two-character NChar parameter.
          prmP000B2 = new Object[] {
          new ParDef("@AV23tbcountry",GXType.NChar,2,0)
          };
          Object[] prmP000B3;
          prmP000B3 = new Object[] {
          new ParDef("@AV23tbcountry",GXType.NChar,2,0)
          };
          Object[] prmP000B4;
          prmP000B4 = new Object[] {
          new ParDef("@AV23tbcountry",GXType.NChar,2,0)
          };
          Object[] prmP000B5;
          prmP000B5 = new Object[] {
          new ParDef("@AV23tbcountry",GXType.NChar,2,0)
          };
          // Cursor 0 reads the parameter row, cursor 1 reads unprocessed rows under UPDLOCK, and
          // cursors 2 and 3 read the same file patterns with a different column order. Cursors 0,
          // 2 and 3 use NOLOCK.
          def= new CursorDef[] {
              new CursorDef("P000B2", "SELECT [tbCountry], [ParCodigo], [ParRutaLectura], [ParRutaProceso], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParUsaFTP] FROM [ParametroTrn] WITH (NOLOCK) WHERE [tbCountry] = @AV23tbcountry ORDER BY [tbCountry], [ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000B2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000B3", "SELECT [ArchivoProcesado], [ArchivoCountry], [ArchivoNombre], [ArchivosLinea] FROM [ArchivoDiarioTrn] WITH (UPDLOCK) WHERE [ArchivoProcesado] = 0 and [ArchivoCountry] = @AV23tbcountry ORDER BY [ArchivoProcesado] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000B3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000B4", "SELECT [tbCountry], [ParCodigo], [ParExtensionArchivo], [ParNombreArchivo], [ParMetodo], [ParLinea] FROM [ParametroArchivoTrn] WITH (NOLOCK) WHERE [tbCountry] = @AV23tbcountry ORDER BY [tbCountry], [ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000B4,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P000B5", "SELECT [tbCountry], [ParCodigo], [ParMetodo], [ParExtensionArchivo], [ParNombreArchivo], [ParLinea] FROM [ParametroArchivoTrn] WITH (NOLOCK) WHERE [tbCountry] = @AV23tbcountry ORDER BY [tbCountry], [ParCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP000B5,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Columns are read by their 1-based position. wasNull refers to the column read just before
    /// it, so each read-then-wasNull pair must stay together.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((string[]) buf[6])[0] = rslt.getVarchar(5);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((string[]) buf[8])[0] = rslt.getVarchar(6);
                ((bool[]) buf[9])[0] = rslt.wasNull();
                ((string[]) buf[10])[0] = rslt.getVarchar(7);
                ((bool[]) buf[11])[0] = rslt.wasNull();
                ((string[]) buf[12])[0] = rslt.getVarchar(8);
                ((bool[]) buf[13])[0] = rslt.wasNull();
                return;
             // Case 1 fills the processed flag, the two-character country, the file name and the
             // line count for the outer loop.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((string[]) buf[2])[0] = rslt.getString(2, 2);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((string[]) buf[4])[0] = rslt.getVarchar(3);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((int[]) buf[6])[0] = rslt.getInt(4);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((string[]) buf[6])[0] = rslt.getVarchar(5);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((short[]) buf[8])[0] = rslt.getShort(6);
                return;
             // In case 3, column 3 is ParMetodo, which matches the order of the P000B5 buffer
             // group in initialize.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((string[]) buf[6])[0] = rslt.getVarchar(5);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((short[]) buf[8])[0] = rslt.getShort(6);
                return;
       }
    }

 }

}
