/*
 * Serves a web page that lists chassis in a paged grid under six filters and asks the status
 * service for the states of a typed list of VINs. webExecute creates the controls once, reads the
 * country and user from the URL in INITWEB and wraps the page in the wlog_master master page.
 * ExecuteStartEvent runs PA232 and, outside Ajax calls, START232; DispatchEvents runs EVT232,
 * which routes a posted event to 'Verificar', a row image click or paging. RenderHtmlContent
 * writes the body through WE232. Filter values live in AV fields, while nGXsfl_64_idx and
 * sGXsfl_64_idx mark the grid row whose control names SubsflControlProps_642 builds.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class wlog_verifica : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// A standalone page creates and owns its context and loads the three data stores, so IsMain
      /// is true and cleanup closes the connections.
      /// </summary>
      public wlog_verifica( )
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
      /// When used from another object the page shares that object's context, and IsMain false
      /// leaves closing the connections to the caller.
      /// </summary>
      public wlog_verifica( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the country and user code into the page fields, runs the page, then hands back
      /// through the same references any values the page changed.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_usrCod )
      {
         this.AV22tbcountry = aP0_tbcountry;
         this.AV29UsrCod = aP1_usrCod;
         executePrivate();
         aP0_tbcountry=this.AV22tbcountry;
         aP1_usrCod=this.AV29UsrCod;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbavSch_grupoestadoid = new GXCombobox();
         dynavTgt_fabfab = new GXCombobox();
         dynTgt_FabFab = new GXCombobox();
         cmbavCodigoagente = new GXCombobox();
         cmbavTgt_vkz = new GXCombobox();
      }

      /// <summary>
      /// Reads the page parameters and sets the request mode. A failed Ajax validation sets
      /// GxWebError to 1 and returns, and that flag later stops START232 and the body rendering.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "tbcountry");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first URL value is decrypted to test it for the Ajax markers; a plain request
            // keeps the undecrypted copy in gxfirstwebparm_bkp as the country.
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
               // A dynamic call hands the next parameter to dyncall and skips the rest of the
               // parameter handling.
               dyncall( GetNextPar( )) ;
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
               // In event mode the first value is read again as the country, replacing the marker.
               gxfirstwebparm = GetFirstPar( "tbcountry");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "tbcountry");
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               GxWebError = 1;
               return  ;
            }
            else
            {
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Only a plain, non-Ajax request assigns the fields from the URL; Ajax calls leave
            // AV22tbcountry and AV29UsrCod untouched here.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV22tbcountry = gxfirstwebparm;
               AssignAttri("", false, "AV22tbcountry", AV22tbcountry);
               // When the first value is "viewer" the UsrCod parameter is not read, so AV29UsrCod
               // keeps its earlier value.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV29UsrCod = GetPar( "UsrCod");
                  AssignAttri("", false, "AV29UsrCod", AV29UsrCod);
               }
            }
         }
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      public override void webExecute( )
      {
         // createObjects and initialize run only while initialized is 0, so the combo boxes exist
         // before INITWEB and the render use them.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            // The master page gets a new context that shares this page's handle, data stores and
            // HTTP context, and this page is set as its data area before the master page runs.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("wlog_master", "GeneXus.Programs.wlog_master", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // For an Ajax request with no error, the answer is either the JSON response or, when a
            // redirect is pending, the headers, the redirect and the queued Ajax commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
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
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // cleanup runs on every path through webExecute, including the early returns from
         // INITWEB.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA232 runs first, so the session cookie, the key and the web controls exist before
         // START232 resets the render flags.
         PA232( ) ;
         // The mode is 1 for an Ajax call and 0 otherwise; START232 runs only when the mode is 0
         // and there is no error.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START232( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is not empty, so relative links then resolve
         // against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // The master page styles are added only when the page is not wrapped.
         if ( nGXWrapped != 1 )
         {
            MasterPageObj.master_styles();
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // When nGXWrapped is 0 the body starts fully transparent.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background has non-blank text, and
         // initialize_properties sets it empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to GetSelfLink, so a post keeps the country and user code in the
         // URL.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // These three hidden fields carry the event name, grid and row that EVT232 reads on the
         // next post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // GXKey is recovered from the GX_SESSION_ID cookie with the server key, in the same way
         // PA232 reads it.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// The filters as this render used them (GXH_), which the next post compares with the posted
      /// ones to restart paging, and the paging state of the grid.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "GXH_vSCH_GRUPOESTADOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35Sch_GrupoEstadoID), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vTGT_VKZ", StringUtil.RTrim( AV38Tgt_VKZ));
         GxWebStd.gx_hidden_field( context, "GXH_vSCH_VIN", StringUtil.RTrim( AV16Sch_Vin));
         GxWebStd.gx_hidden_field( context, "GXH_vTGT_FABFAB", StringUtil.RTrim( AV46tgt_fabfab));
         GxWebStd.gx_hidden_field( context, "GXH_vSCH_NUMERODESPACHO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36Sch_NumeroDespacho), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vTGT_HDL", StringUtil.RTrim( AV24Tgt_HDL));
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_64 is the number of rows this render sent; WB230 sets it when the grid
         // closes.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_64", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_64), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The filter hiddens are written before the security token and the state, and the form is
         // closed before the scripts are included.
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

      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         // The body is written only for a non-Ajax request without a web error, so an Ajax call
         // gets no HTML here.
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // WE232 refreshes the page and, for a wrapped page, closes the form.
            WE232( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT232( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Example: country "XX " and user "U01" give wlog_verifica.aspx with tbcountry=XX and
         // UsrCod=U01, each value right-trimmed and URL-encoded.
         return formatLink("wlog_verifica.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22tbcountry)),UrlEncode(StringUtil.RTrim(AV29UsrCod))}, new string[] {"tbcountry","UsrCod"}) ;
      }

      public override String GetPgmname( )
      {
         return "wLog_Verifica" ;
      }

      public override String GetPgmdesc( )
      {
         return "Verificación de Chasis" ;
      }

      /// <summary>
      /// Writes the page once (wbLoad): the filters, then the grid; the end of the page is written
      /// when the grid is closed (wbEnd).
      /// </summary>
      protected void WB230( )
      {
         // During an Ajax request output is disabled, so the HTML written below does not reach the
         // response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad keeps the header, filters and grid start from being written more than once,
         // because sendrow_642 calls this method for every row.
         if ( ! wbLoad )
         {
            // A wrapped page writes its own headers and opening form here.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Verificación de Chasis", "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlockTitle", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_Verifica.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // The message list shows GX_msglist items, such as the count that E12232 adds.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* The filters */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Agente", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_Verifica.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
            // The combo receives the agent as text; Str(123, 6, 0) trimmed gives "123".
            GxWebStd.gx_combobox_ctrl1( context, cmbavCodigoagente, cmbavCodigoagente_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV7CODIGOAGENTE), 6, 0)), 1, cmbavCodigoagente_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,12);\"", "", true, 1, "HLP_wLog_Verifica.htm");
            cmbavCodigoagente.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV7CODIGOAGENTE), 6, 0));
            AssignProp("", false, cmbavCodigoagente_Internalname, "Values", (string)(cmbavCodigoagente.ToJavascriptSource()), true);
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
            // Visibility comes from edtavTgt_hdl_Visible, which E11232 sets to 0 when an agent is
            // chosen; the field holds at most 6 characters.
            GxWebStd.gx_single_line_edit( context, edtavTgt_hdl_Internalname, StringUtil.RTrim( AV24Tgt_HDL), StringUtil.RTrim( context.localUtil.Format( AV24Tgt_HDL, "")), TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,14);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTgt_hdl_Jsonclick, 0, "Attribute", "", "", "", "", edtavTgt_hdl_Visible, 1, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_wLog_Verifica.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Estado", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_Verifica.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavSch_grupoestadoid, cmbavSch_grupoestadoid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV35Sch_GrupoEstadoID), 4, 0)), 1, cmbavSch_grupoestadoid_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,19);\"", "", true, 1, "HLP_wLog_Verifica.htm");
            cmbavSch_grupoestadoid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV35Sch_GrupoEstadoID), 4, 0));
            AssignProp("", false, cmbavSch_grupoestadoid_Internalname, "Values", (string)(cmbavSch_grupoestadoid.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Venta", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_Verifica.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
            // The sale type combo holds the three items set in init_web_controls.
            GxWebStd.gx_combobox_ctrl1( context, cmbavTgt_vkz, cmbavTgt_vkz_Internalname, StringUtil.RTrim( AV38Tgt_VKZ), 1, cmbavTgt_vkz_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,24);\"", "", true, 1, "HLP_wLog_Verifica.htm");
            cmbavTgt_vkz.CurrentValue = StringUtil.RTrim( AV38Tgt_VKZ);
            AssignProp("", false, cmbavTgt_vkz_Internalname, "Values", (string)(cmbavTgt_vkz.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Chasis", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_Verifica.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
            // The chassis filter accepts up to 17 characters.
            GxWebStd.gx_single_line_edit( context, edtavSch_vin_Internalname, StringUtil.RTrim( AV16Sch_Vin), StringUtil.RTrim( context.localUtil.Format( AV16Sch_Vin, "")), TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,30);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavSch_vin_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_wLog_Verifica.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Marca", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_Verifica.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, dynavTgt_fabfab, dynavTgt_fabfab_Internalname, StringUtil.RTrim( AV46tgt_fabfab), 1, dynavTgt_fabfab_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,35);\"", "", true, 1, "HLP_wLog_Verifica.htm");
            dynavTgt_fabfab.CurrentValue = StringUtil.RTrim( AV46tgt_fabfab);
            AssignProp("", false, dynavTgt_fabfab_Internalname, "Values", (string)(dynavTgt_fabfab.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "N° Despacho", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_Verifica.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
            // The dispatch number is checked as an integer on change and on blur and formatted
            // with the ZZZZZZZZZ9 picture, so leading zeros are blanked and 0 shows as "0".
            GxWebStd.gx_single_line_edit( context, edtavSch_numerodespacho_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36Sch_NumeroDespacho), 10, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV36Sch_NumeroDespacho), "ZZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavSch_numerodespacho_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "1", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_wLog_Verifica.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"6\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Buscar posts the EENTER. event, which EVT232 handles as ENTER.
            GxWebStd.gx_button_ctrl( context, bttButton4_Internalname, "", "Buscar", bttButton4_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_wLog_Verifica.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Chasis a verificar", "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_Verifica.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"5\">") ;
            ClassString = "Attribute";
            StyleString = "";
            // AV48ListaVin is the free text, one VIN per line or separated by commas, that E12232
            // splits.
            GxWebStd.gx_html_textarea( context, edtavListavin_Internalname, AV48ListaVin, "", "", 0, 1, 1, 0, 60, "chr", 3, "row", 0, StyleString, ClassString, "", "", "2097152", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_wLog_Verifica.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'',false,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Verificar estados posts E'VERIFICAR'., which EVT232 strips to 'VERIFICAR' and sends
            // to E12232.
            GxWebStd.gx_button_ctrl( context, bttButton5_Internalname, "", "Verificar estados", bttButton5_Jsonclick, 5, "Verificar estados", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'VERIFICAR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_wLog_Verifica.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* The error of the status service */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            sStyleString = "";
            // The error table is hidden with display:none only when tblTblerror_Visible is 0.
            if ( tblTblerror_Visible == 0 )
            {
               sStyleString = sStyleString + "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTblerror_Internalname, tblTblerror_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "Attribute";
            StyleString = "";
            // AV23Texto is the error text that pjsonestado returns in E12232.
            GxWebStd.gx_html_textarea( context, edtavTexto_Internalname, AV23Texto, "", "", 0, 1, 0, 0, 80, "chr", 3, "row", 0, StyleString, ClassString, "", "", "2097152", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_wLog_Verifica.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* The chassis */
            Grid1Container.SetWrapped(nGXWrapped);
            // The grid is started here, once; sendrow_642 adds its rows.
            StartGridControl64( ) ;
         }
         // When wbEnd equals 64, the grid's number, the grid is closed and the paging controls are
         // written; wbEnd is then reset to 0.
         if ( wbEnd == 64 )
         {
            wbEnd = 0;
            // Example: after three rows nGXsfl_64_idx is 4, so nRC_GXsfl_64 becomes 3.
            nRC_GXsfl_64 = (int)(nGXsfl_64_idx-1);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // An unwrapped grid sends its data and paging state as properties and hidden fields
               // instead of HTML rows.
               Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
               Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container, subGrid1_Internalname);
               // A full page load sends the grid's JavaScript source, while Ajax and SPA requests
               // send only the row values.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid1ContainerData"+"V", Grid1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid1ContainerData"+"V"+"\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
               }
            }
            /* Paging */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 98,'',false,'',0)\"";
            GxWebStd.gx_hidden_field( context, "GRID1PAGING", "");
            // Example: with GRID1_nFirstRecordOnPage at 0 the previous button is disabled. A click
            // stores PREV in GRID1PAGING and posts EGRID1PAGING.
            GxWebStd.gx_button_ctrl( context, "GRID1PAGING_PREV", "document.forms[0].GRID1PAGING.value='PREV';", "<", "", 5, "Anterior", "", "", "BtnPrevious", 1, ((GRID1_nFirstRecordOnPage>0) ? 1 : 0), "standard", "'"+""+"'"+",false,"+"'"+"EGRID1PAGING."+"'", TempTags, "", context.GetButtonType( ), "HLP_wLog_Verifica.htm");
            // Next is enabled only while GRID1_nEOF is 0.
            GxWebStd.gx_button_ctrl( context, "GRID1PAGING_NEXT", "document.forms[0].GRID1PAGING.value='NEXT';", ">", "", 5, "Siguiente", "", "", "BtnNext", 1, ((GRID1_nEOF==0) ? 1 : 0), "standard", "'"+""+"'"+",false,"+"'"+"EGRID1PAGING."+"'", TempTags, "", context.GetButtonType( ), "HLP_wLog_Verifica.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
         // Set after the first pass, so later calls from sendrow_642 skip the page top.
         wbLoad = true;
      }

      protected void START232( )
      {
         // Each request starts with wbLoad false and wbEnd 0, so WB230 writes the page top again.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // Meta tags are added only outside SPA requests, and the generator tag only when metadata
         // is exposed.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Verificación de Chasis", 0) ;
         }
         // EVT232 later checks the redirect location and the user return, so both are cleared
         // here.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP230( ) ;
      }

      protected void WS232( )
      {
         START232( ) ;
         EVT232( ) ;
      }

      protected void EVT232( )
      {
         // Events are read only from POST requests.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs when a redirect is pending, the user has returned or an error was
            // flagged.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and the rest is the event; for "EENTER."
                  // the type is E and, once the trailing dot is removed, the event is ENTER.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Events of type M are skipped.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR, ENTER and LSCR only mark the event handled, because
                           // dynload_actions has no body; the page is then redrawn by the refresh
                           // that rendering runs.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VERIFICAR'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E12232 */
                              E12232 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID1PAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              // The paging button stored FIRST, PREV, NEXT or LAST in GRID1PAGING;
                              // any other value moves no page.
                              sEvt = cgiGet( "GRID1PAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgrid1_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgrid1_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgrid1_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgrid1_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // A grid event ends in a four-digit row number: "VIMGVIN.CLICK.0003"
                           // gives row 0003 and leaves "VIMGVIN.CLICK.".
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "VIMGVIN.CLICK") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "VIMGTIPO.CLICK") == 0 ) )
                           {
                              // The row number is parsed and padded back to four digits, so
                              // SubsflControlProps_642 can name that row's controls.
                              nGXsfl_64_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
                              SubsflControlProps_642( ) ;
                              // The VIN of the clicked row is read from its SCH_VIN_ field, for
                              // example SCH_VIN_0003, before E13232 or E14232 uses it.
                              A588Sch_Vin = cgiGet( edtSch_Vin_Internalname);
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "VIMGVIN.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E13232 */
                                    E13232 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "VIMGTIPO.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E14232 */
                                    E14232 ();
                                 }
                              }
                           }
                        }
                     }
                     // Any event whose type is not M counts as handled, even when no branch
                     // matched.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      protected void WE232( )
      {
         // Nothing is refreshed when a redirect is already set, and the form is not closed when
         // Refresh sets one.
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

      protected void PA232( )
      {
         // nDonePA makes this block run once per page instance.
         if ( nDonePA == 0 )
         {
            // A missing session cookie is first created from an encrypted key, so GXKey is then
            // always read back from the cookie.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            if ( ! context.isAjaxRequest( ) )
            {
               // Outside Ajax, focus starts on the agent combo.
               GX_FocusControl = cmbavCodigoagente_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>The brands of the country for the brand filter, after an empty item (all brands).</summary>
      protected void GXVvTGT_FABFAB_html232( string AV22tbcountry )
      {
         string gxdynajaxvalue;
         // Fills the shared code and description lists, then copies them into the brand filter
         // combo.
         GXDLVvTGT_FABFAB_data232( AV22tbcountry) ;
         gxdynajaxindex = 1;
         // The combo is cleared except during an Ajax refresh of dynamic controls, when the items
         // are added without clearing.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynavTgt_fabfab.removeAllItems();
         }
         // The string collections are 1-based, so items run from 1 to Count.
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = gxdynajaxctrlcodr.Item(gxdynajaxindex);
            dynavTgt_fabfab.addItem(gxdynajaxvalue, gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         // The selected brand is replaced by a value the combo actually holds.
         if ( dynavTgt_fabfab.ItemCount > 0 )
         {
            AV46tgt_fabfab = dynavTgt_fabfab.getValidValue(AV46tgt_fabfab);
            AssignAttri("", false, "AV46tgt_fabfab", AV46tgt_fabfab);
         }
      }

      protected void GXDLVvTGT_FABFAB_data232( string AV22tbcountry )
      {
         // Both lists are cleared first because the grid's brand combo uses the same collections.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("(Todas)");
         /* Using cursor H00232 */
         pr_default.execute(0, new Object[] {AV22tbcountry});
         while ( (pr_default.getStatus(0) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( H00232_A140tbFabrikat[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H00232_A184tbFabrikatName[0]));
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>The brands of the country for the brand column of the grid.</summary>
      protected void GXATGT_FABFAB_html232( string AV22tbcountry )
      {
         string gxdynajaxvalue;
         GXDLATGT_FABFAB_data232( AV22tbcountry) ;
         gxdynajaxindex = 1;
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynTgt_FabFab.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = gxdynajaxctrlcodr.Item(gxdynajaxindex);
            dynTgt_FabFab.addItem(gxdynajaxvalue, gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      protected void GXDLATGT_FABFAB_data232( string AV22tbcountry )
      {
         // Unlike the filter list, this list has no empty first item.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor H00233 */
         pr_default.execute(1, new Object[] {AV22tbcountry});
         while ( (pr_default.getStatus(1) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( H00233_A140tbFabrikat[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H00233_A184tbFabrikatName[0]));
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void fix_multi_value_controls( )
      {
         // Once a combo has items, its value is replaced by a valid one. Agent 123 is checked as
         // the text "123" and turned back into a number with NumberUtil.Val.
         if ( cmbavCodigoagente.ItemCount > 0 )
         {
            AV7CODIGOAGENTE = (int)(NumberUtil.Val( cmbavCodigoagente.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV7CODIGOAGENTE), 6, 0))), "."));
            AssignAttri("", false, "AV7CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(AV7CODIGOAGENTE), 6, 0));
         }
         if ( cmbavSch_grupoestadoid.ItemCount > 0 )
         {
            AV35Sch_GrupoEstadoID = (short)(NumberUtil.Val( cmbavSch_grupoestadoid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV35Sch_GrupoEstadoID), 4, 0))), "."));
            AssignAttri("", false, "AV35Sch_GrupoEstadoID", StringUtil.LTrimStr( (decimal)(AV35Sch_GrupoEstadoID), 4, 0));
         }
         if ( cmbavTgt_vkz.ItemCount > 0 )
         {
            AV38Tgt_VKZ = cmbavTgt_vkz.getValidValue(AV38Tgt_VKZ);
            AssignAttri("", false, "AV38Tgt_VKZ", AV38Tgt_VKZ);
         }
         if ( dynavTgt_fabfab.ItemCount > 0 )
         {
            AV46tgt_fabfab = dynavTgt_fabfab.getValidValue(AV46tgt_fabfab);
            AssignAttri("", false, "AV46tgt_fabfab", AV46tgt_fabfab);
         }
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF232( ) ;
         // The footer key is sent again only in full Ajax mode.
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Refresh: an agent chosen gives the dealer code (Tgt_HDL) the list is filtered by; with
      /// agent 0 the code is typed. The filters go to the session, where the Start takes them from;
      /// the row number starts again.
      /// </summary>
      protected void E11232( )
      {
         /* Refresh Routine */
         returnInSub = false;
         // Example: agent 123 sets AV24Tgt_HDL to "123" and hides the typed code field; agent 0
         // shows the field and keeps whatever was typed.
         if ( ! (0==AV7CODIGOAGENTE) )
         {
            AV24Tgt_HDL = StringUtil.Trim( StringUtil.Str( (decimal)(AV7CODIGOAGENTE), 6, 0));
            AssignAttri("", false, "AV24Tgt_HDL", AV24Tgt_HDL);
            edtavTgt_hdl_Visible = 0;
            AssignProp("", false, edtavTgt_hdl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTgt_hdl_Visible), 5, 0), true);
         }
         else
         {
            edtavTgt_hdl_Visible = 1;
            AssignProp("", false, edtavTgt_hdl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTgt_hdl_Visible), 5, 0), true);
         }
         // The keys are #CHASIS, #AGENTE, #ESTADO, #MARCA, #VENTA and #DESPACHO; numbers are
         // stored as trimmed text, so dispatch 0 is stored as "0".
         AV31WebSession.Set("#CHASIS", AV16Sch_Vin);
         AV31WebSession.Set("#AGENTE", StringUtil.Trim( StringUtil.Str( (decimal)(AV7CODIGOAGENTE), 6, 0)));
         AV31WebSession.Set("#ESTADO", StringUtil.Trim( StringUtil.Str( (decimal)(AV35Sch_GrupoEstadoID), 4, 0)));
         AV31WebSession.Set("#MARCA", AV46tgt_fabfab);
         AV31WebSession.Set("#VENTA", AV38Tgt_VKZ);
         AV31WebSession.Set("#DESPACHO", StringUtil.Trim( StringUtil.Str( (decimal)(AV36Sch_NumeroDespacho), 10, 0)));
         // Reset before the grid loads, so E17232 numbers the rows from 1.
         AV9Fila = 0;
      }

      /// <summary>
      /// 'Verificar': the states of the chassis given (one a line) are asked to the SCH service
      /// (pjsonestado) and kept in the vehicle log (plog_pasovin); an error of the service is shown.
      /// </summary>
      protected void E12232( )
      {
         /* 'Verificar' Routine */
         returnInSub = false;
         // Clearing first keeps VINs from an earlier click out of this list.
         AV6Chasis.Clear();
         // Example: "A1,B2\r\nC3" loses the carriage return, its commas become line feeds and one
         // line feed is appended, giving "A1\nB2\nC3\n".
         AV51ListaVin = StringUtil.StringReplace( StringUtil.StringReplace( AV48ListaVin, StringUtil.Chr( 13), ""), ",", StringUtil.Chr( 10)) + StringUtil.Chr( 10);
         // The appended line feed means every pass finds one, so every pass shortens the text and
         // the loop ends; the example yields A1, B2 and C3.
         while ( StringUtil.Len( AV51ListaVin) > 0 )
         {
            AV52Pos = StringUtil.StringSearch( AV51ListaVin, StringUtil.Chr( 10), 1);
            AV53Vin = StringUtil.Trim( StringUtil.Substring( AV51ListaVin, 1, AV52Pos-1));
            // Blank and space-only lines are skipped; an empty text area gives an empty list,
            // which is still passed to pjsonestado.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53Vin)) )
            {
               AV6Chasis.Add(AV53Vin, 0);
            }
            // The text is cut after the line feed just found, ready for the next pass.
            AV51ListaVin = StringUtil.Substring( AV51ListaVin, AV52Pos+1, StringUtil.Len( AV51ListaVin));
         }
         // pjsonestado receives the country and the list and returns the answered items and an
         // error text through out arguments.
         new pjsonestado(context ).execute(  AV22tbcountry,  AV6Chasis, out  AV47jsonvins, out  AV23Texto) ;
         AssignAttri("", false, "AV23Texto", AV23Texto);
         // A non-empty error shows the error table and skips plog_pasovin; without an error the
         // answers are applied and their count is reported.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23Texto)) )
         {
            tblTblerror_Visible = 1;
            AssignProp("", false, tblTblerror_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblerror_Visible), 5, 0), true);
         }
         else
         {
            // The country and the items go to plog_pasovin by reference.
            new plog_pasovin(context ).execute( ref  AV22tbcountry, ref  AV47jsonvins) ;
            // Example: 5 answered items give "Estados verificados: 5".
            GX_msglist.addItem("Estados verificados: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV47jsonvins.Count), 4, 0)));
         }
      }

      /// <summary>Grid1 load: the number of the row and its images.</summary>
      private void E17232( )
      {
         /* Grid1_Load Routine */
         returnInSub = false;
         // AV9Fila counts the rows loaded since E11232 reset it.
         AV9Fila = (short)(AV9Fila+1);
         // Each image path comes from the current theme; sendrow_642 uses the _GXI copy when the
         // path is empty.
         AV43ImgVIN = context.GetImagePath( "vin", "", context.GetTheme( ));
         AV58Imgvin_GXI = AV43ImgVIN;
         AV45ImgSch = context.GetImagePath( "sch", "", context.GetTheme( ));
         AV60Imgsch_GXI = AV45ImgSch;
         AV44ImgTipo = context.GetImagePath( "tipo", "", context.GetTheme( ));
         AV59Imgtipo_GXI = AV44ImgTipo;
         // sendrow_642 adds the row only while it fits on the page, but GRID1_nCurrentRecord
         // counts every loaded record.
         sendrow_642( ) ;
         GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
      }

      /// <summary>The image of a row opens the chassis (wlog_chasis), which comes back here (Op 6).</summary>
      protected void E13232( )
      {
         /* Imgvin_Click Routine */
         returnInSub = false;
         // Example: country XX and VIN V1 open wlog_chasis.aspx with tbcountry=XX, sch_Vin=V1 and
         // Op=6.
         CallWebObject(formatLink("wlog_chasis.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22tbcountry)),UrlEncode(StringUtil.RTrim(A588Sch_Vin)),UrlEncode(StringUtil.RTrim("6"))}, new string[] {"tbcountry","sch_Vin","Op"}) );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>The type image of a row changes the sale type of the chassis (pcambiatipo).</summary>
      protected void E14232( )
      {
         /* Imgtipo_Click Routine */
         returnInSub = false;
         // A588Sch_Vin holds the clicked row's VIN, which EVT232 read before this handler runs.
         new pcambiatipo(context ).execute( ref  AV22tbcountry, ref  A588Sch_Vin, ref  AV29UsrCod) ;
      }

      /// <summary>
      /// The rights of the user: the sign-in page for a visitor without a user; "S" in AV42puede
      /// when the user's access type has the object LOG_TIPO switched on.
      /// </summary>
      protected void S112( )
      {
         /* 'PERMISOS' Routine */
         returnInSub = false;
         // A visitor without a user code gets the sign-in page queued, but the method still goes
         // on to compute AV42puede.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20SdtParametros.gxTpr_Usrcod)) )
         {
            CallWebObject(formatLink("logistica.aspx") );
            context.wjLocDisableFrm = 1;
         }
         // N is the default and stays when the query returns no row.
         AV42puede = "N";
         /* Using cursor H00238 */
         pr_default.execute(6, new Object[] {AV22tbcountry, AV29UsrCod, AV41TipoAccCod, AV40TipoAccObjCod});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A199TipoAccObjUsuEst = H00238_A199TipoAccObjUsuEst[0];
            n199TipoAccObjUsuEst = H00238_n199TipoAccObjUsuEst[0];
            A193TipoAccCod = H00238_A193TipoAccCod[0];
            A198TipoAccObjCod = H00238_A198TipoAccObjCod[0];
            A187UsrCod = H00238_A187UsrCod[0];
            A179tbCountry = H00238_A179tbCountry[0];
            AV42puede = "S";
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
      }

      protected void define_styles( )
      {
         // The stylesheet is named after the current theme.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("wlog_verifica.js", "?2025122217233283", false, true);
         /* End function include_jscripts */
      }

      /// <summary>
      /// Appends the four-digit row suffix to every grid control name; for row 3 the VIN field
      /// becomes SCH_VIN_0003.
      /// </summary>
      protected void SubsflControlProps_642( )
      {
         edtavFila_Internalname = "vFILA_"+sGXsfl_64_idx;
         edtavImgvin_Internalname = "vIMGVIN_"+sGXsfl_64_idx;
         edtavImgsch_Internalname = "vIMGSCH_"+sGXsfl_64_idx;
         edtTgt_HDL_Internalname = "TGT_HDL_"+sGXsfl_64_idx;
         edtTgt_FZGKOMM_Internalname = "TGT_FZGKOMM_"+sGXsfl_64_idx;
         edtSch_Vin_Internalname = "SCH_VIN_"+sGXsfl_64_idx;
         edtTgt_Modell_Internalname = "TGT_MODELL_"+sGXsfl_64_idx;
         edtTgt_Modbez_Internalname = "TGT_MODBEZ_"+sGXsfl_64_idx;
         dynTgt_FabFab_Internalname = "TGT_FABFAB_"+sGXsfl_64_idx;
         edtTgt_Motn_Internalname = "TGT_MOTN_"+sGXsfl_64_idx;
         edtTgt_Color_Internalname = "TGT_COLOR_"+sGXsfl_64_idx;
         edtavImgtipo_Internalname = "vIMGTIPO_"+sGXsfl_64_idx;
         edtTgt_VKZ_Internalname = "TGT_VKZ_"+sGXsfl_64_idx;
         edtSch_GrupoEstadoNombre_Internalname = "SCH_GRUPOESTADONOMBRE_"+sGXsfl_64_idx;
      }

      /// <summary>Sends the current chassis as a row of the grid (at most a page of rows).</summary>
      protected void sendrow_642( )
      {
         SubsflControlProps_642( ) ;
         // WB230 runs for every row, but after the first call wbLoad skips the page top.
         WB230( ) ;
         // Rows beyond the page size are not added.
         if ( ( nGXsfl_64_idx <= subGrid1_fnc_Recordsperpage( ) ) )
         {
            Grid1Row = GXWebRow.GetNew(context,Grid1Container);
            // With style 0 no background colour is set, and only the Odd class is used.
            if ( subGrid1_Backcolorstyle == 0 )
            {
               /* None style subfile background logic. */
               subGrid1_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               /* Report style subfile background logic. */
               subGrid1_Backstyle = 1;
               // With report style, row 2 gets 0xFFFFFF and the WorkWithEven class, and row 3 gets
               // 0xF0F0F0 and WorkWithOdd.
               if ( ((int)((nGXsfl_64_idx) % (2))) == 0 )
               {
                  subGrid1_Backcolor = (int)(0xFFFFFF);
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Even";
                  }
               }
               else
               {
                  subGrid1_Backcolor = (int)(0xF0F0F0);
                  if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
                  {
                     subGrid1_Linesclass = subGrid1_Class+"Odd";
                  }
               }
            }
            // A wrapped grid writes the row's tr tag itself, and gxrow carries the padded row
            // number.
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGrid1_Linesclass+"\" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_64_idx+"\">") ;
            }
            ROClassString = "Attribute";
            // The first column shows AV9Fila, the row number from E17232, formatted with ZZZ9.
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavFila_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9Fila), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV9Fila), "ZZZ9")),(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavFila_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavFila_Enabled,(short)0,(string)"text",(string)"1",(short)4,(string)"chr",(short)1,(string)"row",(short)4,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
            /* Active Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            // After E17232 both image fields hold the same path, so this flag is true whether the
            // path is empty or not.
            AV43ImgVIN_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV43ImgVIN))&&String.IsNullOrEmpty(StringUtil.RTrim( AV58Imgvin_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV43ImgVIN)));
            // An empty path falls back to the _GXI value; otherwise the path is turned into a
            // relative URL.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV43ImgVIN)) ? AV58Imgvin_GXI : context.PathToRelativeUrl( AV43ImgVIN));
            // The click event name carries the row suffix, for example EVIMGVIN.CLICK.0003, which
            // EVT232 parses.
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavImgvin_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)-1,(short)1,(string)"",(string)"Ver chasis",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,(string)edtavImgvin_Jsonclick,"'"+""+"'"+",false,"+"'"+"EVIMGVIN.CLICK."+sGXsfl_64_idx+"'",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"",(string)""+"",(string)"",(string)"",(short)1,(bool)AV43ImgVIN_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            /* Active Bitmap Variable */
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV45ImgSch)) ? AV60Imgsch_GXI : context.PathToRelativeUrl( AV45ImgSch));
            // This image has no click event.
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavImgsch_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)-1,(short)1,(string)"",(string)"",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)0,(string)edtavImgsch_Jsonclick,"'"+""+"'"+",false,"+"''",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"",(string)""+"",(string)"",(string)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTgt_HDL_Internalname,StringUtil.RTrim( A622Tgt_HDL),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtTgt_HDL_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)6,(string)"chr",(short)1,(string)"row",(short)6,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTgt_FZGKOMM_Internalname,StringUtil.RTrim( A623Tgt_FZGKOMM),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtTgt_FZGKOMM_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)8,(string)"chr",(short)1,(string)"row",(short)8,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_Vin_Internalname,StringUtil.RTrim( A588Sch_Vin),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtSch_Vin_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)17,(string)"chr",(short)1,(string)"row",(short)17,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTgt_Modell_Internalname,StringUtil.RTrim( A589Tgt_Modell),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtTgt_Modell_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)8,(string)"chr",(short)1,(string)"row",(short)8,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTgt_Modbez_Internalname,StringUtil.RTrim( A592Tgt_Modbez),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtTgt_Modbez_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)30,(string)"chr",(short)1,(string)"row",(short)40,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            // In an Ajax call the brand combo is filled on demand while it has no items.
            if ( ( dynTgt_FabFab.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXATGT_FABFAB_html232( AV22tbcountry) ;
            }
            dynTgt_FabFab.Name = dynTgt_FabFab_Internalname;
            dynTgt_FabFab.WebTags = "";
            // The combo shows the row's brand code against the country's brand list.
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)dynTgt_FabFab,(string)dynTgt_FabFab_Internalname,StringUtil.RTrim( A590Tgt_FabFab),(short)1,(string)dynTgt_FabFab_Jsonclick,(short)0,(string)"'"+""+"'"+",false,"+"''",(string)"char",(string)"",(short)-1,(short)0,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true,(short)1});
            dynTgt_FabFab.CurrentValue = StringUtil.RTrim( A590Tgt_FabFab);
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTgt_Motn_Internalname,StringUtil.RTrim( A591Tgt_Motn),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtTgt_Motn_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)10,(string)"chr",(short)1,(string)"row",(short)20,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTgt_Color_Internalname,StringUtil.RTrim( A594Tgt_Color),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtTgt_Color_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)60,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            /* Active Bitmap Variable */
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV44ImgTipo)) ? AV59Imgtipo_GXI : context.PathToRelativeUrl( AV44ImgTipo));
            // Visibility comes from edtavImgtipo_Visible, which initialize_properties sets to -1;
            // a click posts EVIMGTIPO.CLICK with the row suffix, which leads to E14232.
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavImgtipo_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)edtavImgtipo_Visible,(short)1,(string)"",(string)"Cambia tipo",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,(string)edtavImgtipo_Jsonclick,"'"+""+"'"+",false,"+"'"+"EVIMGTIPO.CLICK."+sGXsfl_64_idx+"'",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"",(string)""+"",(string)"",(string)"",(short)1,(bool)false,(bool)false,context.GetImageSrcSet( sImgUrl)});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTgt_VKZ_Internalname,StringUtil.RTrim( A705Tgt_VKZ),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtTgt_VKZ_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)1,(string)"chr",(short)1,(string)"row",(short)1,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_GrupoEstadoNombre_Internalname,StringUtil.RTrim( A640Sch_GrupoEstadoNombre),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtSch_GrupoEstadoNombre_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)50,(short)0,(short)0,(short)64,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               Grid1Container.CloseTag("row");
            }
            send_integrity_lvl_hashes232( ) ;
            Grid1Container.AddRow(Grid1Row);
            // Example: with 10 rows a page, row 10 on the last page wraps the index to 1;
            // otherwise the index goes to 11, which the page-size check then stops.
            nGXsfl_64_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_64_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_64_idx+1);
            sGXsfl_64_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_64_idx), 4, 0), 4, "0");
            SubsflControlProps_642( ) ;
         }
         /* End function sendrow_642 */
      }

      /// <summary>
      /// Names the combos and fills the fixed sale type list; the agent and state combos get no
      /// items here.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavCodigoagente.Name = "vCODIGOAGENTE";
         cmbavCodigoagente.WebTags = "";
         cmbavSch_grupoestadoid.Name = "vSCH_GRUPOESTADOID";
         cmbavSch_grupoestadoid.WebTags = "";
         cmbavTgt_vkz.Name = "vTGT_VKZ";
         cmbavTgt_vkz.WebTags = "";
         cmbavTgt_vkz.addItem("", "(Todos)", 0);
         cmbavTgt_vkz.addItem("V", "V", 0);
         cmbavTgt_vkz.addItem("R", "R", 0);
         if ( cmbavTgt_vkz.ItemCount > 0 )
         {
            AV38Tgt_VKZ = cmbavTgt_vkz.getValidValue(AV38Tgt_VKZ);
            AssignAttri("", false, "AV38Tgt_VKZ", AV38Tgt_VKZ);
         }
         dynavTgt_fabfab.Name = "vTGT_FABFAB";
         dynavTgt_fabfab.WebTags = "";
         // The grid's brand combo is named with the current row suffix.
         GXCCtl = "TGT_FABFAB_" + sGXsfl_64_idx;
         dynTgt_FabFab.Name = GXCCtl;
         dynTgt_FabFab.WebTags = "";
      }

      protected void StartGridControl64( )
      {
         // A wrapped grid writes its table start directly; otherwise the grid object is rebuilt
         // and described by properties.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Grid1ContainerDivS\" data-gxgridid=\"64\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            Grid1Container.AddObjectProperty("GridName", "Grid1");
         }
         else
         {
            // An Ajax call gets a new grid object, while a full load clears the existing one.
            if ( isAjaxCallMode( ) )
            {
               Grid1Container = new GXWebGrid( context);
            }
            else
            {
               Grid1Container.Clear();
            }
            Grid1Container.SetWrapped(nGXWrapped);
            Grid1Container.AddObjectProperty("GridName", "Grid1");
            Grid1Container.AddObjectProperty("Header", subGrid1_Header);
            Grid1Container.AddObjectProperty("Class", "WorkWith");
            Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Titlebackcolor), 9, 0, ".", "")));
            Grid1Container.AddObjectProperty("CmpContext", "");
            Grid1Container.AddObjectProperty("InMasterPage", "false");
            Grid1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectedindex), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
         }
      }

      protected void init_default_properties( )
      {
         // These internal names are the HTML ids; SubsflControlProps_642 later adds a row suffix
         // to the grid column names.
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbavCodigoagente_Internalname = "vCODIGOAGENTE";
         edtavTgt_hdl_Internalname = "vTGT_HDL";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbavSch_grupoestadoid_Internalname = "vSCH_GRUPOESTADOID";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         cmbavTgt_vkz_Internalname = "vTGT_VKZ";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavSch_vin_Internalname = "vSCH_VIN";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         dynavTgt_fabfab_Internalname = "vTGT_FABFAB";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavSch_numerodespacho_Internalname = "vSCH_NUMERODESPACHO";
         bttButton4_Internalname = "BUTTON4";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavListavin_Internalname = "vLISTAVIN";
         bttButton5_Internalname = "BUTTON5";
         tblTable2_Internalname = "TABLE2";
         edtavTexto_Internalname = "vTEXTO";
         tblTblerror_Internalname = "TBLERROR";
         edtavFila_Internalname = "vFILA";
         edtavImgvin_Internalname = "vIMGVIN";
         edtavImgsch_Internalname = "vIMGSCH";
         edtTgt_HDL_Internalname = "TGT_HDL";
         edtTgt_FZGKOMM_Internalname = "TGT_FZGKOMM";
         edtSch_Vin_Internalname = "SCH_VIN";
         edtTgt_Modell_Internalname = "TGT_MODELL";
         edtTgt_Modbez_Internalname = "TGT_MODBEZ";
         dynTgt_FabFab_Internalname = "TGT_FABFAB";
         edtTgt_Motn_Internalname = "TGT_MOTN";
         edtTgt_Color_Internalname = "TGT_COLOR";
         edtavImgtipo_Internalname = "vIMGTIPO";
         edtTgt_VKZ_Internalname = "TGT_VKZ";
         edtSch_GrupoEstadoNombre_Internalname = "SCH_GRUPOESTADONOMBRE";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// INITWEB calls this first, so the theme, names and display defaults are reset before the
      /// parameters are read.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("TORVOLIN");
         init_default_properties( ) ;
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         subGrid1_Header = "";
         subGrid1_Class = "WorkWith";
         // Style 3 is the report style that sendrow_642 uses to alternate row colours.
         subGrid1_Backcolorstyle = 3;
         subGrid1_Titlebackcolor = (int)(0xE2E2E2);
         edtavFila_Enabled = 1;
         edtavFila_Jsonclick = "";
         edtavImgvin_Jsonclick = "";
         edtavImgsch_Jsonclick = "";
         edtTgt_HDL_Jsonclick = "";
         edtTgt_FZGKOMM_Jsonclick = "";
         edtSch_Vin_Jsonclick = "";
         edtTgt_Modell_Jsonclick = "";
         edtTgt_Modbez_Jsonclick = "";
         dynTgt_FabFab_Jsonclick = "";
         edtTgt_Motn_Jsonclick = "";
         edtTgt_Color_Jsonclick = "";
         edtavImgtipo_Jsonclick = "";
         edtavImgtipo_Visible = -1;
         edtTgt_VKZ_Jsonclick = "";
         edtSch_GrupoEstadoNombre_Jsonclick = "";
         cmbavCodigoagente_Jsonclick = "";
         edtavTgt_hdl_Jsonclick = "";
         // The typed dealer code field starts visible, and E11232 may hide it.
         edtavTgt_hdl_Visible = 1;
         cmbavSch_grupoestadoid_Jsonclick = "";
         cmbavTgt_vkz_Jsonclick = "";
         edtavSch_vin_Jsonclick = "";
         dynavTgt_fabfab_Jsonclick = "";
         edtavSch_numerodespacho_Jsonclick = "";
         tblTblerror_Visible = 1;
         Loader1_Loader = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Verificación de Chasis";
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Flushes the output buffer first, then closes the connections only for a standalone page.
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

      private short A559GDAgente ;
      private short A638Sch_GrupoEstadoFlag ;
      private short A639Sch_GrupoEstadoID ;
      private short A724Sch_GrupoEstadoOrden ;
      private short AV35Sch_GrupoEstadoID ;
      private short AV39usrperfil ;
      /// <summary>
      /// Row number shown in the grid; E11232 resets it and E17232 increments it.
      /// </summary>
      private short AV9Fila ;
      /// <summary>
      /// 0 while more records follow, which enables the next button.
      /// </summary>
      private short GRID1_nEOF ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short gxcookieaux ;
      private short initialized ;
      /// <summary>
      /// 1 once PA232 has run.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// 1 makes this page write its own headers, opening and closing form and grid row HTML; 0
      /// leaves them out.
      /// </summary>
      private short nGXWrapped ;
      private short nGotPars ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Collapsed ;
      /// <summary>
      /// WB230 closes the grid when this equals 64, then resets it to 0.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int A134CODIGOAGENTE ;
      /// <summary>
      /// Position of the next line feed during the split in E12232.
      /// </summary>
      private int AV52Pos ;
      private int AV7CODIGOAGENTE ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int edtavFila_Enabled ;
      private int edtavImgtipo_Visible ;
      private int edtavTgt_hdl_Visible ;
      private int gxdynajaxindex ;
      /// <summary>
      /// Current grid row, 1-based; sGXsfl_64_idx is its padded text form.
      /// </summary>
      private int nGXsfl_64_idx ;
      private int nRC_GXsfl_64 ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Hoveringcolor ;
      private int subGrid1_Islastpage ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Titlebackcolor ;
      /// <summary>
      /// 0 hides the error table with display:none.
      /// </summary>
      private int tblTblerror_Visible ;
      private long A641Sch_NumeroDespacho ;
      private long AV36Sch_NumeroDespacho ;
      private long GRID1_nCurrentRecord ;
      /// <summary>
      /// Index of the first record on the current page; 0 disables the previous button.
      /// </summary>
      private long GRID1_nFirstRecordOnPage ;
      private long GRID1_nRecordCount ;
      private string A135RZAGENTE ;
      private string A179tbCountry ;
      private string A187UsrCod ;
      private string A193TipoAccCod ;
      private string A198TipoAccObjCod ;
      private string A199TipoAccObjUsuEst ;
      private string A588Sch_Vin ;
      private string A589Tgt_Modell ;
      private string A590Tgt_FabFab ;
      private string A591Tgt_Motn ;
      private string A592Tgt_Modbez ;
      private string A594Tgt_Color ;
      private string A605Sch_EstadoActual ;
      private string A622Tgt_HDL ;
      private string A623Tgt_FZGKOMM ;
      private string A637Sch_EstadoID ;
      private string A640Sch_GrupoEstadoNombre ;
      private string A705Tgt_VKZ ;
      private string AV16Sch_Vin ;
      private string AV22tbcountry ;
      /// <summary>
      /// Error text from pjsonestado, shown in the error table.
      /// </summary>
      private string AV23Texto ;
      private string AV24Tgt_HDL ;
      private string AV29UsrCod ;
      private string AV38Tgt_VKZ ;
      private string AV40TipoAccObjCod ;
      private string AV41TipoAccCod ;
      private string AV42puede ;
      private string AV43ImgVIN ;
      private string AV44ImgTipo ;
      private string AV45ImgSch ;
      private string AV46tgt_fabfab ;
      /// <summary>
      /// The text typed in "Chasis a verificar"; E12232 works on a copy in AV51ListaVin, so this
      /// field stays as typed.
      /// </summary>
      private string AV48ListaVin ;
      private string AV49Sch_EstadoID ;
      private string AV50fgnr ;
      private string AV51ListaVin ;
      private string AV53Vin ;
      private string AV58Imgvin_GXI ;
      private string AV59Imgtipo_GXI ;
      private string AV60Imgsch_GXI ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string Gx_msg ;
      private string Loader1_Loader ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttButton1_Jsonclick ;
      private string bttButton2_Jsonclick ;
      private string bttButton3_Jsonclick ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string bttButton5_Internalname ;
      private string bttButton5_Jsonclick ;
      private string cmbavCodigoagente_Internalname ;
      private string cmbavCodigoagente_Jsonclick ;
      private string cmbavSch_grupoestadoid_Internalname ;
      private string cmbavSch_grupoestadoid_Jsonclick ;
      private string cmbavTgt_vkz_Internalname ;
      private string cmbavTgt_vkz_Jsonclick ;
      private string dynTgt_FabFab_Internalname ;
      private string dynTgt_FabFab_Jsonclick ;
      private string dynavTgt_fabfab_Internalname ;
      private string dynavTgt_fabfab_Jsonclick ;
      private string edtSch_GrupoEstadoNombre_Internalname ;
      private string edtSch_GrupoEstadoNombre_Jsonclick ;
      private string edtSch_Vin_Internalname ;
      private string edtSch_Vin_Jsonclick ;
      private string edtTgt_Color_Internalname ;
      private string edtTgt_Color_Jsonclick ;
      private string edtTgt_FZGKOMM_Internalname ;
      private string edtTgt_FZGKOMM_Jsonclick ;
      private string edtTgt_HDL_Internalname ;
      private string edtTgt_HDL_Jsonclick ;
      private string edtTgt_Modbez_Internalname ;
      private string edtTgt_Modbez_Jsonclick ;
      private string edtTgt_Modell_Internalname ;
      private string edtTgt_Modell_Jsonclick ;
      private string edtTgt_Motn_Internalname ;
      private string edtTgt_Motn_Jsonclick ;
      private string edtTgt_VKZ_Internalname ;
      private string edtTgt_VKZ_Jsonclick ;
      private string edtavFila_Internalname ;
      private string edtavFila_Jsonclick ;
      private string edtavImgsch_Internalname ;
      private string edtavImgsch_Jsonclick ;
      private string edtavImgtipo_Internalname ;
      private string edtavImgtipo_Jsonclick ;
      private string edtavImgvin_Internalname ;
      private string edtavImgvin_Jsonclick ;
      private string edtavListavin_Internalname ;
      private string edtavSch_numerodespacho_Internalname ;
      private string edtavSch_numerodespacho_Jsonclick ;
      private string edtavSch_vin_Internalname ;
      private string edtavSch_vin_Jsonclick ;
      private string edtavTexto_Internalname ;
      private string edtavTgt_hdl_Internalname ;
      private string edtavTgt_hdl_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string gxwrpcisep ;
      private string hsh ;
      private string lV16Sch_Vin ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_64_idx ;
      private string sImgUrl ;
      private string sPrefix ;
      private string sStyleString ;
      private string scmdbuf ;
      private string subGrid1_Class ;
      private string subGrid1_Header ;
      private string subGrid1_Internalname ;
      private string subGrid1_Linesclass ;
      private string tblTable1_Internalname ;
      private string tblTable2_Internalname ;
      private string tblTblerror_Internalname ;
      private string wcpOAV22tbcountry ;
      private string wcpOAV29UsrCod ;
      private DateTime AV37FECHA ;
      private DateTime Gx_date ;
      private bool AV43ImgVIN_IsBlob ;
      private bool Rfr0gs ;
      private bool bGXsfl_64_Refreshing ;
      private bool entryPointCalled ;
      private bool gxdyncontrolsrefreshing ;
      private bool n135RZAGENTE ;
      private bool n199TipoAccObjUsuEst ;
      private bool n559GDAgente ;
      private bool n589Tgt_Modell ;
      private bool n590Tgt_FabFab ;
      private bool n591Tgt_Motn ;
      private bool n592Tgt_Modbez ;
      private bool n594Tgt_Color ;
      private bool n605Sch_EstadoActual ;
      private bool n622Tgt_HDL ;
      private bool n623Tgt_FZGKOMM ;
      private bool n638Sch_GrupoEstadoFlag ;
      private bool n639Sch_GrupoEstadoID ;
      private bool n640Sch_GrupoEstadoNombre ;
      private bool n641Sch_NumeroDespacho ;
      private bool n705Tgt_VKZ ;
      private bool n724Sch_GrupoEstadoOrden ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      /// <summary>
      /// Whether WB230 has already written the page top in this request.
      /// </summary>
      private bool wbLoad ;
      /// <summary>
      /// The answered states; pjsonestado's out argument replaces the collection.
      /// </summary>
      private GXBaseCollection<SdtJsonVins_JsonVinsItem> AV47jsonvins ;
      private GXCombobox cmbavCodigoagente ;
      private GXCombobox cmbavSch_grupoestadoid ;
      private GXCombobox cmbavTgt_vkz ;
      private GXCombobox dynTgt_FabFab ;
      private GXCombobox dynavTgt_fabfab ;
      private GXProperties forbiddenHiddens ;
      private GXUserControl ucLoader1 ;
      private GXUserControl ucScamessage1 ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      /// <summary>
      /// The VINs parsed from AV48ListaVin for the service.
      /// </summary>
      private GxSimpleCollection<string> AV6Chasis ;
      /// <summary>
      /// Brand codes for the brand combos, paired by index with gxdynajaxctrldescr; both lists are
      /// refilled for each combo.
      /// </summary>
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      /// <summary>
      /// The session that E11232 writes the filter values into.
      /// </summary>
      private IGxSession AV31WebSession ;
      private SdtJsonVins_JsonVinsItem AV12Item ;
      private SdtSdtParametros AV20SdtParametros ;
      private bool[] H00232_n184tbFabrikatName ;
      private bool[] H00233_n184tbFabrikatName ;
      private bool[] H00234_n589Tgt_Modell ;
      private bool[] H00234_n590Tgt_FabFab ;
      private bool[] H00234_n591Tgt_Motn ;
      private bool[] H00234_n592Tgt_Modbez ;
      private bool[] H00234_n594Tgt_Color ;
      private bool[] H00234_n605Sch_EstadoActual ;
      private bool[] H00234_n622Tgt_HDL ;
      private bool[] H00234_n623Tgt_FZGKOMM ;
      private bool[] H00234_n639Sch_GrupoEstadoID ;
      private bool[] H00234_n640Sch_GrupoEstadoNombre ;
      private bool[] H00234_n641Sch_NumeroDespacho ;
      private bool[] H00234_n705Tgt_VKZ ;
      private bool[] H00236_n638Sch_GrupoEstadoFlag ;
      private bool[] H00236_n639Sch_GrupoEstadoID ;
      private bool[] H00236_n640Sch_GrupoEstadoNombre ;
      private bool[] H00236_n724Sch_GrupoEstadoOrden ;
      private bool[] H00237_n135RZAGENTE ;
      private bool[] H00237_n559GDAgente ;
      private bool[] H00238_n199TipoAccObjUsuEst ;
      private bool[] H00239_n636Sch_EstadoFlag ;
      private bool[] H00239_n733Sch_EstadoFinal ;
      private int[] H00237_A134CODIGOAGENTE ;
      private long[] H00234_A641Sch_NumeroDespacho ;
      private long[] H00235_AGRID1_nRecordCount ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short[] H00234_A639Sch_GrupoEstadoID ;
      private short[] H00236_A638Sch_GrupoEstadoFlag ;
      private short[] H00236_A639Sch_GrupoEstadoID ;
      private short[] H00236_A724Sch_GrupoEstadoOrden ;
      private short[] H00237_A559GDAgente ;
      private short[] H00239_A636Sch_EstadoFlag ;
      private short[] H00239_A733Sch_EstadoFinal ;
      private string[] H00232_A140tbFabrikat ;
      private string[] H00232_A179tbCountry ;
      private string[] H00232_A184tbFabrikatName ;
      private string[] H00233_A140tbFabrikat ;
      private string[] H00233_A179tbCountry ;
      private string[] H00233_A184tbFabrikatName ;
      private string[] H00234_A179tbCountry ;
      private string[] H00234_A588Sch_Vin ;
      private string[] H00234_A589Tgt_Modell ;
      private string[] H00234_A590Tgt_FabFab ;
      private string[] H00234_A591Tgt_Motn ;
      private string[] H00234_A592Tgt_Modbez ;
      private string[] H00234_A594Tgt_Color ;
      private string[] H00234_A605Sch_EstadoActual ;
      private string[] H00234_A622Tgt_HDL ;
      private string[] H00234_A623Tgt_FZGKOMM ;
      private string[] H00234_A640Sch_GrupoEstadoNombre ;
      private string[] H00234_A705Tgt_VKZ ;
      private string[] H00236_A179tbCountry ;
      private string[] H00236_A640Sch_GrupoEstadoNombre ;
      private string[] H00237_A135RZAGENTE ;
      private string[] H00237_A179tbCountry ;
      private string[] H00238_A179tbCountry ;
      private string[] H00238_A187UsrCod ;
      private string[] H00238_A193TipoAccCod ;
      private string[] H00238_A198TipoAccObjCod ;
      private string[] H00238_A199TipoAccObjUsuEst ;
      private string[] H00239_A179tbCountry ;
      private string[] H00239_A637Sch_EstadoID ;
   }
}
