/*
 * Drives one web form that edits a parameters record, keyed by a country value and a short code,
 * together with a grid of file rows holding a line number, file name, extension and method.
 * INITTRN reads the request first. It routes Ajax calls (dyncall, new grid rows and event posts);
 * for a plain page load it takes the country, code and mode from the query string and sets up the
 * session-cookie key, page metadata and focus. The Render methods then write the page head, open a
 * form whose action points back at this page, draw the body and close the form. The closing hidden
 * fields carry the saved Z values and the integrity hashes that a post is checked against. Gx_mode
 * ("INS", "UPD", "DLT" or "DSP") is shared state read by the IsIns, IsUpd, IsDlt and IsDsp tests,
 * the hash builder and the defaulting code. The Initialize and InitAll methods reset attributes
 * and their null flags before a new record or grid row.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class erpparametros : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Does no work of its own: it returns early when GxWebError is already set and otherwise
      /// falls through to the end, so both paths leave the page unchanged.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Request entry set-up: the first parameter decides the request kind, and on a plain page
      /// load that same parameter is the country value, with ParCodigo and Mode read as named
      /// parameters after it.
      /// </summary>
      protected void INITTRN( )
      {
         // Runs before anything else so that control internal names, enabled flags and form
         // defaults exist before later steps read them, such as the focus on
         // edtParCodigo_Internalname.
         initialize_properties( ) ;
         entryPointCalled = false;
         gxfirstwebparm = GetFirstPar( "tbCountry");
         // Keeps the raw first parameter because DecryptAjaxCall may change it; the plain-load
         // branch below restores this raw value so the country is used exactly as received.
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // A dyncall request is validated and handed to dyncall with the next parameter, then
         // returns at once, skipping the cookie key, metadata and focus set-up below.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
            // A failed check sets GxWebError to 1 and returns, so none of the later set-up runs
            // for this request; every other branch handles a failed check the same way.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            dyncall( GetNextPar( )) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griderpparametros_archivos") == 0 )
         {
            // New-row requests for the file grid are handled completely by the invoke method,
            // which reads its own parameters and does its own validation before building rows.
            gxnrGriderpparametros_archivos_newrow_invoke( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
            // Event posts switch to event mode, and once validated the first parameter is read
            // again so that gxfirstwebparm holds the value that follows the marker.
            setAjaxEventMode();
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
         {
            // Full-Ajax event posts get the same validation and re-read as event posts, but
            // setAjaxEventMode is not called for them.
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else
         {
            // A plain page load is validated with false rather than true, unlike every Ajax branch
            // above.
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Key values are taken from the query string only on a plain, non-Ajax load that has not
         // already run an entry point; Ajax posts keep the values they already carry.
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            A179tbCountry = gxfirstwebparm;
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            // When the first parameter is the literal "viewer", ParCodigo and Mode are not read,
            // so AV7ParCodigo and Gx_mode stay as they are.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               // The parameter text is parsed with "." as the decimal separator and cast to short,
               // so "12" yields 12.
               AV7ParCodigo = (short)(NumberUtil.Val( GetPar( "ParCodigo"), "."));
               // LTrimStr formats with 4 digits and no decimals and then trims leading blanks, so
               // 12 is published as "12".
               AssignAttri("", false, "AV7ParCodigo", StringUtil.LTrimStr( (decimal)(AV7ParCodigo), 4, 0));
               Gx_mode = GetPar( "Mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // Creates the GX_SESSION_ID cookie only when it is missing or blank. Its value is the
         // encryption key encrypted with the server key, and its secure flag comes from the
         // context.
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         // GXKey is recovered by decrypting the cookie with the server key on every request;
         // send_integrity_footer_hashes derives it again the same way before hashing.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Meta tags are added only for requests that are not SPA requests, and the generator tag
         // is added only when the context exposes metadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Parametros", 0) ;
         }
         // Clears the redirect location and the user-return and handled flags, so nothing carried
         // over in the context steers this request.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! context.isAjaxRequest( ) )
         {
            // Initial focus goes to the code input, and only for non-Ajax requests; Ajax responses
            // leave focus where it is.
            GX_FocusControl = edtParCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("MACOCSS");
         // Pushes the current URL when local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Reads the row count, the starting row index, its padded text form, Gx_BScreen and the mode
      /// from the request, validates the call and then builds the rows. The mode read here is
      /// replaced with "INS" by the row builder.
      /// </summary>
      protected void gxnrGriderpparametros_archivos_newrow_invoke( )
      {
         nRC_GXsfl_169 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_169"), "."));
         nGXsfl_169_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_169_idx"), "."));
         sGXsfl_169_idx = GetPar( "sGXsfl_169_idx");
         Gx_BScreen = (short)(NumberUtil.Val( GetPar( "Gx_BScreen"), "."));
         Gx_mode = GetPar( "Mode");
         // Ajax call mode is set before validation and row building; the grid columns built later
         // pass isAjaxCallMode() to GXWebColumn.GetNew.
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGriderpparametros_archivos_newrow( ) ;
      }

      protected void ConfirmValues0E0( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the HTML headers, including the meta items added in INITTRN.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, optional base URL, styles and scripts, then opens the body and the main
      /// form. The form action encodes the country, code and mode so that a post returns to the
      /// same record.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE element is written only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser types 1 or 5 whose version string is exactly "7.0";
         // every other browser skips it.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // These attributes mark the form as having an Enter event that is not skipped, which
         // matches HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body is written fully transparent after its colors are set, and nothing in this
         // file changes that opacity.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // A background image is added only when Form.Background is non-blank after
         // right-trimming; initialize_properties sets it to "".
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" "+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The action is "erpparametros.aspx" followed by a query string of the country, the code
         // and the mode, each URL-encoded and separated by commas; country "AR", code 5 and mode
         // "UPD" give "?AR,5,UPD". Only the page name goes through formatLink.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("erpparametros.aspx") + "?" + UrlEncode(StringUtil.RTrim(A179tbCountry)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV7ParCodigo),4,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode))+"\">") ;
         // The event name, grid id and row id hidden fields start empty on every render.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input with zero height is written into the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Writes the hashes that the post checks (hsh: the mode and the settings the form keeps
      /// hidden; hsh2: the code of the row being changed), with the key of the session cookie.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // GXKey is derived from the cookie again here, in the same way INITTRN derives it, before
         // it is used as the hash key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The hash is taken over forbiddenHiddens.ToString(), so adding, removing or reformatting
         // any entry, including this salt, changes the value written to hsh.
         forbiddenHiddens.Add("hshsalt", "hshERPParametros");
         // Covers the mode together with the proxy host, proxy port and ParRutsmsg, the same three
         // values SendCloseFormHiddens also writes in plain form.
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("ParProxyHost", StringUtil.RTrim( context.localUtil.Format( A529ParProxyHost, "")));
         forbiddenHiddens.Add("ParProxyPort", context.localUtil.Format( (decimal)(A530ParProxyPort), "ZZZZ9"));
         forbiddenHiddens.Add("ParRutsmsg", StringUtil.RTrim( context.localUtil.Format( A549ParRutsmsg, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         forbiddenHiddens2 = new GXProperties();
         // The code goes into hsh2 only in update or delete mode; in insert or display mode the
         // set stays empty, yet hsh2 is still written as the hash of that empty set.
         if ( IsUpd( ) || IsDlt( ) )
         {
            forbiddenHiddens2.Add("ParCodigo", context.localUtil.Format( (decimal)(A240ParCodigo), "ZZZ9"));
         }
         GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
      }

      /// <summary>
      /// Writes the integrity hashes first, then the Z-prefixed saved copies of every record
      /// attribute, the confirmation and modification flags, the mode, the grid row count and the
      /// three hidden attributes.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
         // NToC turns the number into text 4 wide with no decimals and "," as decimal separator,
         // and LTrim strips the padding, so code 7 is sent as "7".
         GxWebStd.gx_hidden_field( context, "Z240ParCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z240ParCodigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z366ParDescripcion", StringUtil.RTrim( Z366ParDescripcion));
         GxWebStd.gx_hidden_field( context, "Z241ParRutaLectura", StringUtil.RTrim( Z241ParRutaLectura));
         GxWebStd.gx_hidden_field( context, "Z248ParRutaProceso", StringUtil.RTrim( Z248ParRutaProceso));
         GxWebStd.gx_hidden_field( context, "Z254ParFTPServer", StringUtil.RTrim( Z254ParFTPServer));
         GxWebStd.gx_hidden_field( context, "Z255ParFTPUser", StringUtil.RTrim( Z255ParFTPUser));
         GxWebStd.gx_hidden_field( context, "Z256ParFTPPasswd", StringUtil.RTrim( Z256ParFTPPasswd));
         GxWebStd.gx_hidden_field( context, "Z367ParFTPRuta", StringUtil.RTrim( Z367ParFTPRuta));
         GxWebStd.gx_hidden_field( context, "Z368ParFTPRutaOrigen", StringUtil.RTrim( Z368ParFTPRutaOrigen));
         GxWebStd.gx_hidden_field( context, "Z369ParFTPRutaDestino", StringUtil.RTrim( Z369ParFTPRutaDestino));
         GxWebStd.gx_hidden_field( context, "Z370ParUsaFTP", StringUtil.RTrim( Z370ParUsaFTP));
         GxWebStd.gx_hidden_field( context, "Z371ParUsaWS", StringUtil.RTrim( Z371ParUsaWS));
         GxWebStd.gx_hidden_field( context, "Z374ParLocHost", StringUtil.RTrim( Z374ParLocHost));
         GxWebStd.gx_hidden_field( context, "Z375ParLocBaseUrl", StringUtil.RTrim( Z375ParLocBaseUrl));
         GxWebStd.gx_hidden_field( context, "Z785ParLocBaseUrlTokens", StringUtil.RTrim( Z785ParLocBaseUrlTokens));
         GxWebStd.gx_hidden_field( context, "Z376ParLocTimeOut", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z376ParLocTimeOut), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z787ParLocSecurity", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z787ParLocSecurity), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z788ParLocUsuario", StringUtil.RTrim( Z788ParLocUsuario));
         GxWebStd.gx_hidden_field( context, "Z786ParLocClave", StringUtil.RTrim( Z786ParLocClave));
         GxWebStd.gx_hidden_field( context, "Z529ParProxyHost", StringUtil.RTrim( Z529ParProxyHost));
         GxWebStd.gx_hidden_field( context, "Z530ParProxyPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z530ParProxyPort), 5, 0, ",", "")));
         // The stock value is written 6 wide with 2 decimals and a "," separator, so 12.5 becomes
         // "12,50".
         GxWebStd.gx_hidden_field( context, "Z540ParStockIdeal", StringUtil.LTrim( StringUtil.NToC( Z540ParStockIdeal, 6, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z549ParRutsmsg", StringUtil.RTrim( Z549ParRutsmsg));
         GxWebStd.gx_hidden_field( context, "Z587ParWsSigna", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z587ParWsSigna), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The row-count field is filled from nGXsfl_169_idx, the current row index, not from
         // nRC_GXsfl_169.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_169", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_169_idx), 8, 0, ",", "")));
         // The mode is sent twice, as "Mode" and as "vMODE", and the code comes from AV7ParCodigo,
         // the value taken from the URL.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vPARCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7ParCodigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // These three values are written in plain form, and the same values are also covered by
         // hsh.
         GxWebStd.gx_hidden_field( context, "PARPROXYHOST", StringUtil.RTrim( A529ParProxyHost));
         GxWebStd.gx_hidden_field( context, "PARPROXYPORT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A530ParProxyPort), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PARRUTSMSG", StringUtil.RTrim( A549ParRutsmsg));
      }

      /// <summary>
      /// The hidden fields, the focus control, the Ajax key, the security token, component objects,
      /// server commands and state all go inside the form before it closes; the page scripts are
      /// included after "&lt;/form&gt;".
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the standalone start-up and returns 1 when the request is an Ajax call and 0
      /// otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The body div's class is "gx-ct-body" plus the form class with "-fx" appended, and
         // "Form" is used when Form.Class is blank, giving "gx-ct-body Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // All event handling is delegated to Process.
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, which matches the data-HasEnter attribute written by RenderHtmlOpenForm.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         string link;
         // Builds the same link as the form action, but passes the three values with the names
         // tbCountry, ParCodigo and Mode.
         link = formatLink(("erpparametros.aspx"), new object[] {UrlEncode(StringUtil.RTrim(A179tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(AV7ParCodigo),4,0)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","ParCodigo","Mode"}) ;
         return link;
      }

      public override string GetPgmname( )
      {
         return "ERPParametros" ;
      }

      public override string GetPgmdesc( )
      {
         return "Parametros" ;
      }

      /// <summary>
      /// Resets every non-key header attribute to "" or 0 and publishes it to the client, then
      /// clears the matching Z copies. Most null flags end up true because each is set from the
      /// blank or zero value just assigned.
      /// </summary>
      protected void InitializeNonKey0E21( )
      {
         A366ParDescripcion = "";
         n366ParDescripcion = false;
         AssignAttri("", false, "A366ParDescripcion", A366ParDescripcion);
         // The null flag is set false, the value is published, and then the flag is recomputed
         // from the value; since "" is blank, the flag ends true.
         n366ParDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A366ParDescripcion)) ? true : false);
         A241ParRutaLectura = "";
         n241ParRutaLectura = false;
         AssignAttri("", false, "A241ParRutaLectura", A241ParRutaLectura);
         n241ParRutaLectura = (String.IsNullOrEmpty(StringUtil.RTrim( A241ParRutaLectura)) ? true : false);
         A248ParRutaProceso = "";
         n248ParRutaProceso = false;
         AssignAttri("", false, "A248ParRutaProceso", A248ParRutaProceso);
         n248ParRutaProceso = (String.IsNullOrEmpty(StringUtil.RTrim( A248ParRutaProceso)) ? true : false);
         A254ParFTPServer = "";
         n254ParFTPServer = false;
         AssignAttri("", false, "A254ParFTPServer", A254ParFTPServer);
         n254ParFTPServer = (String.IsNullOrEmpty(StringUtil.RTrim( A254ParFTPServer)) ? true : false);
         A255ParFTPUser = "";
         n255ParFTPUser = false;
         AssignAttri("", false, "A255ParFTPUser", A255ParFTPUser);
         n255ParFTPUser = (String.IsNullOrEmpty(StringUtil.RTrim( A255ParFTPUser)) ? true : false);
         A256ParFTPPasswd = "";
         n256ParFTPPasswd = false;
         AssignAttri("", false, "A256ParFTPPasswd", A256ParFTPPasswd);
         n256ParFTPPasswd = (String.IsNullOrEmpty(StringUtil.RTrim( A256ParFTPPasswd)) ? true : false);
         A367ParFTPRuta = "";
         n367ParFTPRuta = false;
         AssignAttri("", false, "A367ParFTPRuta", A367ParFTPRuta);
         n367ParFTPRuta = (String.IsNullOrEmpty(StringUtil.RTrim( A367ParFTPRuta)) ? true : false);
         A368ParFTPRutaOrigen = "";
         n368ParFTPRutaOrigen = false;
         AssignAttri("", false, "A368ParFTPRutaOrigen", A368ParFTPRutaOrigen);
         n368ParFTPRutaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A368ParFTPRutaOrigen)) ? true : false);
         A369ParFTPRutaDestino = "";
         n369ParFTPRutaDestino = false;
         AssignAttri("", false, "A369ParFTPRutaDestino", A369ParFTPRutaDestino);
         n369ParFTPRutaDestino = (String.IsNullOrEmpty(StringUtil.RTrim( A369ParFTPRutaDestino)) ? true : false);
         // ParUsaFTP and ParUsaWS, and later ParRutsmsg and ParWsSigna, keep their null flag false
         // after being cleared, unlike the other attributes here.
         A370ParUsaFTP = "";
         n370ParUsaFTP = false;
         AssignAttri("", false, "A370ParUsaFTP", A370ParUsaFTP);
         A371ParUsaWS = "";
         n371ParUsaWS = false;
         AssignAttri("", false, "A371ParUsaWS", A371ParUsaWS);
         A374ParLocHost = "";
         n374ParLocHost = false;
         AssignAttri("", false, "A374ParLocHost", A374ParLocHost);
         n374ParLocHost = (String.IsNullOrEmpty(StringUtil.RTrim( A374ParLocHost)) ? true : false);
         A375ParLocBaseUrl = "";
         n375ParLocBaseUrl = false;
         AssignAttri("", false, "A375ParLocBaseUrl", A375ParLocBaseUrl);
         n375ParLocBaseUrl = (String.IsNullOrEmpty(StringUtil.RTrim( A375ParLocBaseUrl)) ? true : false);
         A785ParLocBaseUrlTokens = "";
         n785ParLocBaseUrlTokens = false;
         AssignAttri("", false, "A785ParLocBaseUrlTokens", A785ParLocBaseUrlTokens);
         n785ParLocBaseUrlTokens = (String.IsNullOrEmpty(StringUtil.RTrim( A785ParLocBaseUrlTokens)) ? true : false);
         A376ParLocTimeOut = 0;
         n376ParLocTimeOut = false;
         AssignAttri("", false, "A376ParLocTimeOut", StringUtil.LTrimStr( (decimal)(A376ParLocTimeOut), 4, 0));
         // A timeout of 0 sets the null flag true; the port and stock fields below follow the same
         // zero test.
         n376ParLocTimeOut = ((0==A376ParLocTimeOut) ? true : false);
         A787ParLocSecurity = 0;
         n787ParLocSecurity = false;
         AssignAttri("", false, "A787ParLocSecurity", StringUtil.Str( (decimal)(A787ParLocSecurity), 1, 0));
         n787ParLocSecurity = ((0==A787ParLocSecurity) ? true : false);
         A788ParLocUsuario = "";
         n788ParLocUsuario = false;
         AssignAttri("", false, "A788ParLocUsuario", A788ParLocUsuario);
         n788ParLocUsuario = (String.IsNullOrEmpty(StringUtil.RTrim( A788ParLocUsuario)) ? true : false);
         A786ParLocClave = "";
         n786ParLocClave = false;
         AssignAttri("", false, "A786ParLocClave", A786ParLocClave);
         n786ParLocClave = (String.IsNullOrEmpty(StringUtil.RTrim( A786ParLocClave)) ? true : false);
         A529ParProxyHost = "";
         n529ParProxyHost = false;
         AssignAttri("", false, "A529ParProxyHost", A529ParProxyHost);
         n529ParProxyHost = (String.IsNullOrEmpty(StringUtil.RTrim( A529ParProxyHost)) ? true : false);
         A530ParProxyPort = 0;
         n530ParProxyPort = false;
         AssignAttri("", false, "A530ParProxyPort", StringUtil.LTrimStr( (decimal)(A530ParProxyPort), 5, 0));
         n530ParProxyPort = ((0==A530ParProxyPort) ? true : false);
         A540ParStockIdeal = 0;
         n540ParStockIdeal = false;
         AssignAttri("", false, "A540ParStockIdeal", StringUtil.LTrimStr( A540ParStockIdeal, 6, 2));
         n540ParStockIdeal = ((Convert.ToDecimal(0)==A540ParStockIdeal) ? true : false);
         A549ParRutsmsg = "";
         n549ParRutsmsg = false;
         AssignAttri("", false, "A549ParRutsmsg", A549ParRutsmsg);
         A587ParWsSigna = 0;
         n587ParWsSigna = false;
         AssignAttri("", false, "A587ParWsSigna", StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
         // Clears the saved copies so the Z hidden fields sent by SendCloseFormHiddens describe an
         // empty record; the Z copies of the code and the country are not reset here.
         Z366ParDescripcion = "";
         Z241ParRutaLectura = "";
         Z248ParRutaProceso = "";
         Z254ParFTPServer = "";
         Z255ParFTPUser = "";
         Z256ParFTPPasswd = "";
         Z367ParFTPRuta = "";
         Z368ParFTPRutaOrigen = "";
         Z369ParFTPRutaDestino = "";
         Z370ParUsaFTP = "";
         Z371ParUsaWS = "";
         Z374ParLocHost = "";
         Z375ParLocBaseUrl = "";
         Z785ParLocBaseUrlTokens = "";
         Z376ParLocTimeOut = 0;
         Z787ParLocSecurity = 0;
         Z788ParLocUsuario = "";
         Z786ParLocClave = "";
         Z529ParProxyHost = "";
         Z530ParProxyPort = 0;
         Z540ParStockIdeal = 0;
         Z549ParRutsmsg = "";
         Z587ParWsSigna = 0;
      }

      /// <summary>
      /// Sets the key code to 0 and publishes it, then clears the non-key attributes; the country
      /// value is left unchanged.
      /// </summary>
      protected void InitAll0E21( )
      {
         A240ParCodigo = 0;
         AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
         InitializeNonKey0E21( ) ;
      }

      /// <summary>
      /// In insert, ParWsSigna takes its default from i587ParWsSigna and is marked not null.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A587ParWsSigna = i587ParWsSigna;
         n587ParWsSigna = false;
         AssignAttri("", false, "A587ParWsSigna", StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
      }

      /// <summary>
      /// Clears the file-grid row's non-key values, their null flags and their Z copies; unlike the
      /// header reset, nothing here is published through AssignAttri.
      /// </summary>
      protected void InitializeNonKey0E22( )
      {
         A242ParNombreArchivo = "";
         n242ParNombreArchivo = false;
         A244ParExtensionArchivo = "";
         n244ParExtensionArchivo = false;
         A249ParMetodo = "";
         n249ParMetodo = false;
         Z242ParNombreArchivo = "";
         Z244ParExtensionArchivo = "";
         Z249ParMetodo = "";
      }

      protected void InitAll0E22( )
      {
         // Sets the row's line number to 0 before clearing the row's other values.
         A243ParLinea = 0;
         InitializeNonKey0E22( ) ;
      }

      protected void StandaloneModalInsert0E22( )
      {
      }

      protected void define_styles( )
      {
         // Adds the current theme's stylesheet with the cache-invalidation token, then each script
         // listed on the form.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // Form.Jscriptsrc is read with 1-based indices from 1 up to Count; when the list is empty
         // the loop does not run.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202512221722692", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The message script and this page's own script are added after the form has closed, from
         // RenderHtmlCloseForm.
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("erpparametros.js", "?202512221722692", false, true);
      }

      protected void init_level_properties22( )
      {
         // Restores the enabled state of the line column from its saved default.
         edtParLinea_Enabled = defedtParLinea_Enabled;
      }

      /// <summary>
      /// Fills the grid container's properties, then adds one column each for line, file name,
      /// extension and method in that order, each with its value and enabled flag taken from the
      /// current row's attributes.
      /// </summary>
      protected void StartGridControl169( )
      {
         Griderpparametros_archivosContainer.AddObjectProperty("GridName", "Griderpparametros_archivos");
         Griderpparametros_archivosContainer.AddObjectProperty("Header", subGriderpparametros_archivos_Header);
         Griderpparametros_archivosContainer.AddObjectProperty("Class", "Grid");
         // Cell padding 1 and cell spacing 2 are sent as text formatted with "." as decimal
         // separator, as are the other numeric grid properties below.
         Griderpparametros_archivosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Backcolorstyle), 1, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("CmpContext", "");
         Griderpparametros_archivosContainer.AddObjectProperty("InMasterPage", "false");
         Griderpparametros_archivosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Griderpparametros_archivosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A243ParLinea), 4, 0, ".", "")));
         Griderpparametros_archivosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParLinea_Enabled), 5, 0, ".", "")));
         Griderpparametros_archivosContainer.AddColumnProperties(Griderpparametros_archivosColumn);
         Griderpparametros_archivosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Griderpparametros_archivosColumn.AddObjectProperty("Value", StringUtil.RTrim( A242ParNombreArchivo));
         Griderpparametros_archivosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParNombreArchivo_Enabled), 5, 0, ".", "")));
         Griderpparametros_archivosContainer.AddColumnProperties(Griderpparametros_archivosColumn);
         Griderpparametros_archivosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Griderpparametros_archivosColumn.AddObjectProperty("Value", StringUtil.RTrim( A244ParExtensionArchivo));
         Griderpparametros_archivosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParExtensionArchivo_Enabled), 5, 0, ".", "")));
         Griderpparametros_archivosContainer.AddColumnProperties(Griderpparametros_archivosColumn);
         Griderpparametros_archivosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Griderpparametros_archivosColumn.AddObjectProperty("Value", StringUtil.RTrim( A249ParMetodo));
         Griderpparametros_archivosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParMetodo_Enabled), 5, 0, ".", "")));
         Griderpparametros_archivosContainer.AddColumnProperties(Griderpparametros_archivosColumn);
         Griderpparametros_archivosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Selectedindex), 4, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Allowselection), 1, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Selectioncolor), 9, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Allowhovering), 1, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Hoveringcolor), 9, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Allowcollapsing), 1, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Gives every control field its fixed internal name. These names identify controls
      /// elsewhere; the focus set in INITTRN uses "PARCODIGO", and the grid name posted back is
      /// "GRIDERPPARAMETROS_ARCHIVOS".
      /// </summary>
      protected void init_default_properties( )
      {
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockparcodigo_Internalname = "TEXTBLOCKPARCODIGO";
         edtParCodigo_Internalname = "PARCODIGO";
         lblTextblockparcodigo2_Internalname = "TEXTBLOCKPARCODIGO2";
         edtParDescripcion_Internalname = "PARDESCRIPCION";
         lblTextblockparrutalectura_Internalname = "TEXTBLOCKPARRUTALECTURA";
         edtParRutaLectura_Internalname = "PARRUTALECTURA";
         lblTextblockparrutaproceso_Internalname = "TEXTBLOCKPARRUTAPROCESO";
         edtParRutaProceso_Internalname = "PARRUTAPROCESO";
         lblTextblockparrutalectura2_Internalname = "TEXTBLOCKPARRUTALECTURA2";
         edtParStockIdeal_Internalname = "PARSTOCKIDEAL";
         lblTextblockparftppasswd7_Internalname = "TEXTBLOCKPARFTPPASSWD7";
         cmbParWsSigna_Internalname = "PARWSSIGNA";
         lblTextblockparftpserver2_Internalname = "TEXTBLOCKPARFTPSERVER2";
         lblTextblockparftpserver3_Internalname = "TEXTBLOCKPARFTPSERVER3";
         lblTextblockparftpserver_Internalname = "TEXTBLOCKPARFTPSERVER";
         edtParFTPServer_Internalname = "PARFTPSERVER";
         lblTextblockparftpserver4_Internalname = "TEXTBLOCKPARFTPSERVER4";
         edtParLocHost_Internalname = "PARLOCHOST";
         lblTextblockparftpuser_Internalname = "TEXTBLOCKPARFTPUSER";
         edtParFTPUser_Internalname = "PARFTPUSER";
         lblTextblockparftpserver5_Internalname = "TEXTBLOCKPARFTPSERVER5";
         edtParLocBaseUrl_Internalname = "PARLOCBASEURL";
         lblTextblockparftppasswd_Internalname = "TEXTBLOCKPARFTPPASSWD";
         edtParFTPPasswd_Internalname = "PARFTPPASSWD";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         edtParLocBaseUrlTokens_Internalname = "PARLOCBASEURLTOKENS";
         lblTextblockparftpserver6_Internalname = "TEXTBLOCKPARFTPSERVER6";
         edtParLocTimeOut_Internalname = "PARLOCTIMEOUT";
         lblTextblockparlocsecurity_Internalname = "TEXTBLOCKPARLOCSECURITY";
         chkParLocSecurity_Internalname = "PARLOCSECURITY";
         lblTextblockparftppasswd2_Internalname = "TEXTBLOCKPARFTPPASSWD2";
         edtParFTPRuta_Internalname = "PARFTPRUTA";
         lblTextblockparftpserver7_Internalname = "TEXTBLOCKPARFTPSERVER7";
         edtParLocUsuario_Internalname = "PARLOCUSUARIO";
         edtParLocClave_Internalname = "PARLOCCLAVE";
         tblTable4_Internalname = "TABLE4";
         lblTextblockparftppasswd3_Internalname = "TEXTBLOCKPARFTPPASSWD3";
         edtParFTPRutaOrigen_Internalname = "PARFTPRUTAORIGEN";
         lblTextblockparftppasswd5_Internalname = "TEXTBLOCKPARFTPPASSWD5";
         cmbParUsaFTP_Internalname = "PARUSAFTP";
         lblTextblockparftppasswd4_Internalname = "TEXTBLOCKPARFTPPASSWD4";
         edtParFTPRutaDestino_Internalname = "PARFTPRUTADESTINO";
         lblTextblockparftppasswd6_Internalname = "TEXTBLOCKPARFTPPASSWD6";
         cmbParUsaWS_Internalname = "PARUSAWS";
         lblTitlearchivos_Internalname = "TITLEARCHIVOS";
         tblTable3_Internalname = "TABLE3";
         edtParLinea_Internalname = "PARLINEA";
         edtParNombreArchivo_Internalname = "PARNOMBREARCHIVO";
         edtParExtensionArchivo_Internalname = "PAREXTENSIONARCHIVO";
         edtParMetodo_Internalname = "PARMETODO";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
         subGriderpparametros_archivos_Internalname = "GRIDERPPARAMETROS_ARCHIVOS";
      }

      /// <summary>
      /// Sets the theme, assigns internal names, then applies default form properties. Every input,
      /// combo and checkbox is enabled except the country field, which is set to 0, and all toolbar
      /// images and buttons are visible.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS") ;
      
         init_default_properties( ) ;
         subGriderpparametros_archivos_Allowcollapsing = 0;
         subGriderpparametros_archivos_Allowselection = 0;
         subGriderpparametros_archivos_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The background is white (0xFFFFFF) and the text color is 0.
         Form.Backcolor = (int)(0xFFFFFF) ;
         Form.Caption = "Parametros";
         edtParMetodo_Jsonclick = "";
         edtParExtensionArchivo_Jsonclick = "";
         edtParNombreArchivo_Jsonclick = "";
         edtParLinea_Jsonclick = "";
         subGriderpparametros_archivos_Class = "Grid";
         subGriderpparametros_archivos_Backcolorstyle = 2;
         edtParMetodo_Enabled = 1;
         edtParExtensionArchivo_Enabled = 1;
         edtParNombreArchivo_Enabled = 1;
         edtParLinea_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         cmbParUsaWS_Jsonclick = "";
         cmbParUsaWS.Enabled = 1;
         edtParFTPRutaDestino_Jsonclick = "";
         edtParFTPRutaDestino_Enabled = 1;
         cmbParUsaFTP_Jsonclick = "";
         cmbParUsaFTP.Enabled = 1;
         edtParFTPRutaOrigen_Jsonclick = "";
         edtParFTPRutaOrigen_Enabled = 1;
         edtParLocClave_Jsonclick = "";
         edtParLocClave_Enabled = 1;
         edtParLocUsuario_Jsonclick = "";
         edtParLocUsuario_Enabled = 1;
         chkParLocSecurity.Enabled = 1;
         edtParFTPRuta_Jsonclick = "";
         edtParFTPRuta_Enabled = 1;
         edtParLocBaseUrlTokens_Jsonclick = "";
         edtParLocBaseUrlTokens_Enabled = 1;
         edtParLocTimeOut_Jsonclick = "";
         edtParLocTimeOut_Enabled = 1;
         edtParFTPPasswd_Jsonclick = "";
         edtParFTPPasswd_Enabled = 1;
         edtParLocBaseUrl_Jsonclick = "";
         edtParLocBaseUrl_Enabled = 1;
         edtParFTPUser_Jsonclick = "";
         edtParFTPUser_Enabled = 1;
         edtParLocHost_Jsonclick = "";
         edtParLocHost_Enabled = 1;
         edtParFTPServer_Jsonclick = "";
         edtParFTPServer_Enabled = 1;
         cmbParWsSigna_Jsonclick = "";
         cmbParWsSigna.Enabled = 1;
         edtParStockIdeal_Jsonclick = "";
         edtParStockIdeal_Enabled = 1;
         edtParRutaProceso_Jsonclick = "";
         edtParRutaProceso_Enabled = 1;
         edtParRutaLectura_Jsonclick = "";
         edtParRutaLectura_Enabled = 1;
         edtParDescripcion_Jsonclick = "";
         edtParDescripcion_Enabled = 1;
         edtParCodigo_Jsonclick = "";
         edtParCodigo_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 0;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Builds the grid rows requested by a new-row call in insert mode, running the same
      /// standalone, control and load steps for each row. It sends each row and then returns the
      /// grid container as JSON.
      /// </summary>
      protected void gxnrGriderpparametros_archivos_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Insert mode is forced regardless of the Mode parameter read by the invoke method.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_16922( ) ;
         // Rows run from the current index up to nRC_GXsfl_169 inclusive; if the starting index is
         // already greater, no row is sent and only the container response is returned.
         while ( nGXsfl_169_idx <= nRC_GXsfl_169 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0E22( ) ;
            standaloneModal0E22( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0E22( ) ;
            nGXsfl_169_idx = nGXsfl_169_idx+1;
            // The index text is left-padded with "0" to 4 characters, so index 3 becomes "0003".
            sGXsfl_169_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_169_idx), 4, 0), 4, "0");
            // Control properties are recomputed after the index changes, so the next row's
            // controls use the new suffix.
            SubsflControlProps_16922( ) ;
         }
         // The whole grid container is serialized and appended to the response.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Griderpparametros_archivosContainer)) ;
      }

      /// <summary>
      /// Sets up the two-item combos and the checkbox and brings the current attribute values in
      /// line with them. The newrow loop calls it once for each row, and INITTRN calls it on every
      /// request that reaches the end of set-up.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbParWsSigna.Name = "PARWSSIGNA";
         cmbParWsSigna.WebTags = "";
         cmbParWsSigna.addItem("1", "Si", 0);
         cmbParWsSigna.addItem("0", "No", 0);
         if ( cmbParWsSigna.ItemCount > 0 )
         {
            // In insert mode a ParWsSigna of 0 is assigned 0 again with its null flag cleared, so
            // the default counts as a real value.
            if ( IsIns( )  && (0==A587ParWsSigna) )
            {
               A587ParWsSigna = 0;
               n587ParWsSigna = false;
               AssignAttri("", false, "A587ParWsSigna", StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
            }
         }
         chkParLocSecurity.Name = "PARLOCSECURITY";
         chkParLocSecurity.WebTags = "";
         chkParLocSecurity.Caption = "";
         AssignProp("", false, chkParLocSecurity_Internalname, "TitleCaption", chkParLocSecurity.Caption, true);
         // ParLocSecurity becomes 1 only when its one-digit text is exactly "1"; any other value,
         // such as 2, becomes 0.
         A787ParLocSecurity = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A787ParLocSecurity), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n787ParLocSecurity = false;
         AssignAttri("", false, "A787ParLocSecurity", StringUtil.Str( (decimal)(A787ParLocSecurity), 1, 0));
         cmbParUsaFTP.Name = "PARUSAFTP";
         cmbParUsaFTP.WebTags = "";
         cmbParUsaFTP.addItem("S", "Si", 0);
         cmbParUsaFTP.addItem("N", "No", 0);
         if ( cmbParUsaFTP.ItemCount > 0 )
         {
            // The usage value is passed through the combo's getValidValue, whose items are "S" and
            // "N", and marked not null; ParUsaWS is handled the same way below.
            A370ParUsaFTP = cmbParUsaFTP.getValidValue(A370ParUsaFTP);
            n370ParUsaFTP = false;
            AssignAttri("", false, "A370ParUsaFTP", A370ParUsaFTP);
         }
         cmbParUsaWS.Name = "PARUSAWS";
         cmbParUsaWS.WebTags = "";
         cmbParUsaWS.addItem("S", "Si", 0);
         cmbParUsaWS.addItem("N", "No", 0);
         if ( cmbParUsaWS.ItemCount > 0 )
         {
            A371ParUsaWS = cmbParUsaWS.getValidValue(A371ParUsaWS);
            n371ParUsaWS = false;
            AssignAttri("", false, "A371ParUsaWS", A371ParUsaWS);
         }
      }

      /// <summary>
      /// These four tests compare Gx_mode with a literal; IsUpd and IsDlt decide whether hsh2
      /// covers the code, and IsIns drives the ParWsSigna default.
      /// </summary>
      protected bool IsIns( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      /// <summary>
      /// Flushes the output buffer and closes this page's cursors, and closes the context's
      /// connections only when this object is the main program.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         // Closes cursors 1 and 3 of pr_default.
         pr_default.close(1);
         pr_default.close(3);
      }
   }
}
