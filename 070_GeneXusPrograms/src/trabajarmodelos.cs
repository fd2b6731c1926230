/*
 * Serves one web page built on GXDataArea that shows two grids, Gmodelos and Gaccesorios, filtered
 * by six string parameters and two text filters. A request enters through execute or webExecute,
 * which runs one-time setup and then INITWEB; INITWEB looks at the first request parameter and
 * either hands the request to one of the grid new-row or refresh handlers and stops, or loads the
 * six page parameters into the AV fields. Requests that are not in ajax call mode are rendered
 * through the "masterhome" master page, which calls back into RenderHtmlOpenForm and
 * RenderHtmlCloseForm to write the header, body, form and hidden fields. The private fields hold
 * state shared across these steps: paging counters, row indexes, filter values, control names and
 * the per-grid row buffers.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using System;
using System.Drawing.Printing;
using System.Net.Security;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class trabajarmodelos : GXDataArea
      , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds its own GxContext, loads the data stores into it and keeps the "Finanzas",
      /// "UserCore" and "Default" stores. It marks the page as the main object and applies the
      /// "MACOCSS" theme.
      /// </summary>
      public trabajarmodelos( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore( "Finanzas");
         dsUserCore = context.GetDataStore( "UserCore");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true ;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Reuses the caller's context and marks the page as not main. Unlike the parameterless
      /// constructor, it neither calls DataStoreUtil.LoadDataStores nor sets a theme; it only looks
      /// up the same three stores by name.
      /// </summary>
      public trabajarmodelos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore( "Finanzas");
         dsUserCore = context.GetDataStore( "UserCore");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Copies the six ref arguments into the AV fields before running the page and copies them
      /// back afterwards. The copy-in has to come first because INITWEB and the form action read
      /// those fields, and the copy-back returns any value the run replaced, for example one read
      /// from the request by INITWEB.
      /// </summary>
      public void execute( ref string aP0_tbCountry ,
                           ref string aP1_tbFabrikat ,
                           ref string aP2_tbModGrup ,
                           ref string aP3_tbModGrupName ,
                           ref string aP4_temodcode ,
                           ref string aP5_TeModDescription )
      {
         this.AV19tbCountry = aP0_tbCountry;
         this.AV21tbFabrikat = aP1_tbFabrikat;
         this.AV20tbModGrup = aP2_tbModGrup;
         this.AV23tbModGrupName = aP3_tbModGrupName;
         this.AV9temodcode = aP4_temodcode;
         this.AV10TeModDescription = aP5_TeModDescription;
         executePrivate();
         aP0_tbCountry=this.AV19tbCountry;
         aP1_tbFabrikat=this.AV21tbFabrikat;
         aP2_tbModGrup=this.AV20tbModGrup;
         aP3_tbModGrupName=this.AV23tbModGrupName;
         aP4_temodcode=this.AV9temodcode;
         aP5_TeModDescription=this.AV10TeModDescription;
      }

      void executePrivate( )
      {
         // Clears isStatic before webExecute so the page runs as a normal, non-static execution.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the two grid checkbox controls. webExecute calls it only while initialized is
      /// zero, and always before initialize.
      /// </summary>
      protected override void createObjects( )
      {
         chkavSwmod = new GXCheckbox();
         chkavSwacc = new GXCheckbox();
      }

      /// <summary>
      /// Parses the request only when nGotPars is zero. The first parameter, read under the name
      /// "tbCountry", is decrypted only to pick a route: "dyncall" and the four grid new-row and
      /// refresh keywords are handled here and return at once. "gxajaxEvt" and "gxfullajaxEvt"
      /// re-read it after validation, and any other value is checked as a plain request. Every
      /// validation failure sets GxWebError to 1 and returns.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "tbCountry");
            // The undecrypted value is kept because the final else branch restores it. A normal
            // request therefore uses the first parameter exactly as sent, not its decrypted form.
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               dyncall( GetNextPar( ));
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
               // After the ajax event mode is set, the first parameter is read again, and this
               // fresh value is what the page-parameter step below sees.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gmodelos") == 0 )
            {
               gxnrGmodelos_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gmodelos") == 0 )
            {
               gxgrGmodelos_refresh_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gaccesorios") == 0 )
            {
               gxnrGaccesorios_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Gaccesorios") == 0 )
            {
               gxgrGaccesorios_refresh_invoke( ) ;
               return  ;
            }
            else
            {
               // Passes false, unlike the ajax branches, which pass true.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Only a first, non-ajax entry takes the first parameter as tbCountry. When that value
            // is "viewer", the other five parameters are not read and keep their current values.
            // Each AssignAttri call also pushes the new value to the client-side state.
            if ( ( ( entryPointCalled == false ) && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) ) )
            {
               this.AV19tbCountry = gxfirstwebparm;
               AssignAttri("", false, "AV19tbCountry", AV19tbCountry);
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV21tbFabrikat = GetPar( "tbFabrikat");
                  AssignAttri("", false, "AV21tbFabrikat", AV21tbFabrikat);
                  AV20tbModGrup = GetPar( "tbModGrup");
                  AssignAttri("", false, "AV20tbModGrup", AV20tbModGrup);
                  AV23tbModGrupName = GetPar( "tbModGrupName");
                  AssignAttri("", false, "AV23tbModGrupName", AV23tbModGrupName);
                  AV9temodcode = GetPar( "temodcode");
                  AssignAttri("", false, "AV9temodcode", AV9temodcode);
                  AV10TeModDescription = GetPar( "TeModDescription");
                  AssignAttri("", false, "AV10TeModDescription", AV10TeModDescription);
               }
            }
         }
         // Records the current URL on the context only when local storage is not supported.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Handles a new-row request for Gmodelos, whose row counter and index carry the suffix 55.
      /// NumberUtil.Val parses with "." as the decimal separator and the cast to int drops any
      /// fraction, so "3.7" becomes 3. The parameters are read before the call is validated, so
      /// they are already stored even when validation fails and the row is not built.
      /// </summary>
      protected void gxnrGmodelos_newrow_invoke( )
      {
         nRC_GXsfl_55 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_55"), "."));
         nGXsfl_55_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_55_idx"), "."));
         sGXsfl_55_idx = GetPar( "sGXsfl_55_idx");
         AV22SwMod = GetPar( "SwMod");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGmodelos_newrow( ) ;
      }

      /// <summary>
      /// Handles a refresh of Gmodelos. It reads both grids' page sizes, the two text filters, four
      /// page parameters and SwMod, but not tbModGrupName or TeModDescription. After a valid
      /// refresh it sets GXKey from the GX_SESSION_ID cookie, decrypted with the server key, and
      /// then appends the context's JSON response as the reply.
      /// </summary>
      protected void gxgrGmodelos_refresh_invoke( )
      {
         subGmodelos_Rows = (int)(NumberUtil.Val( GetPar( "subGmodelos_Rows"), "."));
         subGaccesorios_Rows = (int)(NumberUtil.Val( GetPar( "subGaccesorios_Rows"), "."));
         AV17ZubPartNumberf = GetPar( "ZubPartNumberf");
         AV18ZubTextf = GetPar( "ZubTextf");
         AV19tbCountry = GetPar( "tbCountry");
         AV21tbFabrikat = GetPar( "tbFabrikat");
         AV20tbModGrup = GetPar( "tbModGrup");
         AV9temodcode = GetPar( "temodcode");
         AV22SwMod = GetPar( "SwMod");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrGmodelos_refresh( subGmodelos_Rows, subGaccesorios_Rows, AV17ZubPartNumberf, AV18ZubTextf, AV19tbCountry, AV21tbFabrikat, AV20tbModGrup, AV9temodcode, AV22SwMod) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // send_integrity_footer_hashes only sets GXKey again, in the same way as the line before.
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Same flow as the Gmodelos new-row handler but for Gaccesorios: the suffix 96 counters and
      /// the SwAcc value.
      /// </summary>
      protected void gxnrGaccesorios_newrow_invoke( )
      {
         nRC_GXsfl_96 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_96"), "."));
         nGXsfl_96_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_96_idx"), "."));
         sGXsfl_96_idx = GetPar( "sGXsfl_96_idx");
         AV24SwAcc = GetPar( "SwAcc");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGaccesorios_newrow( ) ;
      }

      /// <summary>
      /// Refreshes Gaccesorios. Compared with the Gmodelos refresh, it reads SwAcc, ZubOwner and
      /// flag instead of SwMod, and passes eleven values in a different order, so the argument list
      /// must follow gxgrGaccesorios_refresh's signature.
      /// </summary>
      protected void gxgrGaccesorios_refresh_invoke( )
      {
         subGmodelos_Rows = (int)(NumberUtil.Val( GetPar( "subGmodelos_Rows"), "."));
         subGaccesorios_Rows = (int)(NumberUtil.Val( GetPar( "subGaccesorios_Rows"), "."));
         AV17ZubPartNumberf = GetPar( "ZubPartNumberf");
         AV18ZubTextf = GetPar( "ZubTextf");
         AV24SwAcc = GetPar( "SwAcc");
         AV19tbCountry = GetPar( "tbCountry");
         AV21tbFabrikat = GetPar( "tbFabrikat");
         AV20tbModGrup = GetPar( "tbModGrup");
         AV9temodcode = GetPar( "temodcode");
         AV25ZubOwner = GetPar( "ZubOwner");
         // The flag arrives as text and is converted with StringUtil.StrToBool.
         AV27flag = StringUtil.StrToBool( GetPar( "flag"));
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrGaccesorios_refresh( subGmodelos_Rows, subGaccesorios_Rows, AV17ZubPartNumberf, AV18ZubTextf, AV24SwAcc, AV19tbCountry, AV21tbFabrikat, AV20tbModGrup, AV9temodcode, AV25ZubOwner, AV27flag) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         AddString( context.getJSONResponse( )) ;
      }

      /// <summary>
      /// Runs one-time setup while initialized is zero, then routes the request through INITWEB. In
      /// ajax call mode, INITWEB has already written the reply, so only cleanup follows. Otherwise,
      /// a masterhome master page is created on a new GxContext that shares this context's handle,
      /// data stores and HttpContext, and is given this page as its data area. Its webExecute then
      /// drives the rendering. cleanup runs on every path, including after INITWEB sets GxWebError.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            ((GXHttpHandler)MasterPageObj).webExecute();
            // Only an ajax request with no error gets a direct reply here: the JSON response, or,
            // when a redirect is pending, the headers followed by the redirect to wjLoc and the
            // queued ajax commands.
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
         cleanup();
      }

      /// <summary>
      /// Runs PA152 on every call, but START152 only when the request is not in ajax call mode and
      /// GxWebError is still zero. It returns 1 in ajax call mode and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA152( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START152( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the standard HTML headers with the form's meta and meta-equiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, an optional BASE tag when sDynURL is not empty, and the styles; master
      /// styles are skipped when nGXWrapped is 1. Most scripts get a query suffix from the build
      /// number, and gxcfg.js uses the cache invalidation token, so a new build or token changes
      /// the URL. json2.js is added only for browser type 1 or 5 when the version string is exactly
      /// "7.0".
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
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), (string)("7.0")) == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // The enter-key data attributes are written only when nGXWrapped is 0; any other value
         // leaves FormProcess empty.
         FormProcess = ((nGXWrapped==0) ? " data-HasEnter=\"false\" data-Skiponenter=\"false\"" : "");
         context.WriteHtmlText( "<body ") ;
         // With a black background and white text this gives "background-color:" plus each colour
         // from BuildHTMLColor, each ending in ";". When nGXWrapped is 0 it also gets "opacity:0",
         // and a non-blank Form.Background appends a background-image url after the trimmed check.
         bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form tag, the three empty event hidden fields and the disabled zero-height submit
         // input are written only when nGXWrapped is not 1. The action URL repeats the six page
         // parameters, right-trimmed and URL-encoded, so a postback reopens the page with the same
         // values.
         if ( nGXWrapped != 1 )
         {
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("trabajarmodelos.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV19tbCountry)),UrlEncode(StringUtil.RTrim(AV21tbFabrikat)),UrlEncode(StringUtil.RTrim(AV20tbModGrup)),UrlEncode(StringUtil.RTrim(AV23tbModGrupName)),UrlEncode(StringUtil.RTrim(AV9temodcode)),UrlEncode(StringUtil.RTrim(AV10TeModDescription))}, new string[] {"tbCountry","tbFabrikat","tbModGrup","tbModGrupName","temodcode","TeModDescription"}) + "\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
         }
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Its whole effect is to set GXKey from the GX_SESSION_ID cookie decrypted with the server
      /// key.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes the hidden fields the client posts back: both text filters under GXH_ names,
      /// tbCountry, each grid's row counter, first record on page and end-of-file flag, and the
      /// message control's icon. NToC formats with widths 8, 15 and 1 and no decimals, and LTrim
      /// removes any left padding, so a row counter of 12 is sent as "12".
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "GXH_vZUBPARTNUMBERF", StringUtil.RTrim( AV17ZubPartNumberf));
         GxWebStd.gx_hidden_field( context, "GXH_vZUBTEXTF", StringUtil.RTrim( AV18ZubTextf));
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_55", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_55), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_96", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_96), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV19tbCountry));
         GxWebStd.gx_hidden_field( context, "GMODELOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GMODELOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GACCESORIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GACCESORIOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GMODELOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GMODELOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GACCESORIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GACCESORIOS_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Icon", StringUtil.RTrim( Gxui_message1_Icon));
      }

      /// <summary>
      /// Writes the closing hidden data in a fixed order: form hiddens, focus control, ajax
      /// encryption key, the security token for sPrefix, component objects, server commands and
      /// state. It then closes the form tag unless nGXWrapped is 1 and adds the scripts after it.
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
         if ( nGXWrapped != 1 )
         {
            context.WriteHtmlTextNl( "</form>") ;
         }
         include_jscripts( ) ;
      }

      /// <summary>
      /// End-of-file flags for each grid, sent in one-digit hidden fields.
      /// </summary>
      private short GMODELOS_nEOF ;
      private short GACCESORIOS_nEOF ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// INITWEB parses request parameters only while this is zero.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 when an ajax or plain-request validation fails. webExecute and ExecuteStartEvent
      /// go on to their reply or start steps only while it is 0.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// While zero, webExecute runs createObjects and initialize before INITWEB.
      /// </summary>
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// A value of 1 suppresses the master styles, the form tag and the closing form tag; 0 also
      /// adds the opacity-zero body style and the enter-key attributes.
      /// </summary>
      private short nGXWrapped ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short subGmodelos_Backcolorstyle ;
      private short subGaccesorios_Backcolorstyle ;
      private short subGmodelos_Backstyle ;
      private short subGaccesorios_Backstyle ;
      private short subGaccesorios_Titlebackstyle ;
      private short subGaccesorios_Allowselection ;
      private short subGaccesorios_Allowhovering ;
      private short subGaccesorios_Allowcollapsing ;
      private short subGaccesorios_Collapsed ;
      private short subGmodelos_Titlebackstyle ;
      private short subGmodelos_Allowselection ;
      private short subGmodelos_Allowhovering ;
      private short subGmodelos_Allowcollapsing ;
      private short subGmodelos_Collapsed ;
      /// <summary>
      /// Row counters for Gmodelos (55) and Gaccesorios (96), read in the new-row handlers and
      /// echoed back as hidden fields.
      /// </summary>
      private int nRC_GXsfl_55 ;
      private int nRC_GXsfl_96 ;
      /// <summary>
      /// Page sizes for the two grids; both refresh handlers read both values from the request.
      /// </summary>
      private int subGmodelos_Rows ;
      private int subGaccesorios_Rows ;
      private int A504VUCDAT ;
      private int subGmodelos_Islastpage ;
      private int subGaccesorios_Islastpage ;
      private int edtavTbmodgrup_Enabled ;
      private int edtavTbfabrikat_Enabled ;
      private int edtavTbmodgrupname_Enabled ;
      private int edtavTemodcode_Enabled ;
      private int edtavTemoddescription_Enabled ;
      private int subGmodelos_Titlebackcolor ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int subGaccesorios_Titlebackcolor ;
      private int idxLst ;
      private int subGmodelos_Backcolor ;
      private int subGmodelos_Allbackcolor ;
      private int subGaccesorios_Backcolor ;
      private int subGaccesorios_Allbackcolor ;
      private int subGaccesorios_Selectedindex ;
      private int subGaccesorios_Selectioncolor ;
      private int subGaccesorios_Hoveringcolor ;
      private int subGmodelos_Selectedindex ;
      private int subGmodelos_Selectioncolor ;
      private int subGmodelos_Hoveringcolor ;
      /// <summary>
      /// First record shown on each grid's page, sent in hidden fields 15 digits wide.
      /// </summary>
      private long GMODELOS_nFirstRecordOnPage ;
      private long GACCESORIOS_nFirstRecordOnPage ;
      private long A465ZubTextId ;
      private long GMODELOS_nCurrentRecord ;
      private long GACCESORIOS_nCurrentRecord ;
      private long GMODELOS_nRecordCount ;
      private long GACCESORIOS_nRecordCount ;
      private decimal A466ZubSalesPriceNetto ;
      private decimal A502VUSALP ;
      private decimal A503VUNPRC ;
      /// <summary>
      /// The six page parameters. They are exchanged with execute's ref arguments, filled from the
      /// request by INITWEB on a first non-ajax entry, and written back into the form action URL.
      /// </summary>
      private string AV19tbCountry ;
      private string AV21tbFabrikat ;
      private string AV20tbModGrup ;
      private string AV23tbModGrupName ;
      private string AV9temodcode ;
      private string AV10TeModDescription ;
      private string wcpOAV19tbCountry ;
      private string wcpOAV21tbFabrikat ;
      private string wcpOAV20tbModGrup ;
      private string wcpOAV23tbModGrupName ;
      private string wcpOAV9temodcode ;
      private string wcpOAV10TeModDescription ;
      /// <summary>
      /// Routing value from INITWEB; the backup keeps the undecrypted first parameter so the
      /// default branch can restore it.
      /// </summary>
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// Checkbox value for Gmodelos, read by the Gmodelos new-row and refresh handlers.
      /// </summary>
      private string AV22SwMod ;
      /// <summary>
      /// Text filters, read by both refresh handlers and echoed in GXH_ hidden fields.
      /// </summary>
      private string AV17ZubPartNumberf ;
      private string AV18ZubTextf ;
      /// <summary>
      /// Set from the GX_SESSION_ID cookie decrypted with the server key, in the refresh handlers
      /// and in send_integrity_footer_hashes.
      /// </summary>
      private string GXKey ;
      /// <summary>
      /// Checkbox value for Gaccesorios, read by its new-row and refresh handlers.
      /// </summary>
      private string AV24SwAcc ;
      private string AV25ZubOwner ;
      /// <summary>
      /// When not empty, written as the page's BASE href.
      /// </summary>
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string Gxui_message1_Icon ;
      private string GX_FocusControl ;
      private string sPrefix ;
      private string grpGroup1_Internalname ;
      private string sStyleString ;
      private string subGmodelos_Internalname ;
      private string subGaccesorios_Internalname ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string A140tbFabrikat ;
      private string edttbFabrikat_Internalname ;
      private string A179tbCountry ;
      private string edttbCountry_Internalname ;
      private string A139tbModGrup ;
      private string edttbModGrup_Internalname ;
      private string A459teModCode ;
      private string edtteModCode_Internalname ;
      private string chkavSwmod_Internalname ;
      private string A461ZubPartNumber ;
      private string edtZubPartNumber_Internalname ;
      private string A462ZubOwner ;
      private string edtZubOwner_Internalname ;
      private string A464ZubText ;
      private string edtZubText_Internalname ;
      private string edtZubTextId_Internalname ;
      private string edtZubSalesPriceNetto_Internalname ;
      private string edtavImgacc_Internalname ;
      private string chkavSwacc_Internalname ;
      private string A495VUAGRP ;
      private string edtVUAGRP_Internalname ;
      private string A496VUPRDC ;
      private string edtVUPRDC_Internalname ;
      private string A497VUDESC ;
      private string edtVUDESC_Internalname ;
      private string edtVUSALP_Internalname ;
      private string edtVUNPRC_Internalname ;
      private string edtVUCDAT_Internalname ;
      private string edtavZubpartnumberf_Internalname ;
      private string edtavTbmodgrup_Internalname ;
      private string edtavTbfabrikat_Internalname ;
      private string edtavTbmodgrupname_Internalname ;
      private string edtavTemodcode_Internalname ;
      private string edtavTemoddescription_Internalname ;
      private string scmdbuf ;
      private string lV17ZubPartNumberf ;
      private string lV18ZubTextf ;
      private string edtavZubtextf_Internalname ;
      private string GXt_char1 ;
      private string tblTable1_Internalname ;
      private string tblTable5_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttButton3_Internalname ;
      private string bttButton3_Jsonclick ;
      private string bttButton2_Internalname ;
      private string bttButton2_Jsonclick ;
      private string tblTable2_Internalname ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string Gxui_message1_Title ;
      private string Gxui_message1_Internalname ;
      private string tblTable4_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string edtavZubpartnumberf_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavZubtextf_Jsonclick ;
      private string sImgUrl ;
      private string imgImgaccesorios_Internalname ;
      private string imgImgaccesorios_Jsonclick ;
      private string tblTable3_Internalname ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string edtavTbmodgrup_Jsonclick ;
      private string edtavTbfabrikat_Jsonclick ;
      private string edtavTbmodgrupname_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtavTemodcode_Jsonclick ;
      private string edtavTemoddescription_Jsonclick ;
      private string subGmodelos_Class ;
      private string subGmodelos_Linesclass ;
      private string ROClassString ;
      private string edttbFabrikat_Jsonclick ;
      private string edttbCountry_Jsonclick ;
      private string edttbModGrup_Jsonclick ;
      private string edtteModCode_Jsonclick ;
      private string GXCCtl ;
      private string edtZubPartNumber_Jsonclick ;
      private string edtZubOwner_Jsonclick ;
      private string edtZubText_Jsonclick ;
      private string edtZubTextId_Jsonclick ;
      private string edtZubSalesPriceNetto_Jsonclick ;
      private string subGaccesorios_Class ;
      private string subGaccesorios_Linesclass ;
      private string edtVUAGRP_Jsonclick ;
      private string edtVUPRDC_Jsonclick ;
      private string edtVUDESC_Jsonclick ;
      private string edtVUSALP_Jsonclick ;
      private string edtVUNPRC_Jsonclick ;
      private string edtVUCDAT_Jsonclick ;
      private string subGaccesorios_Header ;
      private string subGmodelos_Header ;
      /// <summary>
      /// Cleared by INITWEB before routing. While it stays false, a first non-ajax entry reads the
      /// page parameters.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Parsed from the "flag" request text and passed only to the Gaccesorios refresh.
      /// </summary>
      private bool AV27flag ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool n464ZubText ;
      private bool n465ZubTextId ;
      private bool n466ZubSalesPriceNetto ;
      private bool n497VUDESC ;
      private bool n502VUSALP ;
      private bool n503VUNPRC ;
      private bool n504VUCDAT ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private bool AV7ImgAcc_IsBlob ;
      private string AV30Imgacc_GXI ;
      private string AV7ImgAcc ;
      private IGxSession AV14WebSession ;
      private GXWebGrid GmodelosContainer ;
      private GXWebGrid GaccesoriosContainer ;
      private GXWebRow GmodelosRow ;
      private GXWebRow GaccesoriosRow ;
      private GXWebColumn GaccesoriosColumn ;
      private GXWebColumn GmodelosColumn ;
      private GXUserControl ucGxui_message1 ;
      /// <summary>
      /// The three stores are looked up by name in both constructors.
      /// </summary>
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      private string aP0_tbCountry ;
      private string aP1_tbFabrikat ;
      private string aP2_tbModGrup ;
      private string aP3_tbModGrupName ;
      private string aP4_temodcode ;
      private string aP5_TeModDescription ;
      private GXCheckbox chkavSwmod ;
      private GXCheckbox chkavSwacc ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each value array here is paired with a bool array of the same number and column name where
      /// one is declared.
      /// </summary>
      private decimal[] H00152_A466ZubSalesPriceNetto ;
      private bool[] H00152_n466ZubSalesPriceNetto ;
      private long[] H00152_A465ZubTextId ;
      private bool[] H00152_n465ZubTextId ;
      private string[] H00152_A464ZubText ;
      private bool[] H00152_n464ZubText ;
      private string[] H00152_A462ZubOwner ;
      private string[] H00152_A461ZubPartNumber ;
      private string[] H00152_A459teModCode ;
      private string[] H00152_A139tbModGrup ;
      private string[] H00152_A179tbCountry ;
      private string[] H00152_A140tbFabrikat ;
      private int[] H00153_A504VUCDAT ;
      private bool[] H00153_n504VUCDAT ;
      private decimal[] H00153_A503VUNPRC ;
      private bool[] H00153_n503VUNPRC ;
      private decimal[] H00153_A502VUSALP ;
      private bool[] H00153_n502VUSALP ;
      private string[] H00153_A497VUDESC ;
      private bool[] H00153_n497VUDESC ;
      private string[] H00153_A496VUPRDC ;
      private string[] H00153_A495VUAGRP ;
      private long[] H00154_AGMODELOS_nRecordCount ;
      private long[] H00155_AGACCESORIOS_nRecordCount ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
      private SdtSdtParametros AV8SdtParametros ;
      /// <summary>
      /// Current row index of each grid, starting at 1. The string forms hold the same index
      /// zero-padded to four digits, so index 1 is "0001". The new-row handlers replace both the
      /// number and the string from the request.
      /// </summary>
      private int nGXsfl_55_idx=1 ;
      private int nGXsfl_96_idx=1 ;
      private int nGXsfl_96_fel_idx=1 ;
      private int nGXsfl_55_fel_idx=1 ;
      private string sGXsfl_55_idx="0001" ;
      private string sGXsfl_96_idx="0001" ;
      private string sGXsfl_96_fel_idx="0001" ;
      private string sGXsfl_55_fel_idx="0001" ;
      /// <summary>
      /// Both grids start out not refreshing.
      /// </summary>
      private bool bGXsfl_55_Refreshing=false ;
      private bool bGXsfl_96_Refreshing=false ;
   }
}
