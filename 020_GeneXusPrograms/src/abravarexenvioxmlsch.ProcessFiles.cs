/*
 * Reads the files recorded for a country, hands each one to a routine chosen by its two-letter
 * method code, then mails its text and writes a text file to the processing path. executePrivate
 * first loads the mail settings and a parameter row from the first row of two cursors and keeps
 * them in fields that later steps read. Files are then gathered either by scanning a local read
 * directory or through S241. Each stored file row is read into one string, dispatched, registered
 * through cargaarchivossinprocesar, deleted and mailed with extra recipients from S121. Any
 * subroutine that sets returnInSub ends the whole run after cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class abravarexenvioxmlsch : GXProcedure
   {
      private void executePrivate( )
      {
         // These fixed values select the rows read below: the parameter code for cursor P00313,
         // and the mail code and tbFabrikat value for cursor P00312. The mail code is also passed
         // to erpenviocorreos for every message.
         AV45ParCodigo = 3;
         AV14codCliente = "0076245828";
         // A blank country falls back to "CL", so every cursor below is filtered by a non-empty
         // country. RTrim makes a value of only spaces count as blank.
         if ( StringUtil.RTrim( AV112tbcountry) == "" )
         {
            AV112tbcountry = "CL";
         }
         AV9CorreosCodigo = 1;
         AV113tbFabrikat = "X";
         /* Using cursor P00312 */
         pr_default.execute(0, new Object[] {AV112tbcountry, AV113tbFabrikat, AV9CorreosCodigo});
         // The break at the end of the body means at most one row is used, the first one the
         // cursor returns. If no row matches, the mail fields keep whatever values they held
         // before, and those values are used later when the To list is rebuilt.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A140tbFabrikat = P00312_A140tbFabrikat[0];
            A203CorreosCodigo = P00312_A203CorreosCodigo[0];
            A179tbCountry = P00312_A179tbCountry[0];
            A223CorreosParaName = P00312_A223CorreosParaName[0];
            n223CorreosParaName = P00312_n223CorreosParaName[0];
            A222CorreosParaMail = P00312_A222CorreosParaMail[0];
            n222CorreosParaMail = P00312_n222CorreosParaMail[0];
            A220CorreosCopiaUno = P00312_A220CorreosCopiaUno[0];
            n220CorreosCopiaUno = P00312_n220CorreosCopiaUno[0];
            A216CorreosCopiaDos = P00312_A216CorreosCopiaDos[0];
            n216CorreosCopiaDos = P00312_n216CorreosCopiaDos[0];
            A218CorreosCopiaTres = P00312_A218CorreosCopiaTres[0];
            n218CorreosCopiaTres = P00312_n218CorreosCopiaTres[0];
            A221CorreosCopiaUnoN = P00312_A221CorreosCopiaUnoN[0];
            n221CorreosCopiaUnoN = P00312_n221CorreosCopiaUnoN[0];
            A217CorreosCopiaDosN = P00312_A217CorreosCopiaDosN[0];
            n217CorreosCopiaDosN = P00312_n217CorreosCopiaDosN[0];
            A219CorreosCopiaTresN = P00312_A219CorreosCopiaTresN[0];
            n219CorreosCopiaTresN = P00312_n219CorreosCopiaTresN[0];
            A214CorreosAsunto = P00312_A214CorreosAsunto[0];
            n214CorreosAsunto = P00312_n214CorreosAsunto[0];
            A215CorreosBody = P00312_A215CorreosBody[0];
            n215CorreosBody = P00312_n215CorreosBody[0];
            A224CorreosPie = P00312_A224CorreosPie[0];
            n224CorreosPie = P00312_n224CorreosPie[0];
            // The message is cleared here. Each file's mail below sets its To addresses back to
            // this main recipient before adding its method's own.
            AV40MailMsg.Clear();
            // The main recipient is added only when its name is non-blank; the test is on the
            // name, not on the address.
            if ( StringUtil.RTrim( A223CorreosParaName) != "" )
            {
               AV41mailRecipient.Address = StringUtil.Trim( A222CorreosParaMail);
               AV41mailRecipient.Name = StringUtil.Trim( A223CorreosParaName);
               AV40MailMsg.To.Add(AV41mailRecipient);
            }
            // Each copy address is added only when non-blank and uses the address as its display
            // name. Up to six CC entries can be added. CC is not cleared again later, so these CC
            // entries go out with every mail sent in this run.
            if ( StringUtil.RTrim( A220CorreosCopiaUno) != "" )
            {
               AV41mailRecipient.Address = StringUtil.Trim( A220CorreosCopiaUno);
               AV41mailRecipient.Name = StringUtil.Trim( A220CorreosCopiaUno);
               AV40MailMsg.CC.Add(AV41mailRecipient);
            }
            if ( StringUtil.RTrim( A216CorreosCopiaDos) != "" )
            {
               AV41mailRecipient.Address = StringUtil.Trim( A216CorreosCopiaDos);
               AV41mailRecipient.Name = StringUtil.Trim( A216CorreosCopiaDos);
               AV40MailMsg.CC.Add(AV41mailRecipient);
            }
            if ( StringUtil.RTrim( A218CorreosCopiaTres) != "" )
            {
               AV41mailRecipient.Address = StringUtil.Trim( A218CorreosCopiaTres);
               AV41mailRecipient.Name = StringUtil.Trim( A218CorreosCopiaTres);
               AV40MailMsg.CC.Add(AV41mailRecipient);
            }
            if ( StringUtil.RTrim( A221CorreosCopiaUnoN) != "" )
            {
               AV41mailRecipient.Address = StringUtil.Trim( A221CorreosCopiaUnoN);
               AV41mailRecipient.Name = StringUtil.Trim( A221CorreosCopiaUnoN);
               AV40MailMsg.CC.Add(AV41mailRecipient);
            }
            if ( StringUtil.RTrim( A217CorreosCopiaDosN) != "" )
            {
               AV41mailRecipient.Address = StringUtil.Trim( A217CorreosCopiaDosN);
               AV41mailRecipient.Name = StringUtil.Trim( A217CorreosCopiaDosN);
               AV40MailMsg.CC.Add(AV41mailRecipient);
            }
            if ( StringUtil.RTrim( A219CorreosCopiaTresN) != "" )
            {
               AV41mailRecipient.Address = StringUtil.Trim( A219CorreosCopiaTresN);
               AV41mailRecipient.Name = StringUtil.Trim( A219CorreosCopiaTresN);
               AV40MailMsg.CC.Add(AV41mailRecipient);
            }
            // Subject, body and footer are copied into AV fields because every mail built later
            // for a file takes its text from them.
            AV16CorreosAsunto = A214CorreosAsunto;
            AV17CorreosBody = A215CorreosBody;
            AV18CorreosPie = A224CorreosPie;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         /* Using cursor P00313 */
         pr_default.execute(1, new Object[] {AV112tbcountry, AV45ParCodigo});
         // As with the mail cursor, only the first parameter row for the country and parameter
         // code is used. With no row, the AV parameter fields keep their earlier values.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A179tbCountry = P00313_A179tbCountry[0];
            A240ParCodigo = P00313_A240ParCodigo[0];
            A241ParRutaLectura = P00313_A241ParRutaLectura[0];
            n241ParRutaLectura = P00313_n241ParRutaLectura[0];
            A248ParRutaProceso = P00313_A248ParRutaProceso[0];
            n248ParRutaProceso = P00313_n248ParRutaProceso[0];
            A254ParFTPServer = P00313_A254ParFTPServer[0];
            n254ParFTPServer = P00313_n254ParFTPServer[0];
            A255ParFTPUser = P00313_A255ParFTPUser[0];
            n255ParFTPUser = P00313_n255ParFTPUser[0];
            A256ParFTPPasswd = P00313_A256ParFTPPasswd[0];
            n256ParFTPPasswd = P00313_n256ParFTPPasswd[0];
            A367ParFTPRuta = P00313_A367ParFTPRuta[0];
            n367ParFTPRuta = P00313_n367ParFTPRuta[0];
            A369ParFTPRutaDestino = P00313_A369ParFTPRutaDestino[0];
            n369ParFTPRutaDestino = P00313_n369ParFTPRutaDestino[0];
            A368ParFTPRutaOrigen = P00313_A368ParFTPRutaOrigen[0];
            n368ParFTPRutaOrigen = P00313_n368ParFTPRutaOrigen[0];
            A370ParUsaFTP = P00313_A370ParUsaFTP[0];
            n370ParUsaFTP = P00313_n370ParUsaFTP[0];
            A371ParUsaWS = P00313_A371ParUsaWS[0];
            n371ParUsaWS = P00313_n371ParUsaWS[0];
            A374ParLocHost = P00313_A374ParLocHost[0];
            n374ParLocHost = P00313_n374ParLocHost[0];
            A375ParLocBaseUrl = P00313_A375ParLocBaseUrl[0];
            n375ParLocBaseUrl = P00313_n375ParLocBaseUrl[0];
            A376ParLocTimeOut = P00313_A376ParLocTimeOut[0];
            n376ParLocTimeOut = P00313_n376ParLocTimeOut[0];
            A529ParProxyHost = P00313_A529ParProxyHost[0];
            n529ParProxyHost = P00313_n529ParProxyHost[0];
            A530ParProxyPort = P00313_A530ParProxyPort[0];
            n530ParProxyPort = P00313_n530ParProxyPort[0];
            AV58ParRutaLectura = A241ParRutaLectura;
            AV59ParRutaProceso = A248ParRutaProceso;
            AV50ParFTPServer = A254ParFTPServer;
            AV51ParFTPUser = A255ParFTPUser;
            AV46ParFTPPasswd = A256ParFTPPasswd;
            AV47ParFTPRuta = A367ParFTPRuta;
            AV48ParFTPRutaDestino = A369ParFTPRutaDestino;
            AV49ParFTPRutaOrigen = A368ParFTPRutaOrigen;
            AV60ParUsaFTP = A370ParUsaFTP;
            AV61ParUsaWS = A371ParUsaWS;
            AV53ParLocHost = A374ParLocHost;
            AV52ParLocBaseUrl = A375ParLocBaseUrl;
            AV54ParLocTimeOut = A376ParLocTimeOut;
            AV56parProxyHost = A529ParProxyHost;
            AV57parProxyPort = A530ParProxyPort;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         // The value must equal "N" exactly to scan the local directory. Any other value, blank
         // included, goes to S241 instead.
         if ( StringUtil.StrCmp(AV60ParUsaFTP, "N") == 0 )
         {
            // With a blank read path, no directory scan happens and nothing is copied.
            if ( StringUtil.RTrim( AV58ParRutaLectura) != "" )
            {
               AV31DirectoryLectura.Source = AV58ParRutaLectura;
               AV128GXV1 = AV31DirectoryLectura.GetFiles("");
               AV129GXV2 = 1;
               // The file collection is indexed from 1 up to ItemCount inclusive.
               while ( AV129GXV2 <= AV128GXV1.ItemCount )
               {
                  AV35File = AV128GXV1.Item(AV129GXV2);
                  AV12ArchivoNombre = AV35File.GetName();
                  // If S231 sets returnInSub, the whole procedure stops here and any files left in
                  // the directory are not handled in this run.
                  S231 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  // The method code is upper-cased so that lower-case codes match the comparisons
                  // in the next line.
                  AV55ParMetodo = StringUtil.Upper( AV55ParMetodo);
                  // A file is copied only when AV8ArchivoProcesado is 1 and the method is one of
                  // the nine listed codes. Other files stay in the read directory untouched.
                  if ( AV8ArchivoProcesado == 1 && ( ( StringUtil.StrCmp(AV55ParMetodo, "AV") == 0 ) || ( StringUtil.StrCmp(AV55ParMetodo, "TI") == 0 ) || ( StringUtil.StrCmp(AV55ParMetodo, "VI") == 0 ) || ( StringUtil.StrCmp(AV55ParMetodo, "DO") == 0 ) || ( StringUtil.StrCmp(AV55ParMetodo, "MO") == 0 ) || ( StringUtil.StrCmp(AV55ParMetodo, "DL") == 0 ) || ( StringUtil.StrCmp(AV55ParMetodo, "DR") == 0 ) || ( StringUtil.StrCmp(AV55ParMetodo, "DS") == 0 ) || ( StringUtil.StrCmp(AV55ParMetodo, "IR") == 0 ) ) )
                  {
                     // The destination is a plain concatenation, so the process path must end with
                     // its separator. For example, "C:\proc\" plus "a.xml" gives "C:\proc\a.xml",
                     // but "C:\proc" would give "C:\proca.xml".
                     AV29Destino = StringUtil.Trim( AV59ParRutaProceso) + StringUtil.Trim( AV12ArchivoNombre);
                     AV35File.Copy(AV29Destino);
                     // The file is registered with the method code as the fourth argument and 0 as
                     // the last. The second registration, after processing, passes AV36Filename
                     // and 1 instead.
                     new cargaarchivossinprocesar(context ).execute(  AV112tbcountry,  AV12ArchivoNombre,  AV55ParMetodo,  "",  0) ;
                  }
                  AV129GXV2 = (int)(AV129GXV2+1);
               }
            }
         }
         else
         {
            S241 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         /* Using cursor P00314 */
         pr_default.execute(2, new Object[] {AV112tbcountry});
         // Unlike the first two cursors, this loop does not break and moves on with readNext, so
         // it handles every file row returned for the country.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A247ArchivoProcesado = P00314_A247ArchivoProcesado[0];
            n247ArchivoProcesado = P00314_n247ArchivoProcesado[0];
            A250ArchivoCountry = P00314_A250ArchivoCountry[0];
            n250ArchivoCountry = P00314_n250ArchivoCountry[0];
            A246ArchivoNombre = P00314_A246ArchivoNombre[0];
            n246ArchivoNombre = P00314_n246ArchivoNombre[0];
            A245ArchivosLinea = P00314_A245ArchivosLinea[0];
            AV12ArchivoNombre = StringUtil.Trim( A246ArchivoNombre);
            S231 ();
            if ( returnInSub )
            {
               // Cursor 2 is still open on every early exit inside this loop, so each exit closes
               // it before cleanup.
               pr_default.close(2);
               this.cleanup();
               if (true) return;
            }
            // The code is upper-cased again because this file row came from the table, not from
            // the directory scan.
            AV55ParMetodo = StringUtil.Upper( AV55ParMetodo);
            S111 ();
            if ( returnInSub )
            {
               pr_default.close(2);
               this.cleanup();
               if (true) return;
            }
            // S111 resets this value to 0 before its lookup, so a method with no schedule row is
            // still processed. Only a row with a non-zero value skips the file.
            if ( AV74SchDetiene == 0 )
            {
               if ( AV8ArchivoProcesado == 1 && ( ( StringUtil.StrCmp(AV55ParMetodo, "AV") == 0 ) || ( StringUtil.StrCmp(AV55ParMetodo, "TI") == 0 ) || ( StringUtil.StrCmp(AV55ParMetodo, "VI") == 0 ) || ( StringUtil.StrCmp(AV55ParMetodo, "DO") == 0 ) || ( StringUtil.StrCmp(AV55ParMetodo, "MO") == 0 ) || ( StringUtil.StrCmp(AV55ParMetodo, "DL") == 0 ) || ( StringUtil.StrCmp(AV55ParMetodo, "DR") == 0 ) || ( StringUtil.StrCmp(AV55ParMetodo, "DS") == 0 ) || ( StringUtil.StrCmp(AV55ParMetodo, "IR") == 0 ) ) )
               {
                  // The file is expected in the processing path, whichever way it arrived there.
                  // Only the exact value "S" triggers S251 first.
                  AV29Destino = StringUtil.Trim( AV59ParRutaProceso) + StringUtil.Trim( AV12ArchivoNombre);
                  if ( StringUtil.StrCmp(AV60ParUsaFTP, "S") == 0 )
                  {
                     S251 ();
                     if ( returnInSub )
                     {
                        pr_default.close(2);
                        this.cleanup();
                        if (true) return;
                     }
                  }
                  // The same file object is pointed at the processing copy, so Exists and the
                  // later Delete act on that path, not on the read-directory file.
                  AV35File.Source = StringUtil.Trim( AV29Destino);
                  if ( AV35File.Exists() )
                  {
                     // When the copy does not exist, the file row is skipped with no message, no
                     // mail and no output file.
                     GX_msglist.addItem(AV29Destino);
                     // The file is opened with a record length of 1025. Each line is read as text
                     // of up to 1024 characters. The first dfrnext call reads the first line before
                     // the loop starts.
                     AV37i = context.FileIOInstance.dfropen( AV29Destino, 1025, "", "", "UTF-8");
                     AV37i = context.FileIOInstance.dfrnext();
                     AV115TextoXml = "";
                     while ( AV37i == 0 )
                     {
                        // The status of dfrgtxt is stored but overwritten by the next dfrnext, so
                        // only dfrnext decides when the loop ends.
                        GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV62Paso, 1024);
                        AV37i = GXt_int1;
                        // Lines are joined with no separator between them, and every "&" becomes
                        // "|". For example, lines "a&b" and "c" give "a|bc".
                        AV115TextoXml = AV115TextoXml + StringUtil.StringReplace( AV62Paso, "&", "|");
                        AV37i = context.FileIOInstance.dfrnext();
                     }
                     AV37i = context.FileIOInstance.dfrclose();
                     // The service location is looked up by name, then its host, base URL and
                     // timeout are overridden with values from the parameter row. Every dispatched
                     // routine uses these values.
                     AV39location = SoapParm.getlocation(context, "Bravarex");
                     AV39location.Host = StringUtil.Trim( AV53ParLocHost);
                     AV39location.BaseUrl = StringUtil.Trim( AV52ParLocBaseUrl);
                     AV39location.Timeout = AV54ParLocTimeOut;
                     AV39location.CancelOnError = 2;
                     // At most one routine runs per file, picked by exact match on the upper-cased
                     // code. Each routine can end the whole procedure through returnInSub.
                     if ( StringUtil.StrCmp(AV55ParMetodo, "MO") == 0 )
                     {
                        S131 ();
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           this.cleanup();
                           if (true) return;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV55ParMetodo, "DL") == 0 )
                     {
                        S141 ();
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           this.cleanup();
                           if (true) return;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV55ParMetodo, "AV") == 0 )
                     {
                        S151 ();
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           this.cleanup();
                           if (true) return;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV55ParMetodo, "TI") == 0 )
                     {
                        S161 ();
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           this.cleanup();
                           if (true) return;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV55ParMetodo, "VI") == 0 )
                     {
                        S171 ();
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           this.cleanup();
                           if (true) return;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV55ParMetodo, "DO") == 0 )
                     {
                        S181 ();
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           this.cleanup();
                           if (true) return;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV55ParMetodo, "DR") == 0 )
                     {
                        S221 ();
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           this.cleanup();
                           if (true) return;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV55ParMetodo, "DS") == 0 )
                     {
                        S211 ();
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           this.cleanup();
                           if (true) return;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV55ParMetodo, "IR") == 0 )
                     {
                        S201 ();
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           this.cleanup();
                           if (true) return;
                        }
                     }
                     // The file is registered a second time, now with 1 as the last argument.
                     new cargaarchivossinprocesar(context ).execute(  AV112tbcountry,  AV12ArchivoNombre,  AV36Filename,  "",  1) ;
                     // This deletes the processing copy, since the file object was pointed at
                     // AV29Destino above.
                     AV35File.Delete();
                     // A mail is built only when the file produced non-blank text. The body is the
                     // stored body, then "<br> -MO- <br>" for method MO, then "FileName : " with
                     // the name, the trimmed text, "<br>" and the footer.
                     if ( StringUtil.RTrim( AV115TextoXml) != "" )
                     {
                        AV40MailMsg.Subject = AV16CorreosAsunto;
                        AV40MailMsg.HTMLText = AV17CorreosBody;
                        AV40MailMsg.HTMLText = AV40MailMsg.HTMLText + "<br> -" + AV55ParMetodo + "- <br>";
                        AV40MailMsg.HTMLText = AV40MailMsg.HTMLText + "FileName : " + AV36Filename + "<br>";
                        AV40MailMsg.HTMLText = AV40MailMsg.HTMLText + StringUtil.Trim( AV115TextoXml);
                        AV40MailMsg.HTMLText = AV40MailMsg.HTMLText + "<br>";
                        AV40MailMsg.HTMLText = AV40MailMsg.HTMLText + AV18CorreosPie;
                        // The To addresses go back to the template's main recipient, then S121 adds
                        // the method's own before the message is handed to erpenviocorreos.
                        AV40MailMsg.To.Clear();
                        // This reuses the mail row fields read by the first cursor at the start.
                        // The same name-not-blank test decides whether the main recipient is
                        // added.
                        if ( StringUtil.RTrim( A223CorreosParaName) != "" )
                        {
                           AV41mailRecipient.Address = StringUtil.Trim( A222CorreosParaMail);
                           AV41mailRecipient.Name = StringUtil.Trim( A223CorreosParaName);
                           AV40MailMsg.To.Add(AV41mailRecipient);
                        }
                        S121 ();
                        if ( returnInSub )
                        {
                           pr_default.close(2);
                           this.cleanup();
                           if (true) return;
                        }
                        // All four arguments are passed by ref, so any values erpenviocorreos
                        // assigns to the country, mail code or message carry over to the files
                        // that follow.
                        new erpenviocorreos(context ).execute(  ref AV112tbcountry,  ref AV9CorreosCodigo,  ref AV40MailMsg,  ref AV32error) ;
                     }
                     AV34fecha = Gx_date;
                     // The output name is the method code, then the date text with its slashes
                     // removed, then the time with colons turned into dots, then ".txt.xml". For
                     // example, a time of "14:05:09" adds "14.05.09".
                     AV13archivoXML = StringUtil.Trim( AV55ParMetodo) + StringUtil.StringReplace( context.localUtil.DToC( AV34fecha, 2, "/"), "/", "") + StringUtil.StringReplace( Gx_time, ":", ".") + ".txt.xml";
                     // Hyphens are removed from the whole name, and the processing path is put in
                     // front by plain concatenation.
                     AV13archivoXML = StringUtil.Trim( AV59ParRutaProceso) + StringUtil.StringReplace( AV13archivoXML, "-", "");
                     AV37i = context.FileIOInstance.dfwopen( AV13archivoXML, "", "", 0, "UTF-8");
                     AV37i = context.FileIOInstance.dfwnext();
                     // The text is written in pieces of width 250. LinesWrap gives the number of
                     // pieces and GetLineWrap gives piece j. The count is held in a short, so this
                     // holds for up to 32767 pieces.
                     AV42nlin = (short)(LVCharUtil.LinesWrap( AV116TextoXmlArc, 250m));
                     AV38j = 1;
                     while ( AV38j <= AV42nlin )
                     {
                        AV117txt = LVCharUtil.GetLineWrap( AV116TextoXmlArc, (int)(AV38j), 250);
                        AV37i = context.FileIOInstance.dfwptxt( AV117txt, 250);
                        AV37i = context.FileIOInstance.dfwnext();
                        AV38j = (short)(AV38j+1);
                     }
                     AV37i = context.FileIOInstance.dfwclose();
                  }
               }
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         this.cleanup();
      }

      /// <summary>
      /// Finds the schedule row for the current country and method code. It sets the defaults
      /// first, so a missing row leaves prefix "NoEnviado" and a stop value of 0. Only the first
      /// matching row is used.
      /// </summary>
      protected void S111( )
      {
         /* 'SCHMETODO' Routine */
         returnInSub = false;
         AV99SchPrefijo = "NoEnviado";
         AV74SchDetiene = 0;
         /* Using cursor P00315 */
         pr_default.execute(3, new Object[] {AV112tbcountry, AV55ParMetodo});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A505SchMetodo = P00315_A505SchMetodo[0];
            A179tbCountry = P00315_A179tbCountry[0];
            A509SchPrefijo = P00315_A509SchPrefijo[0];
            n509SchPrefijo = P00315_n509SchPrefijo[0];
            A513SchDetiene = P00315_A513SchDetiene[0];
            n513SchDetiene = P00315_n513SchDetiene[0];
            // The previous stop value is kept in OV74SchDetiene before the row's value replaces
            // it.
            OV74SchDetiene = AV74SchDetiene;
            // The prefix and stop value are copied without checking their null flags.
            AV99SchPrefijo = A509SchPrefijo;
            AV74SchDetiene = A513SchDetiene;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Adds up to two To recipients from the first schedule row for the country and method, each
      /// with the address as its name. With no row, nothing is added and the To list stays as
      /// executePrivate left it.
      /// </summary>
      protected void S121( )
      {
         /* 'CORREOSMETODO' Routine */
         returnInSub = false;
         /* Using cursor P00316 */
         pr_default.execute(4, new Object[] {AV112tbcountry, AV55ParMetodo});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A505SchMetodo = P00316_A505SchMetodo[0];
            A179tbCountry = P00316_A179tbCountry[0];
            A510SchCorreo1 = P00316_A510SchCorreo1[0];
            n510SchCorreo1 = P00316_n510SchCorreo1[0];
            A511SchCorreo2 = P00316_A511SchCorreo2[0];
            n511SchCorreo2 = P00316_n511SchCorreo2[0];
            // Blank addresses are skipped, so a row with both blank adds nothing.
            if ( StringUtil.RTrim( A510SchCorreo1) != "" )
            {
               AV41mailRecipient.Address = StringUtil.Trim( A510SchCorreo1);
               AV41mailRecipient.Name = StringUtil.Trim( A510SchCorreo1);
               AV40MailMsg.To.Add(AV41mailRecipient);
            }
            if ( StringUtil.RTrim( A511SchCorreo2) != "" )
            {
               AV41mailRecipient.Address = StringUtil.Trim( A511SchCorreo2);
               AV41mailRecipient.Name = StringUtil.Trim( A511SchCorreo2);
               AV40MailMsg.To.Add(AV41mailRecipient);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
      }

   }

}
