/*
 * Serves a web page that lists the chassis of a dealer group in a paged grid. Its filters cover
 * VIN, state group, brand, a date range with a kind of date, commission and shipment. webExecute
 * builds the controls and runs INITWEB, which reads country, group ID and description from the URL
 * or routes AJAX calls; for other requests the wlog_master master page then drives start, render
 * and event dispatch. EVT1Z2 decodes the posted event name into refresh, enter, paging or a row
 * image click. WB1Z0 writes the filter table and grid shell once, and sendrow_852 adds each
 * chassis row. The filters used in a render return as GXH_ hidden fields, and session lists of
 * dealer codes and brands are loaded into arrays by E111Z2.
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
   public partial class wlog_chasisccs : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page is the request's entry point. It makes its own context and takes the
      /// three stores from it, and IsMain = true lets cleanup close the connections at the end.
      /// </summary>
      public wlog_chasisccs( )
      {
         context = new GxContext(  );
         // The stores must be loaded into the new context before GetDataStore can hand them out.
         DataStoreUtil.LoadDataStores( context);
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("TORVOLIN");
      }

      /// <summary>
      /// Used when another object runs this page inside an existing context. The stores come from
      /// that context, and because IsMain is false, cleanup leaves its connections open for the
      /// caller.
      /// </summary>
      public wlog_chasisccs( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsFinanzas = context.GetDataStore("Finanzas");
         dsUserCore = context.GetDataStore("UserCore");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The parameters are ref. Their values go into the AV fields, the page runs, and whatever
      /// the run left in those fields is copied back, so the caller sees any change events made to
      /// country, group ID or description.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_CCSGrupoID ,
                           ref string aP2_CCSGrupoDescripcion )
      {
         this.AV10tbcountry = aP0_tbcountry;
         this.AV22CCSGrupoID = aP1_CCSGrupoID;
         this.AV32CCSGrupoDescripcion = aP2_CCSGrupoDescripcion;
         executePrivate();
         aP0_tbcountry=this.AV10tbcountry;
         aP1_CCSGrupoID=this.AV22CCSGrupoID;
         aP2_CCSGrupoDescripcion=this.AV32CCSGrupoDescripcion;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// The four combo boxes must exist before initialize and INITWEB run, since init_web_controls
      /// and the render set their names, items and values.
      /// </summary>
      protected override void createObjects( )
      {
         cmbavSch_grupoestadoid = new GXCombobox();
         dynavTgt_fabfab = new GXCombobox();
         dynTgt_FabFab = new GXCombobox();
         cmbavTipo = new GXCombobox();
      }

      /// <summary>
      /// Reads the request parameters only while nGotPars is 0. The first URL parameter is either
      /// the country or a marker naming an AJAX mode.
      /// </summary>
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "tbcountry");
            gxfirstwebparm_bkp = gxfirstwebparm;
            // The first parameter may arrive encrypted in AJAX calls. The raw copy kept in
            // gxfirstwebparm_bkp is restored below for an ordinary request, so the country is
            // taken as sent.
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            toggleJsOutput = isJsOutputEnabled( );
            // 'dyncall' serves a dynamic-control request and ends INITWEB at once. An invalid call
            // sets GxWebError to 1, which keeps ExecuteStartEvent and RenderHtmlContent from
            // writing the page.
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
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // In event mode the country is looked up again by name, replacing the marker value
               // held in gxfirstwebparm.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "tbcountry");
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // Full-AJAX events take the same validity check but do not switch to event mode
               // here.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetFirstPar( "tbcountry");
            }
            else if ( ! IsValidAjaxCall( false) )
            {
               // A plain request still must pass the validity check, in non-AJAX form.
               GxWebError = 1;
               return  ;
            }
            else
            {
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Only a plain request copies parameters into the AV fields. The AJAX modes skip this,
            // so the fields keep the values they already hold.
            if ( ! entryPointCalled && ! ( isAjaxCallMode( ) || isFullAjaxMode( ) ) )
            {
               AV10tbcountry = gxfirstwebparm;
               AssignAttri("", false, "AV10tbcountry", AV10tbcountry);
               // With 'viewer' as the first parameter, the group ID and description are not read
               // and keep their previous values.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV22CCSGrupoID = GetPar( "CCSGrupoID");
                  AssignAttri("", false, "AV22CCSGrupoID", AV22CCSGrupoID);
                  AV32CCSGrupoDescripcion = GetPar( "CCSGrupoDescripcion");
                  AssignAttri("", false, "AV32CCSGrupoDescripcion", AV32CCSGrupoDescripcion);
               }
            }
         }
         // Without local storage, the current URL is pushed onto the context instead.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// initialized 0 means this instance has not built its controls yet. createObjects has to
      /// come before initialize, which works on those objects.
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
            // Every non-AJAX-call request renders inside wlog_master. The master page gets a
            // context over the same handle, stores and HTTP context, is told this page is its data
            // area, and then runs the render.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("wlog_master", "GeneXus.Programs.wlog_master", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After an error-free AJAX request, the response is either the JSON state or, when an
            // event called another page, headers plus a redirect to wjLoc followed by the queued
            // AJAX commands.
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
         // cleanup runs on every path that reaches here, including AJAX requests. It flushes
         // output and closes connections when this page owns the context.
         cleanup();
      }

      /// <summary>
      /// Returns 1 in AJAX call mode and 0 otherwise. START1Z2 runs only for a normal request with
      /// no error so far.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA1Z2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START1Z2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the title, optional base URL, styles and scripts, then opens the body and MAINFORM.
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
         // nGXWrapped 1 means the page writes its own headers from WB1Z0, so the master page's
         // styles are added only when it is not 1.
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
         // When nGXWrapped is 0, the body starts at opacity 0, appended after the background and
         // text colors taken from Form.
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
         // The form posts back to GetSelfLink, so the country, group ID and description stay in
         // the URL of every post.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // These three hidden fields carry the raised event, grid and row, which EVT1Z2 reads on
         // the next POST.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Only refreshes GXKey by decrypting the GX_SESSION_ID cookie with the server key. No hidden
      /// field is written here.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// The filters as this render used them (GXH_), which the next post compares with the posted
      /// ones to restart paging, and the paging state of the grid.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         GxWebStd.gx_hidden_field( context, "GXH_vSCH_VIN", StringUtil.RTrim( AV16Sch_Vin));
         // Numbers are written with no thousands separator and left-trimmed. For example, state
         // group 12 formatted to width 4 as "  12" is sent as "12".
         GxWebStd.gx_hidden_field( context, "GXH_vSCH_GRUPOESTADOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV23Sch_GrupoEstadoID), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vTGT_FABFAB", StringUtil.RTrim( AV37tgt_fabfab));
         // Dates use the 99/99/9999 picture, the same layout the date fields show on the page.
         GxWebStd.gx_hidden_field( context, "GXH_vFECHAINI", context.localUtil.Format(AV24FechaIni, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vFECHATER", context.localUtil.Format(AV25FechaTer, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "GXH_vTIPO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36Tipo), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GXH_vTGT_FZGKOMM", StringUtil.RTrim( AV35Tgt_FZGKOMM));
         GxWebStd.gx_hidden_field( context, "GXH_vTGT_FVDTNR", StringUtil.RTrim( AV34Tgt_FVDTNR));
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_85 is the row count WB1Z0 computed when it closed the grid. It is sent with
         // the first record of the page and the end-of-data flag that drive the paging buttons.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_85", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_85), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// Order matters: the hidden fields, security token and state have to be written before
      /// &lt;/form&gt; to be posted, and the scripts follow after the form closes.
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
      /// Nothing is written in AJAX call mode or after GxWebError is set. Otherwise the body div
      /// wraps WE1Z2, which runs Refresh and may close the form.
      /// </summary>
      public override void RenderHtmlContent( )
      {
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The class is Form.Class plus "-fx", or "Form-fx" when Form.Class is blank.
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE1Z2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT1Z2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// The three values are right-trimmed and URL-encoded in the order INITWEB reads them back:
      /// tbcountry, CCSGrupoID, CCSGrupoDescripcion.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("wlog_chasisccs.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV10tbcountry)),UrlEncode(StringUtil.RTrim(AV22CCSGrupoID)),UrlEncode(StringUtil.RTrim(AV32CCSGrupoDescripcion))}, new string[] {"tbcountry","CCSGrupoID","CCSGrupoDescripcion"}) ;
      }

      public override String GetPgmname( )
      {
         return "wLog_ChasisCCS" ;
      }

      public override String GetPgmdesc( )
      {
         return "Chasis por Grupo" ;
      }

      /// <summary>
      /// Writes the page once (wbLoad): the filters, then the grid; the end of the page is written
      /// when the grid is closed (wbEnd).
      /// </summary>
      protected void WB1Z0( )
      {
         // During an AJAX request output is disabled, so the markup built below is not written to
         // the response.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // sendrow_852 calls this method for every row. wbLoad, set true at the end, lets only the
         // first call write the filters and open the grid, and later calls reach just the
         // grid-closing branch.
         if ( ! wbLoad )
         {
            // When wrapped, the page writes its own headers and form start here instead of relying
            // on the master page.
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
            // The title uses the trimmed group description from the URL. For example, "NORTE  "
            // shows as "Chasis del grupo NORTE".
            GxWebStd.gx_label_ctrl( context, lblTextblock8_Internalname, "Chasis del grupo "+StringUtil.Trim( AV32CCSGrupoDescripcion), "", "", lblTextblock8_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlockTitle", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_ChasisCCS.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "ErrorViewer";
            StyleString = "";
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
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Chasis", "", "", lblTextblock7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_ChasisCCS.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
            // The VIN filter is a 17-character text field, the same width as the grid's Sch_Vin
            // column.
            GxWebStd.gx_single_line_edit( context, edtavSch_vin_Internalname, StringUtil.RTrim( AV16Sch_Vin), StringUtil.RTrim( context.localUtil.Format( AV16Sch_Vin, "")), TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,12);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavSch_vin_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_wLog_ChasisCCS.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Estado", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_ChasisCCS.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavSch_grupoestadoid, cmbavSch_grupoestadoid_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV23Sch_GrupoEstadoID), 4, 0)), 1, cmbavSch_grupoestadoid_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,17);\"", "", true, 1, "HLP_wLog_ChasisCCS.htm");
            // CurrentValue and the Values property keep the selection and item list in the client
            // state. The value is the state group number as text; for example, 5 gives "5".
            cmbavSch_grupoestadoid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Sch_GrupoEstadoID), 4, 0));
            AssignProp("", false, cmbavSch_grupoestadoid_Internalname, "Values", (string)(cmbavSch_grupoestadoid.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock9_Internalname, "Marca", "", "", lblTextblock9_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_ChasisCCS.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, dynavTgt_fabfab, dynavTgt_fabfab_Internalname, StringUtil.RTrim( AV37tgt_fabfab), 1, dynavTgt_fabfab_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,22);\"", "", true, 1, "HLP_wLog_ChasisCCS.htm");
            dynavTgt_fabfab.CurrentValue = StringUtil.RTrim( AV37tgt_fabfab);
            AssignProp("", false, dynavTgt_fabfab_Internalname, "Values", (string)(dynavTgt_fabfab.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Desde", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_ChasisCCS.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'',false,'',0)\"";
            // Both date fields are checked in the browser in day/month/year order on change and on
            // blur, before the value is posted.
            GxWebStd.gx_single_line_edit( context, edtavFechaini_Internalname, context.localUtil.Format(AV24FechaIni, "99/99/9999"), context.localUtil.Format( AV24FechaIni, "99/99/9999"), TempTags+" onchange=\""+"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,27);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFechaini_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_wLog_ChasisCCS.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Hasta", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_ChasisCCS.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 32,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavFechater_Internalname, context.localUtil.Format(AV25FechaTer, "99/99/9999"), context.localUtil.Format( AV25FechaTer, "99/99/9999"), TempTags+" onchange=\""+"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,32);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavFechater_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_wLog_ChasisCCS.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Fecha de", "", "", lblTextblock10_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_ChasisCCS.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
            // The Tipo combo holds the items 1 and 2 that init_web_controls adds, and it shows
            // AV36Tipo as one digit.
            GxWebStd.gx_combobox_ctrl1( context, cmbavTipo, cmbavTipo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(AV36Tipo), 1, 0)), 1, cmbavTipo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,35);\"", "", true, 1, "HLP_wLog_ChasisCCS.htm");
            cmbavTipo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV36Tipo), 1, 0));
            AssignProp("", false, cmbavTipo_Internalname, "Values", (string)(cmbavTipo.ToJavascriptSource()), true);
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Comisión", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_ChasisCCS.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 37,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTgt_fzgkomm_Internalname, StringUtil.RTrim( AV35Tgt_FZGKOMM), StringUtil.RTrim( context.localUtil.Format( AV35Tgt_FZGKOMM, "")), TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,37);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTgt_fzgkomm_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_wLog_ChasisCCS.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td class='td5'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Embarque", "", "", lblTextblock5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_ChasisCCS.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavTgt_fvdtnr_Internalname, StringUtil.RTrim( AV34Tgt_FVDTNR), StringUtil.RTrim( context.localUtil.Format( AV34Tgt_FVDTNR, "")), TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,42);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTgt_fvdtnr_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_wLog_ChasisCCS.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"4\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // The Buscar button raises EENTER., which EVT1Z2 strips to the ENTER case.
            GxWebStd.gx_button_ctrl( context, bttButton4_Internalname, "", "Buscar", bttButton4_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"EENTER."+"'", TempTags, "", context.GetButtonType( ), "HLP_wLog_ChasisCCS.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Shows Gx_date with the two-digit-year picture 99/99/99.
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Fecha: "+context.localUtil.Format(Gx_date, "99/99/99"), "", "", lblTextblock6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_ChasisCCS.htm");
            /* The chassis */
            Grid1Container.SetWrapped(nGXWrapped);
            // StartGridControl85 opens the grid only on this first pass. The rows come later
            // through sendrow_852.
            StartGridControl85( ) ;
         }
         // wbEnd equal to 85, the grid id, closes the grid. It is reset to 0 first, so a later
         // call does not close it again.
         if ( wbEnd == 85 )
         {
            wbEnd = 0;
            // nGXsfl_85_idx points at the next free row, so the count is one less. For example,
            // after three rows the index is 4 and nRC_GXsfl_85 becomes 3.
            nRC_GXsfl_85 = (int)(nGXsfl_85_idx-1);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // Unwrapped, the grid travels as an object carrying its paging state, with the row
               // values in the GridValuesHidden field.
               Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
               Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container, subGrid1_Internalname);
               // A full page load embeds the grid definition in a hidden field. AJAX and SPA
               // requests get it through ajax_rsp_assign_grid instead.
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
            // Previous is enabled only when GRID1_nFirstRecordOnPage is above 0, and Next only
            // while GRID1_nEOF is 0. Both buttons store a direction in GRID1PAGING and raise
            // EGRID1PAGING.
            GxWebStd.gx_button_ctrl( context, "GRID1PAGING_PREV", "document.forms[0].GRID1PAGING.value='PREV';", "<", "", 5, "Anterior", "", "", "BtnPrevious", 1, ((GRID1_nFirstRecordOnPage>0) ? 1 : 0), "standard", "'"+""+"'"+",false,"+"'"+"EGRID1PAGING."+"'", TempTags, "", context.GetButtonType( ), "HLP_wLog_ChasisCCS.htm");
            GxWebStd.gx_button_ctrl( context, "GRID1PAGING_NEXT", "document.forms[0].GRID1PAGING.value='NEXT';", ">", "", 5, "Siguiente", "", "", "BtnNext", 1, ((GRID1_nEOF==0) ? 1 : 0), "standard", "'"+""+"'"+",false,"+"'"+"EGRID1PAGING."+"'", TempTags, "", context.GetButtonType( ), "HLP_wLog_ChasisCCS.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the write flags, the redirect target and the user-return state before the start
      /// routine runs for a fresh render.
      /// </summary>
      protected void START1Z2( )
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
            Form.Meta.addItem("description", "Chasis por Grupo", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP1Z0( ) ;
      }

      protected void WS1Z2( )
      {
         START1Z2( ) ;
         EVT1Z2( ) ;
      }

      /// <summary>
      /// Only POST requests carry an event. Nothing is handled when a redirect is pending, the user
      /// asked to return, or an error occurred.
      /// </summary>
      protected void EVT1Z2( )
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
                  // The first letter is the event type: 'M' is passed over, and 'E' marks a user
                  // event. For example, "EENTER." becomes "ENTER.", and its trailing dot marks an
                  // event that is not tied to a grid row.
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
                           // RFR, ENTER and LSCR only mark the event handled. No user routine runs
                           // for them here.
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
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRID1PAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              // The paging button writes its direction into the GRID1PAGING hidden
                              // field. A value that matches none of the four cases moves no page.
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
                           // Grid events end in a four-digit row number. For example,
                           // "VIMGVIN.CLICK.0003" gives row text "0003" and event
                           // "VIMGVIN.CLICK.", whose first 13 characters match the image click.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "VIMGVIN.CLICK") == 0 )
                           {
                              nGXsfl_85_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
                              // The row controls are renamed with that row's suffix before
                              // reading, so cgiGet takes the VIN posted for the clicked row, for
                              // example from SCH_VIN_0003.
                              SubsflControlProps_852( ) ;
                              A588Sch_Vin = cgiGet( edtSch_Vin_Internalname);
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "VIMGVIN.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E161Z2 */
                                    E161Z2 ();
                                 }
                              }
                           }
                        }
                     }
                     // Any event whose type is not 'M' ends marked handled, even one that matched
                     // no case above.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Skipped when an event already asked for a redirect. The second check after Refresh avoids
      /// closing the form of a page that is leaving.
      /// </summary>
      protected void WE1Z2( )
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
      /// nDonePA makes this run once per instance.
      /// </summary>
      protected void PA1Z2( )
      {
         if ( nDonePA == 0 )
         {
            // Without a session cookie, a new one is set holding the encryption key encrypted with
            // the server key. GXKey is then that key, decrypted again.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // Focus starts on the VIN filter only for full page loads.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavSch_vin_Internalname;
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
      protected void GXVvTGT_FABFAB_html1Z2( string AV10tbcountry )
      {
         string gxdynajaxvalue;
         GXDLVvTGT_FABFAB_data1Z2( AV10tbcountry) ;
         gxdynajaxindex = 1;
         // The list is cleared before filling, except while dynamic controls refresh during an
         // AJAX request.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynavTgt_fabfab.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = gxdynajaxctrlcodr.Item(gxdynajaxindex);
            dynavTgt_fabfab.addItem(gxdynajaxvalue, gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         // After filling, the chosen brand is passed through getValidValue, so the variable holds
         // a value the combo accepts, and the result is pushed to the client.
         if ( dynavTgt_fabfab.ItemCount > 0 )
         {
            AV37tgt_fabfab = dynavTgt_fabfab.getValidValue(AV37tgt_fabfab);
            AssignAttri("", false, "AV37tgt_fabfab", AV37tgt_fabfab);
         }
      }

      /// <summary>
      /// Fills the shared code and description lists: first "" with "(Todas)", then one trimmed
      /// pair per brand of the country from cursor 0 (H001Z2), read until status 101 ends the rows.
      /// </summary>
      protected void GXDLVvTGT_FABFAB_data1Z2( string AV10tbcountry )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("(Todas)");
         /* Using cursor H001Z2 */
         pr_default.execute(0, new Object[] {AV10tbcountry});
         while ( (pr_default.getStatus(0) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( H001Z2_A140tbFabrikat[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H001Z2_A184tbFabrikatName[0]));
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>The brands of the country for the brand column of the grid.</summary>
      protected void GXATGT_FABFAB_html1Z2( string AV10tbcountry )
      {
         string gxdynajaxvalue;
         GXDLATGT_FABFAB_data1Z2( AV10tbcountry) ;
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

      /// <summary>
      /// Same as the filter list, but without the "(Todas)" item and using cursor 1 (H001Z3). Both
      /// fills reuse gxdynajaxctrlcodr and gxdynajaxctrldescr, so each must be copied into its
      /// combo before the next fill clears them.
      /// </summary>
      protected void GXDLATGT_FABFAB_data1Z2( string AV10tbcountry )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor H001Z3 */
         pr_default.execute(1, new Object[] {AV10tbcountry});
         while ( (pr_default.getStatus(1) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( H001Z3_A140tbFabrikat[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H001Z3_A184tbFabrikatName[0]));
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Passes each combo variable through its combo's getValidValue when the combo has items, and
      /// sends the result to the client. Numbers go through text and back; for example, Tipo 2
      /// becomes "2" and then 2 again.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbavTipo.ItemCount > 0 )
         {
            AV36Tipo = (short)(NumberUtil.Val( cmbavTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36Tipo), 1, 0))), "."));
            AssignAttri("", false, "AV36Tipo", StringUtil.Str( (decimal)(AV36Tipo), 1, 0));
         }
         if ( cmbavSch_grupoestadoid.ItemCount > 0 )
         {
            AV23Sch_GrupoEstadoID = (short)(NumberUtil.Val( cmbavSch_grupoestadoid.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV23Sch_GrupoEstadoID), 4, 0))), "."));
            AssignAttri("", false, "AV23Sch_GrupoEstadoID", StringUtil.LTrimStr( (decimal)(AV23Sch_GrupoEstadoID), 4, 0));
         }
         if ( dynavTgt_fabfab.ItemCount > 0 )
         {
            AV37tgt_fabfab = dynavTgt_fabfab.getValidValue(AV37tgt_fabfab);
            AssignAttri("", false, "AV37tgt_fabfab", AV37tgt_fabfab);
         }
      }

      /// <summary>
      /// RF1Z2 runs first. In full AJAX mode GXKey is then read again from the session cookie.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF1Z2( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Refresh: the dealer codes (LOG_CCS) and brands (LOG_FAB) of the user's session go to the
      /// lists the grid is filtered by; the slots left over keep a code no vehicle has.
      /// </summary>
      protected void E111Z2( )
      {
         /* Refresh Routine */
         returnInSub = false;
         // The session keeps both lists as XML collections: LOG_CCS with numbers and LOG_FAB with
         // strings.
         AV30ccsCodigoXML.FromXml(AV15WebSession.Get("LOG_CCS"), null, "Collection", "");
         AV31tbFabrikatXml.FromXml(AV15WebSession.Get("LOG_FAB"), null, "Collection", "");
         // All 99 slots of both arrays are reset first, so codes from an earlier refresh cannot
         // remain.
         GX_I = 1;
         while ( GX_I <= 99 )
         {
            AV11Tgt_HDL[GX_I-1] = "XYXY";
            AV27tbFabrikat[GX_I-1] = "Z";
            GX_I = (int)(GX_I+1);
         }
         GX_I = 1;
         AV44GXV1 = 1;
         while ( AV44GXV1 <= AV30ccsCodigoXML.Count )
         {
            // Each dealer number becomes trimmed text. For example, 1234 formatted to width 6 as "
            // 1234" is stored as "1234". Slots fill from the first one, in collection order.
            AV11Tgt_HDL[GX_I-1] = StringUtil.Trim( StringUtil.Str( (decimal)(AV30ccsCodigoXML.GetNumeric(AV44GXV1)), 6, 0));
            GX_I = (int)(GX_I+1);
            AV44GXV1 = (int)(AV44GXV1+1);
         }
         GX_I = 1;
         AV44GXV1 = 1;
         while ( AV44GXV1 <= AV31tbFabrikatXml.Count )
         {
            // Brands are copied as they come from the collection, again from the first slot, since
            // GX_I was reset to 1.
            AV33tbFabrikatLst = AV31tbFabrikatXml.GetString(AV44GXV1);
            AV27tbFabrikat[GX_I-1] = AV33tbFabrikatLst;
            GX_I = (int)(GX_I+1);
            AV44GXV1 = (int)(AV44GXV1+1);
         }
      }

      /// <summary>
      /// Start: the signed-in user (else the sign-in page), the state groups of the country, and the
      /// dealers and brands followed (E111Z2), which the paging counts with before the Refresh.
      /// </summary>
      protected void E141Z2( )
      {
         /* Start Routine */
         returnInSub = false;
         // An empty user code in the Parametros session value sends the browser to logistica.aspx.
         // wjLocDisableFrm is set, and the rest of the routine still runs.
         AV9SdtParametros.FromXml(AV15WebSession.Get("Parametros"), null, "", "");
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9SdtParametros.gxTpr_Usrcod), "") == 0 )
         {
            CallWebObject(formatLink("logistica.aspx") );
            context.wjLocDisableFrm = 1;
         }
         // The state combo is rebuilt from cursor 4 (H001Z6) for the country. Each item's value is
         // the group number as text and its label is the group name.
         cmbavSch_grupoestadoid.removeAllItems();
         /* Using cursor H001Z6 */
         pr_default.execute(4, new Object[] {AV10tbcountry});
         while ( (pr_default.getStatus(4) != 101) )
         {
            // Only the ID and name feed the combo. The other columns are copied into the A fields
            // as the cursor returns them.
            A179tbCountry = H001Z6_A179tbCountry[0];
            A638Sch_GrupoEstadoFlag = H001Z6_A638Sch_GrupoEstadoFlag[0];
            n638Sch_GrupoEstadoFlag = H001Z6_n638Sch_GrupoEstadoFlag[0];
            A640Sch_GrupoEstadoNombre = H001Z6_A640Sch_GrupoEstadoNombre[0];
            n640Sch_GrupoEstadoNombre = H001Z6_n640Sch_GrupoEstadoNombre[0];
            A639Sch_GrupoEstadoID = H001Z6_A639Sch_GrupoEstadoID[0];
            A724Sch_GrupoEstadoOrden = H001Z6_A724Sch_GrupoEstadoOrden[0];
            n724Sch_GrupoEstadoOrden = H001Z6_n724Sch_GrupoEstadoOrden[0];
            cmbavSch_grupoestadoid.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(A639Sch_GrupoEstadoID), 4, 0)), A640Sch_GrupoEstadoNombre, 0);
            pr_default.readNext(4);
         }
         pr_default.close(4);
         /* Execute user event: E111Z2 */
         E111Z2 ();
      }

      /// <summary>Grid1 load: the image that opens the chassis.</summary>
      private void E151Z2( )
      {
         /* Grid1_Load Routine */
         returnInSub = false;
         // Each row gets the theme's "vin" image path, in both the file variable and the GXI
         // variable. Then sendrow_852 adds the row and GRID1_nCurrentRecord counts it.
         AV18ImgVIN = context.GetImagePath( "vin", "", context.GetTheme( ));
         AV43Imgvin_GXI = AV18ImgVIN;
         sendrow_852( ) ;
         GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
      }

      /// <summary>The image of a row opens the chassis (wlog_chasis), which comes back here (Op 2).</summary>
      protected void E161Z2( )
      {
         /* Imgvin_Click Routine */
         returnInSub = false;
         // A588Sch_Vin must already hold the clicked row's VIN, which EVT1Z2 reads from the posted
         // row just before calling this routine. The group ID and description travel along so the
         // called page can rebuild this list's link.
         CallWebObject(formatLink("wlog_chasis.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV10tbcountry)),UrlEncode(StringUtil.RTrim(A588Sch_Vin)),UrlEncode(StringUtil.RTrim("2")),UrlEncode(StringUtil.RTrim(AV22CCSGrupoID)),UrlEncode(StringUtil.RTrim(AV32CCSGrupoDescripcion))}, new string[] {"tbcountry","sch_Vin","Op","CCSGrupoID","CCSGrupoDescripcion"}) );
         context.wjLocDisableFrm = 1;
      }

      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("wlog_chasisccs.js", "?2025122217233283", false, true);
         /* End function include_jscripts */
      }

      /// <summary>
      /// Appends the four-digit row suffix to every grid column name. For example, row 7 gives
      /// SCH_VIN_0007, the name that EVT1Z2 reads back on a post.
      /// </summary>
      protected void SubsflControlProps_852( )
      {
         edtSch_Comentario_Internalname = "SCH_COMENTARIO_"+sGXsfl_85_idx;
         edtTgt_FakDat_Internalname = "TGT_FAKDAT_"+sGXsfl_85_idx;
         edtSch_GrupoEstadoID_Internalname = "SCH_GRUPOESTADOID_"+sGXsfl_85_idx;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_85_idx;
         edtavImgvin_Internalname = "vIMGVIN_"+sGXsfl_85_idx;
         edtTgt_HDL_Internalname = "TGT_HDL_"+sGXsfl_85_idx;
         edtTgt_FZGKOMM_Internalname = "TGT_FZGKOMM_"+sGXsfl_85_idx;
         edtSch_Vin_Internalname = "SCH_VIN_"+sGXsfl_85_idx;
         edtTgt_Modell_Internalname = "TGT_MODELL_"+sGXsfl_85_idx;
         edtTgt_Modbez_Internalname = "TGT_MODBEZ_"+sGXsfl_85_idx;
         dynTgt_FabFab_Internalname = "TGT_FABFAB_"+sGXsfl_85_idx;
         edtTgt_Motn_Internalname = "TGT_MOTN_"+sGXsfl_85_idx;
         edtTgt_Color_Internalname = "TGT_COLOR_"+sGXsfl_85_idx;
         edtSch_DestinoGD_Internalname = "SCH_DESTINOGD_"+sGXsfl_85_idx;
         edtSch_FechaEntrega_Internalname = "SCH_FECHAENTREGA_"+sGXsfl_85_idx;
         edtTgt_FVDTNR_Internalname = "TGT_FVDTNR_"+sGXsfl_85_idx;
         edtSch_GrupoEstadoNombre_Internalname = "SCH_GRUPOESTADONOMBRE_"+sGXsfl_85_idx;
      }

      /// <summary>Sends the current chassis as a row of the grid (at most a page of rows).</summary>
      protected void sendrow_852( )
      {
         // WB1Z0 runs before each row, so the page and grid start exist for the first one. On
         // later rows wbLoad leaves only its closing branch able to act.
         SubsflControlProps_852( ) ;
         WB1Z0( ) ;
         // Rows past subGrid1_fnc_Recordsperpage are not added, and the index does not advance for
         // them.
         if ( ( nGXsfl_85_idx <= subGrid1_fnc_Recordsperpage( ) ) )
         {
            Grid1Row = GXWebRow.GetNew(context,Grid1Container);
            // With Backcolorstyle 3, set in initialize_properties, rows alternate: even indexes
            // get 0xFFFFFF and class WorkWithEven, odd ones 0xF0F0F0 and WorkWithOdd. For example,
            // row 1 is WorkWithOdd.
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
               if ( ((int)((nGXsfl_85_idx) % (2))) == 0 )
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
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGrid1_Linesclass+"\" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_85_idx+"\">") ;
            }
            ROClassString = "Attribute";
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_Comentario_Internalname,A723Sch_Comentario,(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtSch_Comentario_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)0,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTgt_FakDat_Internalname,context.localUtil.Format(A593Tgt_FakDat, "99/99/9999"),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtTgt_FakDat_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_GrupoEstadoID_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A639Sch_GrupoEstadoID), 4, 0, ",", "")),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtSch_GrupoEstadoID_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(short)0,(short)0,(string)"text",(string)"1",(short)0,(string)"px",(short)17,(string)"px",(short)4,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbCountry_Internalname,StringUtil.RTrim( A179tbCountry),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edttbCountry_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)3,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            /* Active Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            // The image counts as a blob when both paths are empty or the file path is set. E151Z2
            // gives both variables the same value, so the flag is true either way, and the URL is
            // the relative path of AV18ImgVIN when it is set.
            AV18ImgVIN_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV18ImgVIN))&&String.IsNullOrEmpty(StringUtil.RTrim( AV43Imgvin_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV18ImgVIN)));
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV18ImgVIN)) ? AV43Imgvin_GXI : context.PathToRelativeUrl( AV18ImgVIN));
            // The click script sends "EVIMGVIN.CLICK." plus the row suffix, which EVT1Z2 splits
            // back into the event and the row.
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavImgvin_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)-1,(short)1,(string)"",(string)"Ver chasis",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,(string)edtavImgvin_Jsonclick,"'"+""+"'"+",false,"+"'"+"EVIMGVIN.CLICK."+sGXsfl_85_idx+"'",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"",(string)""+"",(string)"",(string)"",(short)1,(bool)AV18ImgVIN_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTgt_HDL_Internalname,StringUtil.RTrim( A622Tgt_HDL),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtTgt_HDL_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)6,(string)"chr",(short)1,(string)"row",(short)6,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTgt_FZGKOMM_Internalname,StringUtil.RTrim( A623Tgt_FZGKOMM),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtTgt_FZGKOMM_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)8,(string)"chr",(short)1,(string)"row",(short)8,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_Vin_Internalname,StringUtil.RTrim( A588Sch_Vin),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtSch_Vin_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)17,(string)"chr",(short)1,(string)"row",(short)17,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTgt_Modell_Internalname,StringUtil.RTrim( A589Tgt_Modell),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtTgt_Modell_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)8,(string)"chr",(short)1,(string)"row",(short)8,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTgt_Modbez_Internalname,StringUtil.RTrim( A592Tgt_Modbez),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtTgt_Modbez_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)30,(string)"chr",(short)1,(string)"row",(short)40,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            // In AJAX call mode the brand column combo can still be empty. It is then filled for
            // the country before the row uses it.
            if ( ( dynTgt_FabFab.ItemCount == 0 ) && isAjaxCallMode( ) )
            {
               GXATGT_FABFAB_html1Z2( AV10tbcountry) ;
            }
            dynTgt_FabFab.Name = dynTgt_FabFab_Internalname;
            dynTgt_FabFab.WebTags = "";
            // The shared brand combo is renamed for this row and shows the row's brand code, so
            // one object serves every row.
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)dynTgt_FabFab,(string)dynTgt_FabFab_Internalname,StringUtil.RTrim( A590Tgt_FabFab),(short)1,(string)dynTgt_FabFab_Jsonclick,(short)0,(string)"'"+""+"'"+",false,"+"''",(string)"char",(string)"",(short)-1,(short)0,(short)0,(short)0,(short)0,(string)"px",(short)0,(string)"px",(string)"",(string)"Attribute",(string)"",(string)"",(string)"",(string)"",(bool)true,(short)1});
            dynTgt_FabFab.CurrentValue = StringUtil.RTrim( A590Tgt_FabFab);
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTgt_Motn_Internalname,StringUtil.RTrim( A591Tgt_Motn),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtTgt_Motn_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)10,(string)"chr",(short)1,(string)"row",(short)20,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTgt_Color_Internalname,StringUtil.RTrim( A594Tgt_Color),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtTgt_Color_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)60,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_DestinoGD_Internalname,StringUtil.RTrim( A702Sch_DestinoGD),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtSch_DestinoGD_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)15,(string)"chr",(short)1,(string)"row",(short)20,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_FechaEntrega_Internalname,context.localUtil.Format(A700Sch_FechaEntrega, "99/99/9999"),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtSch_FechaEntrega_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)10,(string)"chr",(short)1,(string)"row",(short)10,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTgt_FVDTNR_Internalname,StringUtil.RTrim( A710Tgt_FVDTNR),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtTgt_FVDTNR_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)15,(string)"chr",(short)1,(string)"row",(short)30,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_GrupoEstadoNombre_Internalname,StringUtil.RTrim( A640Sch_GrupoEstadoNombre),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtSch_GrupoEstadoNombre_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)50,(short)0,(short)0,(short)85,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
            if ( Grid1Container.GetWrapped() == 1 )
            {
               Grid1Container.CloseTag("row");
            }
            send_integrity_lvl_hashes1Z2( ) ;
            Grid1Container.AddRow(Grid1Row);
            // The index moves to the next row, but on the last page it wraps to 1 once it would
            // pass the page size. For example, with page size 10, index 10 becomes 1 when
            // subGrid1_Islastpage is 1 and 11 otherwise.
            nGXsfl_85_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_85_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_85_idx+1);
            // The text index is zero-padded to four digits. For example, 11 becomes "0011".
            sGXsfl_85_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_85_idx), 4, 0), 4, "0");
            SubsflControlProps_852( ) ;
         }
         /* End function sendrow_852 */
      }

      protected void init_web_controls( )
      {
         // These names are the posted field names, the same ones SendCloseFormHiddens writes with
         // the GXH_ prefix.
         cmbavSch_grupoestadoid.Name = "vSCH_GRUPOESTADOID";
         cmbavSch_grupoestadoid.WebTags = "";
         dynavTgt_fabfab.Name = "vTGT_FABFAB";
         dynavTgt_fabfab.WebTags = "";
         cmbavTipo.Name = "vTIPO";
         cmbavTipo.WebTags = "";
         // Tipo offers 1 (Entrega) and 2 (Despacho). AV36Tipo is then passed through getValidValue
         // so it holds a value the combo accepts.
         cmbavTipo.addItem("1", "Entrega", 0);
         cmbavTipo.addItem("2", "Despacho", 0);
         if ( cmbavTipo.ItemCount > 0 )
         {
            AV36Tipo = (short)(NumberUtil.Val( cmbavTipo.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV36Tipo), 1, 0))), "."));
            AssignAttri("", false, "AV36Tipo", StringUtil.Str( (decimal)(AV36Tipo), 1, 0));
         }
         // The brand column combo takes the current row suffix. sendrow_852 renames it for each
         // row it writes.
         GXCCtl = "TGT_FABFAB_" + sGXsfl_85_idx;
         dynTgt_FabFab.Name = GXCCtl;
         dynTgt_FabFab.WebTags = "";
      }

      protected void StartGridControl85( )
      {
         // Wrapped mode writes the grid table straight into the HTML. Otherwise the grid is an
         // object whose properties go to the client: new in AJAX call mode, cleared on a full
         // load.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Grid1ContainerDivS\" data-gxgridid=\"85\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "WorkWith", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            Grid1Container.AddObjectProperty("GridName", "Grid1");
         }
         else
         {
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
         // These are the HTML ids of the controls. Grid column names get a row suffix later in
         // SubsflControlProps_852.
         lblTextblock8_Internalname = "TEXTBLOCK8";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavSch_vin_Internalname = "vSCH_VIN";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbavSch_grupoestadoid_Internalname = "vSCH_GRUPOESTADOID";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         dynavTgt_fabfab_Internalname = "vTGT_FABFAB";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavFechaini_Internalname = "vFECHAINI";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtavFechater_Internalname = "vFECHATER";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavTgt_fzgkomm_Internalname = "vTGT_FZGKOMM";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavTgt_fvdtnr_Internalname = "vTGT_FVDTNR";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         cmbavTipo_Internalname = "vTIPO";
         bttButton4_Internalname = "BUTTON4";
         tblTable2_Internalname = "TABLE2";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtSch_Comentario_Internalname = "SCH_COMENTARIO";
         edtTgt_FakDat_Internalname = "TGT_FAKDAT";
         edtSch_GrupoEstadoID_Internalname = "SCH_GRUPOESTADOID";
         edttbCountry_Internalname = "TBCOUNTRY";
         edtavImgvin_Internalname = "vIMGVIN";
         edtTgt_HDL_Internalname = "TGT_HDL";
         edtTgt_FZGKOMM_Internalname = "TGT_FZGKOMM";
         edtSch_Vin_Internalname = "SCH_VIN";
         edtTgt_Modell_Internalname = "TGT_MODELL";
         edtTgt_Modbez_Internalname = "TGT_MODBEZ";
         dynTgt_FabFab_Internalname = "TGT_FABFAB";
         edtTgt_Motn_Internalname = "TGT_MOTN";
         edtTgt_Color_Internalname = "TGT_COLOR";
         edtSch_FechaEntrega_Internalname = "SCH_FECHAENTREGA";
         edtTgt_FVDTNR_Internalname = "TGT_FVDTNR";
         edtSch_GrupoEstadoNombre_Internalname = "SCH_GRUPOESTADONOMBRE";
         edtSch_DestinoGD_Internalname = "SCH_DESTINOGD";
         tblTable1_Internalname = "TABLE1";
         Gxui_message1_Internalname = "GXUI_MESSAGE1";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Runs at the start of every INITWEB. It sets the theme, the control ids, and the grid's
      /// look: class WorkWith, alternating style 3 and title color 0xE2E2E2.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("TORVOLIN");
         init_default_properties( ) ;
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowselection = 0;
         subGrid1_Header = "";
         subGrid1_Class = "WorkWith";
         subGrid1_Backcolorstyle = 3;
         subGrid1_Titlebackcolor = (int)(0xE2E2E2);
         edtSch_GrupoEstadoID_Jsonclick = "";
         edttbCountry_Jsonclick = "";
         edtSch_DestinoGD_Jsonclick = "";
         cmbavTipo_Jsonclick = "";
         edtavImgvin_Jsonclick = "";
         edtTgt_HDL_Jsonclick = "";
         edtTgt_FZGKOMM_Jsonclick = "";
         edtSch_Vin_Jsonclick = "";
         edtTgt_Modell_Jsonclick = "";
         edtTgt_Modbez_Jsonclick = "";
         dynTgt_FabFab_Jsonclick = "";
         edtTgt_Motn_Jsonclick = "";
         edtTgt_Color_Jsonclick = "";
         edtSch_FechaEntrega_Jsonclick = "";
         edtTgt_FVDTNR_Jsonclick = "";
         edtSch_GrupoEstadoNombre_Jsonclick = "";
         edtSch_Comentario_Jsonclick = "";
         edtTgt_FakDat_Jsonclick = "";
         edtavSch_vin_Jsonclick = "";
         cmbavSch_grupoestadoid_Jsonclick = "";
         dynavTgt_fabfab_Jsonclick = "";
         edtavFechaini_Jsonclick = "";
         edtavFechater_Jsonclick = "";
         edtavTgt_fzgkomm_Jsonclick = "";
         edtavTgt_fvdtnr_Jsonclick = "";
         Gxui_message1_Icon = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Chasis por Grupo";
      }

      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Connections are closed only when this page created its own context (IsMain).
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

      private short A638Sch_GrupoEstadoFlag ;
      private short A639Sch_GrupoEstadoID ;
      private short A724Sch_GrupoEstadoOrden ;
      private short AV23Sch_GrupoEstadoID ;
      private short AV36Tipo ;
      /// <summary>
      /// 0 while more rows may follow. This enables the Next button and is sent to the client with
      /// the grid.
      /// </summary>
      private short GRID1_nEOF ;
      private short GxWebError ;
      private short gxajaxcallmode ;
      private short gxcookieaux ;
      private short initialized ;
      private short nDonePA ;
      private short nGXWrapped ;
      private short nGotPars ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Backstyle ;
      private short subGrid1_Collapsed ;
      /// <summary>
      /// Holds the grid id (85) when WB1Z0 should close the grid, and 0 otherwise.
      /// </summary>
      private short wbEnd ;
      private short wbStart ;
      private int AV44GXV1 ;
      private int GXPagingFrom2 ;
      private int GXPagingTo2 ;
      private int GX_I ;
      private int gxdynajaxindex ;
      /// <summary>
      /// The 1-based number of the next row on the page. sGXsfl_85_idx is the same value as
      /// four-digit text.
      /// </summary>
      private int nGXsfl_85_idx ;
      private int nRC_GXsfl_85 ;
      private int subGrid1_Backcolor ;
      private int subGrid1_Hoveringcolor ;
      private int subGrid1_Islastpage ;
      private int subGrid1_Selectedindex ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Titlebackcolor ;
      private long GRID1_nCurrentRecord ;
      /// <summary>
      /// Index of the first record on the current page. 0 means the first page and disables the
      /// Previous button.
      /// </summary>
      private long GRID1_nFirstRecordOnPage ;
      private long GRID1_nRecordCount ;
      private string A179tbCountry ;
      private string A588Sch_Vin ;
      private string A589Tgt_Modell ;
      private string A590Tgt_FabFab ;
      private string A591Tgt_Motn ;
      private string A592Tgt_Modbez ;
      private string A594Tgt_Color ;
      private string A605Sch_EstadoActual ;
      private string A622Tgt_HDL ;
      private string A623Tgt_FZGKOMM ;
      private string A640Sch_GrupoEstadoNombre ;
      private string A702Sch_DestinoGD ;
      private string A705Tgt_VKZ ;
      private string A710Tgt_FVDTNR ;
      private string A723Sch_Comentario ;
      private string AV10tbcountry ;
      private string AV16Sch_Vin ;
      private string AV18ImgVIN ;
      private string AV22CCSGrupoID ;
      private string AV32CCSGrupoDescripcion ;
      private string AV33tbFabrikatLst ;
      private string AV34Tgt_FVDTNR ;
      private string AV35Tgt_FZGKOMM ;
      private string AV37tgt_fabfab ;
      private string AV43Imgvin_GXI ;
      private string ClassString ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string FormProcess ;
      private string GXCCtl ;
      private string GXKey ;
      private string GX_FocusControl ;
      private string Gxui_message1_Icon ;
      private string Gxui_message1_Internalname ;
      private string ROClassString ;
      private string StyleString ;
      private string TempTags ;
      private string bodyStyle ;
      private string bttButton1_Jsonclick ;
      private string bttButton4_Internalname ;
      private string bttButton4_Jsonclick ;
      private string cmbavSch_grupoestadoid_Internalname ;
      private string cmbavSch_grupoestadoid_Jsonclick ;
      private string cmbavTipo_Internalname ;
      private string cmbavTipo_Jsonclick ;
      private string dynTgt_FabFab_Internalname ;
      private string dynTgt_FabFab_Jsonclick ;
      private string dynavTgt_fabfab_Internalname ;
      private string dynavTgt_fabfab_Jsonclick ;
      private string edtSch_Comentario_Internalname ;
      private string edtSch_Comentario_Jsonclick ;
      private string edtSch_DestinoGD_Internalname ;
      private string edtSch_DestinoGD_Jsonclick ;
      private string edtSch_FechaEntrega_Internalname ;
      private string edtSch_FechaEntrega_Jsonclick ;
      private string edtSch_GrupoEstadoID_Internalname ;
      private string edtSch_GrupoEstadoID_Jsonclick ;
      private string edtSch_GrupoEstadoNombre_Internalname ;
      private string edtSch_GrupoEstadoNombre_Jsonclick ;
      private string edtSch_Vin_Internalname ;
      private string edtSch_Vin_Jsonclick ;
      private string edtTgt_Color_Internalname ;
      private string edtTgt_Color_Jsonclick ;
      private string edtTgt_FVDTNR_Internalname ;
      private string edtTgt_FVDTNR_Jsonclick ;
      private string edtTgt_FZGKOMM_Internalname ;
      private string edtTgt_FZGKOMM_Jsonclick ;
      private string edtTgt_FakDat_Internalname ;
      private string edtTgt_FakDat_Jsonclick ;
      private string edtTgt_HDL_Internalname ;
      private string edtTgt_HDL_Jsonclick ;
      private string edtTgt_Modbez_Internalname ;
      private string edtTgt_Modbez_Jsonclick ;
      private string edtTgt_Modell_Internalname ;
      private string edtTgt_Modell_Jsonclick ;
      private string edtTgt_Motn_Internalname ;
      private string edtTgt_Motn_Jsonclick ;
      private string edtavFechaini_Internalname ;
      private string edtavFechaini_Jsonclick ;
      private string edtavFechater_Internalname ;
      private string edtavFechater_Jsonclick ;
      private string edtavImgvin_Internalname ;
      private string edtavImgvin_Jsonclick ;
      private string edtavSch_vin_Internalname ;
      private string edtavSch_vin_Jsonclick ;
      private string edtavTgt_fvdtnr_Internalname ;
      private string edtavTgt_fvdtnr_Jsonclick ;
      private string edtavTgt_fzgkomm_Internalname ;
      private string edtavTgt_fzgkomm_Jsonclick ;
      private string edttbCountry_Internalname ;
      private string edttbCountry_Jsonclick ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string gxwrpcisep ;
      private string hsh ;
      private string lV16Sch_Vin ;
      private string lV34Tgt_FVDTNR ;
      private string lV35Tgt_FZGKOMM ;
      private string lblTextblock10_Internalname ;
      private string lblTextblock10_Jsonclick ;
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
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string lblTextblock9_Internalname ;
      private string lblTextblock9_Jsonclick ;
      private string sDynURL ;
      private string sEvt ;
      private string sEvtType ;
      private string sGXsfl_85_idx ;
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
      private string wcpOAV10tbcountry ;
      private string wcpOAV22CCSGrupoID ;
      private string wcpOAV32CCSGrupoDescripcion ;
      private DateTime A593Tgt_FakDat ;
      private DateTime A604Sch_FechaDespacho ;
      private DateTime A700Sch_FechaEntrega ;
      private DateTime AV24FechaIni ;
      private DateTime AV25FechaTer ;
      private DateTime Gx_date ;
      private bool AV18ImgVIN_IsBlob ;
      private bool Rfr0gs ;
      private bool bGXsfl_85_Refreshing ;
      private bool entryPointCalled ;
      private bool gxdyncontrolsrefreshing ;
      private bool n589Tgt_Modell ;
      private bool n590Tgt_FabFab ;
      private bool n591Tgt_Motn ;
      private bool n592Tgt_Modbez ;
      private bool n593Tgt_FakDat ;
      private bool n594Tgt_Color ;
      private bool n604Sch_FechaDespacho ;
      private bool n605Sch_EstadoActual ;
      private bool n622Tgt_HDL ;
      private bool n623Tgt_FZGKOMM ;
      private bool n638Sch_GrupoEstadoFlag ;
      private bool n639Sch_GrupoEstadoID ;
      private bool n640Sch_GrupoEstadoNombre ;
      private bool n700Sch_FechaEntrega ;
      private bool n702Sch_DestinoGD ;
      private bool n705Tgt_VKZ ;
      private bool n710Tgt_FVDTNR ;
      private bool n723Sch_Comentario ;
      private bool n724Sch_GrupoEstadoOrden ;
      private bool returnInSub ;
      private bool toggleJsOutput ;
      private bool wbErr ;
      private bool wbLoad ;
      private DateTime[] H001Z4_A593Tgt_FakDat ;
      private DateTime[] H001Z4_A604Sch_FechaDespacho ;
      private DateTime[] H001Z4_A700Sch_FechaEntrega ;
      private GXCombobox cmbavSch_grupoestadoid ;
      private GXCombobox cmbavTipo ;
      private GXCombobox dynTgt_FabFab ;
      private GXCombobox dynavTgt_fabfab ;
      private GXProperties forbiddenHiddens ;
      private GXUserControl ucGxui_message1 ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      /// <summary>
      /// Dealer numbers read from the LOG_CCS session value, copied as text into AV11Tgt_HDL by
      /// E111Z2.
      /// </summary>
      private GxSimpleCollection<int> AV30ccsCodigoXML ;
      private GxSimpleCollection<string> AV31tbFabrikatXml ;
      private GxStringCollection gxdynajaxctrlcodr ;
      private GxStringCollection gxdynajaxctrldescr ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDefault ;
      private IGxDataStore dsFinanzas ;
      private IGxDataStore dsUserCore ;
      private IGxSession AV15WebSession ;
      private SdtSdtParametros AV9SdtParametros ;
      private bool[] H001Z2_n184tbFabrikatName ;
      private bool[] H001Z3_n184tbFabrikatName ;
      private bool[] H001Z4_n589Tgt_Modell ;
      private bool[] H001Z4_n590Tgt_FabFab ;
      private bool[] H001Z4_n591Tgt_Motn ;
      private bool[] H001Z4_n592Tgt_Modbez ;
      private bool[] H001Z4_n593Tgt_FakDat ;
      private bool[] H001Z4_n594Tgt_Color ;
      private bool[] H001Z4_n604Sch_FechaDespacho ;
      private bool[] H001Z4_n605Sch_EstadoActual ;
      private bool[] H001Z4_n622Tgt_HDL ;
      private bool[] H001Z4_n623Tgt_FZGKOMM ;
      private bool[] H001Z4_n639Sch_GrupoEstadoID ;
      private bool[] H001Z4_n640Sch_GrupoEstadoNombre ;
      private bool[] H001Z4_n700Sch_FechaEntrega ;
      private bool[] H001Z4_n702Sch_DestinoGD ;
      private bool[] H001Z4_n705Tgt_VKZ ;
      private bool[] H001Z4_n710Tgt_FVDTNR ;
      private bool[] H001Z4_n723Sch_Comentario ;
      private bool[] H001Z6_n638Sch_GrupoEstadoFlag ;
      private bool[] H001Z6_n639Sch_GrupoEstadoID ;
      private bool[] H001Z6_n640Sch_GrupoEstadoNombre ;
      private bool[] H001Z6_n724Sch_GrupoEstadoOrden ;
      private long[] H001Z5_AGRID1_nRecordCount ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private short[] H001Z4_A639Sch_GrupoEstadoID ;
      private short[] H001Z6_A638Sch_GrupoEstadoFlag ;
      private short[] H001Z6_A639Sch_GrupoEstadoID ;
      private short[] H001Z6_A724Sch_GrupoEstadoOrden ;
      /// <summary>
      /// Dealer codes as text, filled from the first slot by E111Z2. Slots past the session list
      /// keep the reset value set there.
      /// </summary>
      private string[] AV11Tgt_HDL ;
      private string[] AV27tbFabrikat ;
      private string[] H001Z2_A140tbFabrikat ;
      private string[] H001Z2_A179tbCountry ;
      private string[] H001Z2_A184tbFabrikatName ;
      private string[] H001Z3_A140tbFabrikat ;
      private string[] H001Z3_A179tbCountry ;
      private string[] H001Z3_A184tbFabrikatName ;
      private string[] H001Z4_A179tbCountry ;
      private string[] H001Z4_A588Sch_Vin ;
      private string[] H001Z4_A589Tgt_Modell ;
      private string[] H001Z4_A590Tgt_FabFab ;
      private string[] H001Z4_A591Tgt_Motn ;
      private string[] H001Z4_A592Tgt_Modbez ;
      private string[] H001Z4_A594Tgt_Color ;
      private string[] H001Z4_A605Sch_EstadoActual ;
      private string[] H001Z4_A622Tgt_HDL ;
      private string[] H001Z4_A623Tgt_FZGKOMM ;
      private string[] H001Z4_A640Sch_GrupoEstadoNombre ;
      private string[] H001Z4_A702Sch_DestinoGD ;
      private string[] H001Z4_A705Tgt_VKZ ;
      private string[] H001Z4_A710Tgt_FVDTNR ;
      private string[] H001Z4_A723Sch_Comentario ;
      private string[] H001Z6_A179tbCountry ;
      private string[] H001Z6_A640Sch_GrupoEstadoNombre ;
   }
}
