/*
 * Builds the HTML page of a one-invoice maintenance form that holds a grid of attached files, and
 * answers the partial requests that add blank grid rows. A full page runs RenderHtmlOpenForm
 * (title, styles, scripts, body and form tags), then RenderHtmlContent, which wraps the layout
 * written by Draw, then RenderHtmlCloseForm (saved values and state as hidden fields, then page
 * scripts). Control names from init_default_properties and flags from initialize_properties are
 * shared fields that every drawing method reads. Gx_mode decides which grid rows are loaded and
 * whether blank rows follow. Row controls are named with the four-digit row suffix held in
 * sGXsfl_71_idx.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class pritera : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Adds the calendar stylesheet and the current theme's stylesheet, which is tagged with the
      /// cache invalidation token. It then queues each script listed in the form's Jscriptsrc
      /// collection.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // The collection is walked with a 1-based index, up to and including Count. Each entry is
         // right-trimmed before it is queued, so trailing blanks never reach the script URL. An
         // empty collection adds nothing.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Every listed script gets the same fixed query string rather than the per-call cache
            // token, so its URL changes only when that literal changes.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025122217205380", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Called by RenderHtmlCloseForm after the closing form tag, so both scripts are added after
      /// the form markup. The messages file carries the live cache token, while the page's own
      /// script carries a fixed query string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("pritera.js", "?2025122217205380", false, true);
      }

      /// <summary>
      /// Gives each control the name it is written under in the HTML. The drawing code and the
      /// AssignAttri and AssignProp calls refer to controls through these fields. Grid cell
      /// controls (line, type, name, extension, file, sent) get only their base name here; the
      /// per-row name adds the four-digit row suffix when rows are drawn.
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
         divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockbrwinvoice_Internalname = "TEXTBLOCKBRWINVOICE";
         edtBrwInvoice_Internalname = "BRWINVOICE";
         lblTextblockbrwobservacion_Internalname = "TEXTBLOCKBRWOBSERVACION";
         edtBrwObservacion_Internalname = "BRWOBSERVACION";
         lblTextblockbrwfecha_Internalname = "TEXTBLOCKBRWFECHA";
         edtBrwFecha_Internalname = "BRWFECHA";
         lblTextblockbrwhora_Internalname = "TEXTBLOCKBRWHORA";
         edtBrwHora_Internalname = "BRWHORA";
         lblTextblockbrwestado_Internalname = "TEXTBLOCKBRWESTADO";
         cmbBrwEstado_Internalname = "BRWESTADO";
         lblTextblockusrcod_Internalname = "TEXTBLOCKUSRCOD";
         edtUsrCod_Internalname = "USRCOD";
         lblTitlearchivos_Internalname = "TITLEARCHIVOS";
         tblTable3_Internalname = "TABLE3";
         edtBrwLinea_Internalname = "BRWLINEA";
         cmbBrwTipo_Internalname = "BRWTIPO";
         edtBrwNombre_Internalname = "BRWNOMBRE";
         edtBrwExtension_Internalname = "BRWEXTENSION";
         edtBrwArchivo_Internalname = "BRWARCHIVO";
         chkBrwEnviado_Internalname = "BRWENVIADO";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         // The form itself is named FORM, the name RenderHtmlOpenForm uses when it assigns the
         // form class.
         Form.Internalname = "FORM";
         subGridpritera_archivos_Internalname = "GRIDPRITERA_ARCHIVOS";
      }

      /// <summary>
      /// Resets the display state in a fixed order: the default theme, then control names, then
      /// form header, colours and caption, then each enabled and visible flag listed here to 1.
      /// Every field, grid cell and button set here therefore starts usable and shown until other
      /// code turns it off.
      /// </summary>
      public override void initialize_properties( )
      {
         // The default theme is set first, ahead of the code that asks context.GetTheme() for
         // stylesheet and image paths.
         context.SetDefaultTheme("TORVOLIN");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         // With an empty background, RenderHtmlOpenForm adds no background-image to the body
         // style.
         Form.Background = "";
         Form.Textcolor = 0;
         // RenderHtmlOpenForm turns these two numbers into body style colours through
         // BuildHTMLColor.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Fenvatro Invoice";
         chkBrwEnviado.Enabled = 1;
         edtBrwArchivo_Jsonclick = "";
         edtBrwArchivo_Enabled = 1;
         edtBrwExtension_Jsonclick = "";
         edtBrwExtension_Enabled = 1;
         edtBrwNombre_Jsonclick = "";
         edtBrwNombre_Enabled = 1;
         cmbBrwTipo_Jsonclick = "";
         cmbBrwTipo.Enabled = 1;
         edtBrwLinea_Jsonclick = "";
         edtBrwLinea_Enabled = 1;
         // Grid CSS class and a backcolor style of 0. StartGridControl71 sends the style as a
         // one-digit string.
         subGridpritera_archivos_Class = "Grid";
         subGridpritera_archivos_Backcolorstyle = 0;
         bttBtn_delete_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         edtUsrCod_Jsonclick = "";
         edtUsrCod_Enabled = 1;
         cmbBrwEstado_Jsonclick = "";
         cmbBrwEstado.Enabled = 1;
         edtBrwHora_Jsonclick = "";
         edtBrwHora_Enabled = 1;
         edtBrwFecha_Jsonclick = "";
         edtBrwFecha_Enabled = 1;
         edtBrwObservacion_Enabled = 1;
         edtBrwInvoice_Jsonclick = "";
         edtBrwInvoice_Enabled = 1;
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
         // This display mode is later passed to gx_msg_list when DrawControls writes the message
         // list.
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// The items of the state combo (the codes the invoice passes through) and of the file type
      /// combo of the grid row being drawn.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbBrwEstado.Name = "BRWESTADO";
         cmbBrwEstado.WebTags = "";
         // Each of the two state items uses the same code as value and as text.
         cmbBrwEstado.addItem("IN", "IN", 0);
         cmbBrwEstado.addItem("PR", "PR", 0);
         // The current value is checked only once items exist. getValidValue is asked against the
         // two items just added, n831BrwEstado is set to false, and the result is pushed to the
         // client with AssignAttri.
         if ( cmbBrwEstado.ItemCount > 0 )
         {
            A831BrwEstado = cmbBrwEstado.getValidValue(A831BrwEstado);
            n831BrwEstado = false;
            AssignAttri("", false, "A831BrwEstado", A831BrwEstado);
         }
         // Grid controls are renamed for each row. With sGXsfl_71_idx at "0003" the type combo
         // becomes BRWTIPO_0003, so each row posts its own field. The combo and its five items are
         // rebuilt for the row being drawn.
         GXCCtl = "BRWTIPO_" + sGXsfl_71_idx;
         cmbBrwTipo.Name = GXCCtl;
         cmbBrwTipo.WebTags = "";
         cmbBrwTipo.addItem("INV", "Invoice", 0);
         cmbBrwTipo.addItem("EMB", "Documento Embarque", 0);
         cmbBrwTipo.addItem("ORI", "Certificado Origen", 0);
         cmbBrwTipo.addItem("SEG", "Certificado Seguro", 0);
         cmbBrwTipo.addItem("XLS", "Excel", 0);
         // Unlike the state combo, the type value is not pushed with AssignAttri here; it is a
         // per-row value that goes out with the grid row.
         if ( cmbBrwTipo.ItemCount > 0 )
         {
            A827BrwTipo = cmbBrwTipo.getValidValue(A827BrwTipo);
            n827BrwTipo = false;
         }
         // The sent checkbox gets the same per-row suffix, for example BRWENVIADO_0003 for the
         // third row.
         GXCCtl = "BRWENVIADO_" + sGXsfl_71_idx;
         chkBrwEnviado.Name = GXCCtl;
         chkBrwEnviado.WebTags = "";
         chkBrwEnviado.Caption = "";
         chkBrwEnviado.CheckedValue = "0";
         // Forces the sent flag to 0 or 1. The value is written as one digit with no decimals,
         // trimmed and compared with "1". For 1 the text is "1" and the flag stays 1; for 0 or 7
         // the text is "0" or "7" and the flag becomes 0.
         A830BrwEnviado = (short)(StringUtil.StrCmp(StringUtil.LTrim( StringUtil.NToC( (decimal)(A830BrwEnviado), 1, 0, ".", "")), "1")==0 ? 1 : 0);
         n830BrwEnviado = false;
      }

      /// <summary>
      /// Runs after a key has been loaded. It clears the confirmation flag, puts focus on the
      /// observation field and reruns the standalone setup.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         // IsConfirmed is set to 0 and sent to the client as a trimmed four-digit number. The
         // hidden field written later in SendCloseFormHiddens carries the cleared value too.
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         getEqualNoModal( ) ;
         GX_FocusControl = edtBrwObservacion_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // Non-modal setup runs before modal setup. Each grid row in this file follows the same
         // order.
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Each of the four mode tests compares Gx_mode with one literal code ("INS", "DLT", "UPD" or
      /// "DSP") through StringUtil.StrCmp. A mode holding none of these codes makes all four tests
      /// false.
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
      /// Fills the files grid container with its settings and one column description per cell, in
      /// the order line, type, name, extension, file, sent. Each column gets the current row value
      /// and its enabled flag. Numbers are written with NToC and left-trimmed, so a line number of
      /// 12 at width 4 goes out as "12".
      /// </summary>
      protected void StartGridControl71( )
      {
         Gridpritera_archivosContainer.AddObjectProperty("GridName", "Gridpritera_archivos");
         Gridpritera_archivosContainer.AddObjectProperty("Header", subGridpritera_archivos_Header);
         Gridpritera_archivosContainer.AddObjectProperty("Class", "Grid");
         // Cell padding and cell spacing are fixed at 1 and 2.
         Gridpritera_archivosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridpritera_archivosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridpritera_archivosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpritera_archivos_Backcolorstyle), 1, 0, ".", "")));
         Gridpritera_archivosContainer.AddObjectProperty("CmpContext", "");
         Gridpritera_archivosContainer.AddObjectProperty("InMasterPage", "false");
         // A new column object is requested for each cell, and each request passes whether this is
         // an ajax call.
         Gridpritera_archivosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridpritera_archivosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A826BrwLinea), 4, 0, ".", "")));
         Gridpritera_archivosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBrwLinea_Enabled), 5, 0, ".", "")));
         Gridpritera_archivosContainer.AddColumnProperties(Gridpritera_archivosColumn);
         Gridpritera_archivosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridpritera_archivosColumn.AddObjectProperty("Value", StringUtil.RTrim( A827BrwTipo));
         Gridpritera_archivosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbBrwTipo.Enabled), 5, 0, ".", "")));
         Gridpritera_archivosContainer.AddColumnProperties(Gridpritera_archivosColumn);
         Gridpritera_archivosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridpritera_archivosColumn.AddObjectProperty("Value", StringUtil.RTrim( A828BrwNombre));
         Gridpritera_archivosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBrwNombre_Enabled), 5, 0, ".", "")));
         Gridpritera_archivosContainer.AddColumnProperties(Gridpritera_archivosColumn);
         Gridpritera_archivosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridpritera_archivosColumn.AddObjectProperty("Value", StringUtil.RTrim( A832BrwExtension));
         Gridpritera_archivosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBrwExtension_Enabled), 5, 0, ".", "")));
         Gridpritera_archivosContainer.AddColumnProperties(Gridpritera_archivosColumn);
         Gridpritera_archivosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The file value is added as it stands, without the right trim applied to type, name and
         // extension.
         Gridpritera_archivosColumn.AddObjectProperty("Value", A829BrwArchivo);
         Gridpritera_archivosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBrwArchivo_Enabled), 5, 0, ".", "")));
         Gridpritera_archivosContainer.AddColumnProperties(Gridpritera_archivosColumn);
         Gridpritera_archivosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // The sent flag is written by Str at width 1. After the normalisation in
         // init_web_controls it reads "1" or "0".
         Gridpritera_archivosColumn.AddObjectProperty("Value", StringUtil.Str( (decimal)(A830BrwEnviado), 1, 0));
         Gridpritera_archivosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkBrwEnviado.Enabled), 5, 0, ".", "")));
         Gridpritera_archivosContainer.AddColumnProperties(Gridpritera_archivosColumn);
         // Selection, hover and collapse settings are sent as they stand. Colours are written at
         // width 9 and the on/off settings at width 1.
         Gridpritera_archivosContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpritera_archivos_Selectedindex), 4, 0, ".", "")));
         Gridpritera_archivosContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpritera_archivos_Allowselection), 1, 0, ".", "")));
         Gridpritera_archivosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpritera_archivos_Selectioncolor), 9, 0, ".", "")));
         Gridpritera_archivosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpritera_archivos_Allowhovering), 1, 0, ".", "")));
         Gridpritera_archivosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpritera_archivos_Hoveringcolor), 9, 0, ".", "")));
         Gridpritera_archivosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpritera_archivos_Allowcollapsing), 1, 0, ".", "")));
         Gridpritera_archivosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridpritera_archivos_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Restores the line field's enabled flag to its default before each row. The posted-row path
      /// in DrawControls overwrites edtBrwLinea_Enabled with each row's posted value, and the next
      /// row must not inherit it.
      /// </summary>
      protected void init_level_properties87( )
      {
         edtBrwLinea_Enabled = defedtBrwLinea_Enabled;
      }

      /// <summary>
      /// Answers a request for new blank lines of the files grid (rows nGXsfl_71_idx to
      /// nRC_GXsfl_71) as JSON.
      /// </summary>
      protected void gxnrGridpritera_archivos_newrow( )
      {
         // HTML headers are set before any row work. The JSON body is added only at the end.
         GxWebStd.set_html_headers( context, 0, "", "");
         // New rows are insert rows, so the mode is set to INS before any row setup runs.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Names the controls for the first requested row before the loop draws it.
         SubsflControlProps_7187( ) ;
         // The range is inclusive. With nGXsfl_71_idx at 6 and nRC_GXsfl_71 at 8, rows 0006, 0007
         // and 0008 are sent. If the start is already past the end, the container goes back with
         // no new rows.
         while ( nGXsfl_71_idx <= nRC_GXsfl_71 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1L87( ) ;
            standaloneModal1L87( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow1L87( ) ;
            nGXsfl_71_idx = (int)(nGXsfl_71_idx+1);
            // The suffix is the index padded to four digits, so 7 becomes "0007". The control
            // props are then derived again, so the next SendRow1L87 uses the new names.
            sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx), 4, 0), 4, "0");
            SubsflControlProps_7187( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridpritera_archivosContainer)) ;
      }

      /// <summary>
      /// Writes everything from the title through the opening form tag. Styles come before scripts,
      /// the raw header HTML goes last inside the head, and the hidden event fields follow the form
      /// tag.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base href is written only when sDynURL is non-empty, so relative links resolve
         // against it. Otherwise the browser resolves them against the page URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser type 1 or 5 that reports a version of exactly "7.0".
         // Every other browser skips it.
         if ( ((context.GetBrowserType() == 1) || (context.GetBrowserType() == 5)) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Marks the body as having an enter event, with skip-on-enter off. This matches
         // HasEnterEvent, which returns true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts with opacity 0, so the page shows nothing until some style or script
         // changes the opacity.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // A background image is appended only when Form.Background is non-blank after a right
         // trim. With the empty value set in initialize_properties, none is added.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+""+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page through formatLink, with browser autocomplete and
         // native validation turned off.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\"" + formatLink("pritera.aspx") + "\">") ;
         // Three hidden fields, named for the event, the event grid and the event row, are written
         // empty inside the form.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // toggleJsOutput keeps the JavaScript output setting as it stands at the end of the head.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Reads the GX_SESSION_ID cookie and decrypts it with the server key into GXKey.
      /// SendCloseFormHiddens calls this before it writes any hidden field.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
      }

      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         // The date is written with "/" separators and the fixed-length strings are right-trimmed.
         // The observation text goes out without a trim.
         GxWebStd.gx_hidden_field( context, "Z822BrwInvoice", StringUtil.RTrim( Z822BrwInvoice));
         GxWebStd.gx_hidden_field( context, "Z823BrwObservacion", Z823BrwObservacion);
         GxWebStd.gx_hidden_field( context, "Z824BrwFecha", context.localUtil.DToC( Z824BrwFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z825BrwHora", StringUtil.RTrim( Z825BrwHora));
         GxWebStd.gx_hidden_field( context, "Z831BrwEstado", StringUtil.RTrim( Z831BrwEstado));
         GxWebStd.gx_hidden_field( context, "Z187UsrCod", StringUtil.RTrim( Z187UsrCod));
         // IsConfirmed and IsModified go out as four-digit numbers, and Mode as the current
         // Gx_mode string.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The field named nRC_GXsfl_71 gets nGXsfl_71_idx, the index reached when drawing ended.
         // It therefore carries the number of rows drawn, under the name of the bound that the
         // grid loops in this file use.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_71", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_71_idx), 8, 0, ",", "")));
         // Gx_BScreen is sent as a single digit.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      /// <summary>
      /// The order sets what the client receives. Saved values and focus come first, then the ajax
      /// key, security token, component objects, server commands and state, all inside the form.
      /// The form is then closed, and the scripts from include_jscripts follow it.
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

      public override short ExecuteStartEvent( )
      {
         // Runs the startup setup, then returns 1 in ajax call mode and 0 otherwise. The same
         // value is kept in gxajaxcallmode.
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The wrapper class is "gx-ct-body" plus the form class, or "Form" when that is blank,
         // with "-fx" appended. A blank class gives "gx-ct-body Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Event dispatch is handed to Process.
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true. The data-HasEnter body attribute written in RenderHtmlOpenForm says the
         // same.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // Link to this page, the same target the form posts to.
         return formatLink("pritera.aspx")  ;
      }

      public override string GetPgmname( )
      {
         return "PriteRa" ;
      }

      public override string GetPgmdesc( )
      {
         return "Fenvatro Invoice" ;
      }

      /// <summary>
      /// Writes the form: the toolbar, the message list, the invoice fields with their labels,
      /// the files grid (the stored lines, or the posted ones when the save failed, then five
      /// blank lines for new files) and the buttons.
      /// </summary>
      protected void DrawControls( )
      {
         sStyleString = "";
         // The layout is nested tables. The main table holds the toolbar table, then the data
         // group with its table of messages, fields, files grid and buttons. Each start call is
         // matched by literal closing tags further down, so any new row must keep that pairing.
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // The toolbar div keeps its images on one line (nowrap).
         GxWebStd.gx_div_start( context, divSectiontoolbar_Internalname, 1, 0, "px", 0, "px", "ToolbarMain", "left", "top", "", "WHITE-SPACE: nowrap;", "div");
         // Each toolbar button is an image followed by a separator image, and both share one event
         // (here EFIRST). The onfocus number rises by one for each control, from 9 to 24.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "b9e06284-17ac-4c88-8937-5dbd84ad5d80", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_separator_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7d212604-db7b-4785-9c0d-5faffe71aa33", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_separator_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ae947cf-1354-41a9-8d59-d91daebf554f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_separator_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "29211874-e613-48e5-9011-8017d984217e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_Visible, 1, "", "Ultimo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_separator_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_separator_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "2061cf2c-bd33-4433-a13e-34af954142e9", "", context.GetTheme( ));
         // The confirm and delete images take their enabled flags from fields, while every other
         // toolbar image is passed 1. Of the toolbar images, only these two can be disabled.
         GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_separator_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_PRITERA.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // The group opens a fieldset, which the literal </fieldset> near the end of this method
         // closes.
         GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "Fenvatro Invoice", 1, 0, "px", 0, "px", "Group", "", "HLP_PRITERA.htm");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // The message list sits at the top of the data table and uses the display mode set in
         // initialize_properties.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockbrwinvoice_Internalname, "Brw Invoice", "", "", lblTextblockbrwinvoice_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PRITERA.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
         // The invoice field shows its value through the "@!" picture and is 30 characters wide
         // and long.
         GxWebStd.gx_single_line_edit( context, edtBrwInvoice_Internalname, StringUtil.RTrim( A822BrwInvoice), StringUtil.RTrim( context.localUtil.Format( A822BrwInvoice, "@!")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,30);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtBrwInvoice_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtBrwInvoice_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PRITERA.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockbrwobservacion_Internalname, "Brw Observacion", "", "", lblTextblockbrwobservacion_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PRITERA.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
         ClassString = "Attribute";
         StyleString = "";
         // The observation field is an 80-by-7 textarea whose enabled flag comes from
         // edtBrwObservacion_Enabled.
         GxWebStd.gx_html_textarea( context, edtBrwObservacion_Internalname, A823BrwObservacion, "", "", 0, 1, edtBrwObservacion_Enabled, 0, 80, "chr", 7, "row", 0, StyleString, ClassString, "", "", "2097152", 1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_PRITERA.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockbrwfecha_Internalname, "Brw Fecha", "", "", lblTextblockbrwfecha_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PRITERA.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
         // The date is shown with the 99/99/9999 picture. In the browser, gx.date.valid_date
         // checks it on change and on blur in DMY order, before the generic change and blur
         // handlers run.
         GxWebStd.gx_single_line_edit( context, edtBrwFecha_Internalname, context.localUtil.Format(A824BrwFecha, "99/99/9999"), context.localUtil.Format( A824BrwFecha, "99/99/9999"), TempTags+" onchange=\""+"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtBrwFecha_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtBrwFecha_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "right", false, "", "HLP_PRITERA.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockbrwhora_Internalname, "Brw Hora", "", "", lblTextblockbrwhora_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PRITERA.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
         // The time is free text up to 8 characters, shown with an empty picture.
         GxWebStd.gx_single_line_edit( context, edtBrwHora_Internalname, StringUtil.RTrim( A825BrwHora), StringUtil.RTrim( context.localUtil.Format( A825BrwHora, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,45);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtBrwHora_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtBrwHora_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PRITERA.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockbrwestado_Internalname, "Brw Estado", "", "", lblTextblockbrwestado_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PRITERA.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'',false,'',0)\"";
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, cmbBrwEstado, cmbBrwEstado_Internalname, StringUtil.RTrim( A831BrwEstado), 1, cmbBrwEstado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbBrwEstado.Enabled, 0, 0, 0, "em", 0, "px", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,50);\"", "", true, 0, "HLP_PRITERA.htm");
         // After drawing, the combo's current value and its item list are sent to the client so
         // that it can rebuild the options.
         cmbBrwEstado.CurrentValue = StringUtil.RTrim( A831BrwEstado);
         AssignProp("", false, cmbBrwEstado_Internalname, "Values", (String)(cmbBrwEstado.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockusrcod_Internalname, "Usr Cod", "", "", lblTextblockusrcod_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_PRITERA.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 55,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtUsrCod_Internalname, StringUtil.RTrim( A187UsrCod), StringUtil.RTrim( context.localUtil.Format( A187UsrCod, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,55);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtUsrCod_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtUsrCod_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_PRITERA.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         context.WriteHtmlText( "<br/>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table95", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='SubTitle'>") ;
         GxWebStd.gx_label_ctrl( context, lblTitlearchivos_Internalname, "Archivos", "", "", lblTitlearchivos_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 0, "HLP_PRITERA.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "<hr class=\"HRDefault\"/>") ;
         // The grid container is started before any row is added. The index is then reset to 0, so
         // row suffixes start at 0001.
         StartGridControl71( ) ;
         nGXsfl_71_idx = 0;
         // Three cases choose the grid rows. An enter (nKeyPressed 1) without errors loads the
         // stored rows. nKeyPressed 3 or 4, or an enter that raised an error, replays the posted
         // rows so the user's input is kept. Any other case is a key fetch that loads the stored
         // rows with full per-row setup.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            // Five blank rows are planned. In insert mode no stored rows are scanned.
            nBlankRcdCount87 = 5;
            if ( ! IsIns( ) )
            {
               /* Display confirmed (stored) records */
               nRcdExists_87 = 1;
               // Scan, read by key, add and advance until RcdFound87 is 0, then close the scan.
               // Unlike the key-fetch branch, this path sets no row suffix and runs no standalone
               // setup for each row.
               ScanStart1L87( ) ;
               while ( RcdFound87 != 0 )
               {
                  init_level_properties87( ) ;
                  getByPrimaryKey1L87( ) ;
                  AddRow1L87( ) ;
                  ScanNext1L87( ) ;
               }
               ScanEnd1L87( ) ;
               nBlankRcdCount87 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            /* Button check  or addlines. */
            standaloneNotModal1L87( ) ;
            standaloneModal1L87( ) ;
            // The form mode is saved because single rows may be switched to INS below. It is
            // restored after the loop.
            sMode87 = Gx_mode;
            // Runs while the index is below the posted row count. The loop body does not change
            // nGXsfl_71_idx directly, so its progress comes from the row calls.
            while ( nGXsfl_71_idx < nRC_GXsfl_71 )
            {
               bGXsfl_71_Refreshing = true;
               ReadRow1L87( ) ;
               // Each cell's enabled state comes back from a field named by control, row suffix
               // and "Enabled", for example BRWLINEA_0002Enabled for row 2. It is parsed with ","
               // and "." as separators.
               edtBrwLinea_Enabled = (int)(context.localUtil.CToN( cgiGet( "BRWLINEA_"+sGXsfl_71_idx+"Enabled"), ",", "."));
               cmbBrwTipo.Enabled = (int)(context.localUtil.CToN( cgiGet( "BRWTIPO_"+sGXsfl_71_idx+"Enabled"), ",", "."));
               edtBrwNombre_Enabled = (int)(context.localUtil.CToN( cgiGet( "BRWNOMBRE_"+sGXsfl_71_idx+"Enabled"), ",", "."));
               edtBrwExtension_Enabled = (int)(context.localUtil.CToN( cgiGet( "BRWEXTENSION_"+sGXsfl_71_idx+"Enabled"), ",", "."));
               edtBrwArchivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "BRWARCHIVO_"+sGXsfl_71_idx+"Enabled"), ",", "."));
               chkBrwEnviado.Enabled = (int)(context.localUtil.CToN( cgiGet( "BRWENVIADO_"+sGXsfl_71_idx+"Enabled"), ",", "."));
               // A posted row with no stored record is drawn in insert mode when the form is not
               // already inserting. It is then handled as a new line.
               if ( ( nRcdExists_87 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal1L87( ) ;
               }
               SendRow1L87( ) ;
               bGXsfl_71_Refreshing = false;
            }
            Gx_mode = sMode87;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Get or get-alike key processing. */
            nBlankRcdCount87 = 5;
            nRcdExists_87 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart1L87( ) ;
               while ( RcdFound87 != 0 )
               {
                  // The suffix for the next row is the index plus one, padded to four digits, so
                  // the first stored row gets "0001".
                  sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_7187( ) ;
                  init_level_properties87( ) ;
                  // Here each stored row gets the standalone setup around its read, non-modal
                  // before it and modal after it.
                  standaloneNotModal1L87( ) ;
                  getByPrimaryKey1L87( ) ;
                  standaloneModal1L87( ) ;
                  AddRow1L87( ) ;
                  ScanNext1L87( ) ;
               }
               ScanEnd1L87( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode87 = Gx_mode;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_71_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_71_idx+1), 4, 0), 4, "0");
            SubsflControlProps_7187( ) ;
            // InitAll1L87 clears the row values once, before the blank-row loop starts.
            InitAll1L87( ) ;
            init_level_properties87( ) ;
            // These flags mark the blank row as not stored, not modified and not deleted.
            nRcdExists_87 = 0;
            nIsMod_87 = 0;
            nRcdDeleted_87 = 0;
            // The blank-row count adds nBlankRcdUsr87 to the planned count: 5 planned plus 2 from
            // nBlankRcdUsr87 draws 7 rows. On the replay path nBlankRcdCount87 is not set in this
            // method and keeps its prior value.
            nBlankRcdCount87 = (short)(nBlankRcdUsr87+nBlankRcdCount87);
            fRowAdded = 0;
            while ( nBlankRcdCount87 > 0 )
            {
               standaloneNotModal1L87( ) ;
               standaloneModal1L87( ) ;
               AddRow1L87( ) ;
               // For nKeyPressed 4, focus goes to the line field once, on the first blank row.
               // fRowAdded stops later rows from setting it again.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = edtBrwLinea_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount87 = (short)(nBlankRcdCount87-1);
            }
            Gx_mode = sMode87;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         context.WriteHtmlText( "<div id=\""+"Gridpritera_archivosContainer"+"Div\" "+sStyleString+">"+"</div>") ;
         // The grid container is registered for the ajax response under "_Gridpritera_archivos"
         // for every request type.
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridpritera_archivos", Gridpritera_archivosContainer, subGridpritera_archivos_Internalname);
         // Full page loads get the container's JavaScript source in a hidden field. Ajax and SPA
         // requests skip it.
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridpritera_archivosContainerData", Gridpritera_archivosContainer.ToJavascriptSource());
         }
         // Grid values are always sent. Ajax or SPA requests use gx_hidden_field; full page loads
         // get a raw input tag with the values inside single quotes.
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridpritera_archivosContainerData"+"V", Gridpritera_archivosContainer.GridValuesHidden());
         }
         else
         {
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Gridpritera_archivosContainerData"+"V"+"\" value='"+Gridpritera_archivosContainer.GridValuesHidden()+"'/>") ;
         }
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // The bottom buttons fire the same confirm, cancel and delete events as the toolbar. Of
         // the three, only delete takes an enabled flag from a field.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 66,'',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_PRITERA.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 67,'',false,'',0)\"";
         ClassString = "BtnDelete";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, bttBtn_delete_Enabled, "rounded", "'"+""+"'"+",false,"+"'EDELETE.'", TempTags, "", context.GetButtonType( ), "HLP_PRITERA.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // Closes the fieldset opened by gx_group_start, then the enclosing cell, row and main
         // table.
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }
   }
}
