/*
 * Handles one server request for a web form that edits a parameters record identified by a country
 * value and a numeric code. UserMain goes through standaloneStartup, which restores request state,
 * disables the standard buttons, sets enablement and then dispatches the posted event through
 * Process. UserMainFullajax wraps the same path with environment and transaction setup before it
 * and drawing and closing hidden fields after it. On a POST, saved (Z-prefixed) values and hidden
 * fields are read back and edited inputs are range-checked into A-prefixed fields, each with an
 * n-prefixed null flag. Two hashes over protected hidden values are then verified, and the request
 * is answered with 403 if either fails. Any other request picks a display or editing mode and
 * loads the record by key.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web;
   using System.Web.UI;
   using System.Web.SessionState;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Encryption;
   public partial class erpparametros : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Entry point for a normal request; all of its work is delegated to standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup();
      }

      /// <summary>
      /// Environment and transaction setup run before the request is read, and Draw and
      /// SendCloseFormHiddens run only after UserMain has processed any event, so the rendered form
      /// reflects what the handlers changed.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Request state is restored first so the button and enablement steps see the mode and values
      /// it set; the posted event is dispatched last, after everything it works on is loaded.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1 ;
         // Defaults are assigned before anything is read from the request, so a field the request
         // does not supply keeps its default value.
         assign_properties_default( ) ;
         // A POST is a round trip of an already rendered form, so saved values, edited inputs and
         // integrity hashes are read; any other method is treated as a first load.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z179tbCountry = cgiGet( "Z179tbCountry") ;
            // Z fields hold the values as they were when the form was sent, carried back in hidden
            // inputs; numbers are parsed by CToN with "," and "." as separators and then cast to
            // the field's type.
            Z240ParCodigo = (short)(context.localUtil.CToN( cgiGet( "Z240ParCodigo"), ",", ".")) ;
            Z366ParDescripcion = cgiGet( "Z366ParDescripcion") ;
            // Each text null flag is derived from the current A value, not from the Z value just
            // read: it is true when trimming trailing spaces leaves an empty string, so "   "
            // gives true and "x " gives false.
            n366ParDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A366ParDescripcion)) ? true : false) ;
            Z241ParRutaLectura = cgiGet( "Z241ParRutaLectura") ;
            n241ParRutaLectura = (String.IsNullOrEmpty(StringUtil.RTrim( A241ParRutaLectura)) ? true : false) ;
            Z248ParRutaProceso = cgiGet( "Z248ParRutaProceso") ;
            n248ParRutaProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A248ParRutaProceso)) ? true : false) ;
            Z254ParFTPServer = cgiGet( "Z254ParFTPServer") ;
            n254ParFTPServer = (String.IsNullOrEmpty(StringUtil.RTrim( A254ParFTPServer)) ? true : false) ;
            Z255ParFTPUser = cgiGet( "Z255ParFTPUser") ;
            n255ParFTPUser = (String.IsNullOrEmpty(StringUtil.RTrim( A255ParFTPUser)) ? true : false) ;
            Z256ParFTPPasswd = cgiGet( "Z256ParFTPPasswd") ;
            n256ParFTPPasswd = (String.IsNullOrEmpty(StringUtil.RTrim( A256ParFTPPasswd)) ? true : false) ;
            Z367ParFTPRuta = cgiGet( "Z367ParFTPRuta") ;
            n367ParFTPRuta = (String.IsNullOrEmpty(StringUtil.RTrim( A367ParFTPRuta)) ? true : false) ;
            Z368ParFTPRutaOrigen = cgiGet( "Z368ParFTPRutaOrigen") ;
            n368ParFTPRutaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A368ParFTPRutaOrigen)) ? true : false) ;
            Z369ParFTPRutaDestino = cgiGet( "Z369ParFTPRutaDestino") ;
            n369ParFTPRutaDestino = (String.IsNullOrEmpty(StringUtil.RTrim( A369ParFTPRutaDestino)) ? true : false) ;
            Z370ParUsaFTP = cgiGet( "Z370ParUsaFTP") ;
            Z371ParUsaWS = cgiGet( "Z371ParUsaWS") ;
            Z374ParLocHost = cgiGet( "Z374ParLocHost") ;
            n374ParLocHost = (String.IsNullOrEmpty(StringUtil.RTrim( A374ParLocHost)) ? true : false) ;
            Z375ParLocBaseUrl = cgiGet( "Z375ParLocBaseUrl") ;
            n375ParLocBaseUrl = (String.IsNullOrEmpty(StringUtil.RTrim( A375ParLocBaseUrl)) ? true : false) ;
            Z785ParLocBaseUrlTokens = cgiGet( "Z785ParLocBaseUrlTokens") ;
            n785ParLocBaseUrlTokens = (String.IsNullOrEmpty(StringUtil.RTrim( A785ParLocBaseUrlTokens)) ? true : false) ;
            Z376ParLocTimeOut = (short)(context.localUtil.CToN( cgiGet( "Z376ParLocTimeOut"), ",", ".")) ;
            // Numeric null flags treat zero as null, so a timeout of 0 is flagged as null rather
            // than stored as a value.
            n376ParLocTimeOut = ((0==A376ParLocTimeOut) ? true : false) ;
            Z787ParLocSecurity = (short)(context.localUtil.CToN( cgiGet( "Z787ParLocSecurity"), ",", ".")) ;
            n787ParLocSecurity = ((0==A787ParLocSecurity) ? true : false) ;
            Z788ParLocUsuario = cgiGet( "Z788ParLocUsuario") ;
            n788ParLocUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A788ParLocUsuario)) ? true : false) ;
            Z786ParLocClave = cgiGet( "Z786ParLocClave") ;
            n786ParLocClave = (String.IsNullOrEmpty(StringUtil.RTrim( A786ParLocClave)) ? true : false) ;
            Z529ParProxyHost = cgiGet( "Z529ParProxyHost") ;
            n529ParProxyHost = (String.IsNullOrEmpty(StringUtil.RTrim( A529ParProxyHost)) ? true : false) ;
            Z530ParProxyPort = (int)(context.localUtil.CToN( cgiGet( "Z530ParProxyPort"), ",", ".")) ;
            n530ParProxyPort = ((0==A530ParProxyPort) ? true : false) ;
            Z540ParStockIdeal = context.localUtil.CToN( cgiGet( "Z540ParStockIdeal"), ",", ".") ;
            n540ParStockIdeal = ((Convert.ToDecimal(0)==A540ParStockIdeal) ? true : false) ;
            Z549ParRutsmsg = cgiGet( "Z549ParRutsmsg") ;
            n549ParRutsmsg = (String.IsNullOrEmpty(StringUtil.RTrim( A549ParRutsmsg)) ? true : false) ;
            Z587ParWsSigna = (short)(context.localUtil.CToN( cgiGet( "Z587ParWsSigna"), ",", ".")) ;
            // Proxy host, proxy port and the message path have no input control here; they are
            // first copied from their Z hidden inputs and then replaced from PARPROXYHOST,
            // PARPROXYPORT and PARRUTSMSG further down, so the later read is the one kept.
            A529ParProxyHost = cgiGet( "Z529ParProxyHost") ;
            n529ParProxyHost = false ;
            n529ParProxyHost = (String.IsNullOrEmpty(StringUtil.RTrim( A529ParProxyHost)) ? true : false) ;
            A530ParProxyPort = (int)(context.localUtil.CToN( cgiGet( "Z530ParProxyPort"), ",", ".")) ;
            n530ParProxyPort = false ;
            n530ParProxyPort = ((0==A530ParProxyPort) ? true : false) ;
            A549ParRutsmsg = cgiGet( "Z549ParRutsmsg") ;
            n549ParRutsmsg = false ;
            n549ParRutsmsg = (String.IsNullOrEmpty(StringUtil.RTrim( A549ParRutsmsg)) ? true : false) ;
            // Confirmation and modification state, the mode, a grid row count, the key variable
            // and the screen flag all come back as hidden fields and are parsed like the other
            // numbers.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", ".")) ;
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", ".")) ;
            Gx_mode = cgiGet( "Mode") ;
            nRC_GXsfl_169 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_169"), ",", ".")) ;
            AV7ParCodigo = (short)(context.localUtil.CToN( cgiGet( "vPARCODIGO"), ",", ".")) ;
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", ".")) ;
            A529ParProxyHost = cgiGet( "PARPROXYHOST") ;
            n529ParProxyHost = (String.IsNullOrEmpty(StringUtil.RTrim( A529ParProxyHost)) ? true : false) ;
            A530ParProxyPort = (int)(context.localUtil.CToN( cgiGet( "PARPROXYPORT"), ",", ".")) ;
            n530ParProxyPort = ((0==A530ParProxyPort) ? true : false) ;
            A549ParRutsmsg = cgiGet( "PARRUTSMSG") ;
            n549ParRutsmsg = (String.IsNullOrEmpty(StringUtil.RTrim( A549ParRutsmsg)) ? true : false) ;
            /* Read variables values. */
            A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname)) ;
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            // The posted code must lie between 0 and 9999. For example, "42" is stored as 42,
            // while "12345" or "-1" queues GXM_badnum on PARCODIGO, sets AnyError and wbErr, moves
            // focus to the code input and stores 0.
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARCODIGO");
               AnyError = 1 ;
               GX_FocusControl = edtParCodigo_Internalname ;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true ;
               A240ParCodigo = 0 ;
               // LTrimStr formats the value with width 4 and no decimals.
               AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
            }
            else
            {
               A240ParCodigo = (short)(context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", ".")) ;
               AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
            }
            // For plain text inputs, the null flag is cleared, the value is assigned and then the
            // flag is recomputed, so an empty or blank input always ends up flagged null.
            A366ParDescripcion = cgiGet( edtParDescripcion_Internalname) ;
            n366ParDescripcion = false ;
            AssignAttri("", false, "A366ParDescripcion", A366ParDescripcion);
            n366ParDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A366ParDescripcion)) ? true : false) ;
            A241ParRutaLectura = cgiGet( edtParRutaLectura_Internalname) ;
            n241ParRutaLectura = false ;
            AssignAttri("", false, "A241ParRutaLectura", A241ParRutaLectura);
            n241ParRutaLectura = (String.IsNullOrEmpty(StringUtil.RTrim( A241ParRutaLectura)) ? true : false) ;
            A248ParRutaProceso = cgiGet( edtParRutaProceso_Internalname) ;
            n248ParRutaProceso = false ;
            AssignAttri("", false, "A248ParRutaProceso", A248ParRutaProceso);
            n248ParRutaProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A248ParRutaProceso)) ? true : false) ;
            // The ideal stock must lie between 0 and 999.99; 999.99 passes, while 1000 fails and
            // leaves the field at 0. Values are formatted with 6 digits and 2 decimals.
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtParStockIdeal_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtParStockIdeal_Internalname), ",", ".") <= 999.99m ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARSTOCKIDEAL");
               AnyError = 1 ;
               GX_FocusControl = edtParStockIdeal_Internalname ;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true ;
               A540ParStockIdeal = 0 ;
               n540ParStockIdeal = false ;
               AssignAttri("", false, "A540ParStockIdeal", StringUtil.LTrimStr( A540ParStockIdeal, 6, 2));
            }
            else
            {
               A540ParStockIdeal = context.localUtil.CToN( cgiGet( edtParStockIdeal_Internalname), ",", ".") ;
               n540ParStockIdeal = false ;
               AssignAttri("", false, "A540ParStockIdeal", StringUtil.LTrimStr( A540ParStockIdeal, 6, 2));
            }
            // This runs after either branch and overrides the false set inside it, so both a
            // rejected input (stored as 0) and a posted 0 end up flagged null.
            n540ParStockIdeal = ((Convert.ToDecimal(0)==A540ParStockIdeal) ? true : false) ;
            cmbParWsSigna.Name = cmbParWsSigna_Internalname ;
            cmbParWsSigna.CurrentValue = cgiGet( cmbParWsSigna_Internalname) ;
            // The combo value is parsed with NumberUtil.Val using "." as the decimal point and
            // formatted as a single digit; its null flag stays false whatever was posted.
            A587ParWsSigna = (short)(NumberUtil.Val( cgiGet( cmbParWsSigna_Internalname), ".")) ;
            n587ParWsSigna = false ;
            AssignAttri("", false, "A587ParWsSigna", StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
            A254ParFTPServer = cgiGet( edtParFTPServer_Internalname) ;
            n254ParFTPServer = false ;
            AssignAttri("", false, "A254ParFTPServer", A254ParFTPServer);
            n254ParFTPServer = (String.IsNullOrEmpty(StringUtil.RTrim( A254ParFTPServer)) ? true : false) ;
            A374ParLocHost = cgiGet( edtParLocHost_Internalname) ;
            n374ParLocHost = false ;
            AssignAttri("", false, "A374ParLocHost", A374ParLocHost);
            n374ParLocHost = (String.IsNullOrEmpty(StringUtil.RTrim( A374ParLocHost)) ? true : false) ;
            A255ParFTPUser = cgiGet( edtParFTPUser_Internalname) ;
            n255ParFTPUser = false ;
            AssignAttri("", false, "A255ParFTPUser", A255ParFTPUser);
            n255ParFTPUser = (String.IsNullOrEmpty(StringUtil.RTrim( A255ParFTPUser)) ? true : false) ;
            A375ParLocBaseUrl = cgiGet( edtParLocBaseUrl_Internalname) ;
            n375ParLocBaseUrl = false ;
            AssignAttri("", false, "A375ParLocBaseUrl", A375ParLocBaseUrl);
            n375ParLocBaseUrl = (String.IsNullOrEmpty(StringUtil.RTrim( A375ParLocBaseUrl)) ? true : false) ;
            A256ParFTPPasswd = cgiGet( edtParFTPPasswd_Internalname) ;
            n256ParFTPPasswd = false ;
            AssignAttri("", false, "A256ParFTPPasswd", A256ParFTPPasswd);
            n256ParFTPPasswd = (String.IsNullOrEmpty(StringUtil.RTrim( A256ParFTPPasswd)) ? true : false) ;
            A785ParLocBaseUrlTokens = cgiGet( edtParLocBaseUrlTokens_Internalname) ;
            n785ParLocBaseUrlTokens = false ;
            AssignAttri("", false, "A785ParLocBaseUrlTokens", A785ParLocBaseUrlTokens);
            n785ParLocBaseUrlTokens = (String.IsNullOrEmpty(StringUtil.RTrim( A785ParLocBaseUrlTokens)) ? true : false) ;
            A367ParFTPRuta = cgiGet( edtParFTPRuta_Internalname) ;
            n367ParFTPRuta = false ;
            AssignAttri("", false, "A367ParFTPRuta", A367ParFTPRuta);
            n367ParFTPRuta = (String.IsNullOrEmpty(StringUtil.RTrim( A367ParFTPRuta)) ? true : false) ;
            // The timeout follows the same pattern as the code: accepted from 0 to 9999, otherwise
            // GXM_badnum on PARLOCTIMEOUT and a stored 0.
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtParLocTimeOut_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtParLocTimeOut_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARLOCTIMEOUT");
               AnyError = 1 ;
               GX_FocusControl = edtParLocTimeOut_Internalname ;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true ;
               A376ParLocTimeOut = 0 ;
               n376ParLocTimeOut = false ;
               AssignAttri("", false, "A376ParLocTimeOut", StringUtil.LTrimStr( (decimal)(A376ParLocTimeOut), 4, 0));
            }
            else
            {
               A376ParLocTimeOut = (short)(context.localUtil.CToN( cgiGet( edtParLocTimeOut_Internalname), ",", ".")) ;
               n376ParLocTimeOut = false ;
               AssignAttri("", false, "A376ParLocTimeOut", StringUtil.LTrimStr( (decimal)(A376ParLocTimeOut), 4, 0));
            }
            n376ParLocTimeOut = ((0==A376ParLocTimeOut) ? true : false) ;
            // The checkbox counts as 1 only when posted as exactly "1"; any other value, including
            // an absent one, yields 0, which is then flagged null after the branch.
            if ( ! ( ( ( ( StringUtil.StrCmp(cgiGet( chkParLocSecurity_Internalname), "1")==0) ? 1 : 0) >= 0 ) && ( ( ( StringUtil.StrCmp(cgiGet( chkParLocSecurity_Internalname), "1")==0) ? 1 : 0) <= 9 ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "PARLOCSECURITY");
               AnyError = 1 ;
               GX_FocusControl = chkParLocSecurity_Internalname ;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true ;
               A787ParLocSecurity = 0 ;
               n787ParLocSecurity = false ;
               AssignAttri("", false, "A787ParLocSecurity", StringUtil.Str( (decimal)(A787ParLocSecurity), 1, 0));
            }
            else
            {
               A787ParLocSecurity = (short)(StringUtil.StrCmp(cgiGet( chkParLocSecurity_Internalname), "1")==0 ? 1 : 0) ;
               n787ParLocSecurity = false ;
               AssignAttri("", false, "A787ParLocSecurity", StringUtil.Str( (decimal)(A787ParLocSecurity), 1, 0));
            }
            n787ParLocSecurity = ((0==A787ParLocSecurity) ? true : false) ;
            A368ParFTPRutaOrigen = cgiGet( edtParFTPRutaOrigen_Internalname) ;
            n368ParFTPRutaOrigen = false ;
            AssignAttri("", false, "A368ParFTPRutaOrigen", A368ParFTPRutaOrigen);
            n368ParFTPRutaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A368ParFTPRutaOrigen)) ? true : false) ;
            A788ParLocUsuario = cgiGet( edtParLocUsuario_Internalname) ;
            n788ParLocUsuario = false ;
            AssignAttri("", false, "A788ParLocUsuario", A788ParLocUsuario);
            n788ParLocUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A788ParLocUsuario)) ? true : false) ;
            A786ParLocClave = cgiGet( edtParLocClave_Internalname) ;
            n786ParLocClave = false ;
            AssignAttri("", false, "A786ParLocClave", A786ParLocClave);
            n786ParLocClave = (String.IsNullOrEmpty(StringUtil.RTrim( A786ParLocClave)) ? true : false) ;
            A369ParFTPRutaDestino = cgiGet( edtParFTPRutaDestino_Internalname) ;
            n369ParFTPRutaDestino = false ;
            AssignAttri("", false, "A369ParFTPRutaDestino", A369ParFTPRutaDestino);
            n369ParFTPRutaDestino = (String.IsNullOrEmpty(StringUtil.RTrim( A369ParFTPRutaDestino)) ? true : false) ;
            // The two combo flags are kept as the raw posted strings, and their null flags are set
            // false with no emptiness test.
            cmbParUsaFTP.Name = cmbParUsaFTP_Internalname ;
            cmbParUsaFTP.CurrentValue = cgiGet( cmbParUsaFTP_Internalname) ;
            A370ParUsaFTP = cgiGet( cmbParUsaFTP_Internalname) ;
            n370ParUsaFTP = false ;
            AssignAttri("", false, "A370ParUsaFTP", A370ParUsaFTP);
            cmbParUsaWS.Name = cmbParUsaWS_Internalname ;
            cmbParUsaWS.CurrentValue = cgiGet( cmbParUsaWS_Internalname) ;
            A371ParUsaWS = cgiGet( cmbParUsaWS_Internalname) ;
            n371ParUsaWS = false ;
            AssignAttri("", false, "A371ParUsaWS", A371ParUsaWS);
            // The session cookie is decrypted with the server key, and the result is the key used
            // to verify both hashes below.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // The values gathered here must come back unchanged from the client: a fixed salt, the
            // mode formatted with "@!", proxy host, proxy port formatted with "ZZZZ9" and the
            // message path. The posted "hsh" must match their encrypted hash under GXKey.
            forbiddenHiddens = new GXProperties();
            forbiddenHiddens.Add("hshsalt", "hshERPParametros");
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            forbiddenHiddens.Add("ParProxyHost", StringUtil.RTrim( context.localUtil.Format( A529ParProxyHost, "")));
            forbiddenHiddens.Add("ParProxyPort", context.localUtil.Format( (decimal)(A530ParProxyPort), "ZZZZ9"));
            forbiddenHiddens.Add("ParRutsmsg", StringUtil.RTrim( context.localUtil.Format( A549ParRutsmsg, "")));
            hsh = cgiGet( "hsh") ;
            // The check runs only when the code still equals its saved value or the mode is INS.
            // On failure it logs the properties, sets GxWebError and AnyError, writes a minimal
            // 403 page and returns before standaloneNotModal, so no further reading or event
            // handling happens.
            if ( ( ( A240ParCodigo == Z240ParCodigo ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               GXUtil.WriteLogError("erpparametros:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = "403";
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>");
               context.WriteHtmlText( "<h1>403 Forbidden</h1>");
               context.WriteHtmlText( "<p /><hr />");
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               AnyError = 1 ;
               return  ;
            }
            // The second property set stays empty unless the mode is update or delete, in which
            // case it holds the code formatted with "ZZZ9"; "hsh2" is checked against whichever
            // list results.
            forbiddenHiddens2 = new GXProperties();
            if ( IsUpd( )  || IsDlt( ) )
            {
               // In update or delete the code is re-read from its input without the 0 to 9999
               // range check above, so the value hashed is the one actually posted.
               A240ParCodigo = (short)(context.localUtil.CToN( cgiGet( edtParCodigo_Internalname), ",", ".")) ;
               AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
               forbiddenHiddens2.Add("ParCodigo", context.localUtil.Format( (decimal)(A240ParCodigo), "ZZZ9"));
            }
            hsh2 = cgiGet( "hsh2") ;
            // The same conditions and the same 403 response as the first check apply, with the
            // failure logged as a conditional check.
            if ( ( ( A240ParCodigo == Z240ParCodigo ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
            {
               GXUtil.WriteLogError("erpparametros:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
               GxWebError = 1 ;
               context.HttpContext.Response.StatusDescription = "403";
               context.HttpContext.Response.StatusCode = 403;
               context.WriteHtmlText( "<title>403 Forbidden</title>");
               context.WriteHtmlText( "<h1>403 Forbidden</h1>");
               context.WriteHtmlText( "<p /><hr />");
               GXUtil.WriteLog("send_http_error_code " + 403.ToString());
               AnyError = 1 ;
               return  ;
            }
            // Standalone processing outside the modal step runs only once both hash checks have
            // passed.
            standaloneNotModal( ) ;
         }
         else
         {
            // On a first load, standalone processing outside the modal step runs before the first
            // web parameter is examined.
            standaloneNotModal( ) ;
            // A "viewer" request forces display mode, takes the country and code from the URL
            // parameters and looks the record up. Display mode is set again after the lookup, so
            // the viewer always ends in display mode whatever the lookup left in Gx_mode.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP" ;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A179tbCountry = GetPar( "tbCountry");
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               // The code parameter is parsed with "." as the decimal point, so "7" becomes 7.
               A240ParCodigo = (short)(NumberUtil.Val( GetPar( "ParCodigo"), "."));
               AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
               getEqualNoModal( ) ;
               if ( IsUpd( )  || IsDlt( ) )
               {
                  A240ParCodigo = AV7ParCodigo ;
                  AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
               }
               Gx_mode = "DSP" ;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // In display mode, the mode is switched to UPD only so the IsUpd test passes and
               // the code is taken from AV7ParCodigo; the original mode is then restored from
               // sMode21.
               if ( IsDsp( ) )
               {
                  sMode21 = Gx_mode ;
                  Gx_mode = "UPD" ;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  if ( IsUpd( )  || IsDlt( ) )
                  {
                     A240ParCodigo = AV7ParCodigo ;
                     AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
                  }
                  Gx_mode = sMode21 ;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
               standaloneModal( ) ;
               // Outside insert mode the record is fetched by primary key. When it is found and
               // the mode is delete, CONFIRM_0E0 runs, and if it raises no error, focus moves to
               // the enter button.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound21 == 1 )
                  {
                     if ( IsDlt( ) )
                     {
                        CONFIRM_0E0( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_FocusControl = bttBtn_enter_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
                  else
                  {
                     // When no record matches the key, GXM_noinsert is reported against the
                     // country input and AnyError is set.
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                     AnyError = 1 ;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Events are read only from a POST. The first character of the event name is its type: "M"
      /// events are left untouched, and for "E" events a trailing "." marks a standard event. For
      /// example, "EENTER." becomes type "E", then "ENTER." and finally "ENTER", which calls
      /// btn_enter unless the form is in display mode.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Web Panel buttons. */
            sEvt = cgiGet( "_EventName") ;
            EvtGridId = cgiGet( "_EventGridId") ;
            EvtRowId = cgiGet( "_EventRowId") ;
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1) ;
               // Taking the rightmost Len-1 characters strips the leading type character, so
               // "EDELETE." becomes "DELETE.".
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1) ;
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1 ;
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           context.wbHandled = 1 ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1 ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1 ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1 ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1 ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           // Delete, like enter, runs its handler only outside display mode, so a
                           // display-only form ignores both buttons.
                           context.wbHandled = 1 ;
                           if ( ! IsDsp( ) )
                           {
                              btn_delete( ) ;
                           }
                        }
                     }
                     else
                     {
                        // An "E" event without a trailing "." is split so its last four characters
                        // become the type and the rest the name; for example, "FOO0001" gives type
                        // "0001" and name "FOO", and nothing further is done with them here.
                        sEvtType = StringUtil.Right( sEvt, 4) ;
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4)) ;
                     }
                  }
                  // Every event whose type is not "M" is marked handled, including names not
                  // matched above.
                  context.wbHandled = 1 ;
               }
            }
         }
      }

   }

}
