using GeneXus.Mime;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.XML;
using GeneXus.Services;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Data.ADO;
using GeneXus.Search;
using GeneXus.Application;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
   /// <summary>
   /// Page class run by the GeneXus data-area machinery; implementing IRequiresSessionState makes
   /// ASP.NET supply session state, which the start event needs in order to read the Parametros
   /// entry from the web session.
   /// </summary>
   public class wdmr_metas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the Finanzas, UserCore and Default data
      /// stores. IsMain set to true makes cleanup close this context's connections at the end of
      /// the request.
      /// </summary>
      public wdmr_metas( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MACOCSS");
      }

      /// <summary>
      /// Entry used when another object already owns a context: the stores are taken from it and
      /// IsMain stays false, so cleanup leaves the caller's connections open.
      /// </summary>
      public wdmr_metas( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the page with the country passed by reference. The value is copied into AV14tbCountry
      /// and the full web cycle runs. Whatever AV14tbCountry holds afterwards is copied back; the
      /// Cargar action hands that field by reference to pcargadmr, so it can change.
      /// </summary>
      public void execute( ref string aP0_tbCountry )
      {
         this.AV14tbCountry = aP0_tbCountry;
         executePrivate();
         aP0_tbCountry=this.AV14tbCountry;
      }

      private void executePrivate( )
      {
         // Marks the object as dynamic before handing control to webExecute.
         this.isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates the CodigoAgente combo, the FABFAB combo and the row checkbox. These objects must
      /// exist before initialize and init_web_controls set their names, which is also why
      /// setparameters calls this first.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavCodigoagente = new GXCombobox();
         dynavFabfab = new GXCombobox();
         chkavSw = new GXCheckbox();
      }

      /// <summary>
      /// Classifies the request by its first parameter after DecryptAjaxCall and answers the
      /// self-contained Ajax calls on the spot. Each Ajax branch validates the call first; a failed
      /// check sets GxWebError to 1, which keeps webExecute from writing a response. Only plain
      /// page requests reach the end of the chain, where the first URL parameter becomes the
      /// country.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         // nGotPars is 0 for a normal request; getresponse sets it to 1 so an embedded call skips
         // URL parameter parsing.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "tbCountry");
            // The raw parameter is kept because DecryptAjaxCall may replace it; the plain-request
            // branch below restores the raw value before using it as the country.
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
               // A generic dynamic call is delegated with the next parameter, and the request ends
               // here.
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vFABFAB") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Returns the FABFAB list as JSON so the client can reload the vFABFAB combo.
               GXDLVvFABFAB1H2( ) ;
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
               // Event posts carry the country again as the first parameter, so it is read afresh
               // instead of keeping the mode marker.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gmeses") == 0 )
            {
               // New-row requests for either grid are handled entirely by the matching invoke
               // method and skip the rest of INITWEB.
               gxnrGmeses_newrow_invoke( ) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Gmodelos") == 0 )
            {
               gxnrGmodelos_newrow_invoke( ) ;
               return  ;
            }
            else
            {
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // Restores the value as it arrived, before decryption, because for a plain request
               // it is the tbCountry argument itself.
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // The first parameter is taken as the country only outside entry-point, Ajax-call and
            // full-Ajax modes. AssignAttri also pushes it into the client state.
            if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
            {
               AV14tbCountry = gxfirstwebparm;
               AssignAttri("", false, "AV14tbCountry", AV14tbCountry);
            }
            if ( toggleJsOutput )
            {
            }
         }
         // When local storage is not supported, the server records the current URL itself.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Answers a client request for more Gmeses rows. The expected row count and the starting
      /// index come from the request, the call is validated, and gxnrGmeses_newrow renders the
      /// rows.
      /// </summary>
      protected void gxnrGmeses_newrow_invoke( )
      {
         // Parses the posted text as a number and rounds half to even into an int, so "12" gives
         // 12 and "2.5" would give 2.
         nRC_GXsfl_106 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_106"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_106_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_106_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_106_idx = GetPar( "sGXsfl_106_idx");
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGmeses_newrow ();
      }

      /// <summary>
      /// Like the Gmeses variant, but also reads the four column visibility flags that sendrow_852
      /// uses. They must arrive in this order: vTBMODGRUP, TBYEAR, TBCOUNTRY, CODIGOAGENTE.
      /// </summary>
      protected void gxnrGmodelos_newrow_invoke( )
      {
         nRC_GXsfl_85 = (int)(Math.Round(NumberUtil.Val( GetPar( "nRC_GXsfl_85"), "."), 18, MidpointRounding.ToEven));
         nGXsfl_85_idx = (int)(Math.Round(NumberUtil.Val( GetPar( "nGXsfl_85_idx"), "."), 18, MidpointRounding.ToEven));
         sGXsfl_85_idx = GetPar( "sGXsfl_85_idx");
         edtavTbmodgrup_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         edttbYear_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         edttbCountry_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         edtCODIGOAGENTE_Visible = (int)(Math.Round(NumberUtil.Val( GetNextPar( ), "."), 18, MidpointRounding.ToEven));
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxnrGmodelos_newrow ();
      }

      /// <summary>
      /// Drives one request: lazy object setup, request classification in INITWEB, and then,
      /// outside Ajax-call mode, the master page runs the page life cycle. cleanup runs on every
      /// path that reaches the end of this method.
      /// </summary>
      public override void webExecute( )
      {
         // initialized is 0 on first use, so controls and fields are allocated before INITWEB
         // reads parameters into them.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page gets a fresh context that shares this request's handle, data stores
            // and HTTP context, and this page is registered as its data area.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)} );
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For Ajax requests that raised no error, the collected JSON is written out. When a
            // redirect is pending instead, headers are rendered, the client is redirected to
            // context.wjLoc and queued Ajax commands are dispatched.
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
      /// Start hook called by the master page; the result tells it whether this is an Ajax call.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         // PA1H2 runs at most once per request; START1H2 runs only outside Ajax-call mode and when
         // no error was flagged. The return value is 1 in Ajax-call mode, 0 otherwise.
         PA1H2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START1H2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the standard HTML headers with the form's meta and http-equiv lists.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false ) ;
      }

      /// <summary>
      /// Writes the document head and the opening body and form tags: title, optional BASE tag,
      /// style sheets, scripts, then a body style built from the form's colors and background. The
      /// form posts back to wdmr_metas.aspx with the current country encoded in the URL, so a
      /// postback keeps the same country.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // sDynURL is non-empty only when getresponse supplied a base URL for an embedded render.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />");
         }
         define_styles( ) ;
         // Master-page styles are emitted only when the page is not rendering itself in wrapped
         // mode.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         // json2.js is added only for browser types 1 or 5 when the reported version is "7.0".
         if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) )
         {
            if (StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0)
            {
               context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
            }
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // With nGXWrapped at 0, the body starts at zero opacity.
         if ( nGXWrapped == 0 )
         {
            bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("wdmr_metas.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV14tbCountry))}, new string[] {"tbCountry"})  + "\">") ;
         // These three hidden fields are filled by client script on submit and read back by EVT1H2
         // as the event name, grid id and row id.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled, zero-height submit button sits first in the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Recomputes GXKey by decrypting the GX_SESSION_ID cookie with the server key. PA1H2 creates
      /// that cookie when it is missing.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes the hidden state the next POST relies on. The GXH_ fields hold CodigoAgente, year
      /// and FABFAB as rendered; STRUP1H0 and the ENTER branch compare them with the posted values
      /// to detect a filter change. nRC_GXsfl_85 tells STRUP1H0 and the Modificar loop how many
      /// Gmodelos rows were sent, and the toolbar SDT is round-tripped so it survives the POST.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // CodigoAgente is formatted with up to 6 digits and the year with 4; both are read back
         // with CToN using the same separator.
         GxWebStd.gx_hidden_field( context, "GXH_vCODIGOAGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7CodigoAgente), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vAHNO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6Ahno), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vFABFAB", StringUtil.RTrim( AV8FABFAB));
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_85", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_85), 8, 0, ",", "")));
         // The toolbar SDT goes into the Ajax response as an attribute on Ajax requests and as a
         // hidden field otherwise; STRUP1H0 reads it back with ajax_req_read_hidden_sdt.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTOOLBARDETALLE", AV17ToolBarDetalle);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTOOLBARDETALLE", AV17ToolBarDetalle);
         }
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV14tbCountry));
         GxWebStd.gx_hidden_field( context, "GXUI_MESSAGE1_Icon", StringUtil.RTrim( Gxui_message1_Icon));
         // The visibility flags travel as hidden fields, so the client can send them back with
         // new-row requests for the Gmodelos grid.
         GxWebStd.gx_hidden_field( context, "vTBMODGRUP_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTbmodgrup_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBYEAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbYear_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBCOUNTRY_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbCountry_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "CODIGOAGENTE_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCODIGOAGENTE_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "GXUI_TOOLBAR1_Buttonpressedid", StringUtil.RTrim( Gxui_toolbar1_Buttonpressedid));
      }

      /// <summary>
      /// Closes the form: hidden state first, then focus control, encryption key, security token,
      /// components, server commands and state. The page scripts come only after the closing form
      /// tag.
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
      /// Body content is produced only outside Ajax-call mode and without errors. It sits inside a
      /// div whose class is the form class, or "Form" when that is blank, followed by "-fx"; a
      /// blank class gives "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE1H2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT1H2( ) ;
      }

      /// <summary>
      /// No Enter event is defined, which matches the data-HasEnter="false" attribute written on
      /// the body.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Same URL as the form action: the page name plus the trimmed, URL-encoded country as
      /// tbCountry.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("wdmr_metas.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV14tbCountry))}, new string[] {"tbCountry"}) ;
      }

      public override String GetPgmname( )
      {
         return "wDMR_Metas" ;
      }

      public override String GetPgmdesc( )
      {
         return "Consultas DMR Metas" ;
      }

      /// <summary>
      /// Runs the layout chain from wb_table1_3_1H2 through wb_table4_82_1H2 and back up through
      /// their closing twins. Only the first call in a cycle (wbLoad false) writes the message
      /// list, the Metas group and the layout. Later calls pass false, so only the wbEnd checks
      /// run; that is how the grid-closing markup is written once RF1H2 or RF1H4 sets wbEnd to 85
      /// or 106. wb_table1_3_1H2e sets wbLoad to true.
      /// </summary>
      protected void WB1H0( )
      {
         // Ajax requests collect their answer as JSON, so direct HTML output is turned off.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // In wrapped mode (getresponse) no master page writes the head, so this object writes
            // its own headers and opening form.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_group_start(context, grpGroup1_Internalname, "Metas", 1, 0, "px", 0, "px", "Group", "", "HLP_wDMR_Metas.htm");
            wb_table1_3_1H2( true) ;
         }
         else
         {
            wb_table1_3_1H2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the group fieldset when generating. Then, in full-Ajax mode only, it emits the data
      /// of whichever grid wbEnd names and clears wbEnd so that grid is emitted once.
      /// </summary>
      protected void wb_table1_3_1H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</fieldset>") ;
         }
         if ( wbEnd == 85 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               // Wrapped mode already wrote the grid table directly, so only its closing tags are
               // needed.
               if ( GmodelosContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\"GmodelosContainerDiv\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Gmodelos", GmodelosContainer, subGmodelos_Internalname);
                  if ( ! ( context.isAjaxRequest() || context.isSpaRequest() ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GmodelosContainerData", GmodelosContainer.ToJavascriptSource());
                  }
                  if (context.isAjaxRequest() || context.isSpaRequest())
                  {
                     GxWebStd.gx_hidden_field( context, "GmodelosContainerDataV", GmodelosContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GmodelosContainerDataV\""+" value='"+GmodelosContainer.GridValuesHidden()+"'"+"/>");
                  }
               }
            }
         }
         // The Gmeses grid also carries its EOF flag and its first record on page, which the
         // client needs to drive the GMESESPAGING actions.
         if ( wbEnd == 106 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               if ( GmesesContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  /* Grid Control  */
                  GmesesContainer.AddObjectProperty("GMESES_nEOF", GMESES_nEOF);
                  GmesesContainer.AddObjectProperty("GMESES_nFirstRecordOnPage", GMESES_nFirstRecordOnPage);
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\"GmesesContainerDiv\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid("_Gmeses", GmesesContainer, subGmeses_Internalname);
                  if ( ! isAjaxCallMode( ) )
                  {
                     GxWebStd.gx_hidden_field( context, "GmesesContainerData", GmesesContainer.ToJavascriptSource());
                  }
                  if (context.isAjaxRequest() || context.isSpaRequest())
                  {
                     GxWebStd.gx_hidden_field( context, "GmesesContainerDataV", GmesesContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GmesesContainerDataV\""+" value='"+GmesesContainer.GridValuesHidden()+"'"+"/>");
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the per-cycle render markers (wbLoad false, so WB1H0 writes the layout again) and
      /// adds meta tags outside SPA requests. It also clears any pending redirect, user return and
      /// handled flag before running STRUP1H0.
      /// </summary>
      protected void START1H2( )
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
         }
         if ( ! context.isSpaRequest( ) )
         {
            Form.Meta.addItem("description", "Consultas DMR Metas", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         wbErr = false;
         STRUP1H0( ) ;
      }

      /// <summary>
      /// Start followed by event dispatch; getresponse uses this pair where the master page would
      /// call ExecuteStartEvent and DispatchEvents.
      /// </summary>
      protected void WS1H2( )
      {
         START1H2( ) ;
         EVT1H2( ) ;
      }

      /// <summary>
      /// Dispatches the event named in _EventName. It runs only on POST, with no redirect pending,
      /// no user return and no input error from STRUP1H0. The first character is the type, and only
      /// type E reaches a handler. A trailing dot marks a form-level event. Otherwise the last four
      /// characters are the Gmodelos row index, and for the nested grid the four before them are
      /// the Gmeses row index.
      /// </summary>
      protected void EVT1H2( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) && ! ( wbErr ) )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Splits off the type character: "EREFRESH." gives type E and "REFRESH.".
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
                           // RFR, REFRESH and LSCR only mark the event handled; the grids are
                           // reloaded in any case when WE1H2 calls Refresh during rendering.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GXUI_TOOLBAR1.BUTTONPRESSED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              E111H2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GMESESPAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              sEvt = cgiGet( "GMESESPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgmeses_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgmeses_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgmeses_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgmeses_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Row-scoped event, for example "GMESES.LOAD.00050002": the last four
                           // characters, "0002", are the Gmodelos row index, and
                           // "GMESES.LOAD.0005" is kept for the checks that follow.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only these event names load row data; any other name with a row
                           // suffix is just marked handled.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "GMODELOS.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "GMESES.LOAD") == 0 ) )
                           {
                              nGXsfl_85_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                              sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
                              // Control names must be rebuilt with the row suffix before any
                              // cgiGet below; otherwise the reads would hit another row's fields.
                              SubsflControlProps_852( ) ;
                              // Anything other than "S" posted for the checkbox reads as "N".
                              AV21sw = ((StringUtil.StrCmp(cgiGet( chkavSw_Internalname), "S")==0) ? "S" : "N");
                              A140tbFabrikat = StringUtil.Upper( cgiGet( edttbFabrikat_Internalname));
                              A139tbModGrup = cgiGet( edttbModGrup_Internalname);
                              A185tbModGrupName = cgiGet( edttbModGrupName_Internalname);
                              n185tbModGrupName = false;
                              A541tbModGrupMetaOrden = (short)(context.localUtil.CToN( cgiGet( edttbModGrupMetaOrden_Internalname), ",", "."));
                              n541tbModGrupMetaOrden = false;
                              A536tbYear = (short)(context.localUtil.CToN( cgiGet( edttbYear_Internalname), ",", "."));
                              AV15tbModGrup = cgiGet( edtavTbmodgrup_Internalname);
                              A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
                              A134CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", "."));
                              A539TbTotal = (int)(context.localUtil.CToN( cgiGet( edtTbTotal_Internalname), ",", "."));
                              n539TbTotal = false;
                              // Per-row hidden fields written by sendrow_852 bring back this row's
                              // Gmeses paging position, EOF flag and nested row count.
                              GXCCtl = "GMESES_nFirstRecordOnPage_" + sGXsfl_85_idx;
                              GMESES_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                              GXCCtl = "GMESES_nEOF_" + sGXsfl_85_idx;
                              GMESES_nEOF = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                              GXCCtl = "nRC_GXsfl_106_" + sGXsfl_85_idx;
                              nRC_GXsfl_106 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
                              // A GxWebError set by this check stops dispatch before any handler
                              // runs.
                              CheckSecurityRow1H85 ( sGXsfl_85_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E121H2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GMODELOS.LOAD") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    E131H2 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       // ENTER compares the posted GXH_ copies of CodigoAgente,
                                       // year and FABFAB with the current values and sets Rfr0gs
                                       // when any of them differs.
                                       Rfr0gs = false;
                                       /* Set Refresh If CODIGOAGENTE Changed */
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vCODIGOAGENTE"), ",", ".") != Convert.ToDecimal( AV7CodigoAgente) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       /* Set Refresh If Ahno Changed */
                                       if ( context.localUtil.CToN( cgiGet( "GXH_vAHNO"), ",", ".") != Convert.ToDecimal( AV6Ahno) )
                                       {
                                          Rfr0gs = true;
                                       }
                                       /* Set Refresh If FABFAB Changed */
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vFABFAB"), AV8FABFAB) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( Rfr0gs )
                                       {
                                       }
                                       dynload_actions( ) ;
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                 }
                              }
                              else
                              {
                                 // There is still no dot, so this is a nested-grid event.
                                 // Continuing the example, "0005" is the Gmeses row index and
                                 // "GMESES.LOAD." remains.
                                 sEvtType = StringUtil.Right( sEvt, 4);
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                                 if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 11), "GMESES.LOAD") == 0 )
                                 {
                                    nGXsfl_106_idx = (int)(Math.Round(NumberUtil.Val( sEvtType, "."), 18, MidpointRounding.ToEven));
                                    // The nested index string joins both indexes: Gmeses row 5 of
                                    // Gmodelos row 2 becomes "00050002".
                                    sGXsfl_106_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_106_idx), 4, 0), 4, "0") + sGXsfl_85_idx;
                                    SubsflControlProps_1064( ) ;
                                    A538tbCantidad = (short)(context.localUtil.CToN( cgiGet( edttbCantidad_Internalname), ",", "."));
                                    n538tbCantidad = false;
                                    CheckSecurityRow1H106 ( sGXsfl_106_idx) ;
                                    if ( GxWebError != 0 )
                                    {
                                       return  ;
                                    }
                                    sEvtType = StringUtil.Right( sEvt, 1);
                                    if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                                    {
                                       sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                       if ( StringUtil.StrCmp(sEvt, "GMESES.LOAD") == 0 )
                                       {
                                          context.wbHandled = 1;
                                          dynload_actions( ) ;
                                          E141H4 ();
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                       {
                                          context.wbHandled = 1;
                                          dynload_actions( ) ;
                                       }
                                    }
                                    else
                                    {
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // Every event whose type is not M is marked handled, whether or not a branch
                     // above matched.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Unless a redirect is already pending, reloads both grids through Refresh. If there is
      /// still no redirect and the page renders in wrapped mode, it then closes the form itself.
      /// </summary>
      protected void WE1H2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is set before each render-time refresh.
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
      /// One-time request preparation, guarded by nDonePA. When the GX_SESSION_ID cookie is absent,
      /// it is created from the encryption key encrypted with the server key, and GXKey is then
      /// derived from it. Controls are named, and for non-Ajax requests focus starts on the
      /// CodigoAgente combo.
      /// </summary>
      protected void PA1H2( )
      {
         if ( nDonePA == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               // The cookie is set with DateTime.MinValue as expiry and with the secure flag taken
               // from the context.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( toggleJsOutput )
            {
            }
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = cmbavCodigoagente_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Writes the FABFAB list for the client combo as nested JSON; two entries give
      /// [[{"c":"A","d":"Alpha"},{"c":"B","d":"Beta"}]]. With no entries the inner array is empty
      /// and ",101" is appended, giving [[],101]. The separator starts as set by initialize and
      /// becomes a comma after each item.
      /// </summary>
      protected void GXDLVvFABFAB1H2( )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            // Outside Ajax requests, the response is marked no-store.
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "[[") ;
         GXDLVvFABFAB_data1H2( ) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( (string)(gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex)) + "\"" + "}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ",101");
         }
         AddString( "]");
      }

      /// <summary>
      /// Fills the FABFAB combo from cursor 0. Existing items are removed first, except during an
      /// Ajax refresh of dynamic controls. Afterwards, whenever the combo has items, AV8FABFAB is
      /// replaced by a value the combo accepts.
      /// </summary>
      protected void GXVvFABFAB_html1H2( )
      {
         GXDLVvFABFAB_data1H2( ) ;
         gxdynajaxindex = 1;
         if ( gxdyncontrolsrefreshing && context.isAjaxRequest() )
         {
         }
         else
         {
            dynavFabfab.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            String gxdynajaxvalue = gxdynajaxctrlcodr.Item(gxdynajaxindex);
            dynavFabfab.addItem(gxdynajaxvalue, gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         if ( dynavFabfab.ItemCount > 0 )
         {
            AV8FABFAB = dynavFabfab.getValidValue(AV8FABFAB);
            AssignAttri("", false, "AV8FABFAB", AV8FABFAB);
         }
      }

      /// <summary>
      /// Loads cursor 0 into two parallel 1-based collections: right-trimmed codes and short names.
      /// The loop reads until the cursor status is 101, the end condition every read loop here
      /// uses, and then closes the cursor.
      /// </summary>
      protected void GXDLVvFABFAB_data1H2( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor H001H2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( H001H2_A140tbFabrikat[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H001H2_A236tbFabrikatNameShort[0]));
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Renders Gmodelos rows from the current index up to the posted row count and answers with
      /// the grid's JSON. SubsflControlProps_852 runs after each index change so control names
      /// follow the row.
      /// </summary>
      protected void gxnrGmodelos_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_852( ) ;
         while ( nGXsfl_85_idx <= nRC_GXsfl_85 )
         {
            sendrow_852( ) ;
            sendsecurityrow_852( ) ;
            // The index moves to the next row. It wraps to 1 only when subGmodelos_Islastpage is 1
            // and the next index exceeds the records-per-page value.
            nGXsfl_85_idx = ((subGmodelos_Islastpage==1)&&(nGXsfl_85_idx+1>subGmodelos_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_idx+1);
            sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
            SubsflControlProps_852( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GmodelosContainer)) ;
      }

      /// <summary>
      /// Same as the Gmodelos version for Gmeses rows; nested indexes keep the parent suffix
      /// sGXsfl_85_idx.
      /// </summary>
      protected void gxnrGmeses_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_1064( ) ;
         while ( nGXsfl_106_idx <= nRC_GXsfl_106 )
         {
            sendrow_1064( ) ;
            sendsecurityrow_1064( ) ;
            // With 12 records per page, index 12 wraps to 1 when subGmeses_Islastpage is 1;
            // otherwise the index simply increments.
            nGXsfl_106_idx = ((subGmeses_Islastpage==1)&&(nGXsfl_106_idx+1>subGmeses_fnc_Recordsperpage( )) ? 1 : nGXsfl_106_idx+1);
            sGXsfl_106_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_106_idx), 4, 0), 4, "0") + sGXsfl_85_idx;
            SubsflControlProps_1064( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GmesesContainer)) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// On Ajax requests the before-start formulas rerun, which refills the FABFAB combo and
      /// clamps the combo values.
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
      /// Clamps AV7CodigoAgente and AV8FABFAB to values their combos hold, but only when a combo
      /// has items. CodigoAgente goes through text and back: 1234 becomes "1234", is checked
      /// against the combo, and is parsed again as an int.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavCodigoagente.ItemCount > 0 )
         {
            AV7CodigoAgente = (int)(NumberUtil.Val( cmbavCodigoagente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV7CodigoAgente), 6, 0))), "."));
            AssignAttri("", false, "AV7CodigoAgente", StringUtil.LTrimStr( (decimal)(AV7CodigoAgente), 6, 0));
         }
         if ( dynavFabfab.ItemCount > 0 )
         {
            AV8FABFAB = dynavFabfab.getValidValue(AV8FABFAB);
            AssignAttri("", false, "AV8FABFAB", AV8FABFAB);
         }
      }

      /// <summary>
      /// Entry point for reloading data: RF1H2 rebuilds the Gmodelos grid, which reloads each
      /// nested Gmeses grid. The footer key refresh follows only in full-Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF1H2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Sets Gx_date to today's date in the context and clears the error code.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loads the Gmodelos grid: configures the container, clamps the combo values, then reads
      /// cursor 1. Each record is copied into the A fields and rendered by E131H2, including its
      /// nested grid. Afterwards wbEnd is 85, so WB1H0 writes the grid's closing markup and sets
      /// nRC_GXsfl_85.
      /// </summary>
      protected void RF1H2( )
      {
         // In Ajax-call mode, earlier rows are dropped so the response carries only this load.
         if ( isAjaxCallMode( ) )
         {
            GmodelosContainer.ClearRows();
         }
         wbStart = 85;
         // Rendering starts at row 1, index text "0001".
         nGXsfl_85_idx = 1;
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
         SubsflControlProps_852( ) ;
         bGXsfl_85_Refreshing = true;
         GmodelosContainer.AddObjectProperty("GridName", "Gmodelos");
         GmodelosContainer.AddObjectProperty("CmpContext", "");
         GmodelosContainer.AddObjectProperty("InMasterPage", "false");
         GmodelosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
         GmodelosContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         GmodelosContainer.AddObjectProperty("Class", "FreeStyleGrid");
         GmodelosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 1, 4, 0, ".", "")));
         GmodelosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 2, 4, 0, ".", "")));
         GmodelosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Backcolorstyle), 1, 0, ".", "")));
         GmodelosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Borderwidth), 4, 0, ".", "")));
         GmodelosContainer.PageSize = subGmodelos_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Nothing is loaded when a redirect or user return is pending, for example after the
         // Subir action sets nUserReturn.
         if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_852( ) ;
            /* Using cursor H001H4 */
            pr_default.execute(1, new Object[] {AV14tbCountry, AV7CodigoAgente, AV8FABFAB, AV6Ahno});
            // Cursor 1 was opened with country, CodigoAgente, FABFAB and year, in that order. Each
            // record is copied into the A fields, and E131H2 renders it, nested grid included,
            // before the cursor advances.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A179tbCountry = H001H4_A179tbCountry[0];
               A134CODIGOAGENTE = H001H4_A134CODIGOAGENTE[0];
               A140tbFabrikat = H001H4_A140tbFabrikat[0];
               A536tbYear = H001H4_A536tbYear[0];
               A535DMRAgente = H001H4_A535DMRAgente[0];
               n535DMRAgente = H001H4_n535DMRAgente[0];
               A541tbModGrupMetaOrden = H001H4_A541tbModGrupMetaOrden[0];
               n541tbModGrupMetaOrden = H001H4_n541tbModGrupMetaOrden[0];
               A185tbModGrupName = H001H4_A185tbModGrupName[0];
               n185tbModGrupName = H001H4_n185tbModGrupName[0];
               A139tbModGrup = H001H4_A139tbModGrup[0];
               A539TbTotal = H001H4_A539TbTotal[0];
               n539TbTotal = H001H4_n539TbTotal[0];
               A535DMRAgente = H001H4_A535DMRAgente[0];
               n535DMRAgente = H001H4_n535DMRAgente[0];
               A185tbModGrupName = H001H4_A185tbModGrupName[0];
               n185tbModGrupName = H001H4_n185tbModGrupName[0];
               A541tbModGrupMetaOrden = H001H4_A541tbModGrupMetaOrden[0];
               n541tbModGrupMetaOrden = H001H4_n541tbModGrupMetaOrden[0];
               A539TbTotal = H001H4_A539TbTotal[0];
               n539TbTotal = H001H4_n539TbTotal[0];
               E131H2 ();
               pr_default.readNext(1);
            }
            pr_default.close(1);
            wbEnd = 85;
            WB1H0( ) ;
         }
         bGXsfl_85_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes1H2( )
      {
      }

      protected void CheckSecurityRow1H85( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Loads the nested Gmeses grid for the current Gmodelos row. Cursor 2 takes the parent's
      /// filters plus AV15tbModGrup, which E131H2 sets from the row, and is bounded by
      /// GXPagingFrom4 and GXPagingTo4. Rows are rendered until the cursor ends or 12 have been
      /// sent; GMESES_nEOF becomes 1 only if the cursor ran out.
      /// </summary>
      protected void RF1H4( )
      {
         /* Grid Control  */
         if ( isAjaxCallMode( ) )
         {
            GmesesContainer.ClearRows();
         }
         wbStart = 106;
         nGXsfl_106_idx = 1;
         // The nested index text appends the parent row: the first Gmeses row of Gmodelos row 3 is
         // "00010003".
         sGXsfl_106_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_106_idx), 4, 0), 4, "0") + sGXsfl_85_idx;
         SubsflControlProps_1064( ) ;
         bGXsfl_106_Refreshing = true;
         GmesesContainer.AddObjectProperty("GridName", "Gmeses");
         GmesesContainer.AddObjectProperty("CmpContext", "");
         GmesesContainer.AddObjectProperty("InMasterPage", "false");
         GmesesContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
         GmesesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
         GmesesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
         GmesesContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         GmesesContainer.AddObjectProperty("Class", "FreeStyleGrid");
         GmesesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
         GmesesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
         GmesesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmeses_Backcolorstyle), 1, 0, ".", "")));
         GmesesContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmeses_Borderwidth), 4, 0, ".", "")));
         GmesesContainer.PageSize = subGmeses_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ( ! context.WillRedirect( ) ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1064( ) ;
            // Paging bounds: from is the first record on the page (12 on page 2), and to is
            // records per page plus one, so 13.
            GXPagingFrom4 = (int)(GMESES_nFirstRecordOnPage);
            GXPagingTo4 = subGmeses_fnc_Recordsperpage( )+1;
            /* Using cursor H001H5 */
            pr_default.execute(2, new Object[] {AV14tbCountry, AV7CodigoAgente, AV8FABFAB, AV15tbModGrup, AV6Ahno, GXPagingFrom4, GXPagingTo4});
            nGXsfl_106_idx = 1;
            sGXsfl_106_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_106_idx), 4, 0), 4, "0") + sGXsfl_85_idx;
            SubsflControlProps_1064( ) ;
            // GMESES_nCurrentRecord is raised by E141H4 and reset by sendrow_852 after each parent
            // row, so each nested grid counts its own 12 rows.
            while ( ( (pr_default.getStatus(2) != 101) ) && ( ( GMESES_nCurrentRecord < subGmeses_fnc_Recordsperpage( ) ) ) )
            {
               A536tbYear = H001H5_A536tbYear[0];
               A139tbModGrup = H001H5_A139tbModGrup[0];
               A140tbFabrikat = H001H5_A140tbFabrikat[0];
               A134CODIGOAGENTE = H001H5_A134CODIGOAGENTE[0];
               A179tbCountry = H001H5_A179tbCountry[0];
               A538tbCantidad = H001H5_A538tbCantidad[0];
               n538tbCantidad = H001H5_n538tbCantidad[0];
               E141H4 ();
               pr_default.readNext(2);
            }
            // EOF is 1 when the cursor was exhausted and 0 when the loop stopped at the page
            // limit.
            GMESES_nEOF = (short)(((pr_default.getStatus(2) == 101) ? 1 : 0));
            pr_default.close(2);
            // wbEnd set to 106 makes the WB1H0 chain emit the nested grid's closing data in
            // full-Ajax mode.
            wbEnd = 106;
            WB1H0( ) ;
         }
         bGXsfl_106_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes1H4( )
      {
      }

      /// <summary>
      /// Recomputes GXKey from the session cookie, just as the Gmodelos variant does.
      /// </summary>
      protected void CheckSecurityRow1H106( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// The Gmodelos grid has no paging: its page count, record count, records per page and
      /// current page functions each return -1.
      /// </summary>
      protected int subGmodelos_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGmodelos_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGmodelos_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGmodelos_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Pages of 12: a count that is an exact multiple divides evenly, otherwise one page is
      /// added. 24 records give 2, 30 give 2 + 1 = 3, and 0 records give 0. Each call runs the
      /// count query.
      /// </summary>
      protected int subGmeses_fnc_Pagecount( )
      {
         GMESES_nRecordCount = subGmeses_fnc_Recordcount( );
         if ( ((int)((GMESES_nRecordCount) % (subGmeses_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GMESES_nRecordCount/ (decimal)(subGmeses_fnc_Recordsperpage( ))), 18, MidpointRounding.AwayFromZero))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GMESES_nRecordCount/ (decimal)(subGmeses_fnc_Recordsperpage( ))), 18, MidpointRounding.AwayFromZero)))+1) ;
      }

      /// <summary>
      /// Runs count cursor 3 with the same filters as cursor 2 and stores the result in
      /// GMESES_nRecordCount.
      /// </summary>
      protected int subGmeses_fnc_Recordcount( )
      {
         /* Using cursor H001H6 */
         pr_default.execute(3, new Object[] {AV14tbCountry, AV7CodigoAgente, AV8FABFAB, AV15tbModGrup, AV6Ahno});
         GMESES_nRecordCount = H001H6_AGMESES_nRecordCount[0];
         pr_default.close(3);
         return (int)(GMESES_nRecordCount) ;
      }

      protected int subGmeses_fnc_Recordsperpage( )
      {
         return 12;
      }

      protected int subGmeses_fnc_Currentpage( )
      {
         // Current page from the first record: a first record of 24 gives 24 / 12 + 1 = 3.
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GMESES_nFirstRecordOnPage/ (decimal)(subGmeses_fnc_Recordsperpage( ))), 18, MidpointRounding.AwayFromZero)))+1) ;
      }

      protected short subgmeses_firstpage( )
      {
         GMESES_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// Moves forward 12 records only when at least 12 exist and EOF was not reached. It returns 0
      /// if the page is not marked EOF and 2 otherwise. From 0, with 30 records and EOF 0, the
      /// first record becomes 12 and the result is 0.
      /// </summary>
      protected short subgmeses_nextpage( )
      {
         GMESES_nRecordCount = subGmeses_fnc_Recordcount( );
         if ( ( GMESES_nRecordCount >= subGmeses_fnc_Recordsperpage( ) ) && ( GMESES_nEOF == 0 ) )
         {
            GMESES_nFirstRecordOnPage = (long)(GMESES_nFirstRecordOnPage+subGmeses_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return (short)(((GMESES_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves back 12 records when at least one full page precedes; at the start it stays put and
      /// returns 2.
      /// </summary>
      protected short subgmeses_previouspage( )
      {
         if ( GMESES_nFirstRecordOnPage >= subGmeses_fnc_Recordsperpage( ) )
         {
            GMESES_nFirstRecordOnPage = (long)(GMESES_nFirstRecordOnPage-subGmeses_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Positions on the last page: 30 records give 30 - 30 % 12 = 24, and 24 records, an exact
      /// multiple, give 24 - 12 = 12. 12 or fewer records give 0.
      /// </summary>
      protected short subgmeses_lastpage( )
      {
         GMESES_nRecordCount = subGmeses_fnc_Recordcount( );
         if ( GMESES_nRecordCount > subGmeses_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GMESES_nRecordCount) % (subGmeses_fnc_Recordsperpage( )))) == 0 )
            {
               GMESES_nFirstRecordOnPage = (long)(GMESES_nRecordCount-subGmeses_fnc_Recordsperpage( ));
            }
            else
            {
               GMESES_nFirstRecordOnPage = (long)(GMESES_nRecordCount-((int)((GMESES_nRecordCount) % (subGmeses_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GMESES_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Page numbers are 1-based: page 3 starts at 12 * 2 = 24. Zero or negative page numbers go
      /// to the first record.
      /// </summary>
      protected int subgmeses_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GMESES_nFirstRecordOnPage = (long)(subGmeses_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GMESES_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// Standalone formulas that run before the start event: today's date, cleared error, FABFAB
      /// combo refilled from the database, then clamped combo values. The refill must come first so
      /// the clamping sees the current items.
      /// </summary>
      protected void before_start_formulas( )
      {
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
         GXVvFABFAB_html1H2( ) ;
         fix_multi_value_controls();
      }

      /// <summary>
      /// Start-up sequence: formulas, then the start event E121H2 bracketed by wbGlbDoneStart,
      /// then, on POST, the posted values. Because E121H2 runs first, the posted CodigoAgente, year
      /// and FABFAB overwrite the defaults it sets. A changed filter resets Gmeses paging to the
      /// first record.
      /// </summary>
      protected void STRUP1H0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         E121H2 ();
         context.wbGlbDoneStart = 1;
         // On POST the saved state comes back first: the toolbar SDT, nRC_GXsfl_85 (the row count
         // the Modificar loop walks), the message icon and the pressed-button id.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "vTOOLBARDETALLE"), AV17ToolBarDetalle);
            /* Read saved values. */
            nRC_GXsfl_85 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."));
            Gxui_message1_Icon = cgiGet( "GXUI_MESSAGE1_Icon");
            Gxui_toolbar1_Buttonpressedid = cgiGet( "GXUI_TOOLBAR1_Buttonpressedid");
            /* Read variables values. */
            cmbavCodigoagente.Name = cmbavCodigoagente_Internalname;
            cmbavCodigoagente.CurrentValue = cgiGet( cmbavCodigoagente_Internalname);
            AV7CodigoAgente = (int)(NumberUtil.Val( cgiGet( cmbavCodigoagente_Internalname), "."));
            AssignAttri("", false, "AV7CodigoAgente", StringUtil.LTrimStr( (decimal)(AV7CodigoAgente), 6, 0));
            // A year outside 0 to 9999, such as 10000, adds GXM_badnum and moves focus to the year
            // field. It also sets wbErr so EVT1H2 skips events, and resets the year to 0.
            if ( ( context.localUtil.CToN( cgiGet( edtavAhno_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavAhno_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vAHNO");
               GX_FocusControl = edtavAhno_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV6Ahno = 0;
               AssignAttri("", false, "AV6Ahno", StringUtil.LTrimStr( (decimal)(AV6Ahno), 4, 0));
            }
            else
            {
               AV6Ahno = (short)(context.localUtil.CToN( cgiGet( edtavAhno_Internalname), ",", "."));
               AssignAttri("", false, "AV6Ahno", StringUtil.LTrimStr( (decimal)(AV6Ahno), 4, 0));
            }
            dynavFabfab.Name = dynavFabfab_Internalname;
            dynavFabfab.CurrentValue = cgiGet( dynavFabfab_Internalname);
            AV8FABFAB = cgiGet( dynavFabfab_Internalname);
            AssignAttri("", false, "AV8FABFAB", AV8FABFAB);
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Any of CodigoAgente, year or FABFAB that differs from its GXH_ copy resets Gmeses
            // paging to the first record.
            if ( context.localUtil.CToN( cgiGet( "GXH_vCODIGOAGENTE"), ",", ".") != Convert.ToDecimal( AV7CodigoAgente) )
            {
               GMESES_nFirstRecordOnPage = 0;
            }
            if ( context.localUtil.CToN( cgiGet( "GXH_vAHNO"), ",", ".") != Convert.ToDecimal( AV6Ahno) )
            {
               GMESES_nFirstRecordOnPage = 0;
            }
            if ( StringUtil.StrCmp(cgiGet( "GXH_vFABFAB"), AV8FABFAB) != 0 )
            {
               GMESES_nFirstRecordOnPage = 0;
            }
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user start event: Start */
         E121H2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event. It reads the Parametros XML from the web session into AV13SdtParametros. It
      /// builds the toolbar: Subir only when TipoAccCod is ADM, then Cargar and Modificar. It
      /// defaults the year and FABFAB, hides four row columns, and fills the CodigoAgente combo
      /// from cursor 4 for the country.
      /// </summary>
      protected void E121H2( )
      {
         /* Start Routine */
         returnInSub = false;
         AV13SdtParametros.FromXml(AV20WebSession.Get("Parametros"), (GXBaseCollection<SdtMessages_Message>)null, "", "");
         AV19usrCod = AV13SdtParametros.gxTpr_Usrcod;
         AssignAttri("", false, "AV19usrCod", AV19usrCod);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19usrCod)) )
         {
            // An empty usrCod sends the browser to login.aspx, with wjLocDisableFrm set alongside,
            // as for each navigation in this class.
            CallWebObject(formatLink("login.aspx"));
            context.wjLocDisableFrm = 1;
         }
         AV23TipoAccCod = AV13SdtParametros.gxTpr_Tipoacccod;
         AssignAttri("", false, "AV23TipoAccCod", AV23TipoAccCod);
         if ( StringUtil.StrCmp(AV23TipoAccCod, "ADM") == 0 )
         {
            // Each button gets a fresh SdtgxuiButton, so buttons already added to the toolbar are
            // not changed. Each property change is also pushed to the Ajax response.
            AV18ToolBarDetalleItems = new SdtgxuiButton(context);
            AV18ToolBarDetalleItems.gxTpr_Id = "Subir";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18ToolBarDetalleItems", AV18ToolBarDetalleItems);
            AV18ToolBarDetalleItems.gxTpr_Text = "Subir";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18ToolBarDetalleItems", AV18ToolBarDetalleItems);
            AV18ToolBarDetalleItems.gxTpr_Type = "Button";
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18ToolBarDetalleItems", AV18ToolBarDetalleItems);
            // The icon URL is resolved from an image id within the current theme.
            AV18ToolBarDetalleItems.gxTpr_Icon = context.convertURL( context.GetImagePath( "da69a816-fd11-445b-8aaf-1a2f7f1acc93", "", context.GetTheme( )));
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18ToolBarDetalleItems", AV18ToolBarDetalleItems);
            AV17ToolBarDetalle.gxTpr_Buttons.Add(AV18ToolBarDetalleItems, 0);
         }
         AV18ToolBarDetalleItems = new SdtgxuiButton(context);
         AV18ToolBarDetalleItems.gxTpr_Id = "Cargar";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18ToolBarDetalleItems", AV18ToolBarDetalleItems);
         AV18ToolBarDetalleItems.gxTpr_Text = "Cargar";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18ToolBarDetalleItems", AV18ToolBarDetalleItems);
         AV18ToolBarDetalleItems.gxTpr_Type = "Button";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18ToolBarDetalleItems", AV18ToolBarDetalleItems);
         AV18ToolBarDetalleItems.gxTpr_Icon = context.convertURL( context.GetImagePath( "5649fbb8-8ce0-4810-a5ce-bd649ea83c3a", "", context.GetTheme( )));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18ToolBarDetalleItems", AV18ToolBarDetalleItems);
         AV17ToolBarDetalle.gxTpr_Buttons.Add(AV18ToolBarDetalleItems, 0);
         AV18ToolBarDetalleItems = new SdtgxuiButton(context);
         AV18ToolBarDetalleItems.gxTpr_Id = "Modificar";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18ToolBarDetalleItems", AV18ToolBarDetalleItems);
         AV18ToolBarDetalleItems.gxTpr_Text = "Modificar";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18ToolBarDetalleItems", AV18ToolBarDetalleItems);
         AV18ToolBarDetalleItems.gxTpr_Type = "Button";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18ToolBarDetalleItems", AV18ToolBarDetalleItems);
         AV18ToolBarDetalleItems.gxTpr_Icon = context.convertURL( context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme( )));
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18ToolBarDetalleItems", AV18ToolBarDetalleItems);
         AV17ToolBarDetalle.gxTpr_Buttons.Add(AV18ToolBarDetalleItems, 0);
         // The year defaults to the year part of Gx_date, and FABFAB defaults to "V".
         AV6Ahno = (short)(DateTimeUtil.Year( Gx_date));
         AssignAttri("", false, "AV6Ahno", StringUtil.LTrimStr( (decimal)(AV6Ahno), 4, 0));
         AV8FABFAB = "V";
         AssignAttri("", false, "AV8FABFAB", AV8FABFAB);
         // The Modificar handler reads these four row columns back from the posted row, so they
         // are kept in the row but not shown.
         edtavTbmodgrup_Visible = 0;
         edttbYear_Visible = 0;
         edttbCountry_Visible = 0;
         edtCODIGOAGENTE_Visible = 0;
         // The CodigoAgente list is rebuilt from scratch for the country each time the start event
         // runs.
         cmbavCodigoagente.removeAllItems();
         /* Using cursor H001H7 */
         pr_default.execute(4, new Object[] {AV14tbCountry});
         // Cursor 4 is filtered only by country.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A535DMRAgente = H001H7_A535DMRAgente[0];
            n535DMRAgente = H001H7_n535DMRAgente[0];
            A179tbCountry = H001H7_A179tbCountry[0];
            A135RZAGENTE = H001H7_A135RZAGENTE[0];
            n135RZAGENTE = H001H7_n135RZAGENTE[0];
            A134CODIGOAGENTE = H001H7_A134CODIGOAGENTE[0];
            // The label combines the code and the upper-cased name: code 1234 with name "Norte"
            // shows "1234-NORTE", while the item value is "1234".
            AV24codRZAgente = StringUtil.Trim( StringUtil.Str( (decimal)(A134CODIGOAGENTE), 6, 0)) + "-" + StringUtil.Upper( StringUtil.Trim( A135RZAGENTE));
            cmbavCodigoagente.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A134CODIGOAGENTE), 6, 0)), AV24codRZAgente, 0);
            // With no CodigoAgente chosen yet (0), the first one read becomes the selection; on
            // POST, STRUP1H0 later replaces it with the posted value.
            if ( 0 == AV7CodigoAgente )
            {
               AV7CodigoAgente = A134CODIGOAGENTE;
               AssignAttri("", false, "AV7CodigoAgente", StringUtil.LTrimStr( (decimal)(AV7CodigoAgente), 6, 0));
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Toolbar handler; it branches on the pressed-button id restored in STRUP1H0.
      /// </summary>
      protected void E111H2( )
      {
         /* Gxui_toolbar1_Buttonpressed Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(Gxui_toolbar1_Buttonpressedid, "Cargar") == 0 )
         {
            // Cargar needs a non-zero CodigoAgente, a non-zero year and a non-blank FABFAB;
            // otherwise the message control shows a warning and nothing is loaded.
            if ( (0==AV7CodigoAgente) || (0==AV6Ahno) || String.IsNullOrEmpty(StringUtil.RTrim( AV8FABFAB)) )
            {
               Gxui_message1_Icon = "warn";
               // The warning icon is set on the field and sent to the client control before
               // ShowMessage runs with title and text.
               ucGxui_message1.SendProperty(context, "", false, Gxui_message1_Internalname, "Icon", Gxui_message1_Icon);
               executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {((object)("Cargar")), "Faltan Datos para Cargar!!!"});
            }
            else
            {
               // pcargadmr takes all four values by reference. AssignAttri then pushes whatever it
               // left in them to the client, and DoAjaxRefresh requests a reload of the grids.
               new pcargadmr(context ).execute( ref  AV14tbCountry, ref  AV7CodigoAgente, ref  AV6Ahno, ref  AV8FABFAB) ;
               AssignAttri("", false, "AV14tbCountry", AV14tbCountry);
               AssignAttri("", false, "AV7CodigoAgente", StringUtil.LTrimStr( (decimal)(AV7CodigoAgente), 6, 0));
               AssignAttri("", false, "AV6Ahno", StringUtil.LTrimStr( (decimal)(AV6Ahno), 4, 0));
               AssignAttri("", false, "AV8FABFAB", AV8FABFAB);
               context.DoAjaxRefresh();
            }
         }
         else if ( StringUtil.StrCmp(Gxui_toolbar1_Buttonpressedid, "Modificar") == 0 )
         {
            // Modificar walks every posted Gmodelos row with the separate _fel_ index, so the
            // rendering index and control names are touched only at the end.
            nRC_GXsfl_85 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_85"), ",", "."));
            nGXsfl_85_fel_idx = 0;
            while ( nGXsfl_85_fel_idx < nRC_GXsfl_85 )
            {
               // The index starts at 0 and steps through 1, 2, ... up to the posted count; for 3
               // rows it visits "0001", "0002" and "0003".
               nGXsfl_85_fel_idx = ((subGmodelos_Islastpage==1)&&(nGXsfl_85_fel_idx+1>subGmodelos_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_fel_idx+1);
               sGXsfl_85_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_fel_idx), 4, 0), 4, "0");
               // Control names switch to this row before its values are read.
               SubsflControlProps_fel_852( ) ;
               AV21sw = ((StringUtil.StrCmp(cgiGet( chkavSw_Internalname), "S")==0) ? "S" : "N");
               A140tbFabrikat = StringUtil.Upper( cgiGet( edttbFabrikat_Internalname));
               A139tbModGrup = cgiGet( edttbModGrup_Internalname);
               A185tbModGrupName = cgiGet( edttbModGrupName_Internalname);
               n185tbModGrupName = false;
               A541tbModGrupMetaOrden = (short)(context.localUtil.CToN( cgiGet( edttbModGrupMetaOrden_Internalname), ",", "."));
               n541tbModGrupMetaOrden = false;
               A536tbYear = (short)(context.localUtil.CToN( cgiGet( edttbYear_Internalname), ",", "."));
               AV15tbModGrup = cgiGet( edtavTbmodgrup_Internalname);
               A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               A134CODIGOAGENTE = (int)(context.localUtil.CToN( cgiGet( edtCODIGOAGENTE_Internalname), ",", "."));
               A539TbTotal = (int)(context.localUtil.CToN( cgiGet( edtTbTotal_Internalname), ",", "."));
               n539TbTotal = false;
               GXCCtl = "GMESES_nFirstRecordOnPage_" + sGXsfl_85_fel_idx;
               GMESES_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               GXCCtl = "GMESES_nEOF_" + sGXsfl_85_fel_idx;
               GMESES_nEOF = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               GXCCtl = "nRC_GXsfl_106_" + sGXsfl_85_fel_idx;
               nRC_GXsfl_106 = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
               CheckSecurityRow1H85 ( sGXsfl_85_fel_idx) ;
               if ( GxWebError != 0 )
               {
                  return  ;
               }
               // A checked row with a non-zero CODIGOAGENTE navigates to agentemetasyear.aspx in
               // mode UPD, keyed by country, CODIGOAGENTE, tbFabrikat, tbModGrup and tbYear. A
               // checked row with CODIGOAGENTE 0 shows a warning instead.
               if ( StringUtil.StrCmp(AV21sw, "S") == 0 )
               {
                  if ( 0 == A134CODIGOAGENTE )
                  {
                     Gxui_message1_Icon = "warn";
                     ucGxui_message1.SendProperty(context, "", false, Gxui_message1_Internalname, "Icon", Gxui_message1_Icon);
                     executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {((object)("Modificar")), "Debe Seleccionar un Registro!!!"});
                  }
                  else
                  {
                     // Each key is trimmed and URL-encoded; numbers use their plain digits, for
                     // example year "2024" style text of up to 4 digits.
                     CallWebObject(formatLink("agentemetasyear.aspx", new object[] {UrlEncode(StringUtil.RTrim(A179tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(A134CODIGOAGENTE),6,0)),UrlEncode(StringUtil.RTrim(A140tbFabrikat)),UrlEncode(StringUtil.RTrim(A139tbModGrup)),UrlEncode(StringUtil.LTrimStr((decimal)(A536tbYear),4,0)),UrlEncode(StringUtil.RTrim("UPD"))}, new string[] {"tbCountry","CODIGOAGENTE","tbFabrikat","tbModGrup","tbYear","Mode"}) );
                     context.wjLocDisableFrm = 1;
                     context.DoAjaxRefresh();
                  }
               }
            }
            // If the loop never ran because no rows were posted, the rendering index and control
            // names are reset to row 1.
            if ( nGXsfl_85_fel_idx == 0 )
            {
               nGXsfl_85_idx = 1;
               sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
               SubsflControlProps_852( ) ;
            }
            nGXsfl_85_fel_idx = 1;
         }
         else if ( StringUtil.StrCmp(Gxui_toolbar1_Buttonpressedid, "Subir") == 0 )
         {
            // Subir acts only when TipoAccCod is ADM and the year is non-zero.
            if ( StringUtil.StrCmp(AV23TipoAccCod, "ADM") == 0 )
            {
               if ( 0 == AV6Ahno )
               {
                  Gxui_message1_Icon = "warn";
                  ucGxui_message1.SendProperty(context, "", false, Gxui_message1_Internalname, "Icon", Gxui_message1_Icon);
                  executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {((object)("Subir")), "Debe Ingresar Año a Subir!!!"});
               }
               else
               {
                  // Opens wdmr_subir.aspx in a new, auto-resized window with country, year and
                  // usrCod. The listed variables are bound to that window's return values.
                  AV5window.Url = formatLink("wdmr_subir.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV14tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(AV6Ahno),4,0)),UrlEncode(StringUtil.RTrim(AV19usrCod))}, new string[] {"tbcountry","tbYear","usrCod"}) ;
                  AV5window.SetReturnParms(new Object[] {"AV14tbCountry","AV6Ahno","AV19usrCod"});
                  AV5window.Autoresize = 1;
                  context.NewWindow(AV5window);
                  context.setWebReturnParms(new Object[] {AV14tbCountry});
                  context.setWebReturnParmsMetadata(new Object[] {"AV14tbCountry"});
                  context.wjLocDisableFrm = 1;
                  // nUserReturn set to 1 makes RF1H2 and RF1H4 skip loading for this response, and
                  // returnInSub ends the routine.
                  context.nUserReturn = 1;
                  returnInSub = true;
               }
            }
         }
      }

      /// <summary>
      /// Load event for one Gmodelos record. It stores the record's tbModGrup in AV15tbModGrup,
      /// which the Gmeses cursors use as a filter, then renders the row. The assignment must come
      /// before sendrow_852, because that call loads the nested grid.
      /// </summary>
      private void E131H2( )
      {
         /* Gmodelos_Load Routine */
         returnInSub = false;
         AV15tbModGrup = A139tbModGrup;
         // wbStart is left alone when it is -1; otherwise it marks the Gmodelos grid as the one
         // being filled.
         if ( ! ( ( wbStart == -1 ) ) )
         {
            wbStart = 85;
         }
         sendrow_852( ) ;
         sendsecurityrow_852( ) ;
      }

      /// <summary>
      /// Load event for one Gmeses record: renders it and counts it in GMESES_nCurrentRecord, which
      /// limits RF1H4 to one page.
      /// </summary>
      private void E141H4( )
      {
         /* Gmeses_Load Routine */
         returnInSub = false;
         if ( ! ( ( wbStart == -1 ) ) )
         {
            wbStart = 106;
         }
         sendrow_1064( ) ;
         sendsecurityrow_1064( ) ;
         GMESES_nCurrentRecord = (long)(GMESES_nCurrentRecord+1);
      }

      /// <summary>
      /// Outer layout table; its first cell holds the filter table from wb_table2_6_1H2. Each
      /// wb_table method starts its table and calls the next, and each closing (e) method closes
      /// it. With wbgen false no markup is written, but the chain is still walked.
      /// </summary>
      protected void wb_table1_3_1H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table2_6_1H2( true) ;
         }
         else
         {
            wb_table2_6_1H2( false) ;
         }
         return  ;
      }

      protected void wb_table2_6_1H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Toolbar user control, rendered with the buttons built in E121H2.
            ucGxui_toolbar1.SetProperty("Data", AV17ToolBarDetalle);
            ucGxui_toolbar1.Render(context, "gxui.toolbar", Gxui_toolbar1_Internalname, "GXUI_TOOLBAR1Container");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_44_1H2( true) ;
         }
         else
         {
            wb_table3_44_1H2( false) ;
         }
         return  ;
      }

      protected void wb_table3_44_1H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_82_1H2( true) ;
         }
         else
         {
            wb_table4_82_1H2( false) ;
         }
         return  ;
      }

      protected void wb_table4_82_1H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_1H2e( true) ;
         }
         else
         {
            wb_table1_3_1H2e( false) ;
         }
      }

      /// <summary>
      /// Grid table: starts the Gmodelos container when generating. Its closing part runs whenever
      /// wbEnd is 85, even with wbgen false, because RF1H2 reaches it through WB1H0 after loading.
      /// It then records the row count, closes the grid, renders the message control and closes the
      /// surrounding tables.
      /// </summary>
      protected void wb_table4_82_1H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "left", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GmodelosContainer.SetIsFreestyle(true);
            GmodelosContainer.SetWrapped(nGXWrapped);
            StartGridControl85( ) ;
         }
         if ( wbEnd == 85 )
         {
            wbEnd = 0;
            // The index points one past the last row, so after 3 rows it is 4 and nRC_GXsfl_85
            // becomes 3.
            nRC_GXsfl_85 = (int)(nGXsfl_85_idx-1);
            if ( GmodelosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\"GmodelosContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_Gmodelos", GmodelosContainer, subGmodelos_Internalname);
               // The full grid definition is written only for plain requests. The values field is
               // always written: through the hidden-field helper on Ajax or SPA requests, and as a
               // literal input otherwise.
               if ( ! ( context.isAjaxRequest() || context.isSpaRequest() ) )
               {
                  GxWebStd.gx_hidden_field( context, "GmodelosContainerData", GmodelosContainer.ToJavascriptSource());
               }
               if (context.isAjaxRequest() || context.isSpaRequest())
               {
                  GxWebStd.gx_hidden_field( context, "GmodelosContainerDataV", GmodelosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GmodelosContainerDataV\""+" value='"+GmodelosContainer.GridValuesHidden()+"'"+"/>");
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The message control shows Gxui_message1_Icon, which E111H2 sets to "warn" before
            // showing a message.
            ucGxui_message1.SetProperty("Title", Gxui_message1_Title);
            ucGxui_message1.SetProperty("Icon", Gxui_message1_Icon);
            ucGxui_message1.Render(context, "gxui.message", Gxui_message1_Internalname, "GXUI_MESSAGE1Container");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_82_1H2e( true) ;
         }
         else
         {
            wb_table4_82_1H2e( false) ;
         }
      }

      /// <summary>
      /// Caption row above the grid: Marca, Modelo, Descripcion, the twelve labels from Ene to Dic,
      /// and Total, each with a fixed pixel width.
      /// </summary>
      protected void wb_table3_44_1H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:20px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:40px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Marca", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:50px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Modelo", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:225px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Descripcion", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:30px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:40px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Ene", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:40px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Feb", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:40px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Mar", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:40px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Abr", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:40px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "May", "", "", lblTextblock11_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:40px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Jun", "", "", lblTextblock12_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:40px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Jul", "", "", lblTextblock13_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:40px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "Ago", "", "", lblTextblock14_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:40px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock15_Internalname, "Sep", "", "", lblTextblock15_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:40px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock16_Internalname, "Oct", "", "", lblTextblock16_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:40px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock17_Internalname, "Nov", "", "", lblTextblock17_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:40px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock18_Internalname, "Dic", "", "", lblTextblock18_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:40px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock19_Internalname, "Total", "", "", lblTextblock19_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_44_1H2e( true) ;
         }
         else
         {
            wb_table3_44_1H2e( false) ;
         }
      }

      /// <summary>
      /// Filter table, first row: the CodigoAgente combo, rendered from AV7CodigoAgente as trimmed
      /// text, with its item list pushed to the client.
      /// </summary>
      protected void wb_table2_6_1H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Concesionario", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'" + sGXsfl_85_idx + "',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavCodigoagente, cmbavCodigoagente_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV7CodigoAgente), 6, 0)), 1, cmbavCodigoagente_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,12);\"", "", true, 1, "HLP_wDMR_Metas.htm");
            cmbavCodigoagente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV7CodigoAgente), 6, 0));
            AssignProp("", false, cmbavCodigoagente_Internalname, "Values", (String)(cmbavCodigoagente.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Año", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table5_22_1H2( true) ;
         }
         else
         {
            wb_table5_22_1H2( false) ;
         }
         return  ;
      }

      protected void wb_table5_22_1H2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_6_1H2e( true) ;
         }
         else
         {
            wb_table2_6_1H2e( false) ;
         }
      }

      /// <summary>
      /// Second filter row: the year edit, the FABFAB combo and the Renovar button.
      /// </summary>
      protected void wb_table5_22_1H2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "left", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'',false,'" + sGXsfl_85_idx + "',0)\"";
            // The year edit uses picture ZZZ9 and a length of 4, and client script validates an
            // integer on change and blur.
            GxWebStd.gx_single_line_edit( context, edtavAhno_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV6Ahno), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV6Ahno), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,25);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavAhno_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;width:150px")+"\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Marca", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* ComboBox */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'" + sGXsfl_85_idx + "',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, dynavFabfab, dynavFabfab_Internalname, StringUtil.RTrim( AV8FABFAB), 1, dynavFabfab_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,31);\"", "", true, 1, "HLP_wDMR_Metas.htm");
            dynavFabfab.CurrentValue = StringUtil.RTrim( AV8FABFAB);
            AssignProp("", false, dynavFabfab_Internalname, "Values", (String)(dynavFabfab.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:5px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;width:350px")+"\">") ;
            /* Button */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 34,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // Renovar posts "EREFRESH." as an event of grid 85, which EVT1H2 handles in its
            // REFRESH branch.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(85), 2, 0)+",null);", "Renovar", bttButton1_Jsonclick, 8, "Renovar", "", StyleString, ClassString, 1, 1, "rounded", "'"+""+"'"+",false,"+"'"+"EREFRESH."+"'", TempTags, "", context.GetButtonType( ), "HLP_wDMR_Metas.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_22_1H2e( true) ;
         }
         else
         {
            wb_table5_22_1H2e( false) ;
         }
      }

      /// <summary>
      /// Called with a parameter array: allocates controls and fields, then takes element 0 as the
      /// country.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV14tbCountry = (string)getParm(obj,0);
         AssignAttri("", false, "AV14tbCountry", AV14tbCountry);
      }

      /// <summary>
      /// Renders the page embedded in another response. It swaps in a local message list, marks the
      /// context wrapped, and runs PA1H2, WS1H2 and WE1H2 directly before restoring both. Output
      /// goes to the context, so the returned string is empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA1H2( ) ;
         WS1H2( ) ;
         WE1H2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return  "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Style sheets for the UI library and the current theme (with a cache token), then any
      /// scripts listed in Form.Jscriptsrc, walked from index 1.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "", false);
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "", false);
         AddStyleSheetFile("gxui/gxui-all.css", "", false);
         AddStyleSheetFile("gxui/gxui-all.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025122217225592", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Script includes written after the form closes: messages, this page's own script and the UI
      /// library scripts.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("wdmr_metas.js", "?2025122217225593", false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         /* End function include_jscripts */
      }

      /// <summary>
      /// The tbCantidad edit name uses the 8-character nested index, for example
      /// "TBCANTIDAD_00050002".
      /// </summary>
      protected void SubsflControlProps_1064( )
      {
         edttbCantidad_Internalname = "TBCANTIDAD_"+sGXsfl_106_idx;
      }

      /// <summary>
      /// Variant that builds the name from the _fel_ nested index.
      /// </summary>
      protected void SubsflControlProps_fel_1064( )
      {
         edttbCantidad_Internalname = "TBCANTIDAD_"+sGXsfl_106_fel_idx;
      }

      /// <summary>
      /// Renders one Gmeses row into the nested container. WB1H0 runs first, so the layout exists
      /// before the row is added.
      /// </summary>
      protected void sendrow_1064( )
      {
         SubsflControlProps_1064( ) ;
         WB1H0( ) ;
         // No row is rendered past index 144, twelve times the page size of 12.
         if ( ( nGXsfl_106_idx <= subGmeses_fnc_Recordsperpage( ) * 12 ) )
         {
            /* Child Grid Control  */
            GmesesRow = GXWebRow.GetNew(context,GmesesContainer);
            if ( subGmeses_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGmeses_Backstyle = 0;
               if ( StringUtil.StrCmp(subGmeses_Class, "") != 0 )
               {
                  subGmeses_Linesclass = subGmeses_Class+"Odd";
               }
            }
            else if ( subGmeses_Backcolorstyle == 1 )
            {
               /* Uniform style subfile background logic. */
               subGmeses_Backstyle = 0;
               subGmeses_Backcolor = subGmeses_Allbackcolor;
               if ( StringUtil.StrCmp(subGmeses_Class, "") != 0 )
               {
                  subGmeses_Linesclass = subGmeses_Class+"Uniform";
               }
            }
            else if ( subGmeses_Backcolorstyle == 2 )
            {
               /* Header style subfile background logic. */
               subGmeses_Backstyle = 1;
               if ( StringUtil.StrCmp(subGmeses_Class, "") != 0 )
               {
                  subGmeses_Linesclass = subGmeses_Class+"Odd";
               }
               subGmeses_Backcolor = (int)(0xFFFFFF);
            }
            else if ( subGmeses_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGmeses_Backstyle = 1;
               // Report style alternates in bands of 12. Rows 1 to 12 give (idx-1)/12 below 1 and
               // get 0xFFFFFF with class Odd; rows 13 to 24 give 1 and get 0x0 with class Even.
               // The cast truncates any fraction.
               if ( ((int)(((decimal)((nGXsfl_106_idx-1)) / (decimal)(12)) % (2))) == 0 )
               {
                  subGmeses_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGmeses_Class, "") != 0 )
                  {
                     subGmeses_Linesclass = subGmeses_Class+"Odd";
                  }
               }
               else
               {
                  subGmeses_Backcolor = (int)(0x0);
                  if ( StringUtil.StrCmp(subGmeses_Class, "") != 0 )
                  {
                     subGmeses_Linesclass = subGmeses_Class+"Even";
                  }
               }
            }
            if ( GmesesContainer.GetWrapped() == 1 )
            {
               // In wrapped mode, twelve cells share one HTML table row: a row opens at index 1,
               // 13, 25 and closes at 12, 24, 36.
               if ( ((int)(nGXsfl_106_idx % (12))) - 1 == 0 )
               {
                  context.WriteHtmlText( "<tr class=\""+subGmeses_Linesclass+"\""+" style=\""+""+"\""+" data-gxrow=\""+sGXsfl_106_idx+"\">") ;
               }
            }
            /* Table start */
            GmesesRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGmeses_Linesclass,(String)""});
            GmesesRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
            // Each tbCantidad value sits in its own small table, named TABLE6 plus the nested
            // index.
            GmesesRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(String)tblTable6_Internalname+"_"+sGXsfl_106_idx,(short)1,(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(short)0,(String)"",(String)"",(String)"",(String)"px",(String)"px",(String)""});
            GmesesRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
            GmesesRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
            ROClassString = "Attribute";
            // Picture ZZZ9 with a length of 4 for the quantity.
            GmesesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edttbCantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A538tbCantidad), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A538tbCantidad), "ZZZ9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edttbCantidad_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(short)0,(short)0,(String)"text",(String)"1",(short)4,(String)"chr",(short)1,(String)"row",(short)4,(short)0,(short)0,(short)106,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
            if ( GmesesContainer.GetWrapped() == 1 )
            {
               GmesesContainer.CloseTag("cell");
            }
            GmesesRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
            if ( GmesesContainer.GetWrapped() == 1 )
            {
               GmesesContainer.CloseTag("cell");
            }
            if ( GmesesContainer.GetWrapped() == 1 )
            {
               GmesesContainer.CloseTag("row");
            }
            if ( GmesesContainer.GetWrapped() == 1 )
            {
               GmesesContainer.CloseTag("table");
            }
            if ( GmesesContainer.GetWrapped() == 1 )
            {
               GmesesContainer.CloseTag("cell");
            }
            if ( GmesesContainer.GetWrapped() == 1 )
            {
               GmesesContainer.CloseTag("row");
            }
            send_integrity_lvl_hashes1H4( ) ;
            if ( GmesesContainer.GetWrapped() == 1 )
            {
               if ( ((int)(nGXsfl_106_idx % (12))) == 0 )
               {
                  context.WriteHtmlTextNl( "</tr>") ;
               }
            }
            GmesesContainer.AddRow(GmesesRow);
            sendsecurityrow_1064( ) ;
            // Advances the nested index, keeping the parent suffix, so names are ready for the
            // next row.
            nGXsfl_106_idx = ((subGmeses_Islastpage==1)&&(nGXsfl_106_idx+1>subGmeses_fnc_Recordsperpage( )) ? 1 : nGXsfl_106_idx+1);
            sGXsfl_106_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_106_idx), 4, 0), 4, "0") + sGXsfl_85_idx;
            SubsflControlProps_1064( ) ;
         }
      }

      protected void sendsecurityrow_1064( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Gives every Gmodelos row control its row suffix; row 3 yields "TBFABRIKAT_0003" and nested
      /// grid "GMESES_0003". It must run after every change of nGXsfl_85_idx.
      /// </summary>
      protected void SubsflControlProps_852( )
      {
         chkavSw_Internalname = "vSW_"+sGXsfl_85_idx;
         edttbFabrikat_Internalname = "TBFABRIKAT_"+sGXsfl_85_idx;
         edttbModGrup_Internalname = "TBMODGRUP_"+sGXsfl_85_idx;
         edttbModGrupName_Internalname = "TBMODGRUPNAME_"+sGXsfl_85_idx;
         edttbModGrupMetaOrden_Internalname = "TBMODGRUPMETAORDEN_"+sGXsfl_85_idx;
         edttbYear_Internalname = "TBYEAR_"+sGXsfl_85_idx;
         edtavTbmodgrup_Internalname = "vTBMODGRUP_"+sGXsfl_85_idx;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_85_idx;
         edtCODIGOAGENTE_Internalname = "CODIGOAGENTE_"+sGXsfl_85_idx;
         edtTbTotal_Internalname = "TBTOTAL_"+sGXsfl_85_idx;
         subGmeses_Internalname = "GMESES_"+sGXsfl_85_idx;
      }

      protected void SubsflControlProps_fel_852( )
      {
         chkavSw_Internalname = "vSW_"+sGXsfl_85_fel_idx;
         edttbFabrikat_Internalname = "TBFABRIKAT_"+sGXsfl_85_fel_idx;
         edttbModGrup_Internalname = "TBMODGRUP_"+sGXsfl_85_fel_idx;
         edttbModGrupName_Internalname = "TBMODGRUPNAME_"+sGXsfl_85_fel_idx;
         edttbModGrupMetaOrden_Internalname = "TBMODGRUPMETAORDEN_"+sGXsfl_85_fel_idx;
         edttbYear_Internalname = "TBYEAR_"+sGXsfl_85_fel_idx;
         edtavTbmodgrup_Internalname = "vTBMODGRUP_"+sGXsfl_85_fel_idx;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_85_fel_idx;
         edtCODIGOAGENTE_Internalname = "CODIGOAGENTE_"+sGXsfl_85_fel_idx;
         edtTbTotal_Internalname = "TBTOTAL_"+sGXsfl_85_fel_idx;
         subGmeses_Internalname = "GMESES_"+sGXsfl_85_fel_idx;
      }

      /// <summary>
      /// Renders one Gmodelos row: checkbox and attribute cells, then the nested Gmeses grid for
      /// that row, then the total. It then writes the row's nested row count and paging position as
      /// hidden fields, resets the nested counters for the next parent, and advances the row index.
      /// </summary>
      protected void sendrow_852( )
      {
         SubsflControlProps_852( ) ;
         WB1H0( ) ;
         /* Child Grid Control  */
         GmodelosRow = GXWebRow.GetNew(context,GmodelosContainer);
         if ( subGmodelos_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGmodelos_Backstyle = 0;
            if ( StringUtil.StrCmp(subGmodelos_Class, "") != 0 )
            {
               subGmodelos_Linesclass = subGmodelos_Class+"Odd";
            }
         }
         else if ( subGmodelos_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGmodelos_Backstyle = 0;
            subGmodelos_Backcolor = subGmodelos_Allbackcolor;
            if ( StringUtil.StrCmp(subGmodelos_Class, "") != 0 )
            {
               subGmodelos_Linesclass = subGmodelos_Class+"Uniform";
            }
         }
         else if ( subGmodelos_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGmodelos_Backstyle = 1;
            if ( StringUtil.StrCmp(subGmodelos_Class, "") != 0 )
            {
               subGmodelos_Linesclass = subGmodelos_Class+"Odd";
            }
            subGmodelos_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGmodelos_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGmodelos_Backstyle = 1;
            // Report style alternates per row: an even index gets 0x0 with class Even, an odd
            // index gets 0xFFFFFF with class Odd.
            if ( ((int)((nGXsfl_85_idx) % (2))) == 0 )
            {
               subGmodelos_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGmodelos_Class, "") != 0 )
               {
                  subGmodelos_Linesclass = subGmodelos_Class+"Even";
               }
            }
            else
            {
               subGmodelos_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGmodelos_Class, "") != 0 )
               {
                  subGmodelos_Linesclass = subGmodelos_Class+"Odd";
               }
            }
         }
         if ( GmodelosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGmodelos_Linesclass+"\""+" style=\""+""+"\""+" data-gxrow=\""+sGXsfl_85_idx+"\">") ;
         }
         /* Table start */
         GmodelosRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGmodelos_Linesclass,(String)""});
         GmodelosRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         GmodelosRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(String)tblTable5_Internalname+"_"+sGXsfl_85_idx,(short)1,(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(short)0,(String)"",(String)"",(String)"",(String)"px",(String)"px",(String)""});
         GmodelosRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         GmodelosRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         /* Includes a combo box control on a grid */
         TempTags = " "+((chkavSw.Enabled!=0)&&(chkavSw.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 91,'',false,'" + sGXsfl_85_idx + "',85)\"" : " ");
         ClassString = "ReadonlyAttribute";
         StyleString = "";
         GXCCtl = "vSW_" + sGXsfl_85_idx ;
         chkavSw.Name = GXCCtl;
         chkavSw.WebTags = "";
         chkavSw.Caption = "";
         chkavSw.CheckedValue = "N";
         // Normalizes the flag so only "S" or "N" is rendered.
         AV21sw = ((StringUtil.StrCmp(StringUtil.RTrim( AV21sw), "S")==0) ? "S" : "N");
         // The checkbox posts "S" when ticked and "N" otherwise. Focus and blur handlers are
         // attached only while it is enabled and visible.
         GmodelosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(String)chkavSw_Internalname,(String)AV21sw,(String)"",(String)"",(short)1,(short)1,(String)"S",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)TempTags+" onclick=\""+"gx.fn.checkboxClick(91, this, 'S', 'N','');gx.evt.onchange(this, event);\""+((chkavSw.Enabled!=0)&&(chkavSw.Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,91);\"" : " ")});
         if ( GmodelosContainer.GetWrapped() == 1 )
         {
            GmodelosContainer.CloseTag("cell");
         }
         GmodelosRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         ROClassString = "Attribute";
         // tbFabrikat is shown with the "@!" picture, the same upper-casing applied when it is
         // read back with StringUtil.Upper.
         GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edttbFabrikat_Internalname,StringUtil.RTrim( A140tbFabrikat),StringUtil.RTrim( context.localUtil.Format( A140tbFabrikat, "@!")),(String)"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edttbFabrikat_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(short)0,(short)0,(String)"text",(String)"",(short)2,(String)"chr",(short)1,(String)"row",(short)2,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GmodelosContainer.GetWrapped() == 1 )
         {
            GmodelosContainer.CloseTag("cell");
         }
         GmodelosRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         ROClassString = "Attribute";
         GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edttbModGrup_Internalname,StringUtil.RTrim( A139tbModGrup),(String)"",(String)"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edttbModGrup_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(short)0,(short)0,(String)"text",(String)"",(short)3,(String)"chr",(short)1,(String)"row",(short)3,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GmodelosContainer.GetWrapped() == 1 )
         {
            GmodelosContainer.CloseTag("cell");
         }
         GmodelosRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         ROClassString = "Attribute";
         GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edttbModGrupName_Internalname,StringUtil.RTrim( A185tbModGrupName),(String)"",(String)"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edttbModGrupName_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(short)0,(short)0,(String)"text",(String)"",(short)30,(String)"chr",(short)1,(String)"row",(short)30,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         if ( GmodelosContainer.GetWrapped() == 1 )
         {
            GmodelosContainer.CloseTag("cell");
         }
         GmodelosRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         ROClassString = "Attribute";
         GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edttbModGrupMetaOrden_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A541tbModGrupMetaOrden), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A541tbModGrupMetaOrden), "Z9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edttbModGrupMetaOrden_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(short)0,(short)0,(String)"text",(String)"1",(short)2,(String)"chr",(short)1,(String)"row",(short)2,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GmodelosContainer.GetWrapped() == 1 )
         {
            GmodelosContainer.CloseTag("cell");
         }
         GmodelosRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         ROClassString = "Attribute";
         GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edttbYear_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A536tbYear), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A536tbYear), "ZZZ9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edttbYear_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",edttbYear_Visible,(short)0,(short)0,(String)"text",(String)"1",(short)10,(String)"px",(short)19,(String)"px",(short)4,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         TempTags = " "+((edtavTbmodgrup_Enabled!=0)&&(edtavTbmodgrup_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 102,'',false,'" + sGXsfl_85_idx + "',85)\"" : " ");
         ROClassString = "Attribute";
         GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavTbmodgrup_Internalname,StringUtil.RTrim( AV15tbModGrup),(String)"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+((edtavTbmodgrup_Enabled!=0)&&(edtavTbmodgrup_Visible!=0) ? " onblur=\""+";gx.evt.onblur(this,102);\"" : " "),(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtavTbmodgrup_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",edtavTbmodgrup_Visible,(short)1,(short)0,(String)"text",(String)"",(short)10,(String)"px",(short)19,(String)"px",(short)3,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         ROClassString = "Attribute";
         GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edttbCountry_Internalname,StringUtil.RTrim( A179tbCountry),StringUtil.RTrim( context.localUtil.Format( A179tbCountry, "@!")),(String)"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edttbCountry_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",edttbCountry_Visible,(short)0,(short)0,(String)"text",(String)"",(short)10,(String)"px",(short)19,(String)"px",(short)3,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         ROClassString = "Attribute";
         GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtCODIGOAGENTE_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A134CODIGOAGENTE), 6, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A134CODIGOAGENTE), "ZZZZZ9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtCODIGOAGENTE_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",edtCODIGOAGENTE_Visible,(short)0,(short)0,(String)"text",(String)"1",(short)10,(String)"px",(short)1,(String)"row",(short)6,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GmodelosContainer.GetWrapped() == 1 )
         {
            GmodelosContainer.CloseTag("cell");
         }
         GmodelosRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         GmodelosRow.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {(String)"GmesesContainer"});
         // In Ajax-call mode each parent row gets a fresh Gmeses container; plain renders clear
         // and reuse the single container, so rows never carry over between parents.
         if ( isAjaxCallMode( ) )
         {
            GmesesContainer = new GXWebGrid( context);
         }
         else
         {
            GmesesContainer.Clear();
         }
         GmesesContainer.SetIsFreestyle(true);
         GmesesContainer.SetWrapped(nGXWrapped);
            StartGridControl106( ) ;
         // Loads this row's Gmeses records; it relies on AV15tbModGrup and the row suffix already
         // being set.
         RF1H4( ) ;
         // The nested index ends one past the last row, so 12 rendered rows give 12. The count is
         // stored as nRC_GXsfl_106_ plus the row suffix, which EVT1H2 reads back.
         nRC_GXsfl_106 = (int)(nGXsfl_106_idx-1);
         send_integrity_footer_hashes( ) ;
         GXCCtl = "nRC_GXsfl_106_" + sGXsfl_85_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_106), 8, 0, ",", "")));
         if ( GmesesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
         }
         else
         {
            GmesesContainer.AddObjectProperty("GMESES_nEOF", GMESES_nEOF);
            GmesesContainer.AddObjectProperty("GMESES_nFirstRecordOnPage", GMESES_nFirstRecordOnPage);
            if ( ! isAjaxCallMode( ) )
            {
               // Each nested grid definition goes into a hidden field named after its parent row,
               // such as GmesesContainerData_0002.
               GxWebStd.gx_hidden_field( context, "GmesesContainerData_"+sGXsfl_85_idx, GmesesContainer.ToJavascriptSource());
            }
            if ( isAjaxCallMode( ) )
            {
               // In Ajax-call mode the nested grid is attached to the parent row object.
               GmodelosRow.AddGrid("Gmeses", GmesesContainer);
            }
            if (context.isAjaxRequest() || context.isSpaRequest())
            {
               GxWebStd.gx_hidden_field( context, "GmesesContainerDataV_"+sGXsfl_85_idx, GmesesContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GmesesContainerDataV_"+sGXsfl_85_idx+"\""+" value='"+GmesesContainer.GridValuesHidden()+"'"+"/>");
            }
         }
         if ( GmodelosContainer.GetWrapped() == 1 )
         {
            GmodelosContainer.CloseTag("cell");
         }
         GmodelosRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         ROClassString = "Attribute";
         GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtTbTotal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A539TbTotal), 6, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A539TbTotal), "ZZZZZ9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\"",(String)"'"+""+"'"+",false,"+"''",(String)"",(String)"",(String)"",(String)"",(String)edtTbTotal_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",(short)1,(short)0,(short)0,(String)"text",(String)"1",(short)6,(String)"chr",(short)1,(String)"row",(short)6,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
         if ( GmodelosContainer.GetWrapped() == 1 )
         {
            GmodelosContainer.CloseTag("cell");
         }
         if ( GmodelosContainer.GetWrapped() == 1 )
         {
            GmodelosContainer.CloseTag("row");
         }
         if ( GmodelosContainer.GetWrapped() == 1 )
         {
            GmodelosContainer.CloseTag("table");
         }
         if ( GmodelosContainer.GetWrapped() == 1 )
         {
            GmodelosContainer.CloseTag("cell");
         }
         if ( GmodelosContainer.GetWrapped() == 1 )
         {
            GmodelosContainer.CloseTag("row");
         }
         send_integrity_lvl_hashes1H2( ) ;
         // Per-row Gmeses paging state, read back by EVT1H2 and by the Modificar loop.
         GXCCtl = "GMESES_nFirstRecordOnPage_" + sGXsfl_85_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(GMESES_nFirstRecordOnPage), 15, 0, ",", "")));
         GXCCtl = "GMESES_nEOF_" + sGXsfl_85_idx ;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(GMESES_nEOF), 1, 0, ",", "")));
         // Reset so the next Gmodelos row's nested grid starts at its first record and counts its
         // page from 0.
         GMESES_nFirstRecordOnPage = 0;
         GMESES_nCurrentRecord = 0;
         if ( GmodelosContainer.GetWrapped() == 1 )
         {
            // Any index modulo 1 is 0, so in wrapped mode each Gmodelos row closes its own HTML
            // table row.
            if ( ((int)(nGXsfl_85_idx % (1))) == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         GmodelosContainer.AddRow(GmodelosRow);
         sendsecurityrow_852( ) ;
         /* End function sendrow_852 */
         nGXsfl_85_idx = ((subGmodelos_Islastpage==1)&&(nGXsfl_85_idx+1>subGmodelos_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_idx+1);
         sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
         SubsflControlProps_852( ) ;
      }

      protected void sendsecurityrow_852( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Names the form-level controls, clamps CodigoAgente to the combo when it has items, and
      /// sets up the checkbox with the current row suffix.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavCodigoagente.Name = "vCODIGOAGENTE";
         cmbavCodigoagente.WebTags = "";
         if ( cmbavCodigoagente.ItemCount > 0 )
         {
            AV7CodigoAgente = (int)(NumberUtil.Val( cmbavCodigoagente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV7CodigoAgente), 6, 0))), "."));
            AssignAttri("", false, "AV7CodigoAgente", StringUtil.LTrimStr( (decimal)(AV7CodigoAgente), 6, 0));
         }
         dynavFabfab.Name = "vFABFAB";
         dynavFabfab.WebTags = "";
         GXCCtl = "vSW_" + sGXsfl_85_idx ;
         chkavSw.Name = GXCCtl;
         chkavSw.WebTags = "";
         chkavSw.Caption = "";
         chkavSw.CheckedValue = "N";
         AV21sw = ((StringUtil.StrCmp(StringUtil.RTrim( AV21sw), "S")==0) ? "S" : "N");
      }

      /// <summary>
      /// Starts the Gmodelos grid. Wrapped mode writes the container div and table directly.
      /// Otherwise the container is rebuilt (new in Ajax-call mode, cleared otherwise) and
      /// described by column objects, with the four hideable columns carrying their visibility
      /// flags, plus selection and hover settings.
      /// </summary>
      protected void StartGridControl85( )
      {
         if ( GmodelosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GmodelosContainerDivS"+"\" data-gxgridid=\"85\">");
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGmodelos_Internalname, subGmodelos_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", "", 0);
            GmodelosContainer.AddObjectProperty("GridName", "Gmodelos");
         }
         else
         {
            if ( isAjaxCallMode( ) )
            {
               GmodelosContainer = new GXWebGrid( context);
            }
            else
            {
               GmodelosContainer.Clear();
            }
            GmodelosContainer.SetIsFreestyle(true);
            GmodelosContainer.SetWrapped(nGXWrapped);
            GmodelosContainer.AddObjectProperty("GridName", "Gmodelos");
            GmodelosContainer.AddObjectProperty("Header", subGmodelos_Header);
            GmodelosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
            GmodelosContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            GmodelosContainer.AddObjectProperty("Class", "FreeStyleGrid");
            GmodelosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 1, 4, 0, ".", "")));
            GmodelosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 2, 4, 0, ".", "")));
            GmodelosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Backcolorstyle), 1, 0, ".", "")));
            GmodelosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Borderwidth), 4, 0, ".", "")));
            GmodelosContainer.AddObjectProperty("CmpContext", "");
            GmodelosContainer.AddObjectProperty("InMasterPage", "false");
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV21sw));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosColumn.AddObjectProperty("Value", StringUtil.RTrim( A140tbFabrikat));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosColumn.AddObjectProperty("Value", StringUtil.RTrim( A139tbModGrup));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosColumn.AddObjectProperty("Value", StringUtil.RTrim( A185tbModGrupName));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A541tbModGrupMetaOrden), 2, 0, ".", "")));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A536tbYear), 4, 0, ".", "")));
            GmodelosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbYear_Visible), 5, 0, ".", "")));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV15tbModGrup));
            GmodelosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTbmodgrup_Visible), 5, 0, ".", "")));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosColumn.AddObjectProperty("Value", StringUtil.RTrim( A179tbCountry));
            GmodelosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbCountry_Visible), 5, 0, ".", "")));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A134CODIGOAGENTE), 6, 0, ".", "")));
            GmodelosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCODIGOAGENTE_Visible), 5, 0, ".", "")));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmodelosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A539TbTotal), 6, 0, ".", "")));
            GmodelosContainer.AddColumnProperties(GmodelosColumn);
            GmodelosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Selectedindex), 4, 0, ".", "")));
            GmodelosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Allowselection), 1, 0, ".", "")));
            GmodelosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Selectioncolor), 9, 0, ".", "")));
            GmodelosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Allowhovering), 1, 0, ".", "")));
            GmodelosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Hoveringcolor), 9, 0, ".", "")));
            GmodelosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Allowcollapsing), 1, 0, ".", "")));
            GmodelosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Same setup for the nested Gmeses grid, with the tbCantidad column carrying its current
      /// value.
      /// </summary>
      protected void StartGridControl106( )
      {
         if ( GmesesContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GmesesContainerDivS"+"\" data-gxgridid=\"106\">");
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGmeses_Internalname, subGmeses_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
            GmesesContainer.AddObjectProperty("GridName", "Gmeses");
         }
         else
         {
            if ( isAjaxCallMode( ) )
            {
               GmesesContainer = new GXWebGrid( context);
            }
            else
            {
               GmesesContainer.Clear();
            }
            GmesesContainer.SetIsFreestyle(true);
            GmesesContainer.SetWrapped(nGXWrapped);
            GmesesContainer.AddObjectProperty("GridName", "Gmeses");
            GmesesContainer.AddObjectProperty("Header", subGmeses_Header);
            GmesesContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
            GmesesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
            GmesesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
            GmesesContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            GmesesContainer.AddObjectProperty("Class", "FreeStyleGrid");
            GmesesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
            GmesesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 0, 4, 0, ".", "")));
            GmesesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmeses_Backcolorstyle), 1, 0, ".", "")));
            GmesesContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmeses_Borderwidth), 4, 0, ".", "")));
            GmesesContainer.AddObjectProperty("CmpContext", "");
            GmesesContainer.AddObjectProperty("InMasterPage", "false");
            GmesesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmesesContainer.AddColumnProperties(GmesesColumn);
            GmesesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmesesContainer.AddColumnProperties(GmesesColumn);
            GmesesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmesesContainer.AddColumnProperties(GmesesColumn);
            GmesesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmesesContainer.AddColumnProperties(GmesesColumn);
            GmesesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmesesContainer.AddColumnProperties(GmesesColumn);
            GmesesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmesesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A538tbCantidad), 4, 0, ".", "")));
            GmesesContainer.AddColumnProperties(GmesesColumn);
            GmesesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GmesesContainer.AddColumnProperties(GmesesColumn);
            GmesesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmeses_Selectedindex), 4, 0, ".", "")));
            GmesesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmeses_Allowselection), 1, 0, ".", "")));
            GmesesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmeses_Selectioncolor), 9, 0, ".", "")));
            GmesesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmeses_Allowhovering), 1, 0, ".", "")));
            GmesesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmeses_Hoveringcolor), 9, 0, ".", "")));
            GmesesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmeses_Allowcollapsing), 1, 0, ".", "")));
            GmesesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmeses_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Base control names; per-row controls get their row suffix later from the
      /// SubsflControlProps methods.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbavCodigoagente_Internalname = "vCODIGOAGENTE";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavAhno_Internalname = "vAHNO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         dynavFabfab_Internalname = "vFABFAB";
         bttButton1_Internalname = "BUTTON1";
         tblTable4_Internalname = "TABLE4";
         tblTable3_Internalname = "TABLE3";
         Gxui_toolbar1_Internalname = "GXUI_TOOLBAR1";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         lblTextblock16_Internalname = "TEXTBLOCK16";
         lblTextblock17_Internalname = "TEXTBLOCK17";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         tblTable7_Internalname = "TABLE7";
         chkavSw_Internalname = "vSW";
         edttbFabrikat_Internalname = "TBFABRIKAT";
         edttbModGrup_Internalname = "TBMODGRUP";
         edttbModGrupName_Internalname = "TBMODGRUPNAME";
         edttbModGrupMetaOrden_Internalname = "TBMODGRUPMETAORDEN";
         edttbYear_Internalname = "TBYEAR";
         edtavTbmodgrup_Internalname = "vTBMODGRUP";
         edttbCountry_Internalname = "TBCOUNTRY";
         edtCODIGOAGENTE_Internalname = "CODIGOAGENTE";
         edttbCantidad_Internalname = "TBCANTIDAD";
         tblTable6_Internalname = "TABLE6";
         edtTbTotal_Internalname = "TBTOTAL";
         tblTable5_Internalname = "TABLE5";
         Gxui_message1_Internalname = "GXUI_MESSAGE1";
         tblTable2_Internalname = "TABLE2";
         tblTable1_Internalname = "TABLE1";
         grpGroup1_Internalname = "GROUP1";
         Form.Internalname = "FORM";
         subGmeses_Internalname = "GMESES";
         subGmodelos_Internalname = "GMODELOS";
      }

      /// <summary>
      /// Default property values, applied by INITWEB and getresponse before any event. Columns
      /// start visible, and E121H2 later hides the four key columns. The message icon starts as
      /// "info". Background style 0 sends both grids down the None branch, giving class
      /// "FreeStyleGridOdd" to each row.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS");
         init_default_properties( ) ;
         subGmeses_Allowcollapsing = 0;
         subGmodelos_Allowcollapsing = 0;
         edtTbTotal_Jsonclick = "";
         edtCODIGOAGENTE_Jsonclick = "";
         edttbCountry_Jsonclick = "";
         edtavTbmodgrup_Jsonclick = "";
         edtavTbmodgrup_Enabled = 1;
         edttbYear_Jsonclick = "";
         edttbModGrupMetaOrden_Jsonclick = "";
         edttbModGrupName_Jsonclick = "";
         edttbModGrup_Jsonclick = "";
         edttbFabrikat_Jsonclick = "";
         chkavSw.Visible = 1;
         chkavSw.Enabled = 1;
         subGmodelos_Class = "FreeStyleGrid";
         edttbCantidad_Jsonclick = "";
         subGmeses_Class = "FreeStyleGrid";
         dynavFabfab_Jsonclick = "";
         edtavAhno_Jsonclick = "";
         cmbavCodigoagente_Jsonclick = "";
         Gxui_message1_Title = "Title";
         subGmeses_Borderwidth = 0;
         subGmeses_Backcolorstyle = 0;
         subGmodelos_Borderwidth = 0;
         subGmodelos_Backcolorstyle = 0;
         edtCODIGOAGENTE_Visible = 1;
         edttbCountry_Visible = 1;
         edttbYear_Visible = 1;
         edtavTbmodgrup_Visible = 1;
         Gxui_message1_Icon = "info";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Consultas DMR Metas";
      }

      /// <summary>
      /// This page takes no part in single-page navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Registers client event metadata: each validation handler takes and returns the FABFAB
      /// combo and AV8FABFAB with the "@!" picture. Each event is registered in two parts, an
      /// opening with iparms and a continuation with oparms.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_CODIGOAGENTE","{handler:'Validv_Codigoagente',iparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]");
         setEventMetadata("VALIDV_CODIGOAGENTE",",oparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]}");
         setEventMetadata("VALIDV_AHNO","{handler:'Validv_Ahno',iparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]");
         setEventMetadata("VALIDV_AHNO",",oparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]}");
         setEventMetadata("VALIDV_FABFAB","{handler:'Validv_Fabfab',iparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]");
         setEventMetadata("VALIDV_FABFAB",",oparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]}");
         setEventMetadata("VALID_TBFABRIKAT","{handler:'Valid_Tbfabrikat',iparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]");
         setEventMetadata("VALID_TBFABRIKAT",",oparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]}");
         setEventMetadata("VALID_TBMODGRUP","{handler:'Valid_Tbmodgrup',iparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]");
         setEventMetadata("VALID_TBMODGRUP",",oparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]}");
         setEventMetadata("VALID_TBYEAR","{handler:'Valid_Tbyear',iparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]");
         setEventMetadata("VALID_TBYEAR",",oparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]}");
         setEventMetadata("VALIDV_TBMODGRUP","{handler:'Validv_Tbmodgrup',iparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]");
         setEventMetadata("VALIDV_TBMODGRUP",",oparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]}");
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]}");
         setEventMetadata("VALID_CODIGOAGENTE","{handler:'Valid_Codigoagente',iparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]");
         setEventMetadata("VALID_CODIGOAGENTE",",oparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]}");
         setEventMetadata("NULL","{handler:'Valid_Tbcantidad',iparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]");
         setEventMetadata("NULL",",oparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]}");
         setEventMetadata("NULL","{handler:'Valid_Tbtotal',iparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]");
         setEventMetadata("NULL",",oparms:[{av:'dynavFabfab'},{av:'AV8FABFAB',fld:'vFABFAB',pic:'@!'}]}");
      }

      /// <summary>
      /// Flushes output and closes cursors; connections are closed only when this instance created
      /// its own context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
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
      /// Allocates every field for a request. The one-element H001H arrays are fetch buffers bound
      /// to the data store provider below, in the order that pr_default cursor numbers use.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV14tbCountry = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV8FABFAB = "";
         AV17ToolBarDetalle = new SdtgxuiToolbar(context);
         Gxui_toolbar1_Buttonpressedid = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         GmodelosContainer = new GXWebGrid( context);
         sStyleString = "";
         GmesesContainer = new GXWebGrid( context);
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV21sw = "";
         A140tbFabrikat = "";
         A139tbModGrup = "";
         A185tbModGrupName = "";
         AV15tbModGrup = "";
         A179tbCountry = "";
         GXCCtl = "";
         gxdynajaxctrlcodr = new GxStringCollection();
         gxdynajaxctrldescr = new GxStringCollection();
         gxwrpcisep = "";
         scmdbuf = "";
         H001H2_A179tbCountry = new String[] {""} ;
         H001H2_A140tbFabrikat = new String[] {""} ;
         H001H2_A236tbFabrikatNameShort = new String[] {""} ;
         H001H2_n236tbFabrikatNameShort = new bool[] {false} ;
         H001H2_A257tbFabrikatEstado = new short[1] ;
         H001H2_n257tbFabrikatEstado = new bool[] {false} ;
         Gx_date = DateTime.MinValue;
         H001H4_A179tbCountry = new String[] {""} ;
         H001H4_A134CODIGOAGENTE = new int[1] ;
         H001H4_A140tbFabrikat = new String[] {""} ;
         H001H4_A536tbYear = new short[1] ;
         H001H4_A535DMRAgente = new short[1] ;
         H001H4_n535DMRAgente = new bool[] {false} ;
         H001H4_A541tbModGrupMetaOrden = new short[1] ;
         H001H4_n541tbModGrupMetaOrden = new bool[] {false} ;
         H001H4_A185tbModGrupName = new String[] {""} ;
         H001H4_n185tbModGrupName = new bool[] {false} ;
         H001H4_A139tbModGrup = new String[] {""} ;
         H001H4_A539TbTotal = new int[1] ;
         H001H4_n539TbTotal = new bool[] {false} ;
         H001H5_A537tbMes = new short[1] ;
         H001H5_A536tbYear = new short[1] ;
         H001H5_A139tbModGrup = new String[] {""} ;
         H001H5_A140tbFabrikat = new String[] {""} ;
         H001H5_A134CODIGOAGENTE = new int[1] ;
         H001H5_A179tbCountry = new String[] {""} ;
         H001H5_A538tbCantidad = new short[1] ;
         H001H5_n538tbCantidad = new bool[] {false} ;
         H001H6_AGMESES_nRecordCount = new long[1] ;
         AV13SdtParametros = new SdtSdtParametros(context);
         AV20WebSession = context.GetSession();
         AV19usrCod = "";
         AV23TipoAccCod = "";
         AV18ToolBarDetalleItems = new SdtgxuiButton(context);
         H001H7_A535DMRAgente = new short[1] ;
         H001H7_n535DMRAgente = new bool[] {false} ;
         H001H7_A179tbCountry = new String[] {""} ;
         H001H7_A135RZAGENTE = new String[] {""} ;
         H001H7_n135RZAGENTE = new bool[] {false} ;
         H001H7_A134CODIGOAGENTE = new int[1] ;
         A135RZAGENTE = "";
         AV24codRZAgente = "";
         ucGxui_message1 = new GXUserControl();
         AV5window = new GXWindow();
         ucGxui_toolbar1 = new GXUserControl();
         lblTextblock4_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock9_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock12_Jsonclick = "";
         lblTextblock13_Jsonclick = "";
         lblTextblock14_Jsonclick = "";
         lblTextblock15_Jsonclick = "";
         lblTextblock16_Jsonclick = "";
         lblTextblock17_Jsonclick = "";
         lblTextblock18_Jsonclick = "";
         lblTextblock19_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         TempTags = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         ClassString = "";
         StyleString = "";
         bttButton1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         GmesesRow = new GXWebRow();
         subGmeses_Linesclass = "";
         ROClassString = "";
         GmodelosRow = new GXWebRow();
         subGmodelos_Linesclass = "";
         subGmodelos_Header = "";
         GmodelosColumn = new GXWebColumn();
         subGmeses_Header = "";
         GmesesColumn = new GXWebColumn();
         // Cursor positions: 0 for the FABFAB list, 1 for Gmodelos records, 2 for Gmeses records,
         // 3 for the Gmeses count and 4 for the CodigoAgente list. execute(n) elsewhere fills the
         // buffers listed at position n.
         pr_default = new DataStoreProvider(context, new wdmr_metas__default(),
            new Object[][] {
                new Object[] {
               H001H2_A179tbCountry, H001H2_A140tbFabrikat, H001H2_A236tbFabrikatNameShort, H001H2_n236tbFabrikatNameShort, H001H2_A257tbFabrikatEstado, H001H2_n257tbFabrikatEstado
               }
               , new Object[] {
               H001H4_A179tbCountry, H001H4_A134CODIGOAGENTE, H001H4_A140tbFabrikat, H001H4_A536tbYear, H001H4_A535DMRAgente, H001H4_n535DMRAgente, H001H4_A541tbModGrupMetaOrden, H001H4_n541tbModGrupMetaOrden, H001H4_A185tbModGrupName, H001H4_n185tbModGrupName,
               H001H4_A139tbModGrup, H001H4_A539TbTotal, H001H4_n539TbTotal
               }
               , new Object[] {
               H001H5_A537tbMes, H001H5_A536tbYear, H001H5_A139tbModGrup, H001H5_A140tbFabrikat, H001H5_A134CODIGOAGENTE, H001H5_A179tbCountry, H001H5_A538tbCantidad, H001H5_n538tbCantidad
               }
               , new Object[] {
               H001H6_AGMESES_nRecordCount
               }
               , new Object[] {
               H001H7_A535DMRAgente, H001H7_n535DMRAgente, H001H7_A179tbCountry, H001H7_A135RZAGENTE, H001H7_n135RZAGENTE, H001H7_A134CODIGOAGENTE
               }
            }
         );
         Gx_date = DateTimeUtil.Today( context) ;
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Id of the grid whose load just finished, 85 for Gmodelos or 106 for Gmeses; the WB1H0
      /// chain emits that grid's closing data and sets it back to 0.
      /// </summary>
      private short wbEnd ;
      /// <summary>
      /// Id of the grid being filled; E131H2 and E141H4 leave it untouched when it is -1.
      /// </summary>
      private short wbStart ;
      private short subGmeses_Backcolorstyle ;
      private short subGmeses_Borderwidth ;
      private short subGmodelos_Backcolorstyle ;
      private short subGmodelos_Borderwidth ;
      private short nRcdExists_4 ;
      private short nIsMod_4 ;
      private short nRcdExists_3 ;
      private short nIsMod_3 ;
      /// <summary>
      /// Set to 1 by getresponse, which makes INITWEB skip URL parameter parsing.
      /// </summary>
      private short nGotPars ;
      /// <summary>
      /// Set to 1 by a failed Ajax validation; it stops event dispatch, content rendering and the
      /// JSON response.
      /// </summary>
      private short GxWebError ;
      private short initialized ;
      private short gxajaxcallmode ;
      /// <summary>
      /// 1 while getresponse renders the page embedded; the page then writes its own head and its
      /// form opening and closing.
      /// </summary>
      private short nGXWrapped ;
      /// <summary>
      /// Year filter, kept within 0 to 9999 by STRUP1H0; 0 blocks Cargar and Subir.
      /// </summary>
      private short AV6Ahno ;
      /// <summary>
      /// 1 when the Gmeses cursor ran out during the last load; it blocks next-page moves.
      /// </summary>
      private short GMESES_nEOF ;
      private short subGmeses_Allowcollapsing ;
      private short subGmodelos_Allowcollapsing ;
      private short A541tbModGrupMetaOrden ;
      private short A536tbYear ;
      private short A538tbCantidad ;
      private short A535DMRAgente ;
      private short subGmeses_Backstyle ;
      private short subGmodelos_Backstyle ;
      private short subGmodelos_Allowselection ;
      private short subGmodelos_Allowhovering ;
      private short subGmodelos_Collapsed ;
      private short subGmeses_Allowselection ;
      private short subGmeses_Allowhovering ;
      private short subGmeses_Collapsed ;
      private short GMODELOS_nEOF ;
      private short gxcookieaux ;
      /// <summary>
      /// Becomes 1 once PA1H2 has run for this object.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Number of Gmeses rows rendered for the current Gmodelos row, or posted back for it.
      /// </summary>
      private int nRC_GXsfl_106 ;
      private int edtavTbmodgrup_Visible ;
      private int edttbYear_Visible ;
      private int edttbCountry_Visible ;
      private int edtCODIGOAGENTE_Visible ;
      /// <summary>
      /// Number of Gmodelos rows rendered, round-tripped through a hidden field.
      /// </summary>
      private int nRC_GXsfl_85 ;
      /// <summary>
      /// Selected CodigoAgente; 0 means none, in which case E121H2 picks the first one read.
      /// </summary>
      private int AV7CodigoAgente ;
      private int A134CODIGOAGENTE ;
      private int A539TbTotal ;
      private int gxdynajaxindex ;
      private int subGmodelos_Islastpage ;
      private int subGmeses_Islastpage ;
      /// <summary>
      /// First-record offset for cursor 2, copied from GMESES_nFirstRecordOnPage.
      /// </summary>
      private int GXPagingFrom4 ;
      /// <summary>
      /// Upper paging bound passed to cursor 2: records per page plus one.
      /// </summary>
      private int GXPagingTo4 ;
      private int idxLst ;
      private int subGmeses_Backcolor ;
      private int subGmeses_Allbackcolor ;
      private int subGmodelos_Backcolor ;
      private int subGmodelos_Allbackcolor ;
      private int edtavTbmodgrup_Enabled ;
      private int subGmodelos_Selectedindex ;
      private int subGmodelos_Selectioncolor ;
      private int subGmodelos_Hoveringcolor ;
      private int subGmeses_Selectedindex ;
      private int subGmeses_Selectioncolor ;
      private int subGmeses_Hoveringcolor ;
      /// <summary>
      /// Current Gmeses row index, 1-based; its text form is prefixed to the parent suffix.
      /// </summary>
      private int nGXsfl_106_idx=1 ;
      /// <summary>
      /// Current Gmodelos row index, 1-based; it drives the control-name suffixes.
      /// </summary>
      private int nGXsfl_85_idx=1 ;
      /// <summary>
      /// Separate Gmodelos index used by the Modificar loop, so rendering state is not disturbed.
      /// </summary>
      private int nGXsfl_85_fel_idx=1 ;
      /// <summary>
      /// Zero-based offset of the first Gmeses record on the current page, stepping by 12. It is
      /// reset to 0 after each Gmodelos row and when a filter changes.
      /// </summary>
      private long GMESES_nFirstRecordOnPage ;
      private long GMODELOS_nFirstRecordOnPage ;
      private long GMODELOS_nCurrentRecord ;
      /// <summary>
      /// Gmeses rows sent for the current parent row; RF1H4 stops at 12.
      /// </summary>
      private long GMESES_nCurrentRecord ;
      private long GMESES_nRecordCount ;
      /// <summary>
      /// Country parameter; it filters every cursor and travels in the form URL and in a hidden
      /// field.
      /// </summary>
      private String AV14tbCountry ;
      private String wcpOAV14tbCountry ;
      private String gxfirstwebparm ;
      private String gxfirstwebparm_bkp ;
      private String sDynURL ;
      private String FormProcess ;
      private String bodyStyle ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie with the server key; it is recomputed at
      /// several points.
      /// </summary>
      private String GXKey ;
      /// <summary>
      /// Selected FABFAB value, defaulted to "V" by E121H2 and clamped to the combo's items.
      /// </summary>
      private String AV8FABFAB ;
      private String Gxui_message1_Icon ;
      /// <summary>
      /// Id of the toolbar button last pressed; it is restored on POST and tested by E111H2.
      /// </summary>
      private String Gxui_toolbar1_Buttonpressedid ;
      private String GX_FocusControl ;
      private String sPrefix ;
      private String grpGroup1_Internalname ;
      private String sStyleString ;
      private String subGmodelos_Internalname ;
      private String subGmeses_Internalname ;
      /// <summary>
      /// Posted event name, cut down step by step as EVT1H2 strips the type, the row indexes and
      /// the trailing dot.
      /// </summary>
      private String sEvt ;
      private String EvtGridId ;
      private String EvtRowId ;
      private String sEvtType ;
      /// <summary>
      /// Row checkbox value, "S" or "N"; Modificar acts on rows with "S".
      /// </summary>
      private String AV21sw ;
      private String chkavSw_Internalname ;
      private String A140tbFabrikat ;
      private String edttbFabrikat_Internalname ;
      private String A139tbModGrup ;
      private String edttbModGrup_Internalname ;
      private String A185tbModGrupName ;
      private String edttbModGrupName_Internalname ;
      private String edttbModGrupMetaOrden_Internalname ;
      private String edttbYear_Internalname ;
      /// <summary>
      /// tbModGrup of the current Gmodelos row, used as a filter by cursors 2 and 3.
      /// </summary>
      private String AV15tbModGrup ;
      private String edtavTbmodgrup_Internalname ;
      private String A179tbCountry ;
      private String edttbCountry_Internalname ;
      private String edtCODIGOAGENTE_Internalname ;
      private String edtTbTotal_Internalname ;
      /// <summary>
      /// Scratch holder for per-row hidden field names such as "GMESES_nEOF_0002".
      /// </summary>
      private String GXCCtl ;
      private String edttbCantidad_Internalname ;
      private String cmbavCodigoagente_Internalname ;
      /// <summary>
      /// Separator placed before each item of the FABFAB JSON list.
      /// </summary>
      private String gxwrpcisep ;
      private String scmdbuf ;
      private String edtavAhno_Internalname ;
      private String dynavFabfab_Internalname ;
      /// <summary>
      /// User code from the session Parametros; when it is empty, the start event sends the browser
      /// to login.aspx.
      /// </summary>
      private String AV19usrCod ;
      /// <summary>
      /// TipoAccCod from the session Parametros; ADM adds the Subir button and allows its action.
      /// </summary>
      private String AV23TipoAccCod ;
      private String A135RZAGENTE ;
      private String AV24codRZAgente ;
      private String Gxui_message1_Internalname ;
      private String tblTable1_Internalname ;
      private String Gxui_toolbar1_Internalname ;
      private String tblTable2_Internalname ;
      private String edtavTbmodgrup_Jsonclick ;
      private String ROClassString ;
      private String edttbModGrup_Jsonclick ;
      private String edttbModGrupName_Jsonclick ;
      private String edttbModGrupMetaOrden_Jsonclick ;
      private String edttbYear_Jsonclick ;
      private String edttbCountry_Jsonclick ;
      private String edtCODIGOAGENTE_Jsonclick ;
      private String edtTbTotal_Jsonclick ;
      private String edttbCantidad_Jsonclick ;
      private String subGmodelos_Header ;
      private String Gxui_message1_Title ;
      private String tblTable7_Internalname ;
      private String lblTextblock4_Internalname ;
      private String lblTextblock4_Jsonclick ;
      private String lblTextblock5_Internalname ;
      private String lblTextblock5_Jsonclick ;
      private String lblTextblock6_Internalname ;
      private String lblTextblock6_Jsonclick ;
      private String lblTextblock7_Internalname ;
      private String lblTextblock7_Jsonclick ;
      private String lblTextblock8_Internalname ;
      private String lblTextblock8_Jsonclick ;
      private String lblTextblock9_Internalname ;
      private String lblTextblock9_Jsonclick ;
      private String lblTextblock10_Internalname ;
      private String lblTextblock10_Jsonclick ;
      private String lblTextblock11_Internalname ;
      private String lblTextblock11_Jsonclick ;
      private String lblTextblock12_Internalname ;
      private String lblTextblock12_Jsonclick ;
      private String lblTextblock13_Internalname ;
      private String lblTextblock13_Jsonclick ;
      private String lblTextblock14_Internalname ;
      private String lblTextblock14_Jsonclick ;
      private String lblTextblock15_Internalname ;
      private String lblTextblock15_Jsonclick ;
      private String lblTextblock16_Internalname ;
      private String lblTextblock16_Jsonclick ;
      private String lblTextblock17_Internalname ;
      private String lblTextblock17_Jsonclick ;
      private String lblTextblock18_Internalname ;
      private String lblTextblock18_Jsonclick ;
      private String lblTextblock19_Internalname ;
      private String lblTextblock19_Jsonclick ;
      private String subGmeses_Header ;
      private String tblTable3_Internalname ;
      private String lblTextblock1_Internalname ;
      private String lblTextblock1_Jsonclick ;
      private String TempTags ;
      private String cmbavCodigoagente_Jsonclick ;
      private String lblTextblock2_Internalname ;
      private String lblTextblock2_Jsonclick ;
      private String tblTable4_Internalname ;
      private String edtavAhno_Jsonclick ;
      private String lblTextblock3_Internalname ;
      private String lblTextblock3_Jsonclick ;
      private String dynavFabfab_Jsonclick ;
      private String ClassString ;
      private String StyleString ;
      private String bttButton1_Internalname ;
      private String bttButton1_Jsonclick ;
      /// <summary>
      /// Four-digit text of the Gmodelos index; 3 becomes "0003".
      /// </summary>
      private String sGXsfl_85_idx="0001" ;
      /// <summary>
      /// Eight-digit nested index: the Gmeses index followed by the Gmodelos suffix.
      /// </summary>
      private String sGXsfl_106_idx="0001" ;
      private String sGXsfl_106_fel_idx="0001" ;
      private String subGmeses_Class ;
      private String subGmeses_Linesclass ;
      private String tblTable6_Internalname ;
      private String sGXsfl_85_fel_idx="0001" ;
      private String subGmodelos_Class ;
      private String subGmodelos_Linesclass ;
      private String tblTable5_Internalname ;
      private String edttbFabrikat_Jsonclick ;
      private String aP0_tbCountry ;
      private DateTime Gx_date ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// True once the layout has been written in this cycle; START1H2 resets it.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// Set by ENTER when a filter changed, and before each refresh in WE1H2.
      /// </summary>
      private bool Rfr0gs ;
      /// <summary>
      /// Input error from STRUP1H0; it makes EVT1H2 skip event dispatch.
      /// </summary>
      private bool wbErr ;
      private bool n185tbModGrupName ;
      private bool n541tbModGrupMetaOrden ;
      private bool n539TbTotal ;
      private bool n538tbCantidad ;
      /// <summary>
      /// When true during an Ajax request, the FABFAB refill keeps the existing combo items.
      /// </summary>
      private bool gxdyncontrolsrefreshing ;
      private bool n535DMRAgente ;
      /// <summary>
      /// Set by a routine that ends early; GXStart returns when it is set.
      /// </summary>
      private bool returnInSub ;
      private bool n135RZAGENTE ;
      private bool bGXsfl_85_Refreshing=false ;
      private bool bGXsfl_106_Refreshing=false ;
      private IGxSession AV20WebSession ;
      /// <summary>
      /// Parallel 1-based lists of FABFAB codes and descriptions from cursor 0.
      /// </summary>
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      /// <summary>
      /// Container for the Gmodelos grid; replaced by a new one in Ajax-call mode.
      /// </summary>
      private GXWebGrid GmodelosContainer ;
      /// <summary>
      /// Container for the nested Gmeses grid, rebuilt for each Gmodelos row.
      /// </summary>
      private GXWebGrid GmesesContainer ;
      private GXWebRow GmesesRow ;
      private GXWebRow GmodelosRow ;
      private GXWebColumn GmodelosColumn ;
      private GXWebColumn GmesesColumn ;
      private GXUserControl ucGxui_message1 ;
      private GXUserControl ucGxui_toolbar1 ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the five cursors by number and fills the H001H buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers: each readNext overwrites element 0 with the current record.
      /// </summary>
      private String[] H001H2_A179tbCountry ;
      private String[] H001H2_A140tbFabrikat ;
      private String[] H001H2_A236tbFabrikatNameShort ;
      private bool[] H001H2_n236tbFabrikatNameShort ;
      private short[] H001H2_A257tbFabrikatEstado ;
      private bool[] H001H2_n257tbFabrikatEstado ;
      private String[] H001H4_A179tbCountry ;
      private int[] H001H4_A134CODIGOAGENTE ;
      private String[] H001H4_A140tbFabrikat ;
      private short[] H001H4_A536tbYear ;
      private short[] H001H4_A535DMRAgente ;
      private bool[] H001H4_n535DMRAgente ;
      private short[] H001H4_A541tbModGrupMetaOrden ;
      private bool[] H001H4_n541tbModGrupMetaOrden ;
      private String[] H001H4_A185tbModGrupName ;
      private bool[] H001H4_n185tbModGrupName ;
      private String[] H001H4_A139tbModGrup ;
      private int[] H001H4_A539TbTotal ;
      private bool[] H001H4_n539TbTotal ;
      private short[] H001H5_A537tbMes ;
      private short[] H001H5_A536tbYear ;
      private String[] H001H5_A139tbModGrup ;
      private String[] H001H5_A140tbFabrikat ;
      private int[] H001H5_A134CODIGOAGENTE ;
      private String[] H001H5_A179tbCountry ;
      private short[] H001H5_A538tbCantidad ;
      private bool[] H001H5_n538tbCantidad ;
      private long[] H001H6_AGMESES_nRecordCount ;
      private short[] H001H7_A535DMRAgente ;
      private bool[] H001H7_n535DMRAgente ;
      private String[] H001H7_A179tbCountry ;
      private String[] H001H7_A135RZAGENTE ;
      private bool[] H001H7_n135RZAGENTE ;
      private int[] H001H7_A134CODIGOAGENTE ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private GXWebForm Form ;
      /// <summary>
      /// Popup description used by the Subir action.
      /// </summary>
      private GXWindow AV5window ;
      /// <summary>
      /// Toolbar model built in E121H2 and round-tripped as a hidden SDT.
      /// </summary>
      private SdtgxuiToolbar AV17ToolBarDetalle ;
      private SdtgxuiButton AV18ToolBarDetalleItems ;
      private SdtSdtParametros AV13SdtParametros ;
      private GXCombobox cmbavCodigoagente ;
      private GXCombobox dynavFabfab ;
      private GXCheckbox chkavSw ;
   }

}
