/*
 * Reads one parameter row for a country and a parameter code into working variables, then loads
 * input files by scanning a local folder or through S241. When the web service is enabled, it
 * posts a user and password as JSON to a tokens URL and reads back a token. Unless the HTTP client
 * reports an error, it then walks the ERPArchivosProcesados rows for the country. For each row it
 * resolves a method code, checks the schedule stop flag, dispatches to a per-method routine, logs
 * events, optionally sends mail and writes a text copy, and rewrites the row. State passes between
 * the main flow and the subroutines only through shared AV and A fields. After every subroutine
 * call, a set returnInSub ends the run through cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class abravarexenvioschpost : GXProcedure
   {

      /// <summary>
      /// Runs the whole job in a fixed order: parameters, TLS setup, file intake, token request,
      /// per-row processing, then a copy step for each line number collected in AV181linea.
      /// </summary>
      private void executePrivate( )
      {
         context.StatusMessage( "Version 2026-01-27" );
         // Fixed working values. AV48ParCodigo 3 and the country select the parameter row below,
         // AV9CorreosCodigo 1 is handed to erpenviocorreos, and the mail block runs only while
         // AV182ParUsaCorreo equals "S".
         AV167Enco = "";
         AV48ParCodigo = 3;
         AV13codCliente = "0076245828";
         // The country falls back to "CL" when it is empty or only trailing blanks, because RTrim
         // runs before the emptiness test.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV113tbcountry)) )
         {
            AV113tbcountry = "CL";
         }
         AV9CorreosCodigo = 1;
         AV114tbFabrikat = "X";
         AV182ParUsaCorreo = "N";
         // S131 runs before any cursor is opened, so if it sets returnInSub the procedure ends
         // without touching the database.
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // AV180Sw is the outcome switch for each processed row: it is set to 1 before dispatch
         // and then tested for 0, 2 or any other value.
         AV180Sw = 0;
         /* Using cursor P002X2 */
         pr_default.execute(0, new Object[] {AV113tbcountry, AV48ParCodigo});
         // Only the first matching row is used, because the body ends with a break. If no row
         // matches, the loop never runs and the AV Par fields keep whatever values they already
         // had.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A179tbCountry = P002X2_A179tbCountry[0];
            A240ParCodigo = P002X2_A240ParCodigo[0];
            A241ParRutaLectura = P002X2_A241ParRutaLectura[0];
            n241ParRutaLectura = P002X2_n241ParRutaLectura[0];
            A248ParRutaProceso = P002X2_A248ParRutaProceso[0];
            n248ParRutaProceso = P002X2_n248ParRutaProceso[0];
            A254ParFTPServer = P002X2_A254ParFTPServer[0];
            n254ParFTPServer = P002X2_n254ParFTPServer[0];
            A255ParFTPUser = P002X2_A255ParFTPUser[0];
            n255ParFTPUser = P002X2_n255ParFTPUser[0];
            A256ParFTPPasswd = P002X2_A256ParFTPPasswd[0];
            n256ParFTPPasswd = P002X2_n256ParFTPPasswd[0];
            A367ParFTPRuta = P002X2_A367ParFTPRuta[0];
            n367ParFTPRuta = P002X2_n367ParFTPRuta[0];
            A369ParFTPRutaDestino = P002X2_A369ParFTPRutaDestino[0];
            n369ParFTPRutaDestino = P002X2_n369ParFTPRutaDestino[0];
            A368ParFTPRutaOrigen = P002X2_A368ParFTPRutaOrigen[0];
            n368ParFTPRutaOrigen = P002X2_n368ParFTPRutaOrigen[0];
            A370ParUsaFTP = P002X2_A370ParUsaFTP[0];
            n370ParUsaFTP = P002X2_n370ParUsaFTP[0];
            A371ParUsaWS = P002X2_A371ParUsaWS[0];
            n371ParUsaWS = P002X2_n371ParUsaWS[0];
            A374ParLocHost = P002X2_A374ParLocHost[0];
            n374ParLocHost = P002X2_n374ParLocHost[0];
            A375ParLocBaseUrl = P002X2_A375ParLocBaseUrl[0];
            n375ParLocBaseUrl = P002X2_n375ParLocBaseUrl[0];
            A376ParLocTimeOut = P002X2_A376ParLocTimeOut[0];
            n376ParLocTimeOut = P002X2_n376ParLocTimeOut[0];
            A786ParLocClave = P002X2_A786ParLocClave[0];
            n786ParLocClave = P002X2_n786ParLocClave[0];
            A787ParLocSecurity = P002X2_A787ParLocSecurity[0];
            n787ParLocSecurity = P002X2_n787ParLocSecurity[0];
            A788ParLocUsuario = P002X2_A788ParLocUsuario[0];
            n788ParLocUsuario = P002X2_n788ParLocUsuario[0];
            A785ParLocBaseUrlTokens = P002X2_A785ParLocBaseUrlTokens[0];
            n785ParLocBaseUrlTokens = P002X2_n785ParLocBaseUrlTokens[0];
            // The row's columns are copied into AV variables so they stay usable after the cursor
            // closes and can be overridden, as AV174ruta does for the paths below.
            AV61ParRutaLectura = A241ParRutaLectura;
            AV62ParRutaProceso = A248ParRutaProceso;
            AV53ParFTPServer = A254ParFTPServer;
            AV54ParFTPUser = A255ParFTPUser;
            AV49ParFTPPasswd = A256ParFTPPasswd;
            AV50ParFTPRuta = A367ParFTPRuta;
            AV51ParFTPRutaDestino = A369ParFTPRutaDestino;
            AV52ParFTPRutaOrigen = A368ParFTPRutaOrigen;
            AV63ParUsaFTP = A370ParUsaFTP;
            AV64ParUsaWS = A371ParUsaWS;
            AV56ParLocHost = A374ParLocHost;
            AV55ParLocBaseUrl = A375ParLocBaseUrl;
            AV57ParLocTimeOut = A376ParLocTimeOut;
            AV121ParLocClave = A786ParLocClave;
            AV122ParLocSecurity = A787ParLocSecurity;
            AV123ParLocUsuario = A788ParLocUsuario;
            AV127ParLocBaseUrlTokens = A785ParLocBaseUrlTokens;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Protocol handling applies only when the web service is used. AV186Op "S" forces TLS
         // 1.2; "X" forces it only when the process is not on SystemDefault; any other value
         // leaves the setting alone. ServicePointManager is process-wide, so the choice also
         // affects every later HTTP call in the process.
         if ( StringUtil.StrCmp(AV64ParUsaWS, "S") == 0 )
         {
            if ( StringUtil.StrCmp(AV186Op, "S") == 0 )
            {
               System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            }
            else
            {
               if ( StringUtil.StrCmp(AV186Op, "X") == 0 )
               {
                  if ( System.Net.ServicePointManager.SecurityProtocol != System.Net.SecurityProtocolType.SystemDefault )
                  {
                     System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                  }
               }
            }
            Console.WriteLine( System.Net.ServicePointManager.SecurityProtocol);
         }
         // The local-folder intake runs when either the parameter row or AV175ftp says "N";
         // otherwise S241 handles intake.
         if ( ( StringUtil.StrCmp(AV63ParUsaFTP, "N") == 0 ) || ( StringUtil.StrCmp(AV175ftp, "N") == 0 ) )
         {
            // A non-blank AV174ruta replaces both paths, and the process path gets a trailing
            // backslash so the concatenation below forms a file path. Example: AV174ruta "C:\in "
            // gives read path "C:\in " and process path "C:\in\", so file "a.xml" maps to
            // "C:\in\a.xml".
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174ruta)) )
            {
               AV61ParRutaLectura = AV174ruta;
               AV62ParRutaProceso = StringUtil.Trim( AV174ruta)+"\\";
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV61ParRutaLectura)) )
            {
               AV32DirectoryLectura.Source = AV61ParRutaLectura;
               // The collection returned by GetFiles is walked with a 1-based index, from 1 to
               // ItemCount inclusive.
               AV191GXV2 = 1;
               AV190GXV1 = AV32DirectoryLectura.GetFiles("") ;
               while ( AV191GXV2 <= AV190GXV1.ItemCount )
               {
                  AV36File = AV190GXV1.Item(AV191GXV2);
                  AV11ArchivoNombre = AV36File.GetName();
                  context.StatusMessage( AV11ArchivoNombre);
                  // S231 runs with AV11ArchivoNombre set for this file, and the test below reads
                  // AV58ParMetodo and AV8ArchivoProcesado after it returns.
                  S231 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  // Upper-casing makes the match against the two-letter codes case-insensitive, so
                  // "mo" is treated as "MO".
                  AV58ParMetodo = StringUtil.Upper( AV58ParMetodo);
                  // A file is taken in only when AV8ArchivoProcesado is 1 and the method is one of
                  // the seven codes. Every other file is skipped and left where it is.
                  if ( ( AV8ArchivoProcesado == 1 ) && ( ( StringUtil.StrCmp(AV58ParMetodo, "AV") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "TI") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "VI") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "DO") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "MO") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "DL") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "DS") == 0 ) ) )
                  {
                     AV30Destino = StringUtil.Trim( AV62ParRutaProceso)+StringUtil.Trim( AV11ArchivoNombre);
                     AV36File.Copy(AV30Destino);
                     // The file is registered with an empty string and 0 as its last two
                     // arguments.
                     new cargaarchivossinprocesar(context ).execute(  AV113tbcountry,  AV11ArchivoNombre,  AV58ParMetodo,  "",  0) ;
                     AV176ArchivosLinea = 0;
                     GXt_char1 = "";
                     new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  GXt_char1) ;
                     AV179ArchivoEventoMotivo = "Carga Archivo "+AV11ArchivoNombre;
                     new parchivoevento(context ).execute( ref  AV113tbcountry, ref  AV176ArchivosLinea, ref  AV11ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
                  }
                  AV191GXV2 = (int)(AV191GXV2+1);
               }
            }
         }
         else
         {
            S241 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         if ( StringUtil.StrCmp(AV64ParUsaWS, "S") == 0 )
         {
            AV124url = "";
            if ( 0 == AV122ParLocSecurity )
            {
               AV124url = "http://";
            }
            else
            {
               AV124url = "https://";
            }
            AV124url = StringUtil.Trim( AV124url)+StringUtil.Trim( AV56ParLocHost)+StringUtil.Trim( AV127ParLocBaseUrlTokens)+"tokens";
            context.StatusMessage( "&URL "+AV124url);
            // The body is a two-field JSON object built by concatenation, with trimmed user and
            // password and a NewLine after each part.
            AV120body = "{" + StringUtil.NewLine( );
            AV120body = AV120body + "  \"usuario\": \"" + StringUtil.Trim( AV123ParLocUsuario) + "\"," + StringUtil.NewLine( );
            AV120body = AV120body + "  \"clave\": \"" + StringUtil.Trim( AV121ParLocClave) + "\"" + StringUtil.NewLine( );
            AV120body = AV120body + "}" + StringUtil.NewLine( );
            AV38httpclient.AddString(AV120body);
            AV38httpclient.AddHeader("Content-Type", "application/json");
            AV38httpclient.Execute("POST", AV124url);
         }
         // A nonzero ErrCode skips the whole row loop and the final copy step, leaving only the
         // error status message.
         if ( AV38httpclient.ErrCode != 0 )
         {
            context.StatusMessage( "Error ws:"+AV38httpclient.ErrDescription);
         }
         else
         {
            context.StatusMessage( "OK");
            if ( StringUtil.StrCmp(AV64ParUsaWS, "S") == 0 )
            {
               // The token is taken from the response text, parsed as JSON into the token
               // structure.
               AV125sdtSchToken.FromJSonString( AV38httpclient.ToString(), null);
               AV126token = AV125sdtSchToken.gxTpr_Token;
               context.StatusMessage( "token recibido");
            }
            // Clearing AV181linea makes the final copy loop see only line numbers added during
            // this pass over the rows.
            AV181linea.Clear();
            AV39i = GeneXus.Utils.GXUtil.Sleep( 2);
            /* Using cursor P002X3 */
            pr_default.execute(1, new Object[] {AV113tbcountry});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A247ArchivoProcesado = P002X3_A247ArchivoProcesado[0];
               n247ArchivoProcesado = P002X3_n247ArchivoProcesado[0];
               A250ArchivoCountry = P002X3_A250ArchivoCountry[0];
               n250ArchivoCountry = P002X3_n250ArchivoCountry[0];
               A246ArchivoNombre = P002X3_A246ArchivoNombre[0];
               n246ArchivoNombre = P002X3_n246ArchivoNombre[0];
               A245ArchivosLinea = P002X3_A245ArchivosLinea[0];
               A792ArchivoCuerpo = P002X3_A792ArchivoCuerpo[0];
               n792ArchivoCuerpo = P002X3_n792ArchivoCuerpo[0];
               A517ArchivoDato = P002X3_A517ArchivoDato[0];
               n517ArchivoDato = P002X3_n517ArchivoDato[0];
               OV176ArchivosLinea = AV176ArchivosLinea;
               // The trimmed stored name and the row's line number become the current file for
               // S231 and the per-method routines.
               AV11ArchivoNombre = StringUtil.Trim( A246ArchivoNombre);
               AV176ArchivosLinea = A245ArchivosLinea;
               S231 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  return;
               }
               AV58ParMetodo = StringUtil.Upper( AV58ParMetodo);
               // S111 sets AV75SchDetiene for this method, and a nonzero value skips all
               // processing for the row.
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(1);
                  cleanup();
                  return;
               }
               if ( AV75SchDetiene == 0 )
               {
                  // The same seven-code gate as the folder intake applies, so rows whose method
                  // resolves elsewhere are only rewritten unchanged.
                  if ( ( AV8ArchivoProcesado == 1 ) && ( ( StringUtil.StrCmp(AV58ParMetodo, "AV") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "TI") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "VI") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "DO") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "MO") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "DL") == 0 ) || ( StringUtil.StrCmp(AV58ParMetodo, "DS") == 0 ) ) )
                  {
                     AV30Destino = StringUtil.Trim( AV62ParRutaProceso)+StringUtil.Trim( AV11ArchivoNombre);
                     // The FTP fetch runs only when the parameter row says "S" and AV175ftp is not
                     // "N". The event records the destination path.
                     if ( ( StringUtil.StrCmp(AV63ParUsaFTP, "S") == 0 ) && ( StringUtil.StrCmp(AV175ftp, "N") != 0 ) )
                     {
                        S251 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           cleanup();
                           return;
                        }
                        AV179ArchivoEventoMotivo = "Trae desde FTP "+StringUtil.Trim( AV30Destino);
                        new parchivoevento(context ).execute( ref  A250ArchivoCountry, ref  A245ArchivosLinea, ref  A246ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
                     }
                     // AV36File is repointed at the process-path copy. If that file does not
                     // exist, nothing further happens for the row apart from the rewrite.
                     AV36File.Source = StringUtil.Trim( AV30Destino);
                     if ( AV36File.Exists() )
                     {
                        context.StatusMessage( AV30Destino);
                        // AV41Json is cleared so the body stored below holds only what this row's
                        // routine produces.
                        AV41Json = "";
                        AV179ArchivoEventoMotivo = "Lee XML "+AV58ParMetodo;
                        new parchivoevento(context ).execute( ref  A250ArchivoCountry, ref  A245ArchivosLinea, ref  A246ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
                        // The switch starts at 1, and a method routine must change it for the
                        // success (0) or partial (2) outcome to follow. A method outside the chain
                        // keeps it at 1 and ends in the error event.
                        AV180Sw = 1;
                        AV39i = GeneXus.Utils.GXUtil.Sleep( 2);
                        // Dispatch by method: MO to S141, DL to S151, AV to S161, TI to S181, VI
                        // to S191, DO to S201 and DS to S221.
                        if ( StringUtil.StrCmp(AV58ParMetodo, "MO") == 0 )
                        {
                           S141 ();
                           if ( returnInSub )
                           {
                              // Cursor 1 is still open inside the row loop, so every early exit
                              // closes it before cleanup.
                              pr_default.close(1);
                              cleanup();
                              return;
                           }
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV58ParMetodo, "DL") == 0 )
                           {
                              S151 ();
                              if ( returnInSub )
                              {
                                 pr_default.close(1);
                                 cleanup();
                                 return;
                              }
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV58ParMetodo, "AV") == 0 )
                              {
                                 S161 ();
                                 if ( returnInSub )
                                 {
                                    pr_default.close(1);
                                    cleanup();
                                    return;
                                 }
                              }
                              else
                              {
                                 if ( StringUtil.StrCmp(AV58ParMetodo, "TI") == 0 )
                                 {
                                    S181 ();
                                    if ( returnInSub )
                                    {
                                       pr_default.close(1);
                                       cleanup();
                                       return;
                                    }
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(AV58ParMetodo, "VI") == 0 )
                                    {
                                       S191 ();
                                       if ( returnInSub )
                                       {
                                          pr_default.close(1);
                                          cleanup();
                                          return;
                                       }
                                    }
                                    else
                                    {
                                       if ( StringUtil.StrCmp(AV58ParMetodo, "DO") == 0 )
                                       {
                                          S201 ();
                                          if ( returnInSub )
                                          {
                                             pr_default.close(1);
                                             cleanup();
                                             return;
                                          }
                                       }
                                       else
                                       {
                                          if ( StringUtil.StrCmp(AV58ParMetodo, "DS") == 0 )
                                          {
                                             S221 ();
                                             if ( returnInSub )
                                             {
                                                pr_default.close(1);
                                                cleanup();
                                                return;
                                             }
                                          }
                                          else
                                          {
                                             AV180Sw = 1;
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                        // These two fields are set for every existing file whatever the outcome.
                        // Substring is 1-based, so positions 1 to 30 keep the first 30 characters
                        // of AV37Filename.
                        A792ArchivoCuerpo = AV41Json;
                        n792ArchivoCuerpo = false;
                        A517ArchivoDato = StringUtil.Substring( AV37Filename, 1, 30);
                        n517ArchivoDato = false;
                        // Success path: the row is marked processed, and the text copy is written
                        // after the FTP move, the file deletion and the optional mail.
                        if ( 0 == AV180Sw )
                        {
                           A247ArchivoProcesado = 1;
                           n247ArchivoProcesado = false;
                           A517ArchivoDato = StringUtil.Substring( AV37Filename, 1, 30);
                           n517ArchivoDato = false;
                           GXt_char1 = "Enviado Satisfactoriamente";
                           new parchivoevento(context ).execute( ref  A250ArchivoCountry, ref  A245ArchivosLinea, ref  A246ArchivoNombre, ref  GXt_char1) ;
                           if ( ( StringUtil.StrCmp(AV63ParUsaFTP, "S") == 0 ) && ( StringUtil.StrCmp(AV175ftp, "N") != 0 ) )
                           {
                              // S261 runs only under the same FTP condition as the fetch, and its
                              // result is logged with AV14copia.
                              S261 ();
                              if ( returnInSub )
                              {
                                 pr_default.close(1);
                                 cleanup();
                                 return;
                              }
                              AV179ArchivoEventoMotivo = "Mueve FTP "+AV14copia;
                              new parchivoevento(context ).execute( ref  A250ArchivoCountry, ref  A245ArchivosLinea, ref  A246ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
                           }
                           // The local file is deleted only on this path. The partial and error
                           // outcomes leave it in place.
                           AV36File.Delete();
                           if ( StringUtil.StrCmp(AV182ParUsaCorreo, "S") == 0 )
                           {
                              // Mail needs both the "S" flag and non-blank AV116TextoXml. S121
                              // adds recipients before the subject and HTML body are assembled.
                              if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV116TextoXml)) )
                              {
                                 S121 ();
                                 if ( returnInSub )
                                 {
                                    pr_default.close(1);
                                    cleanup();
                                    return;
                                 }
                                 AV43MailMsg.Subject = AV15CorreosAsunto;
                                 AV43MailMsg.HTMLText = AV16CorreosBody;
                                 AV43MailMsg.HTMLText = AV43MailMsg.HTMLText + "<br> -"+AV58ParMetodo+"- <br>";
                                 AV43MailMsg.HTMLText = AV43MailMsg.HTMLText + "FileName : "+AV37Filename+"<br>";
                                 AV43MailMsg.HTMLText = AV43MailMsg.HTMLText + StringUtil.Trim( AV116TextoXml)+"<br>";
                                 AV43MailMsg.HTMLText = AV43MailMsg.HTMLText + "<br>";
                                 AV43MailMsg.HTMLText = AV43MailMsg.HTMLText + AV17CorreosPie;
                                 new erpenviocorreos(context ).execute( ref  AV113tbcountry, ref  AV9CorreosCodigo, ref  AV43MailMsg, ref  AV33error) ;
                                 // The code is formatted to width 4 with no decimals and trimmed,
                                 // so AV9CorreosCodigo 1 gives "Envia Correo (1)".
                                 AV179ArchivoEventoMotivo = "Envia Correo ("+StringUtil.Trim( StringUtil.Str( (decimal)(AV9CorreosCodigo), 4, 0))+")";
                                 new parchivoevento(context ).execute( ref  A250ArchivoCountry, ref  A245ArchivosLinea, ref  A246ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
                              }
                           }
                           AV35fecha = Gx_date;
                           // The name is the method code, the date without "/", the time with ":"
                           // turned into "." and ".txt.xml". Any "-" is then removed and the
                           // process path is prefixed; a time of 14:05:09 contributes "14.05.09".
                           AV12archivoXML = StringUtil.Trim( AV58ParMetodo)+StringUtil.StringReplace( context.localUtil.DToC( AV35fecha, 2, "/"), "/", "")+StringUtil.StringReplace( Gx_time, ":", ".")+".txt.xml";
                           AV12archivoXML = StringUtil.Trim( AV62ParRutaProceso)+StringUtil.StringReplace( AV12archivoXML, "-", "");
                           // The file is opened as UTF-8 with empty delimiters. AV117TextoXmlArc
                           // is then written as one file line per wrapped segment of at most 250
                           // characters, indexed from 1 to the count from LinesWrap.
                           AV39i = context.FileIOInstance.dfwopen( AV12archivoXML, "", "", 0, "UTF-8");
                           AV39i = context.FileIOInstance.dfwnext();
                           AV45nlin = (short)(GeneXus.Utils.LVCharUtil.LinesWrap( AV117TextoXmlArc, 250));
                           AV40j = 1;
                           while ( AV40j <= AV45nlin )
                           {
                              AV118txt = GeneXus.Utils.LVCharUtil.GetLineWrap( AV117TextoXmlArc, (int)(AV40j), 250);
                              AV39i = context.FileIOInstance.dfwptxt( AV118txt, 250);
                              AV39i = context.FileIOInstance.dfwnext();
                              AV40j = (short)(AV40j+1);
                           }
                           AV39i = context.FileIOInstance.dfwclose();
                           AV179ArchivoEventoMotivo = "Genera txt "+StringUtil.Trim( AV12archivoXML);
                           new parchivoevento(context ).execute( ref  A250ArchivoCountry, ref  A245ArchivosLinea, ref  A246ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
                        }
                        else
                        {
                           // Switch 2 marks the row processed and may move the file on FTP, but it
                           // does not delete the local file, send mail or write the text copy.
                           if ( AV180Sw == 2 )
                           {
                              GXt_char1 = "Enviado Satisfactoriamente II";
                              new parchivoevento(context ).execute( ref  A250ArchivoCountry, ref  A245ArchivosLinea, ref  A246ArchivoNombre, ref  GXt_char1) ;
                              A247ArchivoProcesado = 1;
                              n247ArchivoProcesado = false;
                              if ( ( StringUtil.StrCmp(AV63ParUsaFTP, "S") == 0 ) && ( StringUtil.StrCmp(AV175ftp, "N") != 0 ) )
                              {
                                 S261 ();
                                 if ( returnInSub )
                                 {
                                    pr_default.close(1);
                                    cleanup();
                                    return;
                                 }
                                 AV179ArchivoEventoMotivo = "Mueve FTP Err=2 "+StringUtil.Trim( AV14copia);
                                 new parchivoevento(context ).execute( ref  A250ArchivoCountry, ref  A245ArchivosLinea, ref  A246ArchivoNombre, ref  AV179ArchivoEventoMotivo) ;
                              }
                           }
                           else
                           {
                              // Any other switch value logs an error event only, and the processed
                              // flag keeps the value read from the row.
                              GXt_char1 = "ERROR Solo Cuerpo";
                              new parchivoevento(context ).execute( ref  A250ArchivoCountry, ref  A245ArchivosLinea, ref  A246ArchivoNombre, ref  GXt_char1) ;
                           }
                        }
                     }
                  }
               }
               /* Using cursor P002X4 */
               pr_default.execute(2, new Object[] {n247ArchivoProcesado, A247ArchivoProcesado, n792ArchivoCuerpo, A792ArchivoCuerpo, n517ArchivoDato, A517ArchivoDato, A245ArchivosLinea});
               // The update just run writes the processed flag, body and data fields, with their
               // null indicators, to the row with this line number. Marking the table updated
               // makes cached reads of it refresh.
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados");
               // Moving to the next row comes after the update, so each row is written exactly
               // once per pass.
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Each line number collected in AV181linea, read with a 1-based index, is passed to
            // pbrownecopia, which returns its message in Gx_msg.
            AV195GXV3 = 1;
            while ( AV195GXV3 <= AV181linea.Count )
            {
               AV176ArchivosLinea = (int)(AV181linea.GetNumeric(AV195GXV3));
               context.StatusMessage( "Copia a BRW "+StringUtil.Str( (decimal)(AV176ArchivosLinea), 6, 0));
               new pbrownecopia(context ).execute(  AV176ArchivosLinea, out  Gx_msg) ;
               AV195GXV3 = (int)(AV195GXV3+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Looks up the schedule row for the current country and method. The prefix defaults to
      /// "NoEnviado" and the stop flag to 0, so with no matching row processing goes ahead.
      /// </summary>
      protected void S111( )
      {
         /* 'SCHEDULEDETIENE' Routine */
         returnInSub = false;
         AV100SchPrefijo = "NoEnviado";
         AV75SchDetiene = 0;
         /* Using cursor P002X5 */
         pr_default.execute(3, new Object[] {AV113tbcountry, AV58ParMetodo});
         // Only the first matching schedule row is read, and it overwrites both defaults with its
         // prefix and stop flag.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A505SchMetodo = P002X5_A505SchMetodo[0];
            A179tbCountry = P002X5_A179tbCountry[0];
            A509SchPrefijo = P002X5_A509SchPrefijo[0];
            n509SchPrefijo = P002X5_n509SchPrefijo[0];
            A513SchDetiene = P002X5_A513SchDetiene[0];
            n513SchDetiene = P002X5_n513SchDetiene[0];
            OV75SchDetiene = AV75SchDetiene;
            AV100SchPrefijo = A509SchPrefijo;
            AV75SchDetiene = A513SchDetiene;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Adds mail recipients from the first schedule row for the current country and method, after
      /// running S131 and stopping if that sets returnInSub.
      /// </summary>
      protected void S121( )
      {
         /* 'SCHEDULERECIPIENTS' Routine */
         returnInSub = false;
         S131 ();
         if (returnInSub) return;
         /* Using cursor P002X6 */
         pr_default.execute(4, new Object[] {AV113tbcountry, AV58ParMetodo});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A505SchMetodo = P002X6_A505SchMetodo[0];
            A179tbCountry = P002X6_A179tbCountry[0];
            A510SchCorreo1 = P002X6_A510SchCorreo1[0];
            n510SchCorreo1 = P002X6_n510SchCorreo1[0];
            A511SchCorreo2 = P002X6_A511SchCorreo2[0];
            n511SchCorreo2 = P002X6_n511SchCorreo2[0];
            // Each of the two address columns is added only when it is not blank, with the trimmed
            // address also used as the display name, so a row adds zero, one or two recipients.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A510SchCorreo1)) )
            {
               AV44mailRecipient.Address = StringUtil.Trim( A510SchCorreo1);
               AV44mailRecipient.Name = StringUtil.Trim( A510SchCorreo1);
               AV43MailMsg.To.Add(AV44mailRecipient);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A511SchCorreo2)) )
            {
               AV44mailRecipient.Address = StringUtil.Trim( A511SchCorreo2);
               AV44mailRecipient.Name = StringUtil.Trim( A511SchCorreo2);
               AV43MailMsg.To.Add(AV44mailRecipient);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
      }

   }

}
