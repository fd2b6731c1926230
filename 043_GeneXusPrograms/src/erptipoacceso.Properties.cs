/*
 * Sets up the access type page: control names, default look, the combos (state, unique, country),
 * the objects grid's column description, the page head, the form's opening tag and the hidden
 * fields written before the form closes. initialize_properties calls init_default_properties
 * first, so every control name exists before a property is set or a value is read through it.
 * Gx_mode is the shared state behind most of the file: the IsIns/IsUpd/IsDlt/IsDsp tests read it,
 * the form action and self link carry it, and the integrity hash covers it. The country combo is
 * rebuilt from a database cursor each time GXATIPOACCPAIS_html0B13 runs. cleanup flushes output,
 * closes the cursors this page keeps open and, for the main object, the connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class erptipoacceso : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Maps each control field to the name used for its HTML element and its posted value.
      /// standaloneStartupServer reads posted values back through these names (for example
      /// cgiGet(edtTipoAccCod_Internalname)), so renaming one here changes which posted field is
      /// read.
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
         lblTextblockwfusrcod_Internalname = "TEXTBLOCKWFUSRCOD";
         edtTipoAccCod_Internalname = "TIPOACCCOD";
         lblTextblockwfusrname_Internalname = "TEXTBLOCKWFUSRNAME";
         edtTipoAccNom_Internalname = "TIPOACCNOM";
         lblTextblockwfusremail2_Internalname = "TEXTBLOCKWFUSREMAIL2";
         edtTipoAccTitle_Internalname = "TIPOACCTITLE";
         lblTextblockwfusremail3_Internalname = "TEXTBLOCKWFUSREMAIL3";
         edtTipoAccSubTitle_Internalname = "TIPOACCSUBTITLE";
         lblTextblockwfusremail_Internalname = "TEXTBLOCKWFUSREMAIL";
         cmbTipoAccEst_Internalname = "TIPOACCEST";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         cmbTipoAccUni_Internalname = "TIPOACCUNI";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         dynTipoAccPais_Internalname = "TIPOACCPAIS";
         tblTable4_Internalname = "TABLE4";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtTipoAccObjCod_Internalname = "TIPOACCOBJCOD";
         edtTipoAccObjNom_Internalname = "TIPOACCOBJNOM";
         edtTipoAccObjOrd_Internalname = "TIPOACCOBJORD";
         cmbTipoAccObjEst_Internalname = "TIPOACCOBJEST";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         // The form and the objects grid are named here as well; the grid's per-line control names
         // add a four-digit line suffix elsewhere.
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Default state before any mode rule runs: each control set here starts enabled or visible
      /// (value 1). disable_std_buttons, standaloneModal and DisableAttributes0B13 later switch
      /// some of them to 0 according to Gx_mode.
      /// </summary>
      public override void initialize_properties( )
      {
         // The theme is set before the control names and the form properties, and define_styles
         // later builds the theme's stylesheet name from context.GetTheme().
         context.SetDefaultTheme("MACOCSS");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // White background; RenderHtmlOpenForm turns Backcolor and Textcolor into the body's CSS
         // colors with BuildHTMLColor.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Tipo Acceso Usuario";
         // Jsonclick strings start empty for every edit and combo, both in the header and in the
         // objects grid.
         cmbTipoAccObjEst_Jsonclick = "";
         cmbTipoAccObjEst.Enabled = 1;
         edtTipoAccObjOrd_Jsonclick = "";
         edtTipoAccObjOrd_Enabled = 1;
         edtTipoAccObjNom_Jsonclick = "";
         edtTipoAccObjNom_Enabled = 1;
         edtTipoAccObjCod_Jsonclick = "";
         edtTipoAccObjCod_Enabled = 1;
         subGrid1_Class = "Grid";
         subGrid1_Backcolorstyle = 0;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         dynTipoAccPais_Jsonclick = "";
         dynTipoAccPais.Enabled = 1;
         cmbTipoAccUni_Jsonclick = "";
         cmbTipoAccUni.Enabled = 1;
         cmbTipoAccEst_Jsonclick = "";
         cmbTipoAccEst.Enabled = 1;
         edtTipoAccSubTitle_Jsonclick = "";
         edtTipoAccSubTitle_Enabled = 1;
         edtTipoAccTitle_Jsonclick = "";
         edtTipoAccTitle_Enabled = 1;
         edtTipoAccNom_Jsonclick = "";
         edtTipoAccNom_Enabled = 1;
         edtTipoAccCod_Jsonclick = "";
         edtTipoAccCod_Enabled = 1;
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

      /// <summary>
      /// Has no statements; gxnrGrid1_newrow still calls it once for each new grid line.
      /// </summary>
      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// The items of the state and unique combos of the access type, the countries of the country
      /// combo, and the state combo of the objects grid's line being drawn.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbTipoAccEst.Name = "TIPOACCEST";
         cmbTipoAccEst.WebTags = "";
         // Items are removed before being added, so the repeated calls from gxnrGrid1_newrow (one
         // per new line) never leave duplicate entries.
         cmbTipoAccEst.removeAllItems();
         cmbTipoAccEst.addItem("0", "Activo", 0);
         cmbTipoAccEst.addItem("1", "Bloqueado", 0);
         if ( cmbTipoAccEst.ItemCount > 0 )
         {
            // The current state is written as one digit, passed through getValidValue and parsed
            // back, so the attribute holds a value the combo lists; for example state 1 becomes
            // "1" and is read back as 1.
            A225TipoAccEst = (short)(NumberUtil.Val( cmbTipoAccEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A225TipoAccEst), 1, 0))), "."));
            n225TipoAccEst = false;
            AssignAttri("", false, "A225TipoAccEst", StringUtil.Str( (decimal)(A225TipoAccEst), 1, 0));
         }
         cmbTipoAccUni.Name = "TIPOACCUNI";
         cmbTipoAccUni.WebTags = "";
         cmbTipoAccUni.removeAllItems();
         cmbTipoAccUni.addItem("0", "No", 0);
         cmbTipoAccUni.addItem("1", "Si", 0);
         if ( cmbTipoAccUni.ItemCount > 0 )
         {
            // In insert mode a unique flag still at 0 first takes the value of i200TipoAccUni,
            // then goes through the same getValidValue round trip as the state.
            if ( IsIns( ) && (0==A200TipoAccUni) )
            {
               A200TipoAccUni = i200TipoAccUni;
               n200TipoAccUni = false;
               AssignAttri("", false, "A200TipoAccUni", StringUtil.Str( (decimal)(A200TipoAccUni), 1, 0));
            }
            A200TipoAccUni = (short)(NumberUtil.Val( cmbTipoAccUni.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A200TipoAccUni), 1, 0))), "."));
            n200TipoAccUni = false;
            AssignAttri("", false, "A200TipoAccUni", StringUtil.Str( (decimal)(A200TipoAccUni), 1, 0));
         }
         dynTipoAccPais.Name = "TIPOACCPAIS";
         dynTipoAccPais.WebTags = "";
         // Each grid line's state combo gets its own name from the padded line index; with
         // sGXsfl_89_idx "0003" the name is TIPOACCOBJEST_0003.
         GXCCtl = "TIPOACCOBJEST_" + sGXsfl_89_idx;
         cmbTipoAccObjEst.Name = GXCCtl;
         cmbTipoAccObjEst.WebTags = "";
      }

      /// <summary>
      /// Builds the country combo: GXDLATIPOACCPAIS_data0B13 fills two parallel lists of codes and
      /// names, which are copied into dynTipoAccPais with a 1-based index. Afterwards
      /// A789TipoAccPais is passed through getValidValue, so the attribute matches an entry of the
      /// combo.
      /// </summary>
      protected void GXATIPOACCPAIS_html0B13( )
      {
         string gxdynajaxvalue;
         GXDLATIPOACCPAIS_data0B13( ) ;
         gxdynajaxindex = 1;
         // During an ajax request that refreshes dynamic controls the old items are kept; in every
         // other case the combo is emptied first so the new list replaces it.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dynTipoAccPais.removeAllItems();
         }
         // Both lists are 1-based and equal in length, as the data method adds one code and one
         // name per row; with three countries the loop runs for index 1, 2 and 3.
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (string)(gxdynajaxctrlcodr.Item(gxdynajaxindex));
            dynTipoAccPais.addItem(gxdynajaxvalue, (string)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
         // When the query returns no rows the combo can be left empty, and then the country
         // attribute is not checked or reassigned.
         if ( dynTipoAccPais.ItemCount > 0 )
         {
            A789TipoAccPais = dynTipoAccPais.getValidValue(A789TipoAccPais);
            n789TipoAccPais = false;
            AssignAttri("", false, "A789TipoAccPais", A789TipoAccPais);
         }
      }

      /// <summary>
      /// Reads every country through cursor 19, adding the right-trimmed code and name of each row
      /// to the two lists. The loop runs until the cursor's status is 101, which this code treats
      /// as the end of rows. Both lists are cleared first, so they hold only this read's rows.
      /// </summary>
      protected void GXDLATIPOACCPAIS_data0B13( )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T000B21 */
         pr_default.execute(19);
         while ( (pr_default.getStatus(19) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T000B21_A179tbCountry[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T000B21_A229tbCountryName[0]));
            pr_default.readNext(19);
         }
         pr_default.close(19);
      }

      /// <summary>
      /// Describes the objects grid to the client: header, class, padding and spacing, then four
      /// columns in the order code, name, order, state. Each column takes its value from the
      /// current A fields and its Enabled flag from the matching control. Numbers are written by
      /// NToC at a fixed width, for example the order with 4 digits and the state with 1; the
      /// selection and hover colors allow 9.
      /// </summary>
      protected void StartGridControl89( )
      {
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Header", subGrid1_Header);
         Grid1Container.AddObjectProperty("Class", "Grid");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         // A fresh column object is created for each of the four columns; GetNew is told whether
         // this is an ajax call.
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( A198TipoAccObjCod));
         Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTipoAccObjCod_Enabled), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( A226TipoAccObjNom));
         Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTipoAccObjNom_Enabled), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A227TipoAccObjOrd), 4, 0, ".", "")));
         Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTipoAccObjOrd_Enabled), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A228TipoAccObjEst), 1, 0, ".", "")));
         Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbTipoAccObjEst.Enabled), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         // Selection, hover and collapse settings are sent as plain numbers with the subGrid1
         // values they currently hold.
         Grid1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectedindex), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
         Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
         Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Answers a request for new grid lines: insert mode is set, then one line is built and sent
      /// for each index from nGXsfl_89_idx up to nRC_GXsfl_89, both included, and the grid
      /// container goes back as JSON.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_8914( ) ;
         while ( nGXsfl_89_idx <= nRC_GXsfl_89 )
         {
            // Rules, combos and dynamic actions run again for every line before SendRow0B14, so
            // each new line starts from the default values.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0B14( ) ;
            standaloneModal0B14( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0B14( ) ;
            nGXsfl_89_idx = (int)(nGXsfl_89_idx+1);
            // The padded index keeps line names at four characters: index 7 becomes "0007", so the
            // next line's controls end in _0007.
            sGXsfl_89_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_89_idx), 4, 0), 4, "0");
            SubsflControlProps_8914( ) ;
         }
         // The whole grid container is written out once, after the last line has been added.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
      }

      /// <summary>
      /// Adds the calendar stylesheet, the theme stylesheet with a cache token, and every script
      /// listed in Form.Jscriptsrc, read from index 1 to Count.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025122217204953", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Runs from RenderHtmlCloseForm after the closing form tag, adding the messages script and
      /// this page's own script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("erptipoacceso.js", "?2025122217204953", false, true);
      }

      /// <summary>
      /// The four mode tests compare Gx_mode exactly with "INS", "DLT", "UPD" and "DSP"; any other
      /// value, including an empty mode, makes all four false.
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

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the page head (title, optional BASE tag, styles and scripts), then the body tag and
      /// the form tag. The form's action carries the access type code from AV9TipoAccCod and the
      /// mode, so the post comes back with the same two parameters.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser types 1 and 5 when the reported version is exactly
         // "7.0".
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
         // The body is written fully transparent, after its background and text colors.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // A background image is added only when Form.Background is not blank after a right trim.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" "+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // Example: code "ADM" in update mode gives an action ending in ?ADM,UPD; both parts are
         // right-trimmed and URL-encoded before they are joined with a comma.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("erptipoacceso.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV9TipoAccCod)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode))+"\">") ;
         // The three event fields go out empty; on a post, Process reads _EventName, _EventGridId
         // and _EventRowId from them.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled, zero-height submit input is placed at the start of the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Writes the hashes that the post checks: hsh of the mode, hsh2 of the code being changed.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         // The key comes from the GX_SESSION_ID cookie, decrypted with the server key;
         // standaloneStartupServer derives it the same way on the post to check these hashes.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshERPTipoAcceso");
         // The mode is formatted with the "@!" picture and right-trimmed; the post formats it the
         // same way, so the hashed strings match when the mode comes back unchanged.
         forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         forbiddenHiddens2 = new GXProperties();
         // In insert and display mode hsh2 is the hash of an empty property set; only update and
         // delete also cover the key code.
         if ( IsUpd( ) || IsDlt( ) )
         {
            forbiddenHiddens2.Add("TipoAccCod", StringUtil.RTrim( context.localUtil.Format( A193TipoAccCod, "@!")));
         }
         GxWebStd.gx_hidden_field( context, "hsh2", GetEncryptedHash( forbiddenHiddens2.ToString(), GXKey));
      }

      /// <summary>
      /// Writes the values the form was drawn with (the Z fields), the confirm and modified flags,
      /// the mode and the grid's line count. On the post these are read back by
      /// standaloneStartupServer, and CheckOptimisticConcurrency0B13 compares the Z values with the
      /// stored row.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z193TipoAccCod", StringUtil.RTrim( Z193TipoAccCod));
         GxWebStd.gx_hidden_field( context, "Z196TipoAccNom", StringUtil.RTrim( Z196TipoAccNom));
         // Numeric hidden values use "," as the decimal separator, which matches the CToN(...,
         // ",", ".") calls that read them.
         GxWebStd.gx_hidden_field( context, "Z225TipoAccEst", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z225TipoAccEst), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z200TipoAccUni", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z200TipoAccUni), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z191TipoAccTitle", StringUtil.RTrim( Z191TipoAccTitle));
         GxWebStd.gx_hidden_field( context, "Z192TipoAccSubTitle", StringUtil.RTrim( Z192TipoAccSubTitle));
         GxWebStd.gx_hidden_field( context, "Z789TipoAccPais", StringUtil.RTrim( Z789TipoAccPais));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The value written is the current line index nGXsfl_89_idx; the next post reads it as
         // nRC_GXsfl_89, the number of lines that CONFIRM_0B14 and ProcessNestedLevel0B14 go
         // through.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_89", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_89_idx), 8, 0, ",", "")));
         // The URL's code and the mode go out twice, as vTIPOACCCOD and vMODE and in the form
         // action.
         GxWebStd.gx_hidden_field( context, "vTIPOACCCOD", StringUtil.RTrim( AV9TipoAccCod));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      /// <summary>
      /// Hidden fields, focus, encryption key, security token and state are all written before the
      /// form closes; the page scripts follow after it.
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
      /// Runs the whole startup, which ends in Process, then returns 1 for an ajax call and 0
      /// otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // With no class set on the form the wrapper gets "gx-ct-body Form-fx"; otherwise it is
         // "gx-ct-body" followed by the class and "-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Event dispatch is Process, which turns the posted _EventName into btn_enter or btn_delete.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Matches the data-HasEnter="true" attribute that RenderHtmlOpenForm writes on the body.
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
      /// Builds the same URL as the form action: the page, the trimmed and encoded code, a comma,
      /// then the mode.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("erptipoacceso.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV9TipoAccCod)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) ;
      }

      public override string GetPgmname( )
      {
         return "ERPTipoAcceso" ;
      }

      public override string GetPgmdesc( )
      {
         return "Tipo Acceso Usuario" ;
      }

      /// <summary>
      /// Output is flushed and cursors are closed on every call; connections are closed only when
      /// this object is the main one.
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

      /// <summary>
      /// Cursor 3 is the T000B5 query that getByPrimaryKey opens by code.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
      }
   }
}
