/*
 * Serves a web transaction page that edits a parameters record keyed by a country string and a
 * short code, with a grid of file rows (line, file name, extension, method) under it. A request
 * enters through execute or directly through webExecute. INITTRN sorts it by its first URL
 * parameter into a dynamic call, a new grid row, an ajax event or a plain page load, and then a
 * master page object drives rendering. Fields such as A179tbCountry, AV7ParCodigo, Gx_mode and the
 * grid index nGXsfl_153_idx are shared state that rendering, hashing, row reading and database
 * steps all read and change. Grid rows go out through AddRow1H22/SendRow1H22 with hidden old-value
 * and flag fields, and come back through ReadRow1H22, which must walk the same index sequence.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class erpparametrosco : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Top-level constructor: builds a fresh context, loads the data stores, takes the three
      /// named stores from it, marks the page as main and sets the default theme.
      /// </summary>
      public erpparametrosco( )
      {
         context = (GeneXus.Application.IGxContext) new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Embedded constructor: reuses the caller's context and its stores and marks the page as not
      /// main; the theme is set later by INITTRN.
      /// </summary>
      public erpparametrosco( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the three ref arguments into fields, runs the page, then writes the fields back, so
      /// the caller sees any value the page changed while it ran.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref short aP1_ParCodigo ,
                           ref string aP2_Gx_mode )
      {
         this.A179tbCountry = aP0_tbCountry;
         this.AV7ParCodigo = aP1_ParCodigo;
         this.Gx_mode = aP2_Gx_mode;
         executePrivate();
         aP0_tbCountry=this.A179tbCountry;
         aP1_ParCodigo=this.AV7ParCodigo;
         aP2_Gx_mode=this.Gx_mode;
      }

      private void executePrivate( )
      {
         // The page is marked non-static before webExecute runs.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the three combo boxes; fix_multi_value_controls reads their ItemCount, so this
      /// must run before any drawing. webExecute calls it only while initialized is 0.
      /// </summary>
      protected override void createObjects( )
      {
         cmbParWsSigna = new GXCombobox();
         cmbParUsaFTP = new GXCombobox();
         cmbParUsaWS = new GXCombobox();
      }

      public override void webExecute( )
      {
         // First-use guard: objects and initial values are built once per instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         // INITENV and then INITTRN run on every request; INITTRN can set GxWebError to 1, which
         // skips the master page below.
         INITENV();
         INITTRN();
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            // The master page gets a new context that shares this context's handle, data stores
            // and HTTP context, and setDataArea links this page into it before it executes.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GeneXus.Application.GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Only ajax requests write their response here: either the JSON response or, when a
            // redirect is pending, the headers followed by a redirect to wjLoc.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // cleanup runs on every path, including when GxWebError stopped processing.
         cleanup();
      }

      /// <summary>
      /// Makes each combo-bound attribute hold a value the combo accepts, but only when that combo
      /// has items. For each one it clears the null flag and pushes the value to the client.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbParWsSigna.ItemCount > 0 )
         {
            // The short is turned into a one-digit string, checked against the combo, then parsed
            // back with "." as separator: a value of 1 goes out as "1" and returns as 1.
            A587ParWsSigna = (short)(NumberUtil.Val( cmbParWsSigna.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0))), "."));
            n587ParWsSigna = false;
            AssignAttri("", false, "A587ParWsSigna", StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
         }
         if ( cmbParUsaFTP.ItemCount > 0 )
         {
            A370ParUsaFTP = cmbParUsaFTP.getValidValue(A370ParUsaFTP);
            n370ParUsaFTP = false;
            AssignAttri("", false, "A370ParUsaFTP", A370ParUsaFTP);
         }
         if ( cmbParUsaWS.ItemCount > 0 )
         {
            A371ParUsaWS = cmbParUsaWS.getValidValue(A371ParUsaWS);
            n371ParUsaWS = false;
            AssignAttri("", false, "A371ParUsaWS", A371ParUsaWS);
         }
      }

      /// <summary>
      /// On ajax requests output is switched off. If a redirect is pending nothing is drawn;
      /// otherwise buttons, enabling and caption are set before the controls are drawn, and the
      /// combo values are fixed after drawing.
      /// </summary>
      protected void Draw( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( GxWebStd.gx_redirect( context) )
         {
         }
         else
         {
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            /* Draw controls */
            DrawControls();
            fix_multi_value_controls( ) ;
         }
      }

      /// <summary>
      /// Only returns early when an error is already set; it has no other effect.
      /// </summary>
      protected void INITENV( )
      {
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      protected void INITTRN( )
      {
         initialize_properties( ) ;
         entryPointCalled = false;
         // Reads the first URL parameter and keeps a backup, because DecryptAjaxCall may change it
         // and a plain page load needs the raw value back.
         gxfirstwebparm = GetFirstPar( "tbCountry");
         gxfirstwebparm_bkp = gxfirstwebparm;
         gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
         toggleJsOutput = isJsOutputEnabled( );
         // Dynamic calls switch to ajax call mode, must pass the ajax validity check, and then
         // leave INITTRN after dispatching.
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            setAjaxCallMode();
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
            gxnrGriderpparametros_archivos_newrow_invoke( ) ;
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
         {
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
            if ( ! IsValidAjaxCall( true) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = GetFirstPar( "tbCountry");
         }
         else
         {
            if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            gxfirstwebparm = gxfirstwebparm_bkp;
         }
         // Only on a first, non-ajax entry do the URL parameters set the key. The first one
         // becomes the country, and unless it is "viewer" the code is parsed from "ParCodigo"
         // ("12" gives 12) and the mode is read from "Gx_mode".
         if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
         {
            A179tbCountry = gxfirstwebparm;
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               AV7ParCodigo = (short)(NumberUtil.Val( GetPar( "ParCodigo"), "."));
               AssignAttri("", false, "AV7ParCodigo", StringUtil.LTrimStr( (decimal)(AV7ParCodigo), 4, 0));
               Gx_mode = GetPar( "Gx_mode");
               AssignAttri("", false, "Gx_mode", Gx_mode);
            }
         }
         // When no GX_SESSION_ID cookie exists, one is set holding the encryption key encrypted
         // under the server key. The next line decrypts it into GXKey, which later keys the
         // hidden-field hashes.
         if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         toggleJsOutput = isJsOutputEnabled( );
         init_web_controls( ) ;
         // Meta items are added only for full, non-SPA requests.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Parametros", 0) ;
         }
         // Clears the redirect target and return flags so that each request starts without a
         // pending redirect.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( ! context.isAjaxRequest( ) )
         {
            // Full page loads put the initial focus on the ParCodigo edit.
            GX_FocusControl = edtParCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         wbErr = false;
         context.SetDefaultTheme("MACOCSS");
         if ( ! context.IsLocalStorageSupported( ) )
         {
            // Without local storage support, the current URL is pushed onto the context.
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Reads the grid row count, the row index in numeric and string forms, Gx_BScreen and the
      /// mode (from the "Mode" parameter). It then switches to ajax call mode and builds the row
      /// only if the ajax call is valid; otherwise it sets GxWebError.
      /// </summary>
      protected void gxnrGriderpparametros_archivos_newrow_invoke( )
      {
         nRC_GXsfl_153 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_153"), "."));
         nGXsfl_153_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_153_idx"), "."));
         sGXsfl_153_idx = GetPar( "sGXsfl_153_idx");
         Gx_BScreen = (short)(NumberUtil.Val( GetPar( "Gx_BScreen"), "."));
         Gx_mode = GetPar( "Mode");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGriderpparametros_archivos_newrow( ) ;
      }

      protected void ConfirmValues1H0( )
      {
      }

      /// <summary>
      /// Writes the standard HTML headers from the form's meta and meta-equiv items.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the head and the start of the body and form. The page's own styles go before the
      /// master page styles, and json2.js is added only for the browser types and version tested.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts with opacity 0.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" "+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form action repeats the three key values, URL-encoded and comma-separated: country
         // "CO", code 7 and mode "UPD" give "erpparametrosco.aspx?CO,7,UPD", and the code is
         // left-trimmed to up to four digits.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("erpparametrosco.aspx") + "?" + UrlEncode(StringUtil.RTrim(A179tbCountry)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV7ParCodigo),4,0)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode))+"\">") ;
         // Empty hidden fields for the event name, grid and row are posted with the form.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A hidden, disabled submit input is written inside the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Builds two hashes keyed with GXKey from the session cookie. "hsh" covers a fixed salt, the
      /// formatted mode and ParRutsmsg. "hsh2" includes ParCodigo only in update or delete mode, so
      /// in other modes it hashes an empty set.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshERPParametrosCO");
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         forbiddenHiddens.Add("ParRutsmsg", StringUtil.RTrim( context.localUtil.Format( A549ParRutsmsg, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         forbiddenHiddens2 = new GXProperties();
         if ( IsUpd( ) || IsDlt( ) )
         {
            forbiddenHiddens2.Add("ParCodigo", context.localUtil.Format( (decimal)(A240ParCodigo), "ZZZ9"));
         }
         GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
      }

      /// <summary>
      /// Deletes one file row. The mode is forced to DLT, and each later step runs only while
      /// AnyError stays 0: concurrency check, delete controls, confirm hook, before-delete hook and
      /// the delete itself.
      /// </summary>
      protected void Delete1H22( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1H22( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1H22( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1H22( ) ;
            AfterConfirm1H22( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1H22( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T001H19 */
                  pr_default.execute(17, new Object[] {A179tbCountry, A240ParCodigo, A243ParLinea});
                  pr_default.close(17);
                  dsDefault.SmartCacheProvider.SetUpdated("ERPParametrosArchivos");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel1H22 runs while the mode is DLT, so IsIns is false and cursor 0 gets closed.
         sMode22 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1H22( ) ;
         Gx_mode = sMode22;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1H22( )
      {
         standaloneModal1H22( ) ;
      }

      /// <summary>
      /// Closes cursor 0 in every mode except insert. When an error was recorded, it clears the
      /// redirect target and return flag so that the page stays put.
      /// </summary>
      protected void EndLevel1H22( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 18 for the given country and code. A status of 101 leaves RcdFound22 at 0;
      /// otherwise the first row's line is loaded. The caller should call ScanNext1H22 while
      /// RcdFound22 is 1 and finish with ScanEnd1H22.
      /// </summary>
      public void ScanStart1H22( )
      {
         /* Using cursor T001H20 */
         pr_default.execute(18, new Object[] {A179tbCountry, A240ParCodigo});
         RcdFound22 = 0;
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound22 = 1;
            A243ParLinea = T001H20_A243ParLinea[0];
         }
      }

      protected void ScanNext1H22( )
      {
         // Moves to the next row with the same status rule, so A243ParLinea holds the current row
         // only while RcdFound22 is 1.
         pr_default.readNext(18);
         RcdFound22 = 0;
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound22 = 1;
            A243ParLinea = T001H20_A243ParLinea[0];
         }
      }

      protected void ScanEnd1H22( )
      {
         // Closes cursor 18 and ends the scan.
         pr_default.close(18);
      }

      /// <summary>
      /// Empty hooks called at fixed points; Delete1H22 calls the validate, confirm and
      /// before-delete ones.
      /// </summary>
      protected void AfterConfirm1H22( )
      {
      }

      protected void BeforeInsert1H22( )
      {
      }

      protected void BeforeUpdate1H22( )
      {
      }

      protected void BeforeDelete1H22( )
      {
      }

      protected void BeforeComplete1H22( )
      {
      }

      protected void BeforeValidate1H22( )
      {
      }

      /// <summary>
      /// Sets all four row edits to read-only. Each row's enabled state is sent as a hidden
      /// "Enabled" field and read back by ReadRow1H22.
      /// </summary>
      protected void DisableAttributes1H22( )
      {
         edtParLinea_Enabled = 0;
         edtParNombreArchivo_Enabled = 0;
         edtParExtensionArchivo_Enabled = 0;
         edtParMetodo_Enabled = 0;
      }

      /// <summary>
      /// Gives each row control a name built from the control prefix and the padded row index:
      /// index "0003" gives "PARLINEA_0003".
      /// </summary>
      protected void SubsflControlProps_15322( )
      {
         edtParLinea_Internalname = "PARLINEA_"+sGXsfl_153_idx;
         edtParNombreArchivo_Internalname = "PARNOMBREARCHIVO_"+sGXsfl_153_idx;
         edtParExtensionArchivo_Internalname = "PAREXTENSIONARCHIVO_"+sGXsfl_153_idx;
         edtParMetodo_Internalname = "PARMETODO_"+sGXsfl_153_idx;
      }

      /// <summary>
      /// Same naming, but uses the separate fel index.
      /// </summary>
      protected void SubsflControlProps_fel_15322( )
      {
         edtParLinea_Internalname = "PARLINEA_"+sGXsfl_153_fel_idx;
         edtParNombreArchivo_Internalname = "PARNOMBREARCHIVO_"+sGXsfl_153_fel_idx;
         edtParExtensionArchivo_Internalname = "PAREXTENSIONARCHIVO_"+sGXsfl_153_fel_idx;
         edtParMetodo_Internalname = "PARMETODO_"+sGXsfl_153_fel_idx;
      }

      /// <summary>
      /// Moves to the next row index and pads it to four digits, so 3 becomes "0003". It then
      /// renames the controls and sends the row.
      /// </summary>
      protected void AddRow1H22( )
      {
         nGXsfl_153_idx = (int)(nGXsfl_153_idx+1);
         sGXsfl_153_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_153_idx), 4, 0), 4, "0");
         SubsflControlProps_15322( ) ;
         SendRow1H22( ) ;
      }

      /// <summary>
      /// Picks the row background from the grid's back color style: 0 gives none, 1 gives a uniform
      /// color, 2 gives a fixed header color, and 3 alternates by index parity. The Odd, Even or
      /// Uniform class suffix is added only when a class is set.
      /// </summary>
      protected void SendRow1H22( )
      {
         Griderpparametros_archivosRow = GXWebRow.GetNew(context);
         if ( subGriderpparametros_archivos_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGriderpparametros_archivos_Backstyle = 0;
            if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
            {
               subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Odd";
            }
         }
         else if ( subGriderpparametros_archivos_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGriderpparametros_archivos_Backstyle = 0;
            subGriderpparametros_archivos_Backcolor = subGriderpparametros_archivos_Allbackcolor;
            if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
            {
               subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Uniform";
            }
         }
         else if ( subGriderpparametros_archivos_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGriderpparametros_archivos_Backstyle = 1;
            if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
            {
               subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Odd";
            }
            subGriderpparametros_archivos_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGriderpparametros_archivos_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGriderpparametros_archivos_Backstyle = 1;
            // In report style, even rows get the "Even" class and color 0x0, and odd rows get
            // "Odd" and 0xF0F0F0: row 2 is Even and row 3 is Odd.
            if ( ((int)((nGXsfl_153_idx) % (2))) == 0 )
            {
               subGriderpparametros_archivos_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
               {
                  subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Even";
               }
            }
            else
            {
               subGriderpparametros_archivos_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGriderpparametros_archivos_Class, "") != 0 )
               {
                  subGriderpparametros_archivos_Linesclass = subGriderpparametros_archivos_Class+"Odd";
               }
            }
         }
         // The data-gxoch1 script sets this row's nIsMod_22 hidden field to 1 when the value
         // changes, and ReadRow1H22 reads that flag back. The focus handler carries the row index
         // and grid 153.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_22_" + sGXsfl_153_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 170,'',false,'" + sGXsfl_153_idx + "',153)\"";
         ROClassString = "Attribute";
         // The line is drawn as a numeric edit with integer checks on change and blur, formatted
         // with picture "ZZZ9".
         Griderpparametros_archivosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtParLinea_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A243ParLinea), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A243ParLinea), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,170);\"","'',false,''","","","","",edtParLinea_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtParLinea_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)153,(short)1,(short)(-1),(short)0,true,"","right",false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_22_" + sGXsfl_153_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 171,'',false,'" + sGXsfl_153_idx + "',153)\"";
         ROClassString = "Attribute";
         Griderpparametros_archivosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtParNombreArchivo_Internalname,StringUtil.RTrim( A242ParNombreArchivo),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,171);\"","'',false,''","","","","",edtParNombreArchivo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtParNombreArchivo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)153,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_22_" + sGXsfl_153_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 172,'',false,'" + sGXsfl_153_idx + "',153)\"";
         ROClassString = "Attribute";
         Griderpparametros_archivosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtParExtensionArchivo_Internalname,StringUtil.RTrim( A244ParExtensionArchivo),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,172);\"","'',false,''","","","","",edtParExtensionArchivo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtParExtensionArchivo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)153,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_22_" + sGXsfl_153_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 173,'',false,'" + sGXsfl_153_idx + "',153)\"";
         ROClassString = "Attribute";
         Griderpparametros_archivosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtParMetodo_Internalname,StringUtil.RTrim( A249ParMetodo),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,173);\"","'',false,''","","","","",edtParMetodo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtParMetodo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)153,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
         // The hidden fields written between this call and the later call with null are written
         // while this row is the current ajax grid row.
         context.httpAjaxContext.ajax_sending_grid_row(Griderpparametros_archivosRow);
         send_integrity_lvl_hashes1H22( ) ;
         // Old (Z) values are stored per row under names with the same index suffix, so that
         // ReadRow1H22 can read them back when walking the same index sequence.
         GXCCtl = "Z243ParLinea_" + sGXsfl_153_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z243ParLinea), 4, 0, ",", "")));
         GXCCtl = "Z242ParNombreArchivo_" + sGXsfl_153_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z242ParNombreArchivo));
         GXCCtl = "Z244ParExtensionArchivo_" + sGXsfl_153_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z244ParExtensionArchivo));
         GXCCtl = "Z249ParMetodo_" + sGXsfl_153_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z249ParMetodo));
         // The per-row deleted, exists and modified flags travel as hidden fields and are read
         // back by ReadRow1H22.
         GXCCtl = "nRcdDeleted_22_" + sGXsfl_153_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_22), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_22_" + sGXsfl_153_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_22), 4, 0, ",", "")));
         GXCCtl = "nIsMod_22_" + sGXsfl_153_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_22), 4, 0, ",", "")));
         // The code and mode are repeated for each row.
         GXCCtl = "vPARCODIGO_" + sGXsfl_153_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7ParCodigo), 4, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_153_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // Each row's enabled state is sent, so that ReadRow1H22 restores it.
         GxWebStd.gx_hidden_field( context, "PARLINEA_"+sGXsfl_153_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParLinea_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PARNOMBREARCHIVO_"+sGXsfl_153_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParNombreArchivo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PAREXTENSIONARCHIVO_"+sGXsfl_153_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParExtensionArchivo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "PARMETODO_"+sGXsfl_153_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParMetodo_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row joins the grid container only after its hidden fields are written, and then the
         // row security step runs.
         Griderpparametros_archivosContainer.AddRow(Griderpparametros_archivosRow);
         sendsecurityrow_15322( ) ;
      }

      /// <summary>
      /// Reads one posted row. It advances the index exactly as AddRow1H22 does, so rows must be
      /// read in the order they were sent.
      /// </summary>
      protected void ReadRow1H22( )
      {
         nGXsfl_153_idx = (int)(nGXsfl_153_idx+1);
         sGXsfl_153_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_153_idx), 4, 0), 4, "0");
         SubsflControlProps_15322( ) ;
         edtParLinea_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARLINEA_"+sGXsfl_153_idx+"Enabled"), ",", "."));
         edtParNombreArchivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARNOMBREARCHIVO_"+sGXsfl_153_idx+"Enabled"), ",", "."));
         edtParExtensionArchivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "PAREXTENSIONARCHIVO_"+sGXsfl_153_idx+"Enabled"), ",", "."));
         edtParMetodo_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARMETODO_"+sGXsfl_153_idx+"Enabled"), ",", "."));
         // A line below 0 or above 9999 is not accepted: "12000" records a bad-number message,
         // sets AnyError and wbErr, moves focus to the field and stores 0.
         if ( ( context.localUtil.CToN( cgiGet( edtParLinea_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtParLinea_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
         {
            GXCCtl = "PARLINEA_" + sGXsfl_153_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtParLinea_Internalname;
            wbErr = true;
            A243ParLinea = 0;
         }
         else
         {
            A243ParLinea = (short)(context.localUtil.CToN( cgiGet( edtParLinea_Internalname), ",", "."));
         }
         // Text fields are taken as posted, and each null flag is set when the trimmed text is
         // empty.
         A242ParNombreArchivo = cgiGet( edtParNombreArchivo_Internalname);
         n242ParNombreArchivo = false;
         n242ParNombreArchivo = ((String.IsNullOrEmpty(StringUtil.RTrim( A242ParNombreArchivo))) ? true : false);
         A244ParExtensionArchivo = cgiGet( edtParExtensionArchivo_Internalname);
         n244ParExtensionArchivo = false;
         n244ParExtensionArchivo = ((String.IsNullOrEmpty(StringUtil.RTrim( A244ParExtensionArchivo))) ? true : false);
         A249ParMetodo = cgiGet( edtParMetodo_Internalname);
         n249ParMetodo = false;
         n249ParMetodo = ((String.IsNullOrEmpty(StringUtil.RTrim( A249ParMetodo))) ? true : false);
         // Old values and row flags come back from the hidden fields that SendRow1H22 wrote.
         GXCCtl = "Z243ParLinea_" + sGXsfl_153_idx;
         Z243ParLinea = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z242ParNombreArchivo_" + sGXsfl_153_idx;
         Z242ParNombreArchivo = cgiGet( GXCCtl);
         n242ParNombreArchivo = ((String.IsNullOrEmpty(StringUtil.RTrim( A242ParNombreArchivo))) ? true : false);
         GXCCtl = "Z244ParExtensionArchivo_" + sGXsfl_153_idx;
         Z244ParExtensionArchivo = cgiGet( GXCCtl);
         n244ParExtensionArchivo = ((String.IsNullOrEmpty(StringUtil.RTrim( A244ParExtensionArchivo))) ? true : false);
         GXCCtl = "Z249ParMetodo_" + sGXsfl_153_idx;
         Z249ParMetodo = cgiGet( GXCCtl);
         n249ParMetodo = ((String.IsNullOrEmpty(StringUtil.RTrim( A249ParMetodo))) ? true : false);
         GXCCtl = "nRcdDeleted_22_" + sGXsfl_153_idx;
         nRcdDeleted_22 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_22_" + sGXsfl_153_idx;
         nRcdExists_22 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_22_" + sGXsfl_153_idx;
         nIsMod_22 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Row security check for the current index.
         CheckSecurityRow1H153( sGXsfl_153_idx) ;
      }

      /// <summary>
      /// Only reloads GXKey from the session cookie.
      /// </summary>
      protected void sendsecurityrow_15322( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Only reloads GXKey from the session cookie; the row index argument is not read here.
      /// </summary>
      protected void CheckSecurityRow1H153( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Empty per-row hash step called by SendRow1H22.
      /// </summary>
      protected void send_integrity_lvl_hashes1H22( )
      {
      }

      /// <summary>
      /// Keeps the current enabled state of the line edit as its default.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtParLinea_Enabled = edtParLinea_Enabled;
      }
   }
}
