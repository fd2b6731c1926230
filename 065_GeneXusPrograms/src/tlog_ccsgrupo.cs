/*
 * Serves a web page that edits one group of CCS entries for a country: header fields for the group
 * ID, description and status, a box to add a CCS code, and a paged grid of the group's members
 * with a delete image per row. A request enters through webExecute, where INITWEB reads the URL or
 * recognizes an ajax marker, and then runs in three phases: PA2L2 and START2L2/STRUP2L0 read
 * posted values and run the Start event, EVT2L2 decodes the posted event name and runs Enter,
 * Agregar, Volver, Eliminar or paging, and WE2L2/RF2L2 fetch at most 15 rows from cursor H002L2
 * and render each through E142L2 and sendrow_482. Every write goes through slog_ccsgrupo with an
 * operation letter, "I" or "D". The phases share instance fields: the row index nGXsfl_48_idx with
 * its padded text sGXsfl_48_idx, the row-suffixed control names set by SubsflControlProps_482, and
 * the paging offset, which makes a round trip through hidden form fields.
 */
using GeneXus.Utils;
using GeneXus.Data;
using System;
using GeneXus.Resources;
using GeneXus.Configuration;
using System.Runtime.CompilerServices;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Metadata;
namespace GeneXus.Programs {
   /// <summary>
   /// Page class for the CCS group editor; the IRequiresSessionState marker makes ASP.NET provide
   /// session state to each request this handler serves.
   /// </summary>
   public class tlog_ccsgrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry used when the page is the top-level handler: it builds its own GxContext, loads the
      /// data stores and sets IsMain, so cleanup closes the connections this instance opened.
      /// </summary>
      public tlog_ccsgrupo( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("TORVOLIN");
      }

      /// <summary>
      /// Entry used when another object runs this page on a shared context; IsMain stays false, so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public tlog_ccsgrupo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Programmatic call: the three ref arguments are copied into the page variables, the page
      /// runs, and the values are copied back, so any change made during the run (slog_ccsgrupo
      /// takes AV11tbCountry by ref) reaches the caller.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_CCSGrupoIDp ,
                           ref string aP2_Op )
      {
         this.AV11tbCountry = aP0_tbCountry;
         this.AV14CCSGrupoIDp = aP1_CCSGrupoIDp;
         this.AV19Op = aP2_Op;
         executePrivate();
         aP0_tbCountry=this.AV11tbCountry;
         aP1_CCSGrupoIDp=this.AV14CCSGrupoIDp;
         aP2_Op=this.AV19Op;
      }

      /// <summary>
      /// Clearing isStatic before webExecute makes the run follow the dynamic request pipeline
      /// rather than a static response.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The four combo boxes have to exist before initialize_properties sets their Visible/Enabled
      /// flags and before init_web_controls fills their items; webExecute and setparameters both
      /// call this before initialize.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCcsgrupoestado = new GXCombobox();
         cmbavCcsestado = new GXCombobox();
         cmbavCcsgrupomatriz = new GXCombobox();
         cmbavCcsgrupoorden = new GXCombobox();
      }

      /// <summary>
      /// Parses the request parameters, but only when nGotPars is 0, because getresponse sets it to
      /// 1 when the parameters are already supplied. The first positional parameter is either a
      /// real country code or an ajax marker ("dyncall", "gxajaxEvt", "gxfullajaxEvt", or a grid
      /// new-row or refresh request). The grid requests are handled here and return at once. A
      /// failed IsValidAjaxCall sets GxWebError to 1, which suppresses later rendering.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "tbCountry");
            // The raw first parameter is kept because the decrypted form is used only to recognize
            // ajax markers; a plain request restores the raw value so a normal country code is not
            // replaced by a decryption result.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( IsValidAjaxCall( true) )
               {
                  // A dynamic call takes the next parameter as the name of what to call and ends
                  // INITWEB at once, so no page parameters are read.
                  dyncall( GetNextPar( )) ;
               }
               else
               {
                  GxWebError = 1;
               }
               return  ;
            }
            if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               setAjaxEventMode();
               if ( IsValidAjaxCall( true) )
               {
                  // After an ajax event is validated, the first parameter is read again, because
                  // the marker itself is not the country.
                  gxfirstwebparm = GetFirstPar( "tbCountry");
               }
               else
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( IsValidAjaxCall( true) )
               {
                  gxfirstwebparm = GetFirstPar( "tbCountry");
               }
               else
               {
                  GxWebError = 1;
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gridccsgrupo_sucursales") == 0 )
            {
               // A grid new-row request renders the extra rows and returns, skipping the normal
               // page parameters.
               gxnrGridccsgrupo_sucursales_newrow_invoke();
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gridccsgrupo_sucursales") == 0 )
            {
               // A grid refresh request re-reads its own parameters (row count, group ID, country,
               // Op) inside the invoke method and returns the JSON grid.
               gxgrGridccsgrupo_sucursales_refresh_invoke();
               return  ;
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            else
            {
               // Not an ajax marker and the call passed validation, so the undecrypted first
               // parameter is taken as the country code.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // URL parameters are bound to page variables only on a plain, first-entry request;
            // ajax modes keep the values already posted in hidden fields.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV11tbCountry = gxfirstwebparm;
               AssignAttri("", false, "AV11tbCountry", AV11tbCountry);
               // When the first parameter is "viewer", the group ID and Op parameters are not read
               // and keep their initialized empty values.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV14CCSGrupoIDp = GetPar( "CCSGrupoIDp");
                  AssignAttri("", false, "AV14CCSGrupoIDp", AV14CCSGrupoIDp);
                  AV19Op = GetPar( "Op");
                  AssignAttri("", false, "AV19Op", AV19Op);
               }
            }
         }
         // Without client local storage support, the current URL is pushed onto the context's URL
         // stack.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Ajax handler that sends more grid rows. nRC_GXsfl_48 is the last row index to emit and
      /// nGXsfl_48_idx the first. For example, idx 4 and nRC 6 send rows 4, 5 and 6 from the page
      /// variables' current values, not from the cursor.
      /// </summary>
      protected void gxnrGridccsgrupo_sucursales_newrow_invoke( )
      {
         nRC_GXsfl_48 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_48"), "."));
         nGXsfl_48_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_48_idx"), "."));
         sGXsfl_48_idx = GetPar( "sGXsfl_48_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGridccsgrupo_sucursales_newrow( ) ;
         /* End function gxnrGridccsgrupo_sucursales_newrow_invoke */
      }

      /// <summary>
      /// Ajax handler for a grid refresh. It restores the page size, group ID, country and Op from
      /// the request, since the earlier start phases are not run for this mode, then refreshes the
      /// grid, recomputes GXKey and appends the JSON response.
      /// </summary>
      protected void gxgrGridccsgrupo_sucursales_refresh_invoke( )
      {
         subGridccsgrupo_sucursales_Rows = (int)(NumberUtil.Val( GetPar( "subGridccsgrupo_sucursales_Rows"), "."));
         AV8CCSGrupoID = GetPar( "CCSGrupoID");
         AV11tbCountry = GetPar( "tbCountry");
         AV19Op = GetPar( "Op");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrGridccsgrupo_sucursales_refresh( subGridccsgrupo_sucursales_Rows, AV8CCSGrupoID, AV11tbCountry, AV19Op) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         AddString( context.getJSONResponse( )) ;
         /* End function gxgrGridccsgrupo_sucursales_refresh_invoke */
      }

      /// <summary>
      /// Main request pipeline. Objects are created on the first call only, and INITWEB parses
      /// parameters. For non-ajax-call requests the master page "wlog_master" is loaded by name on
      /// a new context that shares this context's handle, data stores and HttpContext, is given
      /// this page as its data area, and executes. cleanup runs on every path.
      /// </summary>
      public override void webExecute( )
      {
         if ( ( initialized == 0 ) )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("wlog_master", "GeneXus.Programs.wlog_master", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            ((GeneXus.Http.GXHttpHandler)MasterPageObj).webExecute();
            // After the master page runs an ajax request without errors, the response is the
            // context's JSON payload; when a redirect is pending, headers are rendered and the
            // redirect and queued ajax commands are sent instead.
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
                  RenderHtmlHeaders();
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Start phase hook. PA2L2 runs on every call. START2L2 runs only on a full (non ajax-call)
      /// request without errors. The returned flag is 1 in ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA2L2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START2L2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes everything from the title to the opening form tag. The form posts back to this page
      /// with tbCountry, CCSGrupoIDp and Op URL-encoded in that order, so the parameters survive a
      /// post. The three hidden event fields are what EVT2L2 reads to decide which event to run.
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
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only when the browser type is 1 or 5 and the browser version string
         // is exactly "7.0".
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When the page is not wrapped, the body starts fully transparent through the inline
         // opacity style.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("tlog_ccsgrupo.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV11tbCountry)),UrlEncode(StringUtil.RTrim(AV14CCSGrupoIDp)),UrlEncode(StringUtil.RTrim(AV19Op))}, new string[] {"tbCountry","CCSGrupoIDp","Op"}) +"\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled, zero-height submit input is placed first in the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Recomputes GXKey by decrypting the GX_SESSION_ID cookie with the server key; it writes no
      /// hash fields.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Hidden fields needed on the next post. GXH_vCCSGRUPOID holds the group ID as rendered: if
      /// the user edits the group ID field, the posted value differs, STRUP2L0 resets paging to the
      /// first page and EVT2L2 skips the Enter event. nRC_GXsfl_48 tells E112L2 how many grid rows
      /// to read back. The paging offset and nEOF drive FIRST/PREV/NEXT/LAST.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "GXH_vCCSGRUPOID", StringUtil.RTrim( AV8CCSGrupoID));
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_48", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_48), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV11tbCountry));
         GxWebStd.gx_hidden_field( context, "vCCSGRUPOIDP", StringUtil.RTrim( AV14CCSGrupoIDp));
         GxWebStd.gx_hidden_field( context, "vOP", StringUtil.RTrim( AV19Op));
         GxWebStd.gx_hidden_field( context, "GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRIDCCSGRUPO_SUCURSALES_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCCSGRUPO_SUCURSALES_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// The order matters: hidden state fields go first, then the focus control, the encryption
      /// key, the security token, component objects, server commands and state, and the form is
      /// closed before the page scripts are included.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Page body is rendered only for full requests without errors, inside a div whose class is
      /// the form class (default "Form") plus "-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE2L2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT2L2( ) ;
      }

      /// <summary>
      /// Always true, which matches the data-HasEnter attribute written on the body tag.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Same URL and parameter order as the form action, so a self link reopens the page with the
      /// same country, group and operation.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("tlog_ccsgrupo.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV11tbCountry)),UrlEncode(StringUtil.RTrim(AV14CCSGrupoIDp)),UrlEncode(StringUtil.RTrim(AV19Op))}, new string[] {"tbCountry","CCSGrupoIDp","Op"})  ;
      }

      public override String GetPgmname( )
      {
         return "tLog_CCSGrupo" ;
      }

      public override String GetPgmdesc( )
      {
         return "Grupo de CCS" ;
      }

      /// <summary>
      /// Layout renderer, called from sendrow_482 before each row and once more from RF2L2 after
      /// the loop. The first call (wbLoad false) writes the whole layout up to the grid header
      /// through the wb_table* chain with wbgen true. Later calls pass false, so the only output is
      /// the grid-closing tail, which appears when wbEnd has been set to 48. That tail writes the
      /// closing part of the layout after the grid rows. With no rows, the single call after the
      /// loop writes the whole layout and closes the grid at once.
      /// </summary>
      protected void WB2L0( )
      {
         // On ajax requests HTML output is disabled, so the layout code runs only for its side
         // effects on the grid container and assignments.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // When wrapped (the getresponse path) no master page writes the head and opening form,
            // so they are written here before the layout.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            wb_table1_2_2L2( true) ;
         }
         else
         {
            wb_table1_2_2L2( false) ;
         }
      }

      /// <summary>
      /// Last link of the closing chain. It sets wbLoad so later WB2L0 calls stop regenerating the
      /// layout. Its grid-closing block acts only if wbEnd is still 48 when reached in full-ajax
      /// mode.
      /// </summary>
      protected void wb_table1_2_2L2e( bool wbgen )
      {
         if ( wbEnd == 48 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( Gridccsgrupo_sucursalesContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  Gridccsgrupo_sucursalesContainer.AddObjectProperty("GRIDCCSGRUPO_SUCURSALES_nEOF", GRIDCCSGRUPO_SUCURSALES_nEOF);
                  Gridccsgrupo_sucursalesContainer.AddObjectProperty("GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage", GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage);
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+"Gridccsgrupo_sucursalesContainerDiv"+"\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Gridccsgrupo_sucursales", Gridccsgrupo_sucursalesContainer, subGridccsgrupo_sucursales_Internalname);
                  if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "Gridccsgrupo_sucursalesContainerData", Gridccsgrupo_sucursalesContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "Gridccsgrupo_sucursalesContainerDataV", Gridccsgrupo_sucursalesContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"Gridccsgrupo_sucursalesContainerDataV\" value='"+Gridccsgrupo_sucursalesContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render markers, adds the description meta tag on non-SPA requests, clears any
      /// pending redirect location, user-return flag and error flag, and then runs STRUP2L0 to
      /// execute Start and read the posted values.
      /// </summary>
      protected void START2L2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Grupo de CCS", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP2L0( ) ;
      }

      /// <summary>
      /// Start followed by event dispatch; getresponse uses it for embedded rendering where no
      /// master page drives the phases.
      /// </summary>
      protected void WS2L2( )
      {
         START2L2( ) ;
         EVT2L2( ) ;
      }

      /// <summary>
      /// Decodes _EventName on POST, unless a redirect, user return or validation error is already
      /// pending. The first character is the type; "M" events are not dispatched here. For "E"
      /// events, a trailing "." marks a form-level event. Otherwise the last four characters are a
      /// row number. For example, "E'ELIMINAR'.0003" gives row suffix "0003" and the name
      /// "'ELIMINAR'." and runs E152L2 for row 3. "EENTER." gives "ENTER".
      /// </summary>
      protected void EVT2L2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR has no handler of its own beyond dynload_actions; the content is
                           // refreshed by the normal render phase that follows.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ! wbErr )
                              {
                                 Rfr0gs = false;
                                 // If the group ID was edited since rendering, Rfr0gs blocks the
                                 // Enter handler, so this post only reloads the grid for the new
                                 // ID and writes nothing.
                                 if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID"), AV8CCSGrupoID) != 0 )
                                 {
                                    Rfr0gs = true;
                                 }
                                 if ( ! Rfr0gs )
                                 {
                                    /* Execute user event: Enter */
                                    E112L2 ();
                                 }
                                 dynload_actions( ) ;
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'AGREGAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E122L2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VOLVER'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E132L2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDCCSGRUPO_SUCURSALESPAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              // The paging direction comes from a separate posted field whose
                              // value is FIRST, PREV, NEXT or LAST; any other value moves nothing.
                              sEvt = cgiGet( "GRIDCCSGRUPO_SUCURSALESPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgridccsgrupo_sucursales_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgridccsgrupo_sucursales_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgridccsgrupo_sucursales_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgridccsgrupo_sucursales_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "'ELIMINAR'") == 0 ) )
                           {
                              // The four-character suffix becomes the row index and is padded back
                              // to four digits, e.g. "0003" → 3 → "0003", so
                              // SubsflControlProps_482 builds names such as "vCCSCODIGO_0003" to
                              // read that row's posted controls.
                              nGXsfl_48_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
                              SubsflControlProps_482( ) ;
                              AV10imgDelete = cgiGet( edtavImgdelete_Internalname);
                              // The posted CCS code must lie in 0..999999. Outside that range the
                              // GXM_badnum message is queued on vCCSCODIGO, focus moves to the
                              // field, wbErr is set and the code becomes 0. wbErr blocks later
                              // event dispatch in this request.
                              if ( ( ( context.localUtil.CToN( cgiGet( edtavCcscodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCcscodigo_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
                              {
                                 GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCCSCODIGO");
                                 GX_FocusControl = edtavCcscodigo_Internalname;
                                 AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                                 wbErr = true;
                                 AV5CCSCodigo = 0;
                              }
                              else
                              {
                                 AV5CCSCodigo = (int)(context.localUtil.CToN( cgiGet( edtavCcscodigo_Internalname), ",", "."));
                              }
                              A633CCSNombre = cgiGet( edtCCSNombre_Internalname);
                              n633CCSNombre = false;
                              AV9CCSNombreCorto = cgiGet( edtavCcsnombrecorto_Internalname);
                              cmbavCcsestado.Name = cmbavCcsestado_Internalname;
                              cmbavCcsestado.CurrentValue = cgiGet( cmbavCcsestado_Internalname);
                              AV7CCSEstado = (short)(NumberUtil.Val( cgiGet( cmbavCcsestado_Internalname), "."));
                              cmbavCcsgrupomatriz.Name = cmbavCcsgrupomatriz_Internalname;
                              cmbavCcsgrupomatriz.CurrentValue = cgiGet( cmbavCcsgrupomatriz_Internalname);
                              AV17CCSGrupoMatriz = cgiGet( cmbavCcsgrupomatriz_Internalname);
                              cmbavCcsgrupoorden.Name = cmbavCcsgrupoorden_Internalname;
                              cmbavCcsgrupoorden.CurrentValue = cgiGet( cmbavCcsgrupoorden_Internalname);
                              AV18CCSGrupoOrden = (short)(NumberUtil.Val( cgiGet( cmbavCcsgrupoorden_Internalname), "."));
                              // Recomputes GXKey; if GxWebError is set at this point, dispatch
                              // stops before any row event runs.
                              CheckSecurityRow2L48( sGXsfl_48_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              // Once the row suffix is removed, the remaining name still ends with
                              // ".", which is removed before matching LOAD, 'ELIMINAR', START or
                              // LSCR.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E142L2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E152L2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E162L2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                        }
                     }
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Render phase. Unless a redirect is pending, it marks a refresh (Rfr0gs) and runs Refresh,
      /// which queries and writes the grid and the layout. In wrapped mode the form is closed here
      /// only if the events did not start a redirect.
      /// </summary>
      protected void WE2L2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      /// <summary>
      /// Runs once per instance, guarded by nDonePA. If the browser has no GX_SESSION_ID cookie,
      /// one is created holding the encryption key encrypted with the server key; GXKey is then
      /// decrypted from the cookie. The combo items are filled, and on non-ajax requests focus goes
      /// to the group ID field.
      /// </summary>
      protected void PA2L2( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavCcsgrupoid_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Emits rows from the current index up to nRC_GXsfl_48 and returns the grid container as
      /// JSON. The index wraps to 1 only when the last-page flag is 1 and the next index would pass
      /// 15; otherwise it simply increases by one.
      /// </summary>
      protected void gxnrGridccsgrupo_sucursales_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_482( ) ;
         while ( nGXsfl_48_idx <= nRC_GXsfl_48 )
         {
            sendrow_482( ) ;
            sendsecurityrow_482( ) ;
            nGXsfl_48_idx = ((subGridccsgrupo_sucursales_Islastpage==1)&&(nGXsfl_48_idx+1>subGridccsgrupo_sucursales_fnc_Recordsperpage( )) ? 1 : nGXsfl_48_idx+1);
            sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
            SubsflControlProps_482( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridccsgrupo_sucursalesContainer)) ;
         /* End function gxnrGridccsgrupo_sucursales_newrow */
      }

      /// <summary>
      /// Grid refresh used by the ajax path. It clears the error code and zeroes the loaded-record
      /// counter so the RF2L2 loop can load a full page of 15 rows again, then renders.
      /// </summary>
      protected void gxgrGridccsgrupo_sucursales_refresh( int subGridccsgrupo_sucursales_Rows ,
                                                          string AV8CCSGrupoID ,
                                                          string AV11tbCountry ,
                                                          string AV19Op )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         GRIDCCSGRUPO_SUCURSALES_nCurrentRecord = 0;
         RF2L2( ) ;
         /* End function gxgrGridccsgrupo_sucursales_refresh */
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// In ajax requests the stand-alone formulas run again so the header status combo value is
      /// normalized before rendering.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Passes the header status through the combo's getValidValue before publishing it to the
      /// client, but only after the combo has been filled with items.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCcsgrupoestado.ItemCount > 0 )
         {
            AV13CCSGrupoEstado = (short)(NumberUtil.Val( cmbavCcsgrupoestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV13CCSGrupoEstado), 1, 0))), "."));
            AssignAttri("", false, "AV13CCSGrupoEstado", StringUtil.Str( (decimal)(AV13CCSGrupoEstado), 1, 0));
         }
      }

      /// <summary>
      /// Renders the grid. Footer integrity handling, which here only recomputes GXKey, runs in
      /// full-ajax mode only.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF2L2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loads one grid page. In ajax call mode old rows are cleared first. Cursor 0 (H002L2) is
      /// bound with the country, the group ID, the first-record offset and one more than the page
      /// size (16). The loop stops at cursor status 101 (no more data) or after 15 Load events,
      /// whichever comes first. Each pass copies the cursor buffers into A fields and runs E142L2,
      /// which renders the row and counts it. nEOF becomes 1 only if the cursor was exhausted; with
      /// 20 matching rows, page one stops at 15 with nEOF 0 and page two ends after 5 with nEOF 1.
      /// </summary>
      protected void RF2L2( )
      {
         if ( isAjaxCallMode( ) )
         {
            Gridccsgrupo_sucursalesContainer.ClearRows();
         }
         wbStart = 48;
         nGXsfl_48_idx = 1;
         sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
         SubsflControlProps_482( ) ;
         bGXsfl_48_Refreshing = true;
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("GridName", "Gridccsgrupo_sucursales");
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("CmpContext", "");
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("InMasterPage", "false");
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("Class", "Grid");
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Backcolorstyle), 1, 0, ".", "")));
         // Page size comes from the fixed rows-per-page function, 15.
         Gridccsgrupo_sucursalesContainer.PageSize = subGridccsgrupo_sucursales_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // A redirect or user return set by an event skips the query, so nothing is fetched for a
         // page that is being left.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_482( ) ;
            GXPagingFrom2 = (int)(GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage);
            GXPagingTo2 = (int)(subGridccsgrupo_sucursales_fnc_Recordsperpage( )+1);
            /* Using cursor H002L2 */
            pr_default.execute(0, new Object[] {AV11tbCountry, AV8CCSGrupoID, GXPagingFrom2, GXPagingTo2});
            nGXsfl_48_idx = 1;
            sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
            SubsflControlProps_482( ) ;
            while ( (pr_default.getStatus(0) != 101) && ( GRIDCCSGRUPO_SUCURSALES_nCurrentRecord < subGridccsgrupo_sucursales_fnc_Recordsperpage( ) ) )
            {
               A532ForumAgente = H002L2_A532ForumAgente[0];
               n532ForumAgente = H002L2_n532ForumAgente[0];
               A179tbCountry = H002L2_A179tbCountry[0];
               A624CCSGrupoID = H002L2_A624CCSGrupoID[0];
               A625CCSGrupoDescripcion = H002L2_A625CCSGrupoDescripcion[0];
               n625CCSGrupoDescripcion = H002L2_n625CCSGrupoDescripcion[0];
               A626CCSGrupoEstado = H002L2_A626CCSGrupoEstado[0];
               n626CCSGrupoEstado = H002L2_n626CCSGrupoEstado[0];
               A627CCSCodigo = H002L2_A627CCSCodigo[0];
               A713CCSNombreCorto = H002L2_A713CCSNombreCorto[0];
               n713CCSNombreCorto = H002L2_n713CCSNombreCorto[0];
               A712CCSEstado = H002L2_A712CCSEstado[0];
               n712CCSEstado = H002L2_n712CCSEstado[0];
               A628CCSGrupoMatriz = H002L2_A628CCSGrupoMatriz[0];
               n628CCSGrupoMatriz = H002L2_n628CCSGrupoMatriz[0];
               A629CCSGrupoOrden = H002L2_A629CCSGrupoOrden[0];
               n629CCSGrupoOrden = H002L2_n629CCSGrupoOrden[0];
               A633CCSNombre = H002L2_A633CCSNombre[0];
               n633CCSNombre = H002L2_n633CCSNombre[0];
               A625CCSGrupoDescripcion = H002L2_A625CCSGrupoDescripcion[0];
               n625CCSGrupoDescripcion = H002L2_n625CCSGrupoDescripcion[0];
               A626CCSGrupoEstado = H002L2_A626CCSGrupoEstado[0];
               n626CCSGrupoEstado = H002L2_n626CCSGrupoEstado[0];
               A532ForumAgente = H002L2_A532ForumAgente[0];
               n532ForumAgente = H002L2_n532ForumAgente[0];
               A633CCSNombre = H002L2_A633CCSNombre[0];
               n633CCSNombre = H002L2_n633CCSNombre[0];
               /* Execute user event: Load */
               E142L2 ();
               pr_default.readNext(0);
            }
            // The cursor is closed right after nEOF is read, and WB2L0 is then called with wbEnd
            // 48 so the grid container is closed and the rest of the layout is written.
            GRIDCCSGRUPO_SUCURSALES_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            wbEnd = 48;
            WB2L0( ) ;
         }
         bGXsfl_48_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes2L2( )
      {
      }

      /// <summary>
      /// Recomputes GXKey from the session cookie; callers check GxWebError right after and stop
      /// processing the row if it is set.
      /// </summary>
      protected void CheckSecurityRow2L48( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Page count is the ceiling of record count over 15. For example, 31 records: 31 % 15 = 1,
      /// trunc(31/15) = 2, plus 1 = 3 pages; 30 records give exactly 2; 0 records give 0.
      /// </summary>
      protected int subGridccsgrupo_sucursales_fnc_Pagecount( )
      {
         GRIDCCSGRUPO_SUCURSALES_nRecordCount = subGridccsgrupo_sucursales_fnc_Recordcount( );
         if ( ((int)((GRIDCCSGRUPO_SUCURSALES_nRecordCount) % (subGridccsgrupo_sucursales_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Truncate((decimal)(GRIDCCSGRUPO_SUCURSALES_nRecordCount/ (decimal)(subGridccsgrupo_sucursales_fnc_Recordsperpage( )))))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Truncate((decimal)(GRIDCCSGRUPO_SUCURSALES_nRecordCount/ (decimal)(subGridccsgrupo_sucursales_fnc_Recordsperpage( ))))))+1) ;
      }

      /// <summary>
      /// Cursor 1 (H002L3) is bound with the same country and group ID as the grid cursor and
      /// returns one count value; it is cached in GRIDCCSGRUPO_SUCURSALES_nRecordCount.
      /// </summary>
      protected int subGridccsgrupo_sucursales_fnc_Recordcount( )
      {
         /* Using cursor H002L3 */
         pr_default.execute(1, new Object[] {AV11tbCountry, AV8CCSGrupoID});
         GRIDCCSGRUPO_SUCURSALES_nRecordCount = H002L3_AGRIDCCSGRUPO_SUCURSALES_nRecordCount[0];
         pr_default.close(1);
         return (int)(GRIDCCSGRUPO_SUCURSALES_nRecordCount) ;
      }

      /// <summary>
      /// Fixed page size used by paging, row rendering and the Enter loop.
      /// </summary>
      protected int subGridccsgrupo_sucursales_fnc_Recordsperpage( )
      {
         return 15 ;
      }

      /// <summary>
      /// 1-based page number from the offset, e.g. offset 30 → 30/15 = 2 → page 3.
      /// </summary>
      protected int subGridccsgrupo_sucursales_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Truncate((decimal)(GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage/ (decimal)(subGridccsgrupo_sucursales_fnc_Recordsperpage( ))))))+1) ;
      }

      protected short subgridccsgrupo_sucursales_firstpage( )
      {
         GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Advances the offset by 15 (e.g. 15 → 30) only when at least 15 records exist and the last
      /// render did not reach end of data. Otherwise it returns 2 and leaves the offset unchanged.
      /// Each call runs the count query.
      /// </summary>
      protected short subgridccsgrupo_sucursales_nextpage( )
      {
         GRIDCCSGRUPO_SUCURSALES_nRecordCount = subGridccsgrupo_sucursales_fnc_Recordcount( );
         if ( ( GRIDCCSGRUPO_SUCURSALES_nRecordCount >= subGridccsgrupo_sucursales_fnc_Recordsperpage( ) ) && ( GRIDCCSGRUPO_SUCURSALES_nEOF == 0 ) )
         {
            GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage = (long)(GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage+subGridccsgrupo_sucursales_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(((GRIDCCSGRUPO_SUCURSALES_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves back 15 when the offset is at least 15 (e.g. 30 → 15); on the first page it returns
      /// 2 and does not move.
      /// </summary>
      protected short subgridccsgrupo_sucursales_previouspage( )
      {
         if ( GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage >= subGridccsgrupo_sucursales_fnc_Recordsperpage( ) )
         {
            GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage = (long)(GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage-subGridccsgrupo_sucursales_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Offset of the last page. With 31 records, 31 % 15 = 1 gives 30 (one row on the last page).
      /// With 45 records the remainder is 0, so 45 − 15 = 30. Any count of 15 or fewer gives 0.
      /// </summary>
      protected short subgridccsgrupo_sucursales_lastpage( )
      {
         GRIDCCSGRUPO_SUCURSALES_nRecordCount = subGridccsgrupo_sucursales_fnc_Recordcount( );
         if ( GRIDCCSGRUPO_SUCURSALES_nRecordCount > subGridccsgrupo_sucursales_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRIDCCSGRUPO_SUCURSALES_nRecordCount) % (subGridccsgrupo_sucursales_fnc_Recordsperpage( )))) == 0 )
            {
               GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage = (long)(GRIDCCSGRUPO_SUCURSALES_nRecordCount-subGridccsgrupo_sucursales_fnc_Recordsperpage( ));
            }
            else
            {
               GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage = (long)(GRIDCCSGRUPO_SUCURSALES_nRecordCount-((int)((GRIDCCSGRUPO_SUCURSALES_nRecordCount) % (subGridccsgrupo_sucursales_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// 1-based page to offset, e.g. page 3 → 15 × 2 = 30; 0 or a negative page falls back to the
      /// first page.
      /// </summary>
      protected int subgridccsgrupo_sucursales_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage = (long)(subGridccsgrupo_sucursales_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Start-up order: formulas, then the Start event (E162L2) with wbGlbDoneStart bracketing it,
      /// and only then the posted values on POST. Posted header fields therefore overwrite anything
      /// Start assigned. On POST the paging state and grid row count are restored from hidden
      /// fields, and the new-CCS code box is validated to 0..999999 like the grid codes.
      /// </summary>
      protected void STRUP2L0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E162L2 ();
         context.wbGlbDoneStart = 1;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            nRC_GXsfl_48 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_48"), ",", "."));
            GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( "GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage"), ",", "."));
            GRIDCCSGRUPO_SUCURSALES_nEOF = (short)(context.localUtil.CToN( cgiGet( "GRIDCCSGRUPO_SUCURSALES_nEOF"), ",", "."));
            /* Read variables values. */
            AV8CCSGrupoID = cgiGet( edtavCcsgrupoid_Internalname);
            AssignAttri("", false, "AV8CCSGrupoID", AV8CCSGrupoID);
            AV16CCSGrupoDescripcion = cgiGet( edtavCcsgrupodescripcion_Internalname);
            AssignAttri("", false, "AV16CCSGrupoDescripcion", AV16CCSGrupoDescripcion);
            cmbavCcsgrupoestado.Name = cmbavCcsgrupoestado_Internalname;
            cmbavCcsgrupoestado.CurrentValue = cgiGet( cmbavCcsgrupoestado_Internalname);
            AV13CCSGrupoEstado = (short)(NumberUtil.Val( cgiGet( cmbavCcsgrupoestado_Internalname), "."));
            AssignAttri("", false, "AV13CCSGrupoEstado", StringUtil.Str( (decimal)(AV13CCSGrupoEstado), 1, 0));
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCcscodigop_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCcscodigop_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCCSCODIGOP");
               GX_FocusControl = edtavCcscodigop_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV6CCSCodigop = 0;
               AssignAttri("", false, "AV6CCSCodigop", StringUtil.LTrimStr( (decimal)(AV6CCSCodigop), 6, 0));
            }
            else
            {
               AV6CCSCodigop = (int)(context.localUtil.CToN( cgiGet( edtavCcscodigop_Internalname), ",", "."));
               AssignAttri("", false, "AV6CCSCodigop", StringUtil.LTrimStr( (decimal)(AV6CCSCodigop), 6, 0));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // Editing the group ID resets paging to the first page, because the old offset belongs
            // to a different group's list.
            if ( StringUtil.StrCmp(cgiGet( "GXH_vCCSGRUPOID"), AV8CCSGrupoID) != 0 )
            {
               GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      public void GXEnter( )
      {
         /* Execute user event: Enter */
         E112L2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Enter handler, run from EVT2L2 unless the group ID changed. It walks every posted grid row
      /// with its own index nGXsfl_48_fel_idx, so the render index is untouched. It re-reads each
      /// row's controls and calls slog_ccsgrupo with operation "I" and the header description and
      /// status. With nRC_GXsfl_48 = 3 it writes rows 1, 2 and 3; with 0 it writes nothing. It then
      /// navigates to wlog_agentes for the same country.
      /// </summary>
      protected void E112L2( )
      {
         /* Enter Routine */
         returnInSub = false;
         // The row count is read again from the posted hidden field, so the loop covers exactly
         // the rows the browser had on screen.
         nRC_GXsfl_48 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_48"), ",", "."));
         nGXsfl_48_fel_idx = 0;
         while ( nGXsfl_48_fel_idx < nRC_GXsfl_48 )
         {
            nGXsfl_48_fel_idx = ((subGridccsgrupo_sucursales_Islastpage==1)&&(nGXsfl_48_fel_idx+1>subGridccsgrupo_sucursales_fnc_Recordsperpage( )) ? 1 : nGXsfl_48_fel_idx+1);
            sGXsfl_48_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_fel_idx), 4, 0), 4, "0");
            // The row-suffixed control names are built from the loop index, e.g. index 2 →
            // "vCCSCODIGO_0002".
            SubsflControlProps_fel_482( ) ;
            AV10imgDelete = cgiGet( edtavImgdelete_Internalname);
            if ( ( ( context.localUtil.CToN( cgiGet( edtavCcscodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCcscodigo_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCCSCODIGO");
               GX_FocusControl = edtavCcscodigo_Internalname;
               wbErr = true;
               AV5CCSCodigo = 0;
            }
            else
            {
               AV5CCSCodigo = (int)(context.localUtil.CToN( cgiGet( edtavCcscodigo_Internalname), ",", "."));
            }
            A633CCSNombre = cgiGet( edtCCSNombre_Internalname);
            n633CCSNombre = false;
            AV9CCSNombreCorto = cgiGet( edtavCcsnombrecorto_Internalname);
            cmbavCcsestado.Name = cmbavCcsestado_Internalname;
            cmbavCcsestado.CurrentValue = cgiGet( cmbavCcsestado_Internalname);
            AV7CCSEstado = (short)(NumberUtil.Val( cgiGet( cmbavCcsestado_Internalname), "."));
            cmbavCcsgrupomatriz.Name = cmbavCcsgrupomatriz_Internalname;
            cmbavCcsgrupomatriz.CurrentValue = cgiGet( cmbavCcsgrupomatriz_Internalname);
            AV17CCSGrupoMatriz = cgiGet( cmbavCcsgrupomatriz_Internalname);
            cmbavCcsgrupoorden.Name = cmbavCcsgrupoorden_Internalname;
            cmbavCcsgrupoorden.CurrentValue = cgiGet( cmbavCcsgrupoorden_Internalname);
            AV18CCSGrupoOrden = (short)(NumberUtil.Val( cgiGet( cmbavCcsgrupoorden_Internalname), "."));
            CheckSecurityRow2L48( sGXsfl_48_fel_idx) ;
            if ( GxWebError != 0 )
            {
               return  ;
            }
            GXt_char1 = "I";
            // Arguments in call order: country, group ID, code, short name, status, operation
            // letter, group description, group status, matriz, orden. The header values passed by
            // ref are republished to the client after each call.
            new slog_ccsgrupo(context ).execute( ref  AV11tbCountry, ref  AV8CCSGrupoID, ref  AV5CCSCodigo, ref  AV9CCSNombreCorto, ref  AV7CCSEstado, ref  GXt_char1, ref  AV16CCSGrupoDescripcion, ref  AV13CCSGrupoEstado, ref  AV17CCSGrupoMatriz, ref  AV18CCSGrupoOrden) ;
            AssignAttri("", false, "AV11tbCountry", AV11tbCountry);
            AssignAttri("", false, "AV8CCSGrupoID", AV8CCSGrupoID);
            AssignAttri("", false, "AV16CCSGrupoDescripcion", AV16CCSGrupoDescripcion);
            AssignAttri("", false, "AV13CCSGrupoEstado", StringUtil.Str( (decimal)(AV13CCSGrupoEstado), 1, 0));
         }
         // If no row was processed, the loop index is still 0, so the render index is reset to row
         // 1 before the redirect.
         if ( nGXsfl_48_fel_idx == 0 )
         {
            nGXsfl_48_idx = 1;
            sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
            SubsflControlProps_482( ) ;
         }
         nGXsfl_48_fel_idx = 1;
         CallWebObject(formatLink("wlog_agentes.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV11tbCountry))}, new string[] {"tbCountry"}) );
         // Together with CallWebObject, this sends the browser to the agents page instead of
         // re-rendering this form.
         context.wjLocDisableFrm = 1;
         /* End function E112L2 */
      }

      /// <summary>
      /// Volver event: leaves for wlog_agentes with the country only; nothing is written.
      /// </summary>
      protected void E132L2( )
      {
         /* 'Volver' Routine */
         returnInSub = false;
         CallWebObject(formatLink("wlog_agentes.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV11tbCountry))}, new string[] {"tbCountry"}) );
         context.wjLocDisableFrm = 1;
         /* End function E132L2 */
      }

      /// <summary>
      /// Load event, run once per cursor row by RF2L2. In modify mode ("M") each row also copies
      /// the group description and status into the header fields, so the header shows the values of
      /// the last row loaded. The row's values move into the row variables, the row is sent, and
      /// the counter that stops RF2L2 at 15 rows is incremented.
      /// </summary>
      private void E142L2( )
      {
         /* Load Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV19Op, "M") == 0 )
         {
            AV16CCSGrupoDescripcion = A625CCSGrupoDescripcion;
            AssignAttri("", false, "AV16CCSGrupoDescripcion", AV16CCSGrupoDescripcion);
            AV13CCSGrupoEstado = A626CCSGrupoEstado;
            AssignAttri("", false, "AV13CCSGrupoEstado", StringUtil.Str( (decimal)(AV13CCSGrupoEstado), 1, 0));
         }
         // The delete image is set both as a theme image path and as a URL form; sendrow_482 uses
         // the path when it is non-empty and the URL otherwise.
         AV10imgDelete = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         AV23Imgdelete_GXI = GXDbFile.PathToUrl( context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( )), (IGxContext)null);
         AV5CCSCodigo = A627CCSCodigo;
         AV9CCSNombreCorto = A713CCSNombreCorto;
         AV7CCSEstado = A712CCSEstado;
         AV17CCSGrupoMatriz = A628CCSGrupoMatriz;
         AV18CCSGrupoOrden = A629CCSGrupoOrden;
         sendrow_482( ) ;
         sendsecurityrow_482( ) ;
         GRIDCCSGRUPO_SUCURSALES_nCurrentRecord = (long)(GRIDCCSGRUPO_SUCURSALES_nCurrentRecord+1);
         /* End function E142L2 */
      }

      /// <summary>
      /// Eliminar event for one row. EVT2L2 has already loaded that row's posted code, short name,
      /// status, matriz and orden into the variables, and they are passed to slog_ccsgrupo with
      /// operation "D", an empty group description and group status 0.
      /// </summary>
      protected void E152L2( )
      {
         /* 'Eliminar' Routine */
         returnInSub = false;
         GXt_char1 = "D";
         GXt_char2 = "";
         GXt_int3 = 0;
         new slog_ccsgrupo(context ).execute( ref  AV11tbCountry, ref  AV8CCSGrupoID, ref  AV5CCSCodigo, ref  AV9CCSNombreCorto, ref  AV7CCSEstado, ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV17CCSGrupoMatriz, ref  AV18CCSGrupoOrden) ;
         AssignAttri("", false, "AV11tbCountry", AV11tbCountry);
         AssignAttri("", false, "AV8CCSGrupoID", AV8CCSGrupoID);
         /* End function E152L2 */
      }

      /// <summary>
      /// Agregar event. Cursor 2 (H002L4) is bound with the country and the typed code, and the
      /// first row found sets existe to 1 and ends the loop. If a row exists, slog_ccsgrupo is
      /// called with "I", the typed code, an empty short name, status 0 and the header description
      /// and status, and the page is refreshed through ajax. Otherwise the message "No Existe
      /// Concesionario" is queued and nothing is written.
      /// </summary>
      protected void E122L2( )
      {
         /* 'Agregar' Routine */
         returnInSub = false;
         AV12existe = 0;
         /* Using cursor H002L4 */
         pr_default.execute(2, new Object[] {AV11tbCountry, AV6CCSCodigop});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A134CODIGOAGENTE = H002L4_A134CODIGOAGENTE[0];
            A179tbCountry = H002L4_A179tbCountry[0];
            AV12existe = 1;
            if (true) break;
         }
         pr_default.close(2);
         if ( AV12existe == 1 )
         {
            GXt_char2 = "";
            GXt_int3 = 0;
            GXt_char1 = "I";
            // Matriz and orden are passed with whatever values the page variables hold at this
            // point.
            new slog_ccsgrupo(context ).execute( ref  AV11tbCountry, ref  AV8CCSGrupoID, ref  AV6CCSCodigop, ref  GXt_char2, ref  GXt_int3, ref  GXt_char1, ref  AV16CCSGrupoDescripcion, ref  AV13CCSGrupoEstado, ref  AV17CCSGrupoMatriz, ref  AV18CCSGrupoOrden) ;
            AssignAttri("", false, "AV11tbCountry", AV11tbCountry);
            AssignAttri("", false, "AV8CCSGrupoID", AV8CCSGrupoID);
            AssignAttri("", false, "AV6CCSCodigop", StringUtil.LTrimStr( (decimal)(AV6CCSCodigop), 6, 0));
            AssignAttri("", false, "AV16CCSGrupoDescripcion", AV16CCSGrupoDescripcion);
            AssignAttri("", false, "AV13CCSGrupoEstado", StringUtil.Str( (decimal)(AV13CCSGrupoEstado), 1, 0));
            context.DoAjaxRefresh();
         }
         else
         {
            GX_msglist.addItem("No Existe Concesionario");
         }
         /* End function E122L2 */
      }

      protected void GXStart( )
      {
         /* Execute user event: Start */
         E162L2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. In modify mode ("M") the group ID box is disabled and filled from the
      /// CCSGrupoIDp parameter; for any other Op the box stays editable and starts empty.
      /// </summary>
      protected void E162L2( )
      {
         /* Start Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV19Op, "M") == 0 )
         {
            edtavCcsgrupoid_Enabled = 0;
            AssignProp("", false, edtavCcsgrupoid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid_Enabled), 5, 0), true);
            AV8CCSGrupoID = AV14CCSGrupoIDp;
            AssignAttri("", false, "AV8CCSGrupoID", AV8CCSGrupoID);
         }
      }

      /// <summary>
      /// Layout is written as a chain of nested tables. Each wb_tableN method opens its table and
      /// calls the next, and each wb_tableNe method closes its own table and calls the one outside
      /// it. The wbgen flag carries through the chain: false writes nothing, and only the grid
      /// close in wb_table6_44_2L2e can restart output when wbEnd is 48.
      /// </summary>
      protected void wb_table1_2_2L2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_5_2L2( true) ;
         }
         else
         {
            wb_table2_5_2L2( false) ;
         }
         return  ;
      }

      protected void wb_table2_5_2L2e( bool wbgen )
      {
         if ( wbgen )
         {
            // Opens the fieldset titled "CCSGrupo"; it is closed in wb_table3_14_2L2e.
            GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "CCSGrupo", 1, 0, "px", 0, "px", "Group", "", "HLP_tLog_CCSGrupo.htm");
            wb_table3_14_2L2( true) ;
         }
         else
         {
            wb_table3_14_2L2( false) ;
         }
         return  ;
      }

      protected void wb_table3_14_2L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_2L2e( true) ;
         }
         else
         {
            wb_table1_2_2L2e( false) ;
         }
         return  ;
      }

      protected void wb_table3_14_2L2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // Message list control; messages queued by GX_msglist.addItem, such as GXM_badnum or
            // the unknown-dealer text, are shown here.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_20_2L2( true) ;
         }
         else
         {
            wb_table4_20_2L2( false) ;
         }
         return  ;
      }

      protected void wb_table4_20_2L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 58,'',false,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // "Confirmar" posts the event string 'EENTER.', which EVT2L2 strips to ENTER;
            // setGridEvt(48) ties the click to grid 48.
            GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 48, 2, 0)+",null);", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, 1, 1, "rounded", "'',false,'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_tLog_CCSGrupo.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 59,'',false,'',0)\"";
            ClassString = "BtnCancel";
            StyleString = "";
            // "Cancelar" posts 'VOLVER' as a form-level event, which runs E132L2 and leaves the
            // page without writing.
            GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 48, 2, 0)+",null);", "Cancelar", bttBtn_cancel_Jsonclick, 5, "Cancelar", "", StyleString, ClassString, 1, 1, "rounded", "'',false,'E\\'VOLVER\\'.'", TempTags, "", context.GetButtonType( ), "HLP_tLog_CCSGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_14_2L2e( true) ;
         }
         else
         {
            wb_table3_14_2L2e( false) ;
         }
         return  ;
      }

      protected void wb_table4_20_2L2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='td5'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockccsgrupoid_Internalname, "Grupo", "", "", lblTextblockccsgrupoid_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_tLog_CCSGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'"+sGXsfl_48_idx+"',0)\"";
            // The group ID box uses edtavCcsgrupoid_Enabled, which the Start event sets to 0 in
            // modify mode; the description box next to it is always enabled.
            GxWebStd.gx_single_line_edit( context, edtavCcsgrupoid_Internalname, StringUtil.RTrim( AV8CCSGrupoID), StringUtil.RTrim( context.localUtil.Format( AV8CCSGrupoID, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\""+" onblur=\""+";gx.evt.onblur(this,25);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCcsgrupoid_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCcsgrupoid_Enabled, 1, "text", "", 20, "chr", 1, "row", 20, (short)(0), (short)(0), (short)(0), (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_tLog_CCSGrupo.htm");
            context.WriteHtmlText( "&nbsp;") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'"+sGXsfl_48_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCcsgrupodescripcion_Internalname, StringUtil.RTrim( AV16CCSGrupoDescripcion), StringUtil.RTrim( context.localUtil.Format( AV16CCSGrupoDescripcion, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\""+" onblur=\""+";gx.evt.onblur(this,26);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCcsgrupodescripcion_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 60, "chr", 1, "row", 60, (short)(0), (short)(0), (short)(0), (short)(1), (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_tLog_CCSGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='td5'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockccsgrupoestado_Internalname, "Estado", "", "", lblTextblockccsgrupoestado_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_tLog_CCSGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'"+sGXsfl_48_idx+"',0)\"";
            // Header status combo; its items come from init_web_controls, and the selected value
            // is the one-digit text of AV13CCSGrupoEstado.
            GxWebStd.gx_combobox_ctrl1( context, cmbavCcsgrupoestado, cmbavCcsgrupoestado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV13CCSGrupoEstado), 1, 0)), 1, cmbavCcsgrupoestado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, (short)(0), 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\""+" onblur=\""+";gx.evt.onblur(this,31);\"", "", true, (short)(1), "HLP_tLog_CCSGrupo.htm");
            cmbavCcsgrupoestado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV13CCSGrupoEstado), 1, 0));
            AssignProp("", false, cmbavCcsgrupoestado_Internalname, "Values", (String)(cmbavCcsgrupoestado.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTextblockccsgrupoid2_Internalname, "Nuevo CCS", "", "", lblTextblockccsgrupoid2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_tLog_CCSGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table5_36_2L2( true) ;
         }
         else
         {
            wb_table5_36_2L2( false) ;
         }
         return  ;
      }

      protected void wb_table5_36_2L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\" >") ;
            context.WriteHtmlText( "<br/>") ;
            wb_table6_44_2L2( true) ;
         }
         else
         {
            wb_table6_44_2L2( false) ;
         }
         return  ;
      }

      protected void wb_table6_44_2L2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "<hr class=\"HRDefault\"/>") ;
            Gridccsgrupo_sucursalesContainer.SetWrapped(nGXWrapped);
            StartGridControl48( ) ;
         }
         // Grid close, reached when RF2L2 has set wbEnd to 48. nRC_GXsfl_48 becomes the rows sent
         // (next index − 1, e.g. 15 rows → 16 − 1 = 15). The grid is then written as HTML when
         // wrapped, or as container data and hidden fields otherwise. The rest of the layout
         // follows through wb_table4_20_2L2e(true).
         if ( wbEnd == 48 )
         {
            wbEnd = 0;
            nRC_GXsfl_48 = (int)(nGXsfl_48_idx-1);
            if ( Gridccsgrupo_sucursalesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               Gridccsgrupo_sucursalesContainer.AddObjectProperty("GRIDCCSGRUPO_SUCURSALES_nEOF", GRIDCCSGRUPO_SUCURSALES_nEOF);
               Gridccsgrupo_sucursalesContainer.AddObjectProperty("GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage", GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Gridccsgrupo_sucursalesContainerDiv"+"\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gridccsgrupo_sucursales", Gridccsgrupo_sucursalesContainer, subGridccsgrupo_sucursales_Internalname);
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Gridccsgrupo_sucursalesContainerData", Gridccsgrupo_sucursalesContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Gridccsgrupo_sucursalesContainerDataV", Gridccsgrupo_sucursalesContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"Gridccsgrupo_sucursalesContainerDataV\" value='"+Gridccsgrupo_sucursalesContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_20_2L2e( true) ;
         }
         else
         {
            wb_table4_20_2L2e( false) ;
         }
         return  ;
      }

      protected void wb_table6_44_2L2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table95", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td class='SubTitle'>") ;
            /* Text block */
            GxWebStd.gx_label_ctrl( context, lblTitlesucursales_Internalname, "Sucursales", "", "", lblTitlesucursales_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, (short)(0), "HLP_tLog_CCSGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_44_2L2e( true) ;
         }
         else
         {
            wb_table6_44_2L2e( false) ;
         }
         return  ;
      }

      protected void wb_table5_36_2L2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "left", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'',false,'"+sGXsfl_48_idx+"',0)\"";
            // New CCS code input: numeric keyboard, six-digit "ZZZZZ9" display, integer validation
            // on change and blur. STRUP2L0 checks the posted value against 0..999999.
            GxWebStd.gx_single_line_edit( context, edtavCcscodigop_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6CCSCodigop), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV6CCSCodigop), "ZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\""+" onblur=\"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,39);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavCcscodigop_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 6, "chr", 1, "row", 6, (short)(0), (short)(0), (short)(0), (short)(1), (short)(-1), (short)(0), true, "", "right", false, "", "HLP_tLog_CCSGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;width:100px")+"\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // "Agregar" posts the form-level event 'AGREGAR', which EVT2L2 routes to E122L2.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 48, 2, 0)+",null);", "Agregar", bttButton1_Jsonclick, 5, "Agregar", "", StyleString, ClassString, 1, 1, "rounded", "'',false,'E\\'AGREGAR\\'.'", TempTags, "", context.GetButtonType( ), "HLP_tLog_CCSGrupo.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_36_2L2e( true) ;
         }
         else
         {
            wb_table5_36_2L2e( false) ;
         }
         return  ;
      }

      protected void wb_table2_5_2L2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Div Control */
            GxWebStd.gx_div_start( context, divSection1_Internalname, 1, 0, "px", 0, "px", "ToolbarMain", "left", "top", "", "WHITE-SPACE: nowrap;", "div");
            /* Static Bitmap Variable */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
            ClassString = "ImageHandCenter";
            StyleString = "";
            sImgUrl = context.GetImagePath( "2061cf2c-bd33-4433-a13e-34af954142e9", "", context.GetTheme( ));
            // Toolbar image buttons raise the same ENTER and VOLVER events as the buttons below
            // the grid.
            GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_tLog_CCSGrupo.htm");
            /* Static Bitmap Variable */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
            ClassString = "ImageHandCenter";
            StyleString = "";
            sImgUrl = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_cancel2_Jsonclick, "'"+""+"'"+",false,"+"'E\\'VOLVER\\'.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_tLog_CCSGrupo.htm");
            GxWebStd.gx_div_end( context, "left", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_5_2L2e( true) ;
         }
         else
         {
            wb_table2_5_2L2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Parameters by position: 0 country, 1 group ID for modify mode, 2 operation. Objects are
      /// created and initialized first so the assignments are not overwritten.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV11tbCountry = (string)getParm(obj,0);
         AssignAttri("", false, "AV11tbCountry", AV11tbCountry);
         AV14CCSGrupoIDp = (string)getParm(obj,1);
         AssignAttri("", false, "AV14CCSGrupoIDp", AV14CCSGrupoIDp);
         AV19Op = (string)getParm(obj,2);
         AssignAttri("", false, "AV19Op", AV19Op);
      }

      /// <summary>
      /// Embedded render for use inside another page. The context message list is swapped for a
      /// local one and restored at the end. nGotPars 1 and wrapped mode let the page write its own
      /// headers and form. The phases run in the fixed order PA2L2, WS2L2, WE2L2 and cleanup.
      /// Output goes to the context, so the returned string is empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA2L2( ) ;
         WS2L2( ) ;
         WE2L2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and then every script in Form.Jscriptsrc; the list is indexed
      /// from 1 up to Count inclusive.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025122217233283", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("tlog_ccsgrupo.js", "?2025122217233283", false, true);
      }

      /// <summary>
      /// Rebuilds the grid control names from the four-digit row suffix, e.g. "0003" →
      /// "vCCSCODIGO_0003". It has to run whenever sGXsfl_48_idx changes, before posted values are
      /// read with cgiGet or a row is rendered, or the wrong row's controls are used.
      /// </summary>
      protected void SubsflControlProps_482( )
      {
         edtavImgdelete_Internalname = "vIMGDELETE_" + sGXsfl_48_idx;
         edtavCcscodigo_Internalname = "vCCSCODIGO_" + sGXsfl_48_idx;
         edtCCSNombre_Internalname = "CCSNOMBRE_" + sGXsfl_48_idx;
         edtavCcsnombrecorto_Internalname = "vCCSNOMBRECORTO_" + sGXsfl_48_idx;
         cmbavCcsestado_Internalname = "vCCSESTADO_" + sGXsfl_48_idx;
         cmbavCcsgrupomatriz_Internalname = "vCCSGRUPOMATRIZ_" + sGXsfl_48_idx;
         cmbavCcsgrupoorden_Internalname = "vCCSGRUPOORDEN_" + sGXsfl_48_idx;
      }

      /// <summary>
      /// Same naming for the Enter loop's separate index, so reading posted rows does not disturb
      /// the index used for rendering.
      /// </summary>
      protected void SubsflControlProps_fel_482( )
      {
         edtavImgdelete_Internalname = "vIMGDELETE_" + sGXsfl_48_fel_idx;
         edtavCcscodigo_Internalname = "vCCSCODIGO_" + sGXsfl_48_fel_idx;
         edtCCSNombre_Internalname = "CCSNOMBRE_" + sGXsfl_48_fel_idx;
         edtavCcsnombrecorto_Internalname = "vCCSNOMBRECORTO_" + sGXsfl_48_fel_idx;
         cmbavCcsestado_Internalname = "vCCSESTADO_" + sGXsfl_48_fel_idx;
         cmbavCcsgrupomatriz_Internalname = "vCCSGRUPOMATRIZ_" + sGXsfl_48_fel_idx;
         cmbavCcsgrupoorden_Internalname = "vCCSGRUPOORDEN_" + sGXsfl_48_fel_idx;
      }

      /// <summary>
      /// Renders one row from the current row variables. WB2L0 runs first, which writes the whole
      /// layout before the first row. Rows beyond 15 are dropped. With the configured
      /// Backcolorstyle 2 every row gets class "GridOdd" and back color 0xF0F0F0; style 3
      /// alternates "GridEven"/"GridOdd" by row parity.
      /// </summary>
      protected void sendrow_482( )
      {
         SubsflControlProps_482( ) ;
         WB2L0( ) ;
         if ( ( nGXsfl_48_idx <= subGridccsgrupo_sucursales_fnc_Recordsperpage( ) ) )
         {
            Gridccsgrupo_sucursalesRow = GXWebRow.GetNew(context,Gridccsgrupo_sucursalesContainer);
            if ( subGridccsgrupo_sucursales_Backcolorstyle == 0 )
            {
               /* None Style */
               subGridccsgrupo_sucursales_Backstyle = 0;
               if ( StringUtil.StrCmp(subGridccsgrupo_sucursales_Class, "") != 0 )
               {
                  subGridccsgrupo_sucursales_Linesclass = subGridccsgrupo_sucursales_Class+"Odd";
               }
            }
            else if ( subGridccsgrupo_sucursales_Backcolorstyle == 1 )
            {
               /* Uniform Style */
               subGridccsgrupo_sucursales_Backstyle = 0;
               subGridccsgrupo_sucursales_Backcolor = subGridccsgrupo_sucursales_Allbackcolor;
               if ( StringUtil.StrCmp(subGridccsgrupo_sucursales_Class, "") != 0 )
               {
                  subGridccsgrupo_sucursales_Linesclass = subGridccsgrupo_sucursales_Class+"Uniform";
               }
            }
            else if ( subGridccsgrupo_sucursales_Backcolorstyle == 2 )
            {
               /* Header style */
               subGridccsgrupo_sucursales_Backstyle = 1;
               if ( StringUtil.StrCmp(subGridccsgrupo_sucursales_Class, "") != 0 )
               {
                  subGridccsgrupo_sucursales_Linesclass = subGridccsgrupo_sucursales_Class+"Odd";
               }
               subGridccsgrupo_sucursales_Backcolor = (int)(0xF0F0F0);
            }
            else if ( subGridccsgrupo_sucursales_Backcolorstyle == 3 )
            {
               /* Individual style */
               subGridccsgrupo_sucursales_Backstyle = 1;
               if ( ( nGXsfl_48_idx % 2 ) == 0 )
               {
                  subGridccsgrupo_sucursales_Backcolor = 0;
                  if ( StringUtil.StrCmp(subGridccsgrupo_sucursales_Class, "") != 0 )
                  {
                     subGridccsgrupo_sucursales_Linesclass = subGridccsgrupo_sucursales_Class+"Even";
                  }
               }
               else
               {
                  subGridccsgrupo_sucursales_Backcolor = (int)(0xF0F0F0);
                  if ( StringUtil.StrCmp(subGridccsgrupo_sucursales_Class, "") != 0 )
                  {
                     subGridccsgrupo_sucursales_Linesclass = subGridccsgrupo_sucursales_Class+"Odd";
                  }
               }
            }
            if ( Gridccsgrupo_sucursalesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGridccsgrupo_sucursales_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_48_idx+"\">") ;
            }
            if ( Gridccsgrupo_sucursalesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            /* Static Bitmap Variable */
            TempTags = " "+(((edtavImgdelete_Enabled!=0)&&(edtavImgdelete_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 49,'',false,'',48)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            // The image is treated as a file value when the local path is set, or when both the
            // path and the URL are empty.
            AV10imgDelete_IsBlob = ((String.IsNullOrEmpty(StringUtil.RTrim( AV10imgDelete)) && String.IsNullOrEmpty(StringUtil.RTrim( AV23Imgdelete_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV10imgDelete)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV10imgDelete)) ? AV23Imgdelete_GXI : context.PathToRelativeUrl( AV10imgDelete));
            // Clicking the delete image posts 'ELIMINAR' with this row's four-digit suffix, which
            // EVT2L2 turns back into the row index.
            Gridccsgrupo_sucursalesRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavImgdelete_Internalname, sImgUrl, "", "", "", context.GetTheme( ), (short)-1, (short)1, "", "", (short)0, (short)-1, (short)0, "px", (short)0, "px", (short)0, (short)0, (short)5, edtavImgdelete_Jsonclick, "'"+""+"'"+",false,"+"'E\\'ELIMINAR\\'."+sGXsfl_48_idx+"'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", (short)1, AV10imgDelete_IsBlob, false, context.GetImageSrcSet( sImgUrl)});
            if ( Gridccsgrupo_sucursalesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            /* Single line edit */
            TempTags = " "+(((edtavCcscodigo_Enabled!=0)&&(edtavCcscodigo_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 50,'',false,'"+sGXsfl_48_idx+"',48)\"" : " ");
            ROClassString = "Attribute";
            Gridccsgrupo_sucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCcscodigo_Internalname,(String)StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5CCSCodigo), 6, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV5CCSCodigo), "ZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+((edtavCcscodigo_Enabled!=0)&&(edtavCcscodigo_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,50);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavCcscodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)1,(short)0,"text","1",(short)50,"px",(short)17,"px",(short)6,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)0,true,"","right",false,""});
            if ( Gridccsgrupo_sucursalesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* Single line edit */
            ROClassString = "Attribute";
            Gridccsgrupo_sucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCCSNombre_Internalname,(String)StringUtil.RTrim( A633CCSNombre),"","","'"+""+"'"+",false,"+"''","","","","",edtCCSNombre_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)80,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            if ( Gridccsgrupo_sucursalesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* Single line edit */
            TempTags = " "+(((edtavCcsnombrecorto_Enabled!=0)&&(edtavCcsnombrecorto_Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 52,'',false,'"+sGXsfl_48_idx+"',48)\"" : " ");
            ROClassString = "Attribute";
            Gridccsgrupo_sucursalesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavCcsnombrecorto_Internalname,(String)StringUtil.RTrim( AV9CCSNombreCorto),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavCcsnombrecorto_Enabled!=0)&&(edtavCcsnombrecorto_Visible!=0) ? " onblur=\";gx.evt.onblur(this,52);\"" : " "),"'"+""+"'"+",false,"+"''","","","","",edtavCcsnombrecorto_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,(short)1,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)48,(short)1,(short)-1,(short)-1,true,"","left",true,""});
            if ( Gridccsgrupo_sucursalesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            /* ComboBox */
            TempTags = " "+(((cmbavCcsestado.Enabled!=0)&&(cmbavCcsestado.Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 53,'',false,'"+sGXsfl_48_idx+"',48)\"" : " ");
            // On the ajax grid paths the start phase, and with it init_web_controls, is not run,
            // so an empty combo is filled here before the row uses it; the current value is then
            // passed through getValidValue.
            if ( ( cmbavCcsestado.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "vCCSESTADO_" + sGXsfl_48_idx;
               cmbavCcsestado.Name = GXCCtl;
               cmbavCcsestado.WebTags = "";
               cmbavCcsestado.addItem("0", "Activo", 0);
               cmbavCcsestado.addItem("1", "Bloqueado", 0);
               if ( cmbavCcsestado.ItemCount > 0 )
               {
                  AV7CCSEstado = (short)(NumberUtil.Val( cmbavCcsestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV7CCSEstado), 1, 0))), "."));
               }
            }
            /* ComboBox */
            Gridccsgrupo_sucursalesRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCcsestado,(String)cmbavCcsestado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV7CCSEstado), 1, 0)),(short)1,(String)cmbavCcsestado_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",(short)-1,(short)1,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavCcsestado.Enabled!=0)&&(cmbavCcsestado.Visible!=0) ? " onblur=\";gx.evt.onblur(this,53);\"" : " "),"",true,(short)1});
            cmbavCcsestado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV7CCSEstado), 1, 0));
            // The last argument is the negation of bGXsfl_48_Refreshing, which RF2L2 sets to true
            // while rows are loaded.
            AssignProp("", false, cmbavCcsestado_Internalname, "Values", (String)(cmbavCcsestado.ToJavascriptSource()), !bGXsfl_48_Refreshing);
            if ( Gridccsgrupo_sucursalesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            /* ComboBox */
            TempTags = " "+(((cmbavCcsgrupomatriz.Enabled!=0)&&(cmbavCcsgrupomatriz.Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 54,'',false,'"+sGXsfl_48_idx+"',48)\"" : " ");
            if ( ( cmbavCcsgrupomatriz.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "vCCSGRUPOMATRIZ_" + sGXsfl_48_idx;
               cmbavCcsgrupomatriz.Name = GXCCtl;
               cmbavCcsgrupomatriz.WebTags = "";
               cmbavCcsgrupomatriz.addItem("S", "Si", 0);
               cmbavCcsgrupomatriz.addItem("N", "No", 0);
               if ( cmbavCcsgrupomatriz.ItemCount > 0 )
               {
                  AV17CCSGrupoMatriz = cmbavCcsgrupomatriz.getValidValue(AV17CCSGrupoMatriz);
               }
            }
            /* ComboBox */
            Gridccsgrupo_sucursalesRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCcsgrupomatriz,(String)cmbavCcsgrupomatriz_Internalname,StringUtil.RTrim( AV17CCSGrupoMatriz),(short)1,(String)cmbavCcsgrupomatriz_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","char","",(short)-1,(short)1,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavCcsgrupomatriz.Enabled!=0)&&(cmbavCcsgrupomatriz.Visible!=0) ? " onblur=\";gx.evt.onblur(this,54);\"" : " "),"",true,(short)1});
            cmbavCcsgrupomatriz.CurrentValue = StringUtil.RTrim( AV17CCSGrupoMatriz);
            AssignProp("", false, cmbavCcsgrupomatriz_Internalname, "Values", (String)(cmbavCcsgrupomatriz.ToJavascriptSource()), !bGXsfl_48_Refreshing);
            if ( Gridccsgrupo_sucursalesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            /* ComboBox */
            TempTags = " "+(((cmbavCcsgrupoorden.Enabled!=0)&&(cmbavCcsgrupoorden.Visible!=0)) ? " onfocus=\"gx.evt.onfocus(this, 55,'',false,'"+sGXsfl_48_idx+"',48)\"" : " ");
            if ( ( cmbavCcsgrupoorden.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXCCtl = "vCCSGRUPOORDEN_" + sGXsfl_48_idx;
               cmbavCcsgrupoorden.Name = GXCCtl;
               cmbavCcsgrupoorden.WebTags = "";
               cmbavCcsgrupoorden.addItem("1", "01", 0);
               cmbavCcsgrupoorden.addItem("2", "02", 0);
               cmbavCcsgrupoorden.addItem("3", "03", 0);
               cmbavCcsgrupoorden.addItem("4", "04", 0);
               cmbavCcsgrupoorden.addItem("5", "05", 0);
               cmbavCcsgrupoorden.addItem("6", "06", 0);
               cmbavCcsgrupoorden.addItem("7", "07", 0);
               cmbavCcsgrupoorden.addItem("8", "08", 0);
               cmbavCcsgrupoorden.addItem("9", "09", 0);
               cmbavCcsgrupoorden.addItem("10", "10", 0);
               if ( cmbavCcsgrupoorden.ItemCount > 0 )
               {
                  AV18CCSGrupoOrden = (short)(NumberUtil.Val( cmbavCcsgrupoorden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18CCSGrupoOrden), 2, 0))), "."));
               }
            }
            /* ComboBox */
            Gridccsgrupo_sucursalesRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavCcsgrupoorden,(String)cmbavCcsgrupoorden_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(AV18CCSGrupoOrden), 2, 0)),(short)1,(String)cmbavCcsgrupoorden_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",(short)-1,(short)1,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((cmbavCcsgrupoorden.Enabled!=0)&&(cmbavCcsgrupoorden.Visible!=0) ? " onblur=\";gx.evt.onblur(this,55);\"" : " "),"",true,(short)1});
            cmbavCcsgrupoorden.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18CCSGrupoOrden), 2, 0));
            AssignProp("", false, cmbavCcsgrupoorden_Internalname, "Values", (String)(cmbavCcsgrupoorden.ToJavascriptSource()), !bGXsfl_48_Refreshing);
            send_integrity_lvl_hashes2L2( ) ;
            Gridccsgrupo_sucursalesContainer.AddRow(Gridccsgrupo_sucursalesRow);
            sendsecurityrow_482( ) ;
            // Moves to the next row and rebuilds the suffixed names, so the following row and the
            // grid-close count (nRC = index − 1) stay in step.
            nGXsfl_48_idx = ((subGridccsgrupo_sucursales_Islastpage==1)&&(nGXsfl_48_idx+1>subGridccsgrupo_sucursales_fnc_Recordsperpage( )) ? 1 : nGXsfl_48_idx+1);
            sGXsfl_48_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_48_idx), 4, 0), 4, "0");
            SubsflControlProps_482( ) ;
         }
         /* End function sendrow_482 */
      }

      protected void sendsecurityrow_482( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Fills the combos: both statuses with 0 Activo / 1 Bloqueado, matriz with S/N, and orden
      /// with 1..10 shown as two digits. Grid combos are named for the current row suffix; each
      /// current value is then passed through getValidValue.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavCcsgrupoestado.Name = "vCCSGRUPOESTADO";
         cmbavCcsgrupoestado.WebTags = "";
         cmbavCcsgrupoestado.addItem("0", "Activo", 0);
         cmbavCcsgrupoestado.addItem("1", "Bloqueado", 0);
         if ( cmbavCcsgrupoestado.ItemCount > 0 )
         {
            AV13CCSGrupoEstado = (short)(NumberUtil.Val( cmbavCcsgrupoestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV13CCSGrupoEstado), 1, 0))), "."));
            AssignAttri("", false, "AV13CCSGrupoEstado", StringUtil.Str( (decimal)(AV13CCSGrupoEstado), 1, 0));
         }
         GXCCtl = "vCCSESTADO_" + sGXsfl_48_idx;
         cmbavCcsestado.Name = GXCCtl;
         cmbavCcsestado.WebTags = "";
         cmbavCcsestado.addItem("0", "Activo", 0);
         cmbavCcsestado.addItem("1", "Bloqueado", 0);
         if ( cmbavCcsestado.ItemCount > 0 )
         {
            AV7CCSEstado = (short)(NumberUtil.Val( cmbavCcsestado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV7CCSEstado), 1, 0))), "."));
         }
         GXCCtl = "vCCSGRUPOMATRIZ_" + sGXsfl_48_idx;
         cmbavCcsgrupomatriz.Name = GXCCtl;
         cmbavCcsgrupomatriz.WebTags = "";
         cmbavCcsgrupomatriz.addItem("S", "Si", 0);
         cmbavCcsgrupomatriz.addItem("N", "No", 0);
         if ( cmbavCcsgrupomatriz.ItemCount > 0 )
         {
            AV17CCSGrupoMatriz = cmbavCcsgrupomatriz.getValidValue(AV17CCSGrupoMatriz);
         }
         GXCCtl = "vCCSGRUPOORDEN_" + sGXsfl_48_idx;
         cmbavCcsgrupoorden.Name = GXCCtl;
         cmbavCcsgrupoorden.WebTags = "";
         cmbavCcsgrupoorden.addItem("1", "01", 0);
         cmbavCcsgrupoorden.addItem("2", "02", 0);
         cmbavCcsgrupoorden.addItem("3", "03", 0);
         cmbavCcsgrupoorden.addItem("4", "04", 0);
         cmbavCcsgrupoorden.addItem("5", "05", 0);
         cmbavCcsgrupoorden.addItem("6", "06", 0);
         cmbavCcsgrupoorden.addItem("7", "07", 0);
         cmbavCcsgrupoorden.addItem("8", "08", 0);
         cmbavCcsgrupoorden.addItem("9", "09", 0);
         cmbavCcsgrupoorden.addItem("10", "10", 0);
         if ( cmbavCcsgrupoorden.ItemCount > 0 )
         {
            AV18CCSGrupoOrden = (short)(NumberUtil.Val( cmbavCcsgrupoorden.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV18CCSGrupoOrden), 2, 0))), "."));
         }
      }

      /// <summary>
      /// Starts grid 48. Wrapped, it writes an HTML table with a title row of seven headers (image,
      /// CCS, Nombre, short name, status, Matriz, Orden). Otherwise it resets the container,
      /// creating a new one in ajax call mode, and registers seven column models in the same order
      /// as the row cells in sendrow_482, followed by the selection and hover settings.
      /// </summary>
      protected void StartGridControl48( )
      {
         if ( Gridccsgrupo_sucursalesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Gridccsgrupo_sucursalesContainerDivS\" data-gxgridid=\"48\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGridccsgrupo_sucursales_Internalname, subGridccsgrupo_sucursales_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            if ( subGridccsgrupo_sucursales_Backcolorstyle == 0 )
            {
               subGridccsgrupo_sucursales_Titlebackstyle = 0;
               if ( StringUtil.Len( subGridccsgrupo_sucursales_Class) > 0 )
               {
                  subGridccsgrupo_sucursales_Linesclass = subGridccsgrupo_sucursales_Class+"Title";
               }
            }
            else
            {
               subGridccsgrupo_sucursales_Titlebackstyle = 1;
               if ( subGridccsgrupo_sucursales_Backcolorstyle == 1 )
               {
                  subGridccsgrupo_sucursales_Titlebackcolor = subGridccsgrupo_sucursales_Allbackcolor;
                  if ( StringUtil.Len( subGridccsgrupo_sucursales_Class) > 0 )
                  {
                     subGridccsgrupo_sucursales_Linesclass = subGridccsgrupo_sucursales_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGridccsgrupo_sucursales_Class) > 0 )
                  {
                     subGridccsgrupo_sucursales_Linesclass = subGridccsgrupo_sucursales_Class+"Title";
                  }
               }
            }
            context.WriteHtmlText( "<th align=\""+""+"\"  nowrap=\"nowrap\"  class=\""+subGridccsgrupo_sucursales_Linesclass+"\" "+" style=\""+""+"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"right\"  width="+StringUtil.LTrimStr( 50, 4, 0)+"px class=\""+subGridccsgrupo_sucursales_Linesclass+"\" "+" style=\""+""+"\" >") ;
            context.SendWebValue( "CCS") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridccsgrupo_sucursales_Linesclass+"\" "+" style=\""+""+"\" >") ;
            context.SendWebValue( "Nombre") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridccsgrupo_sucursales_Linesclass+"\" "+" style=\""+""+"\" >") ;
            context.SendWebValue( "CCSNombre Corto") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridccsgrupo_sucursales_Linesclass+"\" "+" style=\""+""+"\" >") ;
            context.SendWebValue( "CCSEstado") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"left\"  nowrap=\"nowrap\"  class=\""+subGridccsgrupo_sucursales_Linesclass+"\" "+" style=\""+""+"\" >") ;
            context.SendWebValue( "Matriz") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"right\"  nowrap=\"nowrap\"  class=\""+subGridccsgrupo_sucursales_Linesclass+"\" "+" style=\""+""+"\" >") ;
            context.SendWebValue( "Orden") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            Gridccsgrupo_sucursalesContainer.AddObjectProperty("GridName", "Gridccsgrupo_sucursales");
         }
         else
         {
            if ( isAjaxCallMode( ) )
            {
               Gridccsgrupo_sucursalesContainer = new GXWebGrid( context);
            }
            else
            {
               Gridccsgrupo_sucursalesContainer.Clear();
            }
            Gridccsgrupo_sucursalesContainer.SetWrapped(nGXWrapped);
            Gridccsgrupo_sucursalesContainer.AddObjectProperty("GridName", "Gridccsgrupo_sucursales");
            Gridccsgrupo_sucursalesContainer.AddObjectProperty("Header", subGridccsgrupo_sucursales_Header);
            Gridccsgrupo_sucursalesContainer.AddObjectProperty("Class", "Grid");
            Gridccsgrupo_sucursalesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            Gridccsgrupo_sucursalesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            Gridccsgrupo_sucursalesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Backcolorstyle), 1, 0, ".", "")));
            Gridccsgrupo_sucursalesContainer.AddObjectProperty("CmpContext", "");
            Gridccsgrupo_sucursalesContainer.AddObjectProperty("InMasterPage", "false");
            Gridccsgrupo_sucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridccsgrupo_sucursalesColumn.AddObjectProperty("Value", context.convertURL( AV10imgDelete));
            Gridccsgrupo_sucursalesContainer.AddColumnProperties(Gridccsgrupo_sucursalesColumn);
            Gridccsgrupo_sucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridccsgrupo_sucursalesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV5CCSCodigo), 6, 0, ".", "")));
            Gridccsgrupo_sucursalesContainer.AddColumnProperties(Gridccsgrupo_sucursalesColumn);
            Gridccsgrupo_sucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridccsgrupo_sucursalesColumn.AddObjectProperty("Value", StringUtil.RTrim( A633CCSNombre));
            Gridccsgrupo_sucursalesContainer.AddColumnProperties(Gridccsgrupo_sucursalesColumn);
            Gridccsgrupo_sucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridccsgrupo_sucursalesColumn.AddObjectProperty("Value", StringUtil.RTrim( AV9CCSNombreCorto));
            Gridccsgrupo_sucursalesContainer.AddColumnProperties(Gridccsgrupo_sucursalesColumn);
            Gridccsgrupo_sucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridccsgrupo_sucursalesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CCSEstado), 1, 0, ".", "")));
            Gridccsgrupo_sucursalesContainer.AddColumnProperties(Gridccsgrupo_sucursalesColumn);
            Gridccsgrupo_sucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridccsgrupo_sucursalesColumn.AddObjectProperty("Value", StringUtil.RTrim( AV17CCSGrupoMatriz));
            Gridccsgrupo_sucursalesContainer.AddColumnProperties(Gridccsgrupo_sucursalesColumn);
            Gridccsgrupo_sucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            Gridccsgrupo_sucursalesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18CCSGrupoOrden), 2, 0, ".", "")));
            Gridccsgrupo_sucursalesContainer.AddColumnProperties(Gridccsgrupo_sucursalesColumn);
            Gridccsgrupo_sucursalesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Selectedindex), 4, 0, ".", "")));
            Gridccsgrupo_sucursalesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Allowselection), 1, 0, ".", "")));
            Gridccsgrupo_sucursalesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Selectioncolor), 9, 0, ".", "")));
            Gridccsgrupo_sucursalesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Allowhovering), 1, 0, ".", "")));
            Gridccsgrupo_sucursalesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Hoveringcolor), 9, 0, ".", "")));
            Gridccsgrupo_sucursalesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Allowcollapsing), 1, 0, ".", "")));
            Gridccsgrupo_sucursalesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Base control IDs. The grid controls get a four-digit row suffix later from
      /// SubsflControlProps_482.
      /// </summary>
      protected void init_default_properties( )
      {
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         divSection1_Internalname = "SECTION1";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockccsgrupoid_Internalname = "TEXTBLOCKCCSGRUPOID";
         edtavCcsgrupoid_Internalname = "vCCSGRUPOID";
         edtavCcsgrupodescripcion_Internalname = "vCCSGRUPODESCRIPCION";
         lblTextblockccsgrupoestado_Internalname = "TEXTBLOCKCCSGRUPOESTADO";
         cmbavCcsgrupoestado_Internalname = "vCCSGRUPOESTADO";
         lblTextblockccsgrupoid2_Internalname = "TEXTBLOCKCCSGRUPOID2";
         edtavCcscodigop_Internalname = "vCCSCODIGOP";
         bttButton1_Internalname = "BUTTON1";
         tblTable4_Internalname = "TABLE4";
         lblTitlesucursales_Internalname = "TITLESUCURSALES";
         tblTable3_Internalname = "TABLE3";
         edtavImgdelete_Internalname = "vIMGDELETE";
         edtavCcscodigo_Internalname = "vCCSCODIGO";
         edtCCSNombre_Internalname = "CCSNOMBRE";
         edtavCcsnombrecorto_Internalname = "vCCSNOMBRECORTO";
         cmbavCcsestado_Internalname = "vCCSESTADO";
         cmbavCcsgrupomatriz_Internalname = "vCCSGRUPOMATRIZ";
         cmbavCcsgrupoorden_Internalname = "vCCSGRUPOORDEN";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
         subGridccsgrupo_sucursales_Internalname = "GRIDCCSGRUPO_SUCURSALES";
      }

      /// <summary>
      /// Default properties for every request: theme, control IDs, all grid cells visible and
      /// enabled, grid class "Grid", back color style 2, 15 rows per page, and message display mode
      /// 1.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("TORVOLIN");
         init_default_properties( ) ;
         subGridccsgrupo_sucursales_Allowcollapsing = 0;
         subGridccsgrupo_sucursales_Allowselection = 0;
         subGridccsgrupo_sucursales_Header = "";
         cmbavCcsgrupoorden_Jsonclick = "";
         cmbavCcsgrupoorden.Visible = -1;
         cmbavCcsgrupoorden.Enabled = 1;
         cmbavCcsgrupomatriz_Jsonclick = "";
         cmbavCcsgrupomatriz.Visible = -1;
         cmbavCcsgrupomatriz.Enabled = 1;
         cmbavCcsestado_Jsonclick = "";
         cmbavCcsestado.Visible = -1;
         cmbavCcsestado.Enabled = 1;
         edtavCcsnombrecorto_Jsonclick = "";
         edtavCcsnombrecorto_Visible = -1;
         edtavCcsnombrecorto_Enabled = 1;
         edtCCSNombre_Jsonclick = "";
         edtavCcscodigo_Jsonclick = "";
         edtavCcscodigo_Visible = -1;
         edtavCcscodigo_Enabled = 1;
         edtavImgdelete_Jsonclick = "";
         edtavImgdelete_Visible = -1;
         edtavImgdelete_Enabled = 1;
         subGridccsgrupo_sucursales_Class = "Grid";
         edtavCcscodigop_Jsonclick = "";
         cmbavCcsgrupoestado_Jsonclick = "";
         edtavCcsgrupodescripcion_Jsonclick = "";
         edtavCcsgrupoid_Jsonclick = "";
         edtavCcsgrupoid_Enabled = 1;
         subGridccsgrupo_sucursales_Backcolorstyle = (short)(2);
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0x000000);
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Grupo de CCS";
         subGridccsgrupo_sucursales_Rows = 15;
         context.GX_msglist.DisplayMode = 1;
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Registers client validation handlers for the group ID, the new-code box and orden, each
      /// with empty input and output parameter lists.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_CCSGRUPOID","{handler:'Validv_Ccsgrupoid',iparms:[]");
         setEventMetadata("VALIDV_CCSGRUPOID",",oparms:[]}");
         setEventMetadata("VALIDV_CCSCODIGOP","{handler:'Validv_Ccscodigop',iparms:[]");
         setEventMetadata("VALIDV_CCSCODIGOP",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Ccsgrupoorden',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes the output buffer and closes cursors. Connections are closed only by an instance
      /// that owns its context (IsMain).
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
      }

      /// <summary>
      /// Sets every string to empty and allocates the one-element fetch buffers. pr_default binds
      /// them to the data-access class in cursor order: 0 is the grid rows (H002L2), 1 is the row
      /// count (H002L3) and 2 is the dealer lookup (H002L4). These indexes must match the execute,
      /// getStatus and close calls that use them.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV11tbCountry = "";
         wcpOAV14CCSGrupoIDp = "";
         wcpOAV19Op = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         AV8CCSGrupoID = "";
         GXKey = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         Gridccsgrupo_sucursalesContainer = new GXWebGrid( context);
         sStyleString = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV10imgDelete = "";
         A633CCSNombre = "";
         AV9CCSNombreCorto = "";
         AV17CCSGrupoMatriz = "";
         scmdbuf = "";
         H002L2_A532ForumAgente = new short[1] ;
         H002L2_n532ForumAgente = new bool[] {false} ;
         H002L2_A179tbCountry = new string[] {""} ;
         H002L2_A624CCSGrupoID = new string[] {""} ;
         H002L2_A625CCSGrupoDescripcion = new string[] {""} ;
         H002L2_n625CCSGrupoDescripcion = new bool[] {false} ;
         H002L2_A626CCSGrupoEstado = new short[1] ;
         H002L2_n626CCSGrupoEstado = new bool[] {false} ;
         H002L2_A627CCSCodigo = new int[1] ;
         H002L2_A713CCSNombreCorto = new string[] {""} ;
         H002L2_n713CCSNombreCorto = new bool[] {false} ;
         H002L2_A712CCSEstado = new short[1] ;
         H002L2_n712CCSEstado = new bool[] {false} ;
         H002L2_A628CCSGrupoMatriz = new string[] {""} ;
         H002L2_n628CCSGrupoMatriz = new bool[] {false} ;
         H002L2_A629CCSGrupoOrden = new short[1] ;
         H002L2_n629CCSGrupoOrden = new bool[] {false} ;
         H002L2_A633CCSNombre = new string[] {""} ;
         H002L2_n633CCSNombre = new bool[] {false} ;
         A179tbCountry = "";
         A624CCSGrupoID = "";
         A625CCSGrupoDescripcion = "";
         A713CCSNombreCorto = "";
         A628CCSGrupoMatriz = "";
         H002L3_AGRIDCCSGRUPO_SUCURSALES_nRecordCount = new long[1] ;
         AV16CCSGrupoDescripcion = "";
         AV23Imgdelete_GXI = "";
         H002L4_A134CODIGOAGENTE = new int[1] ;
         H002L4_A179tbCountry = new string[] {""} ;
         GXt_char2 = "";
         GXt_char1 = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         bttBtn_enter_Jsonclick = "";
         bttBtn_cancel_Jsonclick = "";
         lblTextblockccsgrupoid_Jsonclick = "";
         lblTextblockccsgrupoestado_Jsonclick = "";
         lblTextblockccsgrupoid2_Jsonclick = "";
         lblTitlesucursales_Jsonclick = "";
         bttButton1_Jsonclick = "";
         sImgUrl = "";
         imgBtn_enter2_Jsonclick = "";
         imgBtn_cancel2_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Gridccsgrupo_sucursalesRow = new GXWebRow();
         subGridccsgrupo_sucursales_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         Gridccsgrupo_sucursalesColumn = new GXWebColumn();
         pr_default = new DataStoreProvider(context, new tlog_ccsgrupo__default(),
            new Object[][] {
                new Object[] {
               H002L2_A532ForumAgente, H002L2_n532ForumAgente, H002L2_A179tbCountry, H002L2_A624CCSGrupoID, H002L2_A625CCSGrupoDescripcion, H002L2_n625CCSGrupoDescripcion, H002L2_A626CCSGrupoEstado, H002L2_n626CCSGrupoEstado, H002L2_A627CCSCodigo, H002L2_A713CCSNombreCorto,
               H002L2_n713CCSNombreCorto, H002L2_A712CCSEstado, H002L2_n712CCSEstado, H002L2_A628CCSGrupoMatriz, H002L2_n628CCSGrupoMatriz, H002L2_A629CCSGrupoOrden, H002L2_n629CCSGrupoOrden, H002L2_A633CCSNombre, H002L2_n633CCSNombre
               }
               , new Object[] {
               H002L3_AGRIDCCSGRUPO_SUCURSALES_nRecordCount
               }
               , new Object[] {
               H002L4_A134CODIGOAGENTE, H002L4_A179tbCountry
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1 when the last grid load exhausted the cursor; it makes a round trip through a hidden
      /// field and blocks NEXT paging.
      /// </summary>
      private short GRIDCCSGRUPO_SUCURSALES_nEOF ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      private short nGotPars ;
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// Set to 48 by RF2L2 after the rows are sent; the layout chain then closes grid 48 and
      /// resets this to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private short AV7CCSEstado ;
      private short AV18CCSGrupoOrden ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV13CCSGrupoEstado ;
      private short subGridccsgrupo_sucursales_Backcolorstyle ;
      private short A532ForumAgente ;
      private short A626CCSGrupoEstado ;
      private short A712CCSEstado ;
      private short A629CCSGrupoOrden ;
      private short AV12existe ;
      private short GXt_int3 ;
      /// <summary>
      /// 1 when the page writes its own head and form (embedded through getresponse); 0 when the
      /// master page wraps it.
      /// </summary>
      private short nGXWrapped ;
      private short subGridccsgrupo_sucursales_Backstyle ;
      private short subGridccsgrupo_sucursales_Titlebackstyle ;
      private short subGridccsgrupo_sucursales_Allowselection ;
      private short subGridccsgrupo_sucursales_Allowhovering ;
      private short subGridccsgrupo_sucursales_Allowcollapsing ;
      private short subGridccsgrupo_sucursales_Collapsed ;
      /// <summary>
      /// Number of grid rows on screen; set when the grid closes and read back from the post by
      /// E112L2 and the new-row handler.
      /// </summary>
      private int nRC_GXsfl_48 ;
      private int subGridccsgrupo_sucursales_Rows ;
      /// <summary>
      /// 1-based index of the grid row being read or rendered; sGXsfl_48_idx holds it as four
      /// digits.
      /// </summary>
      private int nGXsfl_48_idx=1 ;
      private int AV5CCSCodigo ;
      private int nGXsfl_48_fel_idx=1 ;
      private int subGridccsgrupo_sucursales_Islastpage ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int A627CCSCodigo ;
      private int AV6CCSCodigop ;
      private int A134CODIGOAGENTE ;
      private int edtavCcsgrupoid_Enabled ;
      private int idxLst ;
      private int subGridccsgrupo_sucursales_Backcolor ;
      private int subGridccsgrupo_sucursales_Allbackcolor ;
      private int edtavImgdelete_Enabled ;
      private int edtavImgdelete_Visible ;
      private int edtavCcscodigo_Enabled ;
      private int edtavCcscodigo_Visible ;
      private int edtavCcsnombrecorto_Enabled ;
      private int edtavCcsnombrecorto_Visible ;
      private int subGridccsgrupo_sucursales_Titlebackcolor ;
      private int subGridccsgrupo_sucursales_Selectedindex ;
      private int subGridccsgrupo_sucursales_Selectioncolor ;
      private int subGridccsgrupo_sucursales_Hoveringcolor ;
      /// <summary>
      /// Zero-based offset of the first grid record on the page, e.g. 30 on page 3; passed to
      /// cursor H002L2 and kept across posts in a hidden field.
      /// </summary>
      private long GRIDCCSGRUPO_SUCURSALES_nFirstRecordOnPage ;
      private long GRIDCCSGRUPO_SUCURSALES_nCurrentRecord ;
      private long GRIDCCSGRUPO_SUCURSALES_nRecordCount ;
      /// <summary>
      /// Page parameters: country, group ID used in modify mode, and operation ("M" means modify;
      /// other values leave the group ID editable).
      /// </summary>
      private string AV11tbCountry ;
      private string AV14CCSGrupoIDp ;
      private string AV19Op ;
      private string wcpOAV11tbCountry ;
      private string wcpOAV14CCSGrupoIDp ;
      private string wcpOAV19Op ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sGXsfl_48_idx="0001" ;
      /// <summary>
      /// Group ID from the editable header field; it is bound to every cursor query and every
      /// slog_ccsgrupo call.
      /// </summary>
      private string AV8CCSGrupoID ;
      /// <summary>
      /// Decrypted from the GX_SESSION_ID cookie with the server key each time it is recomputed.
      /// </summary>
      private string GXKey ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string sStyleString ;
      private string subGridccsgrupo_sucursales_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string edtavImgdelete_Internalname ;
      private string edtavCcscodigo_Internalname ;
      private string A633CCSNombre ;
      private string edtCCSNombre_Internalname ;
      private string AV9CCSNombreCorto ;
      private string edtavCcsnombrecorto_Internalname ;
      private string cmbavCcsestado_Internalname ;
      private string cmbavCcsgrupomatriz_Internalname ;
      private string AV17CCSGrupoMatriz ;
      private string cmbavCcsgrupoorden_Internalname ;
      private string edtavCcsgrupoid_Internalname ;
      private string scmdbuf ;
      private string A179tbCountry ;
      private string A624CCSGrupoID ;
      private string A625CCSGrupoDescripcion ;
      private string A713CCSNombreCorto ;
      private string A628CCSGrupoMatriz ;
      private string AV16CCSGrupoDescripcion ;
      private string edtavCcsgrupodescripcion_Internalname ;
      private string cmbavCcsgrupoestado_Internalname ;
      private string edtavCcscodigop_Internalname ;
      private string sGXsfl_48_fel_idx="0001" ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string tblTablemain_Internalname ;
      private string grpGroupdata_Internalname ;
      private string tblTable1_Internalname ;
      private string ClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bttBtn_enter_Internalname ;
      private string bttBtn_enter_Jsonclick ;
      private string bttBtn_cancel_Internalname ;
      private string bttBtn_cancel_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblockccsgrupoid_Internalname ;
      private string lblTextblockccsgrupoid_Jsonclick ;
      private string edtavCcsgrupoid_Jsonclick ;
      private string edtavCcsgrupodescripcion_Jsonclick ;
      private string lblTextblockccsgrupoestado_Internalname ;
      private string lblTextblockccsgrupoestado_Jsonclick ;
      private string cmbavCcsgrupoestado_Jsonclick ;
      private string lblTextblockccsgrupoid2_Internalname ;
      private string lblTextblockccsgrupoid2_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTitlesucursales_Internalname ;
      private string lblTitlesucursales_Jsonclick ;
      private string tblTable4_Internalname ;
      private string edtavCcscodigop_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string tblTabletoolbar_Internalname ;
      private string divSection1_Internalname ;
      private string sImgUrl ;
      private string imgBtn_enter2_Internalname ;
      private string imgBtn_enter2_Jsonclick ;
      private string imgBtn_cancel2_Internalname ;
      private string imgBtn_cancel2_Jsonclick ;
      private string subGridccsgrupo_sucursales_Class ;
      private string subGridccsgrupo_sucursales_Linesclass ;
      private string edtavImgdelete_Jsonclick ;
      private string ROClassString ;
      private string edtavCcscodigo_Jsonclick ;
      private string edtCCSNombre_Jsonclick ;
      private string edtavCcsnombrecorto_Jsonclick ;
      private string GXCCtl ;
      private string cmbavCcsestado_Jsonclick ;
      private string cmbavCcsgrupomatriz_Jsonclick ;
      private string cmbavCcsgrupoorden_Jsonclick ;
      private string subGridccsgrupo_sucursales_Header ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool bGXsfl_48_Refreshing=false ;
      /// <summary>
      /// Set once the layout has been written, so later WB2L0 calls emit only the grid close.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Set when the posted group ID differs from the rendered one, so the Enter handler is
      /// skipped.
      /// </summary>
      private bool Rfr0gs ;
      /// <summary>
      /// Set by a failed numeric check; it blocks EVT2L2 dispatch for the rest of the request.
      /// </summary>
      private bool wbErr ;
      private bool n633CCSNombre ;
      private bool gxdyncontrolsrefreshing ;
      private bool n532ForumAgente ;
      private bool n625CCSGrupoDescripcion ;
      private bool n626CCSGrupoEstado ;
      private bool n713CCSNombreCorto ;
      private bool n712CCSEstado ;
      private bool n628CCSGrupoMatriz ;
      private bool n629CCSGrupoOrden ;
      private bool returnInSub ;
      private bool AV10imgDelete_IsBlob ;
      private string AV23Imgdelete_GXI ;
      private string AV10imgDelete ;
      private GXWebGrid Gridccsgrupo_sucursalesContainer ;
      private GXWebRow Gridccsgrupo_sucursalesRow ;
      private GXWebColumn Gridccsgrupo_sucursalesColumn ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private string aP1_CCSGrupoIDp ;
      private string aP2_Op ;
      private GXCombobox cmbavCcsgrupoestado ;
      private GXCombobox cmbavCcsestado ;
      private GXCombobox cmbavCcsgrupomatriz ;
      private GXCombobox cmbavCcsgrupoorden ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers filled by cursor H002L2 on each read; each n* flag travels with
      /// the value of the same name, and the values are copied into the A fields inside the RF2L2
      /// loop.
      /// </summary>
      private short[] H002L2_A532ForumAgente ;
      private bool[] H002L2_n532ForumAgente ;
      private string[] H002L2_A179tbCountry ;
      private string[] H002L2_A624CCSGrupoID ;
      private string[] H002L2_A625CCSGrupoDescripcion ;
      private bool[] H002L2_n625CCSGrupoDescripcion ;
      private short[] H002L2_A626CCSGrupoEstado ;
      private bool[] H002L2_n626CCSGrupoEstado ;
      private int[] H002L2_A627CCSCodigo ;
      private string[] H002L2_A713CCSNombreCorto ;
      private bool[] H002L2_n713CCSNombreCorto ;
      private short[] H002L2_A712CCSEstado ;
      private bool[] H002L2_n712CCSEstado ;
      private string[] H002L2_A628CCSGrupoMatriz ;
      private bool[] H002L2_n628CCSGrupoMatriz ;
      private short[] H002L2_A629CCSGrupoOrden ;
      private bool[] H002L2_n629CCSGrupoOrden ;
      private string[] H002L2_A633CCSNombre ;
      private bool[] H002L2_n633CCSNombre ;
      /// <summary>
      /// Holds the single count value returned by cursor H002L3.
      /// </summary>
      private long[] H002L3_AGRIDCCSGRUPO_SUCURSALES_nRecordCount ;
      private int[] H002L4_A134CODIGOAGENTE ;
      private string[] H002L4_A179tbCountry ;
      /// <summary>
      /// Saves the context message list while getresponse uses LclMsgLst, so embedded rendering
      /// does not mix its messages into the host page's list.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
   }

}
