/*
 * Supplies the closing, rendering, reset and naming parts of the erpparametrosco page, which edits
 * a parameter record keyed by country and code, with a grid of file rows below it.
 * RenderHtmlCloseForm calls SendCloseFormHiddens to post the Z fields (the saved values) and flags
 * as hidden inputs, then writes the page state, closes the form and adds scripts. The InitAll and
 * InitializeNonKey methods reset the A and Z fields for the header level (1H21) and the grid-row
 * level (1H22); only the header level pushes values to the client through AssignAttri.
 * StartGridControl153 describes the grid's four columns, and init_default_properties assigns the
 * controls' internal names.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class erpparametrosco : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes every saved Z value of the header record, plus the page flags, as hidden form
      /// fields so that they travel back with the next post; it must run before the form is closed.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
         // Numbers are turned into fixed-width text and left-trimmed, so a code of 7 with width 4
         // is posted as "7" rather than with leading spaces.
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
         GxWebStd.gx_hidden_field( context, "Z376ParLocTimeOut", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z376ParLocTimeOut), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z529ParProxyHost", StringUtil.RTrim( Z529ParProxyHost));
         GxWebStd.gx_hidden_field( context, "Z530ParProxyPort", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z530ParProxyPort), 5, 0, ",", "")));
         // ParStockIdeal is the only decimal field here, formatted with width 6 and 2 decimals, so
         // its hidden value keeps its fractional part.
         GxWebStd.gx_hidden_field( context, "Z540ParStockIdeal", StringUtil.LTrim( StringUtil.NToC( Z540ParStockIdeal, 6, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z549ParRutsmsg", StringUtil.RTrim( Z549ParRutsmsg));
         GxWebStd.gx_hidden_field( context, "Z587ParWsSigna", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z587ParWsSigna), 1, 0, ",", "")));
         // IsConfirmed and IsModified are posted as numbers so the next request can read back the
         // confirmation and change state.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The same Gx_mode value is posted twice, under "Mode" and under "vMODE".
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Posts nGXsfl_153_idx, the grid 153 row index, under the name nRC_GXsfl_153, up to 8
         // digits wide.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_153", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_153_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // The key variable AV7ParCodigo and Gx_BScreen are posted as well, so the next request
         // can restore them.
         GxWebStd.gx_hidden_field( context, "vPARCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7ParCodigo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // Unlike the Z fields above, this posts the current A549ParRutsmsg value, not its saved
         // copy.
         GxWebStd.gx_hidden_field( context, "PARRUTSMSG", StringUtil.RTrim( A549ParRutsmsg));
      }

      /// <summary>
      /// Closes the HTML form: hidden fields, focus control, encryption key, security token,
      /// component objects, server commands and state are all written before "&lt;/form&gt;", so
      /// they are submitted with the form.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         // Hidden fields come first so the saved values sit inside the form element.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // Scripts are added only after the form tag is closed.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the standalone startup and returns 1 when the request is an Ajax call, otherwise 0;
      /// the result is also kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the drawn page in a div whose class is built from the form class; with a blank
      /// Form.Class it becomes "gx-ct-body Form-fx", and with "Win" it becomes "gx-ct-body Win-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         // Draw writes the body between the opening and closing div tags.
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Event dispatch is delegated entirely to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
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
      /// Builds a link back to this page, carrying country, code and mode as URL-encoded parameters
      /// in that order.
      /// </summary>
      public override string GetSelfLink( )
      {
         string link;
         // The country comes from the A179tbCountry attribute, but the code comes from the
         // AV7ParCodigo variable, not from A240ParCodigo, so the link keeps the code the page was
         // opened with.
         link = formatLink(("erpparametrosco.aspx"), new object[] {UrlEncode(StringUtil.RTrim(A179tbCountry)),UrlEncode(StringUtil.LTrimStr((decimal)(AV7ParCodigo),4,0)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","ParCodigo","Gx_mode"}) ;
         return link;
      }

      public override string GetPgmname( )
      {
         return "ERPParametrosCO" ;
      }

      public override string GetPgmdesc( )
      {
         return "Parametros" ;
      }

      /// <summary>
      /// Clears every non-key header attribute, pushes each cleared value to the client and clears
      /// the matching Z copies so the form shows an empty record.
      /// </summary>
      protected void InitializeNonKey1H21( )
      {
         A366ParDescripcion = "";
         // The null flag is first set to false, then recomputed from the value; since the value
         // was just set to "", RTrim gives "" and the flag ends up true, marking the field as
         // null.
         n366ParDescripcion = false;
         AssignAttri("", false, "A366ParDescripcion", A366ParDescripcion);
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
         // ParUsaFTP, ParUsaWS, ParRutsmsg and ParWsSigna are not recomputed after clearing, so
         // their null flags stay false and they hold an empty or zero value rather than null.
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
         // Numeric fields follow the same rule with zero: 0 == 0, so n376ParLocTimeOut becomes
         // true.
         A376ParLocTimeOut = 0;
         n376ParLocTimeOut = false;
         AssignAttri("", false, "A376ParLocTimeOut", StringUtil.LTrimStr( (decimal)(A376ParLocTimeOut), 4, 0));
         n376ParLocTimeOut = ((0==A376ParLocTimeOut) ? true : false);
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
         // The decimal is compared against Convert.ToDecimal(0), so a cleared stock value of 0.00
         // is also flagged as null.
         n540ParStockIdeal = ((Convert.ToDecimal(0)==A540ParStockIdeal) ? true : false);
         A549ParRutsmsg = "";
         n549ParRutsmsg = false;
         AssignAttri("", false, "A549ParRutsmsg", A549ParRutsmsg);
         A587ParWsSigna = 0;
         n587ParWsSigna = false;
         AssignAttri("", false, "A587ParWsSigna", StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
         // The Z copies are reset to empty or zero as well, so the saved values posted by
         // SendCloseFormHiddens match the cleared record.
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
         Z376ParLocTimeOut = 0;
         Z529ParProxyHost = "";
         Z530ParProxyPort = 0;
         Z540ParStockIdeal = 0;
         Z549ParRutsmsg = "";
         Z587ParWsSigna = 0;
      }

      /// <summary>
      /// Resets the whole header record: the key ParCodigo goes to 0 first, then all non-key
      /// fields; tbCountry is not reset here.
      /// </summary>
      protected void InitAll1H21( )
      {
         A240ParCodigo = 0;
         AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
         InitializeNonKey1H21( ) ;
      }

      /// <summary>
      /// On insert, takes ParWsSigna from i587ParWsSigna instead of the zero set during reset,
      /// marks it not null and shows it on the form.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A587ParWsSigna = i587ParWsSigna;
         n587ParWsSigna = false;
         AssignAttri("", false, "A587ParWsSigna", StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
      }

      /// <summary>
      /// Clears a grid row's non-key fields and their Z copies; unlike the header level, no
      /// AssignAttri calls are made, so nothing is pushed to the client here.
      /// </summary>
      protected void InitializeNonKey1H22( )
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

      /// <summary>
      /// Resets a grid row: ParLinea goes to 0, then the row's other fields are cleared.
      /// </summary>
      protected void InitAll1H22( )
      {
         A243ParLinea = 0;
         InitializeNonKey1H22( ) ;
      }

      protected void StandaloneModalInsert1H22( )
      {
      }

      /// <summary>
      /// Registers the theme stylesheet with the cache invalidation token, then each script listed
      /// in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         // Jscriptsrc is read 1-based, up to Count inclusive; with Count 2, items 1 and 2 are
         // added and the loop ends when idxLst reaches 3.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each form script gets the same fixed query string rather than the cache invalidation
            // token used for the stylesheet.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202512221722692", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message script with the cache invalidation token and this page's own script with
      /// the fixed query string.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("erpparametrosco.js", "?202512221722692", false, true);
      }

      /// <summary>
      /// Restores the ParLinea column's enabled state from its default, defedtParLinea_Enabled,
      /// before the grid level is drawn.
      /// </summary>
      protected void init_level_properties22( )
      {
         edtParLinea_Enabled = defedtParLinea_Enabled;
      }

      /// <summary>
      /// Describes grid 153 to the client: grid-wide properties first, then one column per row
      /// field, then the selection, hover and collapse settings.
      /// </summary>
      protected void StartGridControl153( )
      {
         Griderpparametros_archivosContainer.AddObjectProperty("GridName", "Griderpparametros_archivos");
         Griderpparametros_archivosContainer.AddObjectProperty("Header", subGriderpparametros_archivos_Header);
         Griderpparametros_archivosContainer.AddObjectProperty("Class", "Grid");
         Griderpparametros_archivosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Backcolorstyle), 1, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("CmpContext", "");
         Griderpparametros_archivosContainer.AddObjectProperty("InMasterPage", "false");
         // GetNew gives a fresh column object each time, so the one variable can be reused for
         // each column without carrying properties over.
         Griderpparametros_archivosColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         // Each column carries the current row's value and its enabled flag; ParLinea's value is
         // formatted as text up to 4 digits wide.
         Griderpparametros_archivosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A243ParLinea), 4, 0, ".", "")));
         Griderpparametros_archivosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParLinea_Enabled), 5, 0, ".", "")));
         // Columns are added in order ParLinea, ParNombreArchivo, ParExtensionArchivo, ParMetodo,
         // and that order is the column order in the grid description.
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
         // The colour values are formatted up to 9 digits wide, while the allow and collapsed
         // flags use a single digit.
         Griderpparametros_archivosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Selectioncolor), 9, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Allowhovering), 1, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Hoveringcolor), 9, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Allowcollapsing), 1, 0, ".", "")));
         Griderpparametros_archivosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGriderpparametros_archivos_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Fixes the internal name of each toolbar button, label, edit field, combo box, table and
      /// grid, which the rest of the page uses to refer to those controls.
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
         lblTextblockparftpserver6_Internalname = "TEXTBLOCKPARFTPSERVER6";
         edtParLocTimeOut_Internalname = "PARLOCTIMEOUT";
         lblTextblockparftppasswd2_Internalname = "TEXTBLOCKPARFTPPASSWD2";
         edtParFTPRuta_Internalname = "PARFTPRUTA";
         lblTextblockparftpserver7_Internalname = "TEXTBLOCKPARFTPSERVER7";
         edtParProxyHost_Internalname = "PARPROXYHOST";
         edtParProxyPort_Internalname = "PARPROXYPORT";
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
         // The grid's internal name is set last, after the form's own internal name.
         subGriderpparametros_archivos_Internalname = "GRIDERPPARAMETROS_ARCHIVOS";
      }
   }
}
