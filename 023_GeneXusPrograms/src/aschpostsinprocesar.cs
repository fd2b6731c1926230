/*
 * Forwards pending file records from the ERPArchivosProcesados table to a remote web service as
 * JSON POST requests, then marks each record as sent. It first reads one connection-parameter row
 * from ERPParametros for the country and a fixed parameter code, and uses its user and key to
 * request a token from a tokens endpoint. With that token it walks the unprocessed records for the
 * requested line number and posts each record's stored body to an endpoint chosen by the record's
 * method code. Each record is then updated through a third cursor, and cleanup closes cursors and
 * connections. The helper class at the end holds the SQL, the column-to-buffer mapping and the
 * parameter binding for all three cursors.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure whose state lives entirely in instance fields, so execute, executeSubmit and the
   /// cursors all share the same variables; initialize must run before executePrivate because it
   /// creates the HTTP client, the token object and the cursor buffers.
   /// </summary>
   public class aschpostsinprocesar : GXProcedure
   {
      /// <summary>
      /// Command-line entry point; any exception escaping the run is written to the event log and
      /// the console and turned into exit code 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            // Lets the GeneXus configuration consume its own arguments before the remaining ones
            // are read as procedure parameters.
            Config.ParseArgs(ref args);
            return new aschpostsinprocesar().executeCmdLine(args);
         }
         catch(Exception ex)
         {
            GXUtil.SaveToEventLog("Design", ex);
            System.Console.WriteLine(ex.ToString());
            return 1;
         }
      }

      public int executeCmdLine( string[] args )
      {
         // Only the first argument is used, parsed as a number with "." as decimal separator and
         // truncated to int; with no arguments the line number is 0, so only records whose
         // ArchivosLinea is 0 are selected.
         int aP0_ArchivosLinea = ((0<args.Length) ? (int)(NumberUtil.Val( args[0], ".")) : 0);

         execute(ref aP0_ArchivosLinea);
         // The exit code comes from the runtime, not from the procedure's parameter.
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Standalone construction: loads every data store, and IsMain = true makes cleanup close the
      /// connections this instance opened.
      /// </summary>
      public aschpostsinprocesar( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS") ;
      }

      /// <summary>
      /// Construction from a caller: shares the caller's context, and IsMain = false keeps cleanup
      /// from closing the caller's connections.
      /// </summary>
      public aschpostsinprocesar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run; the line number is copied in, the procedure runs, and the same value is
      /// copied back, since executePrivate reads but never changes it.
      /// </summary>
      public void execute( ref int aP0_ArchivosLinea )
      {
         this.AV159ArchivosLinea = aP0_ArchivosLinea;
         initialize();
         executePrivate();
         aP0_ArchivosLinea=this.AV159ArchivosLinea;
      }

      /// <summary>
      /// Runs with the instance field aP0_ArchivosLinea as the line number and returns the line
      /// number after the run.
      /// </summary>
      public int executeUdp( )
      {
         execute(ref aP0_ArchivosLinea);
         return AV159ArchivosLinea ;
      }

      /// <summary>
      /// Background run: a separate instance gets the line number and a context set up from this
      /// one, and Submit runs it on another thread, so the caller's parameter comes back with the
      /// value it passed in.
      /// </summary>
      public void executeSubmit( ref int aP0_ArchivosLinea )
      {
         this.AV159ArchivosLinea = aP0_ArchivosLinea;
         aschpostsinprocesar objaschpostsinprocesar;
         objaschpostsinprocesar = new aschpostsinprocesar();
         objaschpostsinprocesar.AV159ArchivosLinea = aP0_ArchivosLinea;
         objaschpostsinprocesar.context.SetSubmitInitialConfig(context);
         objaschpostsinprocesar.initialize();
         Submit( executePrivateCatch,objaschpostsinprocesar);
         aP0_ArchivosLinea=this.AV159ArchivosLinea;
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit; exceptions are logged and printed here because
      /// nothing else would observe them on the background thread.
      /// </summary>
      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((aschpostsinprocesar)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Main flow: load parameters, get a token, then post and mark each pending record; if the
      /// token request fails no record is read or changed, but cleanup still runs.
      /// </summary>
      void executePrivate( )
      {
         AV145Enco = "";
         // The parameter row is keyed by country plus this fixed code.
         AV61ParCodigo = 3;
         AV13codCliente = "0076245828";
         // Falls back to "CL" when the country is blank, matching the default set in initialize.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV133tbcountry)) )
         {
            AV133tbcountry = "CL";
         }
         /* Using cursor P003D2 */
         pr_default.execute(0, new Object[] {AV133tbcountry, AV61ParCodigo});
         // Status 101 marks the end of the rows; the loop copies the first matching parameter row
         // and breaks, so any further rows for the same key are ignored and, with no row at all,
         // every AV parameter keeps its empty or zero value from initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A179tbCountry = P003D2_A179tbCountry[0];
            A240ParCodigo = P003D2_A240ParCodigo[0];
            A241ParRutaLectura = P003D2_A241ParRutaLectura[0];
            n241ParRutaLectura = P003D2_n241ParRutaLectura[0];
            A248ParRutaProceso = P003D2_A248ParRutaProceso[0];
            n248ParRutaProceso = P003D2_n248ParRutaProceso[0];
            A254ParFTPServer = P003D2_A254ParFTPServer[0];
            n254ParFTPServer = P003D2_n254ParFTPServer[0];
            A255ParFTPUser = P003D2_A255ParFTPUser[0];
            n255ParFTPUser = P003D2_n255ParFTPUser[0];
            A256ParFTPPasswd = P003D2_A256ParFTPPasswd[0];
            n256ParFTPPasswd = P003D2_n256ParFTPPasswd[0];
            A367ParFTPRuta = P003D2_A367ParFTPRuta[0];
            n367ParFTPRuta = P003D2_n367ParFTPRuta[0];
            A369ParFTPRutaDestino = P003D2_A369ParFTPRutaDestino[0];
            n369ParFTPRutaDestino = P003D2_n369ParFTPRutaDestino[0];
            A368ParFTPRutaOrigen = P003D2_A368ParFTPRutaOrigen[0];
            n368ParFTPRutaOrigen = P003D2_n368ParFTPRutaOrigen[0];
            A370ParUsaFTP = P003D2_A370ParUsaFTP[0];
            n370ParUsaFTP = P003D2_n370ParUsaFTP[0];
            A371ParUsaWS = P003D2_A371ParUsaWS[0];
            n371ParUsaWS = P003D2_n371ParUsaWS[0];
            A374ParLocHost = P003D2_A374ParLocHost[0];
            n374ParLocHost = P003D2_n374ParLocHost[0];
            A375ParLocBaseUrl = P003D2_A375ParLocBaseUrl[0];
            n375ParLocBaseUrl = P003D2_n375ParLocBaseUrl[0];
            A376ParLocTimeOut = P003D2_A376ParLocTimeOut[0];
            n376ParLocTimeOut = P003D2_n376ParLocTimeOut[0];
            A786ParLocClave = P003D2_A786ParLocClave[0];
            n786ParLocClave = P003D2_n786ParLocClave[0];
            A787ParLocSecurity = P003D2_A787ParLocSecurity[0];
            n787ParLocSecurity = P003D2_n787ParLocSecurity[0];
            A788ParLocUsuario = P003D2_A788ParLocUsuario[0];
            n788ParLocUsuario = P003D2_n788ParLocUsuario[0];
            A785ParLocBaseUrlTokens = P003D2_A785ParLocBaseUrlTokens[0];
            n785ParLocBaseUrlTokens = P003D2_n785ParLocBaseUrlTokens[0];
            // Only the AV copies are used after the cursor closes; the host, base URLs, user, key
            // and security flag drive the requests below.
            AV78ParRutaLectura = A241ParRutaLectura;
            AV79ParRutaProceso = A248ParRutaProceso;
            AV66ParFTPServer = A254ParFTPServer;
            AV67ParFTPUser = A255ParFTPUser;
            AV62ParFTPPasswd = A256ParFTPPasswd;
            AV63ParFTPRuta = A367ParFTPRuta;
            AV64ParFTPRutaDestino = A369ParFTPRutaDestino;
            AV65ParFTPRutaOrigen = A368ParFTPRutaOrigen;
            AV80ParUsaFTP = A370ParUsaFTP;
            AV81ParUsaWS = A371ParUsaWS;
            AV71ParLocHost = A374ParLocHost;
            AV68ParLocBaseUrl = A375ParLocBaseUrl;
            AV73ParLocTimeOut = A376ParLocTimeOut;
            AV70ParLocClave = A786ParLocClave;
            AV72ParLocSecurity = A787ParLocSecurity;
            AV74ParLocUsuario = A788ParLocUsuario;
            AV69ParLocBaseUrlTokens = A785ParLocBaseUrlTokens;
            break;
         }
         // Closing here releases the parameter cursor before any HTTP traffic starts.
         pr_default.close(0);
         // Sets the allowed protocols for the whole process to TLS 1.2 and 1.3 before the first
         // HTTPS request.
         System.Net.ServicePointManager.SecurityProtocol = (System.Net.SecurityProtocolType)(System.Net.SecurityProtocolType.Tls13 | System.Net.SecurityProtocolType.Tls12);
         AV140url = "";
         // ParLocSecurity 0 selects plain HTTP; any other value, including a negative one, selects
         // HTTPS.
         if ( 0 == AV72ParLocSecurity )
         {
            AV140url = "http://";
         }
         else
         {
            AV140url = "https://";
         }
         AV140url = StringUtil.Trim( AV140url) + StringUtil.Trim( AV71ParLocHost) + StringUtil.Trim( AV69ParLocBaseUrlTokens) + "tokens";
         context.StatusMessage( "&URL " + AV140url);
         // Builds the login body by string concatenation as a two-field JSON object with "usuario"
         // and "clave", one property per line.
         AV10body = "{" + StringUtil.NewLine();
         AV10body = AV10body + "  \"usuario\": \"" + StringUtil.Trim( AV74ParLocUsuario) + "\"," + StringUtil.NewLine();
         AV10body = AV10body + "  \"clave\": \"" + StringUtil.Trim( AV70ParLocClave) + "\"" + StringUtil.NewLine();
         AV10body = AV10body + "}" + StringUtil.NewLine();
         AV38httpclient.AddString(AV10body);
         AV38httpclient.AddHeader("Content-Type", "application/json");
         // The login is a POST; ErrCode is the client's error indicator and anything other than 0
         // stops the run before any record is touched.
         AV38httpclient.Execute("POST", AV140url);
         if ( AV38httpclient.ErrCode != 0 )
         {
            context.StatusMessage( "Error ws:" + AV38httpclient.ErrDescription);
         }
         else
         {
            context.StatusMessage("OK");
            // The response text is parsed into the token structure, and only its token member is
            // kept; an empty token is reported but processing still goes on with it.
            AV127sdtSchToken.FromJSonString(AV38httpclient.ToString(), null);
            AV138token = AV127sdtSchToken.gxTpr_Token;
            context.StatusMessage( "token " + (String.IsNullOrEmpty(StringUtil.Trim( AV138token)) ? "vacio" : "recibido"));
            // Passes the filter values for cursor 1 with a type code for each, before the cursor
            // runs.
            pr_default.dynParam(1, new Object[]{ new Object[]{
                                                 A515ArchivoMetodo ,
                                                 AV159ArchivosLinea ,
                                                 A245ArchivosLinea ,
                                                 A517ArchivoDato ,
                                                 A792ArchivoCuerpo ,
                                                 AV133tbcountry ,
                                                 A250ArchivoCountry ,
                                                 A247ArchivoProcesado } ,
                                                 new int[]{
                                                 10, 3, 3, 10, 10, 10, 2, 10
                                                 }
            });
            /* Using cursor P003D3 */
            pr_default.execute(1, new Object[] {AV133tbcountry, AV159ArchivosLinea});
            // Each row is a record for the country with ArchivoProcesado = 0 and the requested
            // line number, read under UPDLOCK so the rows stay locked until the updates below.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A247ArchivoProcesado = P003D3_A247ArchivoProcesado[0];
               n247ArchivoProcesado = P003D3_n247ArchivoProcesado[0];
               A250ArchivoCountry = P003D3_A250ArchivoCountry[0];
               n250ArchivoCountry = P003D3_n250ArchivoCountry[0];
               A515ArchivoMetodo = P003D3_A515ArchivoMetodo[0];
               n515ArchivoMetodo = P003D3_n515ArchivoMetodo[0];
               A245ArchivosLinea = P003D3_A245ArchivosLinea[0];
               A792ArchivoCuerpo = P003D3_A792ArchivoCuerpo[0];
               n792ArchivoCuerpo = P003D3_n792ArchivoCuerpo[0];
               A517ArchivoDato = P003D3_A517ArchivoDato[0];
               n517ArchivoDato = P003D3_n517ArchivoDato[0];
               A246ArchivoNombre = P003D3_A246ArchivoNombre[0];
               n246ArchivoNombre = P003D3_n246ArchivoNombre[0];
               // Reports the line number padded to six digits without decimals.
               context.StatusMessage( "Linea " + StringUtil.Str( (decimal)(A245ArchivosLinea), 6, 0));
               AV140url = "";
               if ( 0 == AV72ParLocSecurity )
               {
                  AV140url = "http://";
               }
               else
               {
                  AV140url = "https://";
               }
               // Record endpoints use ParLocBaseUrl instead of the token base; the method suffix
               // is appended next.
               AV140url = StringUtil.Trim( AV140url) + StringUtil.Trim( AV71ParLocHost) + StringUtil.Trim( AV68ParLocBaseUrl);
               // Seven method codes map to endpoints "Set" plus the code; any other code, or a
               // null one, leaves the URL at the bare base and the record is still posted there.
               if ( StringUtil.StrCmp(A515ArchivoMetodo, "MO") == 0 )
               {
                  AV140url = StringUtil.Trim( AV140url) + "SetMO";
               }
               else if ( StringUtil.StrCmp(A515ArchivoMetodo, "DL") == 0 )
               {
                  AV140url = StringUtil.Trim( AV140url) + "SetDL";
               }
               else if ( StringUtil.StrCmp(A515ArchivoMetodo, "AV") == 0 )
               {
                  AV140url = StringUtil.Trim( AV140url) + "SetAV";
               }
               else if ( StringUtil.StrCmp(A515ArchivoMetodo, "TI") == 0 )
               {
                  AV140url = StringUtil.Trim( AV140url) + "SetTI";
               }
               else if ( StringUtil.StrCmp(A515ArchivoMetodo, "VI") == 0 )
               {
                  AV140url = StringUtil.Trim( AV140url) + "SetVI";
               }
               else if ( StringUtil.StrCmp(A515ArchivoMetodo, "DO") == 0 )
               {
                  AV140url = StringUtil.Trim( AV140url) + "SetDO";
               }
               else if ( StringUtil.StrCmp(A515ArchivoMetodo, "DS") == 0 )
               {
                  AV140url = StringUtil.Trim( AV140url) + "SetDS";
               }
               // The record's stored body is sent unchanged, with the token from the login passed
               // in a "token" header.
               AV38httpclient.AddString(A792ArchivoCuerpo);
               AV38httpclient.AddHeader("Content-Type", "application/json");
               AV38httpclient.AddHeader("token", StringUtil.Trim( AV138token));
               // TI records get a 3000 timeout and all others 2000, in the client's timeout units.
               if ( StringUtil.StrCmp(A515ArchivoMetodo, "TI") == 0 )
               {
                  AV38httpclient.Timeout = 3000;
               }
               else
               {
                  AV38httpclient.Timeout = 2000;
               }
               AV38httpclient.Execute("POST", AV140url);
               context.StatusMessage(AV140url);
               // On failure Gx_err is set to 1 and the record keeps the values read from the
               // database, so the update below writes them back unchanged and the record stays
               // pending for a later run.
               if ( AV38httpclient.ErrCode != 0 )
               {
                  context.StatusMessage( "Error " + StringUtil.Trim( A515ArchivoMetodo) + ":" + AV38httpclient.ErrDescription);
                  context.Gx_err = 1;
               }
               else
               {
                  // Finds the 1-based position of fileName": in the request body and skips 12
                  // characters; for {"fileName": "ABC12345.txt"} the match is at 3, so pos is 15,
                  // the first character after the opening quote; without a match the search gives
                  // 0 and pos becomes 12.
                  AV158pos = (short)(StringUtil.StringSearch( A792ArchivoCuerpo, "fileName\":", 1)+12);
                  // Takes exactly eight characters from that position, so "ABC12345" in the
                  // example; longer names are cut and shorter ones pick up whatever follows.
                  AV135Texto = StringUtil.Substring( A792ArchivoCuerpo, AV158pos, 8);
                  context.StatusMessage( A515ArchivoMetodo + " " + StringUtil.Trim( AV135Texto));
                  AV8ArchivoNombre = A246ArchivoNombre;
                  // Success stores the extracted text as ArchivoDato and sets ArchivoProcesado to
                  // 1; clearing the null flags makes the update write real values instead of NULL.
                  A517ArchivoDato = StringUtil.Trim( AV135Texto);
                  n517ArchivoDato = false;
                  A247ArchivoProcesado = 1;
                  n247ArchivoProcesado = false;
                  // The event text goes through a variable because parchivoevento takes all its
                  // arguments by reference.
                  GXt_char1 = "POST OK Reenvio";
                  new parchivoevento(context ).execute( ref  A250ArchivoCountry, ref  A245ArchivosLinea, ref  A246ArchivoNombre, ref  GXt_char1) ;
               }
               /* Using cursor P003D4 */
               pr_default.execute(2, new Object[] {n247ArchivoProcesado, A247ArchivoProcesado, n517ArchivoDato, A517ArchivoDato, A245ArchivosLinea});
               // The update has just run for this record on both paths, keyed only by
               // ArchivosLinea, and is closed at once so it can run again for the next row.
               pr_default.close(2);
               // Marks the table as changed in the smart cache so cached reads of it are
               // refreshed.
               dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados") ;
               // Fetches the next pending row; the loop ends when the status reaches 101.
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         // Cleanup runs on every path out of the main flow, including a failed token request.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns them, and ends the program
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

      /// <summary>
      /// Left empty; each cursor is already closed right after use in executePrivate.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every variable and builds the cursor buffers; it has to run before each
      /// executePrivate because the data store provider is given these exact array instances to
      /// fill.
      /// </summary>
      public override void initialize( )
      {
         AV145Enco = "";
         AV13codCliente = "";
         // Default country for the parameter and record queries.
         AV133tbcountry = "CL";
         scmdbuf = "";
         // Every buffer is a one-element array: the data store writes the current row into element
         // 0 and executePrivate copies it out after each fetch.
         P003D2_A179tbCountry = new string[] {""} ;
         P003D2_A240ParCodigo = new short[1] ;
         P003D2_A241ParRutaLectura = new string[] {""} ;
         P003D2_n241ParRutaLectura = new bool[] {false} ;
         P003D2_A248ParRutaProceso = new string[] {""} ;
         P003D2_n248ParRutaProceso = new bool[] {false} ;
         P003D2_A254ParFTPServer = new string[] {""} ;
         P003D2_n254ParFTPServer = new bool[] {false} ;
         P003D2_A255ParFTPUser = new string[] {""} ;
         P003D2_n255ParFTPUser = new bool[] {false} ;
         P003D2_A256ParFTPPasswd = new string[] {""} ;
         P003D2_n256ParFTPPasswd = new bool[] {false} ;
         P003D2_A367ParFTPRuta = new string[] {""} ;
         P003D2_n367ParFTPRuta = new bool[] {false} ;
         P003D2_A369ParFTPRutaDestino = new string[] {""} ;
         P003D2_n369ParFTPRutaDestino = new bool[] {false} ;
         P003D2_A368ParFTPRutaOrigen = new string[] {""} ;
         P003D2_n368ParFTPRutaOrigen = new bool[] {false} ;
         P003D2_A370ParUsaFTP = new string[] {""} ;
         P003D2_n370ParUsaFTP = new bool[] {false} ;
         P003D2_A371ParUsaWS = new string[] {""} ;
         P003D2_n371ParUsaWS = new bool[] {false} ;
         P003D2_A374ParLocHost = new string[] {""} ;
         P003D2_n374ParLocHost = new bool[] {false} ;
         P003D2_A375ParLocBaseUrl = new string[] {""} ;
         P003D2_n375ParLocBaseUrl = new bool[] {false} ;
         P003D2_A376ParLocTimeOut = new short[1] ;
         P003D2_n376ParLocTimeOut = new bool[] {false} ;
         P003D2_A786ParLocClave = new string[] {""} ;
         P003D2_n786ParLocClave = new bool[] {false} ;
         P003D2_A787ParLocSecurity = new short[1] ;
         P003D2_n787ParLocSecurity = new bool[] {false} ;
         P003D2_A788ParLocUsuario = new string[] {""} ;
         P003D2_n788ParLocUsuario = new bool[] {false} ;
         P003D2_A785ParLocBaseUrlTokens = new string[] {""} ;
         P003D2_n785ParLocBaseUrlTokens = new bool[] {false} ;
         A179tbCountry = "";
         A241ParRutaLectura = "";
         A248ParRutaProceso = "";
         A254ParFTPServer = "";
         A255ParFTPUser = "";
         A256ParFTPPasswd = "";
         A367ParFTPRuta = "";
         A369ParFTPRutaDestino = "";
         A368ParFTPRutaOrigen = "";
         A370ParUsaFTP = "";
         A371ParUsaWS = "";
         A374ParLocHost = "";
         A375ParLocBaseUrl = "";
         A786ParLocClave = "";
         A788ParLocUsuario = "";
         A785ParLocBaseUrlTokens = "";
         AV78ParRutaLectura = "";
         AV79ParRutaProceso = "";
         AV66ParFTPServer = "";
         AV67ParFTPUser = "";
         AV62ParFTPPasswd = "";
         AV63ParFTPRuta = "";
         AV64ParFTPRutaDestino = "";
         AV65ParFTPRutaOrigen = "";
         AV80ParUsaFTP = "";
         AV81ParUsaWS = "";
         AV71ParLocHost = "";
         AV68ParLocBaseUrl = "";
         AV70ParLocClave = "";
         AV74ParLocUsuario = "";
         AV69ParLocBaseUrlTokens = "";
         AV140url = "";
         AV10body = "";
         // One HTTP client serves the token request and every record post; its error code and
         // description are read after each Execute.
         AV38httpclient = new GxHttpClient( context);
         AV127sdtSchToken = new SdtSDTSchToken(context);
         AV138token = "";
         A515ArchivoMetodo = "";
         A517ArchivoDato = "";
         A792ArchivoCuerpo = "";
         A250ArchivoCountry = "";
         P003D3_A247ArchivoProcesado = new short[1] ;
         P003D3_n247ArchivoProcesado = new bool[] {false} ;
         P003D3_A250ArchivoCountry = new string[] {""} ;
         P003D3_n250ArchivoCountry = new bool[] {false} ;
         P003D3_A515ArchivoMetodo = new string[] {""} ;
         P003D3_n515ArchivoMetodo = new bool[] {false} ;
         P003D3_A245ArchivosLinea = new int[1] ;
         P003D3_A792ArchivoCuerpo = new string[] {""} ;
         P003D3_n792ArchivoCuerpo = new bool[] {false} ;
         P003D3_A517ArchivoDato = new string[] {""} ;
         P003D3_n517ArchivoDato = new bool[] {false} ;
         P003D3_A246ArchivoNombre = new string[] {""} ;
         P003D3_n246ArchivoNombre = new bool[] {false} ;
         A246ArchivoNombre = "";
         AV135Texto = "";
         AV8ArchivoNombre = "";
         GXt_char1 = "";
         // The buffer groups follow cursor order 0, 1, 2, and each group's order must match the
         // buf indices used in getResults; the update cursor returns no columns, so its group is
         // empty.
         pr_default = new DataStoreProvider(context, new aschpostsinprocesar__default(),
            new Object[][] {
                new Object[] {
               P003D2_A179tbCountry, P003D2_A240ParCodigo, P003D2_A241ParRutaLectura, P003D2_n241ParRutaLectura, P003D2_A248ParRutaProceso, P003D2_n248ParRutaProceso, P003D2_A254ParFTPServer, P003D2_n254ParFTPServer, P003D2_A255ParFTPUser, P003D2_n255ParFTPUser,
               P003D2_A256ParFTPPasswd, P003D2_n256ParFTPPasswd, P003D2_A367ParFTPRuta, P003D2_n367ParFTPRuta, P003D2_A369ParFTPRutaDestino, P003D2_n369ParFTPRutaDestino, P003D2_A368ParFTPRutaOrigen, P003D2_n368ParFTPRutaOrigen, P003D2_A370ParUsaFTP, P003D2_n370ParUsaFTP,
               P003D2_A371ParUsaWS, P003D2_n371ParUsaWS, P003D2_A374ParLocHost, P003D2_n374ParLocHost, P003D2_A375ParLocBaseUrl, P003D2_n375ParLocBaseUrl, P003D2_A376ParLocTimeOut, P003D2_n376ParLocTimeOut, P003D2_A786ParLocClave, P003D2_n786ParLocClave,
               P003D2_A787ParLocSecurity, P003D2_n787ParLocSecurity, P003D2_A788ParLocUsuario, P003D2_n788ParLocUsuario, P003D2_A785ParLocBaseUrlTokens, P003D2_n785ParLocBaseUrlTokens
               }
               , new Object[] {
               P003D3_A247ArchivoProcesado, P003D3_n247ArchivoProcesado, P003D3_A250ArchivoCountry, P003D3_n250ArchivoCountry, P003D3_A515ArchivoMetodo, P003D3_n515ArchivoMetodo, P003D3_A245ArchivosLinea, P003D3_A792ArchivoCuerpo, P003D3_n792ArchivoCuerpo, P003D3_A517ArchivoDato,
               P003D3_n517ArchivoDato, P003D3_A246ArchivoNombre, P003D3_n246ArchivoNombre
               }
               , new Object[] {
               }
            }
         );
         // Starts each run with no error flagged; a failed record post sets this to 1.
         context.Gx_err = 0;
      }

      private short AV61ParCodigo ;
      private short A240ParCodigo ;
      private short A376ParLocTimeOut ;
      private short A787ParLocSecurity ;
      private short AV73ParLocTimeOut ;
      private short AV72ParLocSecurity ;
      /// <summary>
      /// 1 after a successful post; records are selected only while it is 0.
      /// </summary>
      private short A247ArchivoProcesado ;
      /// <summary>
      /// Character position in the request body; held as a short, so the body text is assumed to
      /// stay under 32767 characters.
      /// </summary>
      private short AV158pos ;
      /// <summary>
      /// Line number requested by the caller, used as the record filter.
      /// </summary>
      private int AV159ArchivosLinea ;
      private int A245ArchivosLinea ;
      private string AV145Enco ;
      private string AV13codCliente ;
      private string AV133tbcountry ;
      private string scmdbuf ;
      private string A179tbCountry ;
      private string A241ParRutaLectura ;
      private string A248ParRutaProceso ;
      private string A254ParFTPServer ;
      private string A255ParFTPUser ;
      private string A256ParFTPPasswd ;
      private string A367ParFTPRuta ;
      private string A369ParFTPRutaDestino ;
      private string A368ParFTPRutaOrigen ;
      private string A370ParUsaFTP ;
      private string A371ParUsaWS ;
      private string A374ParLocHost ;
      private string A375ParLocBaseUrl ;
      private string A786ParLocClave ;
      private string A788ParLocUsuario ;
      private string A785ParLocBaseUrlTokens ;
      private string AV78ParRutaLectura ;
      private string AV79ParRutaProceso ;
      private string AV66ParFTPServer ;
      private string AV67ParFTPUser ;
      private string AV62ParFTPPasswd ;
      private string AV63ParFTPRuta ;
      private string AV64ParFTPRutaDestino ;
      private string AV65ParFTPRutaOrigen ;
      private string AV80ParUsaFTP ;
      private string AV81ParUsaWS ;
      private string AV71ParLocHost ;
      private string AV68ParLocBaseUrl ;
      private string AV70ParLocClave ;
      private string AV74ParLocUsuario ;
      private string AV69ParLocBaseUrlTokens ;
      private string AV140url ;
      private string AV138token ;
      private string A515ArchivoMetodo ;
      private string A517ArchivoDato ;
      private string A250ArchivoCountry ;
      private string A246ArchivoNombre ;
      private string AV135Texto ;
      private string AV8ArchivoNombre ;
      private string GXt_char1 ;
      /// <summary>
      /// The n-prefixed flags hold the null state of the matching column: true means the database
      /// value was NULL.
      /// </summary>
      private bool n241ParRutaLectura ;
      private bool n248ParRutaProceso ;
      private bool n254ParFTPServer ;
      private bool n255ParFTPUser ;
      private bool n256ParFTPPasswd ;
      private bool n367ParFTPRuta ;
      private bool n369ParFTPRutaDestino ;
      private bool n368ParFTPRutaOrigen ;
      private bool n370ParUsaFTP ;
      private bool n371ParUsaWS ;
      private bool n374ParLocHost ;
      private bool n375ParLocBaseUrl ;
      private bool n376ParLocTimeOut ;
      private bool n786ParLocClave ;
      private bool n787ParLocSecurity ;
      private bool n788ParLocUsuario ;
      private bool n785ParLocBaseUrlTokens ;
      private bool n247ArchivoProcesado ;
      private bool n250ArchivoCountry ;
      private bool n515ArchivoMetodo ;
      private bool n792ArchivoCuerpo ;
      private bool n517ArchivoDato ;
      private bool n246ArchivoNombre ;
      private string A792ArchivoCuerpo ;
      private string AV10body ;
      /// <summary>
      /// Runs the three cursors defined in the helper class by index: 0 parameters, 1 pending
      /// records, 2 update.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers filled by cursor 0, paired with the null-flag arrays named with n.
      /// </summary>
      private string[] P003D2_A179tbCountry ;
      private short[] P003D2_A240ParCodigo ;
      private string[] P003D2_A241ParRutaLectura ;
      private bool[] P003D2_n241ParRutaLectura ;
      private string[] P003D2_A248ParRutaProceso ;
      private bool[] P003D2_n248ParRutaProceso ;
      private string[] P003D2_A254ParFTPServer ;
      private bool[] P003D2_n254ParFTPServer ;
      private string[] P003D2_A255ParFTPUser ;
      private bool[] P003D2_n255ParFTPUser ;
      private string[] P003D2_A256ParFTPPasswd ;
      private bool[] P003D2_n256ParFTPPasswd ;
      private string[] P003D2_A367ParFTPRuta ;
      private bool[] P003D2_n367ParFTPRuta ;
      private string[] P003D2_A369ParFTPRutaDestino ;
      private bool[] P003D2_n369ParFTPRutaDestino ;
      private string[] P003D2_A368ParFTPRutaOrigen ;
      private bool[] P003D2_n368ParFTPRutaOrigen ;
      private string[] P003D2_A370ParUsaFTP ;
      private bool[] P003D2_n370ParUsaFTP ;
      private string[] P003D2_A371ParUsaWS ;
      private bool[] P003D2_n371ParUsaWS ;
      private string[] P003D2_A374ParLocHost ;
      private bool[] P003D2_n374ParLocHost ;
      private string[] P003D2_A375ParLocBaseUrl ;
      private bool[] P003D2_n375ParLocBaseUrl ;
      private short[] P003D2_A376ParLocTimeOut ;
      private bool[] P003D2_n376ParLocTimeOut ;
      private string[] P003D2_A786ParLocClave ;
      private bool[] P003D2_n786ParLocClave ;
      private short[] P003D2_A787ParLocSecurity ;
      private bool[] P003D2_n787ParLocSecurity ;
      private string[] P003D2_A788ParLocUsuario ;
      private bool[] P003D2_n788ParLocUsuario ;
      private string[] P003D2_A785ParLocBaseUrlTokens ;
      private bool[] P003D2_n785ParLocBaseUrlTokens ;
      /// <summary>
      /// Row buffers filled by cursor 1.
      /// </summary>
      private short[] P003D3_A247ArchivoProcesado ;
      private bool[] P003D3_n247ArchivoProcesado ;
      private string[] P003D3_A250ArchivoCountry ;
      private bool[] P003D3_n250ArchivoCountry ;
      private string[] P003D3_A515ArchivoMetodo ;
      private bool[] P003D3_n515ArchivoMetodo ;
      private int[] P003D3_A245ArchivosLinea ;
      private string[] P003D3_A792ArchivoCuerpo ;
      private bool[] P003D3_n792ArchivoCuerpo ;
      private string[] P003D3_A517ArchivoDato ;
      private bool[] P003D3_n517ArchivoDato ;
      private string[] P003D3_A246ArchivoNombre ;
      private bool[] P003D3_n246ArchivoNombre ;
      private GxHttpClient AV38httpclient ;
      private SdtSDTSchToken AV127sdtSchToken ;
      /// <summary>
      /// Data stores looked up by name in both constructors; only the default store is used
      /// directly, for the cache notification.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private int aP0_ArchivosLinea ;
   }

   /// <summary>
   /// Cursor definitions and row binding for the procedure; the cursor indices here are the ones
   /// executePrivate passes to the data store.
   /// </summary>
   public class aschpostsinprocesar__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 and 1 are read cursors and index 2 is the update, matching the execute calls in
      /// the procedure.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
        ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Shared across instances and built once, on the first getCursors call.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Copies the current row into the buffers; columns are read by 1-based position, and each
    /// wasNull call reports on the column read just before it.
    /// </summary>
    public void getResults( int cursor ,
			      IFieldGetter rslt ,
			      Object[] buf )
    {
       switch ( cursor )
       {
             // Parameter row: 19 columns into 36 buffers, with no null flags for the first two
             // because country and code are the lookup key.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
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
                ((string[]) buf[14])[0] = rslt.getVarchar(9);
                ((bool[]) buf[15])[0] = rslt.wasNull();
                ((string[]) buf[16])[0] = rslt.getVarchar(10);
                ((bool[]) buf[17])[0] = rslt.wasNull();
                ((string[]) buf[18])[0] = rslt.getVarchar(11);
                ((bool[]) buf[19])[0] = rslt.wasNull();
                ((string[]) buf[20])[0] = rslt.getVarchar(12);
                ((bool[]) buf[21])[0] = rslt.wasNull();
                ((string[]) buf[22])[0] = rslt.getVarchar(13);
                ((bool[]) buf[23])[0] = rslt.wasNull();
                ((string[]) buf[24])[0] = rslt.getVarchar(14);
                ((bool[]) buf[25])[0] = rslt.wasNull();
                ((short[]) buf[26])[0] = rslt.getShort(15);
                ((bool[]) buf[27])[0] = rslt.wasNull();
                ((string[]) buf[28])[0] = rslt.getVarchar(16);
                ((bool[]) buf[29])[0] = rslt.wasNull();
                ((short[]) buf[30])[0] = rslt.getShort(17);
                ((bool[]) buf[31])[0] = rslt.wasNull();
                ((string[]) buf[32])[0] = rslt.getVarchar(18);
                ((bool[]) buf[33])[0] = rslt.wasNull();
                ((string[]) buf[34])[0] = rslt.getVarchar(19);
                ((bool[]) buf[35])[0] = rslt.wasNull();
                return;
             // Pending record row: 7 columns into 13 buffers; ArchivosLinea has no null flag.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((string[]) buf[2])[0] = rslt.getVarchar(2);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                ((string[]) buf[4])[0] = rslt.getVarchar(3);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((int[]) buf[6])[0] = rslt.getInt(4);
                ((string[]) buf[7])[0] = rslt.getVarchar(5);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((string[]) buf[9])[0] = rslt.getVarchar(6);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                ((string[]) buf[11])[0] = rslt.getVarchar(7);
                ((bool[]) buf[12])[0] = rslt.wasNull();
                return;
       }
    }

    /// <summary>
    /// Builds the SQL and parameter lists once; parameter order in each list must match the values
    /// passed to execute.
    /// </summary>
    protected void cursorDefinitions( )
    {
       // The null check keeps later instances from rebuilding the shared definitions.
       if ( def == null )
       {
          Object[] prmP003D2;
          // Country as a 2-character code plus the parameter code.
          prmP003D2 = new Object[] {
          new ParDef("@AV133tbcountry",SqlDbType.Char,2,0) ,
          new ParDef("@AV61ParCodigo",SqlDbType.SmallInt,3,0)
          };
          Object[] prmP003D3;
          // Country plus the line number, in that order, as passed in executePrivate.
          prmP003D3 = new Object[] {
          new ParDef("@AV133tbcountry",SqlDbType.Char,2,0) ,
          new ParDef("@AV159ArchivosLinea",SqlDbType.Int,6,0)
          };
          Object[] prmP003D4;
          // The update binds processed flag, data and the line number key, in the order
          // setParameters writes them.
          prmP003D4 = new Object[] {
          new ParDef("@ArchivoProcesado",SqlDbType.SmallInt,4,0) ,
          new ParDef("@ArchivoDato",SqlDbType.Char,10,0) ,
          new ParDef("@ArchivosLinea",SqlDbType.Int,6,0)
          };
          // Both selects take UPDLOCK, so the rows read stay locked for update by this
          // transaction; the update sets ArchivoProcesado and ArchivoDato for every row with the
          // given ArchivosLinea.
          def = new CursorDef[] {
              new CursorDef("P003D2", "SELECT [tbCountry], [ParCodigo], [ParRutaLectura], [ParRutaProceso], [ParFTPServer], [ParFTPUser], [ParFTPPasswd], [ParFTPRuta], [ParFTPRutaDestino], [ParFTPRutaOrigen], [ParUsaFTP], [ParUsaWS], [ParLocHost], [ParLocBaseUrl], [ParLocTimeOut], [ParLocClave], [ParLocSecurity], [ParLocUsuario], [ParLocBaseUrlTokens] FROM [ERPParametros] WITH (UPDLOCK) WHERE [tbCountry] = @AV133tbcountry AND [ParCodigo] = @AV61ParCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP003D2,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P003D3", "SELECT [ArchivoProcesado], [ArchivoCountry], [ArchivoMetodo], [ArchivosLinea], [ArchivoCuerpo], [ArchivoDato], [ArchivoNombre] FROM [ERPArchivosProcesados] WITH (UPDLOCK) WHERE [ArchivoCountry] = @AV133tbcountry and [ArchivoProcesado] = 0 and [ArchivosLinea] = @AV159ArchivosLinea ORDER BY [ArchivosLinea] ",true, GxErrorMask.GX_NOMASK, false, this,prmP003D3,1, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P003D4", "UPDATE [ERPArchivosProcesados] SET [ArchivoProcesado]=@ArchivoProcesado, [ArchivoDato]=@ArchivoDato  WHERE [ArchivosLinea] = @ArchivosLinea", GxErrorMask.GX_NOMASK,prmP003D4)
          };
       }
    }

    /// <summary>
    /// Only the update cursor needs custom binding, since its values may be NULL; the two select
    /// cursors take their parameters from the list given to execute.
    /// </summary>
    public void setParameters( int cursor ,
			      IFieldSetter stmt ,
			      Object[] parms )
    {
       switch ( cursor )
       {
             // parms follow the update call: null flag and value for ArchivoProcesado, null flag
             // and value for ArchivoDato, then the line number.
             case 2 :
                // A true null flag binds NULL and the paired value is skipped.
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(1, (short)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(2, (string)parms[3]);
                }
                // The line number key is always bound as a value, never NULL.
                stmt.SetParameter(3, (int)parms[4]);
                return;
       }
    }

 }

}
