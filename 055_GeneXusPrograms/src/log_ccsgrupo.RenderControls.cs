/*
 * Renders the web page for editing one group record: its country, group id, description and status
 * fields, plus a grid of its branches. RenderHtmlOpenForm writes the head, the body tag and the
 * opening form. RenderHtmlContent wraps Draw in a body div. RenderHtmlCloseForm writes the hidden
 * fields that the next post reads back, then closes the form. DrawControls builds the grid rows
 * according to nKeyPressed and Gx_mode. The mode, the current row index nGXsfl_61_idx and the row
 * attributes are class fields shared across these steps, so a later step sees whatever an earlier
 * one left in them.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class log_ccsgrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void RenderHtmlHeaders( )
      {
         // Writes the document headers from the form's Meta and Metaequiv collections, passing an
         // empty string for both text arguments and false for the last flag.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         // The title element must come first because the rest of the head (base tag, styles,
         // scripts) is written after it, and CloseHtmlHeader below ends the head.
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base element is written only when sDynURL is non-empty, so relative links resolve
         // against that URL; with an empty sDynURL the page's own address is used.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Theme and form script sources are registered before the master page styles and the
         // fixed script list.
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only when the browser type code is 1 or 5 and the version string
         // compares equal to "7.0"; any other type or version skips it.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         // Raw header HTML from the form is written after every script source has been registered
         // and just before the head is closed.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // These data attributes go on the body tag; data-HasEnter="true" matches HasEnterEvent,
         // which returns true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style is built from the form's colours. For example, a black Backcolor and a
         // white Textcolor give "background-color:" plus each converted colour, joined with
         // ";color:".
         bodyStyle = "" + "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body opacity is set to zero in the style written here.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            // A background image is added only when Form.Background is non-blank after
            // right-trimming, and its URL goes through convertURL first.
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         // The style is wrapped in single quotes, so any single quote inside bodyStyle would end
         // the attribute early.
         context.WriteHtmlText( " "+"class=\"Form\""+" "+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to its own page. The action carries the trimmed, URL-encoded
         // country, the group-id parameter AV7CCSGrupoID (not the edited A624CCSGrupoID) and the
         // mode, in the same order and names as GetSelfLink; the two must be changed together.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("log_ccsgrupo.aspx", new object[] {UrlEncode(StringUtil.RTrim(A179tbCountry)),UrlEncode(StringUtil.RTrim(AV7CCSGrupoID)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","CCSGrupoID","Mode"}) +"\">") ;
         // These three empty fields are the slots through which the client names the event, grid
         // and row on the next post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // Under HTML's implicit-submission rule, a disabled default submit button means pressing
         // Enter in a field does not submit the form natively. The zero-height style keeps the
         // button from showing.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Saves whether JavaScript output is enabled so later rendering steps can read
         // toggleJsOutput.
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // Decrypts the GX_SESSION_ID cookie with the server key and stores the result in GXKey
         // for the rest of the response; the method writes nothing to the page.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// The saved (Z) values of the group, the attributes kept off the form, the mode, the group
      /// parameter and the number of branch rows written, which the next post reads back.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Z fields hold the values the record had when it was loaded, so the next post can
         // compare them with the edited A fields. String fields are right-trimmed before being
         // written.
         GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
         GxWebStd.gx_hidden_field( context, "Z624CCSGrupoID", StringUtil.RTrim( Z624CCSGrupoID));
         GxWebStd.gx_hidden_field( context, "Z625CCSGrupoDescripcion", StringUtil.RTrim( Z625CCSGrupoDescripcion));
         // The status is written as a one-digit integer with no decimals, for example 1 becomes
         // "1"; LTrim strips the padding that NToC adds.
         GxWebStd.gx_hidden_field( context, "Z626CCSGrupoEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z626CCSGrupoEstado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z698CCSGrupoSemilla", StringUtil.RTrim( Z698CCSGrupoSemilla));
         GxWebStd.gx_hidden_field( context, "Z699CCSGrupoKey", StringUtil.RTrim( Z699CCSGrupoKey));
         // IsConfirmed and IsModified are written as integers of up to four digits, with "," as
         // the decimal separator argument.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The value comes from nGXsfl_61_idx, which DrawControls resets to 0 before the grid is
         // built. It carries the grid's row count only if this runs after DrawControls. On the
         // next post it comes back as nRC_GXsfl_61, the bound of the row-replay loop in
         // DrawControls.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_61", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_61_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCCSGRUPOID", StringUtil.RTrim( AV7CCSGrupoID));
         // Gx_BScreen is sent as a single digit so the next post restores it.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // The seed and key attributes are not shown as controls on the form, so these hidden
         // fields are how they survive the round trip.
         GxWebStd.gx_hidden_field( context, "CCSGRUPOSEMILLA", StringUtil.RTrim( A698CCSGrupoSemilla));
         GxWebStd.gx_hidden_field( context, "CCSGRUPOKEY", StringUtil.RTrim( A699CCSGrupoKey));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The record's hidden values go first, then focus, encryption key, security token,
         // components, server commands and state. All of them must be written before the closing
         // form tag, or they would not be posted.
         SendCloseFormHiddens( ) ;
         // GX_FocusControl may have been set by DrawControls to the code field of the first blank
         // row when a line was added.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // Message and page scripts are registered after the form closes.
         include_jscripts( ) ;
      }

      public override short ExecuteStartEvent( )
      {
         // Runs the start-up logic, then reports the call mode as a short: 1 for an Ajax call, 0
         // for a full request.
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // Builds the class from Form.Class with "-fx" appended. For example, Class "Main" gives
         // "gx-ct-body Main-fx", and a blank class gives "gx-ct-body Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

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

      public override String GetSelfLink( )
      {
         // Must build the same URL as the form action: the country, the group-id parameter and the
         // mode, trimmed and URL-encoded, under the names tbCountry, CCSGrupoID and Mode.
         return formatLink("log_ccsgrupo.aspx", new object[] {UrlEncode(StringUtil.RTrim(A179tbCountry)),UrlEncode(StringUtil.RTrim(AV7CCSGrupoID)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","CCSGrupoID","Mode"})  ;
      }

      public override String GetPgmname( )
      {
         return "Log_CCSGrupo" ;
      }

      public override String GetPgmdesc( )
      {
         return "Log_CCSGrupo" ;
      }

      protected void define_styles( )
      {
         // The stylesheet file name is the current theme name plus ".css".
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // Jscriptsrc is walked 1-based, from 1 to Count inclusive; an empty collection adds
         // nothing.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each form script is added with the same fixed query string that include_jscripts
            // uses for log_ccsgrupo.js. The third argument here is true, whereas the fixed scripts
            // pass false.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025122217204090", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // messages.spa.js takes the cache-invalidation token as its query string, while
         // log_ccsgrupo.js takes a fixed literal.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("log_ccsgrupo.js", "?2025122217204090", false, true);
      }

      protected void init_default_properties( )
      {
         // Every control name used by DrawControls is assigned here, so this must run before
         // drawing; otherwise the ids, and names such as the per-row "CCSCODIGO_" + index +
         // "Enabled" fields read back on post, would be empty.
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
         lblTextblockccsgrupoid_Internalname = "TEXTBLOCKCCSGRUPOID";
         edtCCSGrupoID_Internalname = "CCSGRUPOID";
         lblTextblockccsgrupodescripcion_Internalname = "TEXTBLOCKCCSGRUPODESCRIPCION";
         edtCCSGrupoDescripcion_Internalname = "CCSGRUPODESCRIPCION";
         lblTextblockccsgrupoestado_Internalname = "TEXTBLOCKCCSGRUPOESTADO";
         cmbCCSGrupoEstado_Internalname = "CCSGRUPOESTADO";
         lblTitlesucursales_Internalname = "TITLESUCURSALES";
         edtCCSCodigo_Internalname = "CCSCODIGO";
         edtCCSNombre_Internalname = "CCSNOMBRE";
         edtCCSNombreCorto_Internalname = "CCSNOMBRECORTO";
         cmbCCSEstado_Internalname = "CCSESTADO";
         cmbCCSGrupoMatriz_Internalname = "CCSGRUPOMATRIZ";
         cmbCCSGrupoOrden_Internalname = "CCSGRUPOORDEN";
         tblTable3_Internalname = "TABLE3";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
         // The grid's internal name is what ajax_rsp_assign_grid pairs with the container in
         // DrawControls.
         subGridccsgrupo_sucursales_Internalname = "GRIDCCSGRUPO_SUCURSALES";
      }

      /// <summary>
      /// Describes the branches grid and its columns to the container.
      /// </summary>
      protected void StartGridControl61( )
      {
         // Container-level settings come first, and one column object follows per grid column, in
         // the order the columns appear.
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("GridName", "Gridccsgrupo_sucursales");
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("Header", subGridccsgrupo_sucursales_Header);
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("Class", "Grid");
         // Cell padding and spacing are the constants 1 and 2, formatted with "." as the decimal
         // separator, unlike the "," used in the hidden fields.
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Backcolorstyle), 1, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("CmpContext", "");
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("InMasterPage", "false");
         // A new column object is created for each column, so the properties of one column do not
         // carry into the next.
         Gridccsgrupo_sucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Title", "CCS");
         // Column Values are taken from the current row attributes when this runs, with the code
         // formatted as up to six digits. For example, code 12 becomes "12" after LTrim.
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A627CCSCodigo), 6, 0, ".", "")));
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCCSCodigo_Enabled), 5, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddColumnProperties(Gridccsgrupo_sucursalesColumn);
         Gridccsgrupo_sucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Title", "Nombre");
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Value", StringUtil.RTrim( A633CCSNombre));
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCCSNombre_Enabled), 5, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddColumnProperties(Gridccsgrupo_sucursalesColumn);
         Gridccsgrupo_sucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Title", "Nombre Corto");
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Value", StringUtil.RTrim( A713CCSNombreCorto));
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCCSNombreCorto_Enabled), 5, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddColumnProperties(Gridccsgrupo_sucursalesColumn);
         Gridccsgrupo_sucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Title", "Estado");
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A712CCSEstado), 1, 0, ".", "")));
         // The combo columns take their Enabled flag from the combo control object itself, while
         // the edit columns use separate _Enabled fields.
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCCSEstado.Enabled), 5, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddColumnProperties(Gridccsgrupo_sucursalesColumn);
         Gridccsgrupo_sucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Title", "Matriz");
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Value", StringUtil.RTrim( A628CCSGrupoMatriz));
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCCSGrupoMatriz.Enabled), 5, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddColumnProperties(Gridccsgrupo_sucursalesColumn);
         Gridccsgrupo_sucursalesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Title", "Orden");
         // The order value is formatted as up to two digits, so values above 99 do not fit this
         // format.
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A629CCSGrupoOrden), 2, 0, ".", "")));
         Gridccsgrupo_sucursalesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbCCSGrupoOrden.Enabled), 5, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddColumnProperties(Gridccsgrupo_sucursalesColumn);
         // Selection, hover and collapse settings come from the subGrid fields; the colours are
         // formatted as integers of up to nine digits.
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Selectedindex), 4, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Allowselection), 1, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Selectioncolor), 9, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Allowhovering), 1, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Hoveringcolor), 9, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Allowcollapsing), 1, 0, ".", "")));
         Gridccsgrupo_sucursalesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridccsgrupo_sucursales_Collapsed), 1, 0, ".", "")));
      }

      /// <summary>
      /// Writes the form: the toolbar, the message list, the group's fields, the branches grid
      /// (the stored rows, or the posted ones when a save failed, then five blank rows for new
      /// branches) and the buttons.
      /// </summary>
      protected void DrawControls( )
      {
         sStyleString = "";
         // Layout is nested tables: the main table holds the toolbar table and then the group,
         // which contains Table1 (messages, Table2 with the fields, Table3 with the grid, then the
         // buttons).
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\"WHITE-SPACE: nowrap;\">") ;
         // Each toolbar image pairs a focus handler with a numbered index and a click that fires a
         // named event. The separator image after each button fires the same event as the button
         // before it.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         // Image paths are looked up by identifier under the current theme; the same separator
         // identifier is reused after every button.
         sImgUrl = context.GetImagePath( "b9e06284-17ac-4c88-8937-5dbd84ad5d80", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_separator_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7d212604-db7b-4785-9c0d-5faffe71aa33", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_separator_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ae947cf-1354-41a9-8d59-d91daebf554f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_separator_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "29211874-e613-48e5-9011-8017d984217e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_Visible, 1, "", "Ultimo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_separator_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_separator_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "2061cf2c-bd33-4433-a13e-34af954142e9", "", context.GetTheme( ));
         // Only the confirm and delete toolbar images take a variable Enabled value; the others
         // pass the constant 1.
         GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
         // Cancel passes 1 in the argument before its Jsonclick, where the other images pass 5;
         // the Cancel button below does the same.
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_separator_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_CCSGrupo.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "Log_CCSGrupo", 1, 0, "px", 0, "px", "Group", "", "HLP_Log_CCSGrupo.htm");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // The message list sits above the fields, so errors from the last post show at the top of
         // the group.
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
         GxWebStd.gx_label_ctrl( context, lblTextblocktbcountry_Internalname, "Pais", "", "", lblTextblocktbcountry_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Log_CCSGrupo.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'',0)\"";
         // The country edit holds up to 3 characters. The value argument gets the raw trimmed
         // text, and the displayed text goes through the "@!" picture.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A179tbCountry), StringUtil.RTrim( context.localUtil.Format( A179tbCountry, "@!")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,31);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Log_CCSGrupo.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockccsgrupoid_Internalname, "Grupo", "", "", lblTextblockccsgrupoid_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Log_CCSGrupo.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'',0)\"";
         // The group id edit allows 20 characters and uses no picture. Whether it can be edited
         // depends on edtCCSGrupoID_Enabled.
         GxWebStd.gx_single_line_edit( context, edtCCSGrupoID_Internalname, StringUtil.RTrim( A624CCSGrupoID), StringUtil.RTrim( context.localUtil.Format( A624CCSGrupoID, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,36);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCCSGrupoID_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCCSGrupoID_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Log_CCSGrupo.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockccsgrupodescripcion_Internalname, "Descripcion", "", "", lblTextblockccsgrupodescripcion_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Log_CCSGrupo.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
         // The description edit allows 60 characters.
         GxWebStd.gx_single_line_edit( context, edtCCSGrupoDescripcion_Internalname, StringUtil.RTrim( A625CCSGrupoDescripcion), StringUtil.RTrim( context.localUtil.Format( A625CCSGrupoDescripcion, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,41);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCCSGrupoDescripcion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCCSGrupoDescripcion_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Log_CCSGrupo.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockccsgrupoestado_Internalname, "Estado", "", "", lblTextblockccsgrupoestado_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Log_CCSGrupo.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 46,'',false,'',0)\"";
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, cmbCCSGrupoEstado, cmbCCSGrupoEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A626CCSGrupoEstado), 1, 0)), 1, cmbCCSGrupoEstado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbCCSGrupoEstado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,46);\"", "", true, 1, "HLP_Log_CCSGrupo.htm");
         // CurrentValue is set after the combo is written, and the full value list is then pushed
         // to the client through AssignProp.
         cmbCCSGrupoEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A626CCSGrupoEstado), 1, 0));
         AssignProp("", false, cmbCCSGrupoEstado_Internalname, "Values", (string)(cmbCCSGrupoEstado.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTitlesucursales_Internalname, "Sucursales", "", "", lblTitlesucursales_Jsonclick, "'"+""+"'"+",false,"+"''", "", "GroupTitle", 0, "", 1, 1, 0, 0, "HLP_Log_CCSGrupo.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /*  Grid Control  */
         StartGridControl61( ) ;
         // The row index restarts at zero for each draw; every row-building path below counts up
         // from it.
         nGXsfl_61_idx = 0;
         // Three cases: a clean Enter reloads the stored branch rows; an add-lines or check press,
         // or an Enter that had errors, replays the posted rows; anything else is a fresh load by
         // key.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Enter key processing. */
            nBlankRcdCount73 = 5;
            // In insert mode there are no stored branches to list, so only blank rows follow.
            if ( ! IsIns( ) )
            {
               /* Display confirmed (stored) records */
               nRcdExists_73 = 1;
               ScanStart1573( ) ;
               // The loop ends when the scan routines leave RcdFound73 at zero; a group with no
               // branches adds no rows.
               while ( RcdFound73 != 0 )
               {
                  init_level_properties73( ) ;
                  getByPrimaryKey1573( ) ;
                  AddRow1573( ) ;
                  ScanNext1573( ) ;
               }
               ScanEnd1573( ) ;
               // The count is set back to 5 after the scan, so the blank rows that follow start
               // from 5.
               nBlankRcdCount73 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            /* Button check  or addlines. */
            standaloneNotModal1573( ) ;
            // The row-level setup runs once before the replay, and the form mode is saved so rows
            // switched to insert mode can be undone afterwards.
            standaloneModal1573( ) ;
            sMode73 = Gx_mode;
            // Replays exactly as many rows as the last page reported in nRC_GXsfl_61. For example,
            // a value of 7 rereads rows 1 to 7, and a value of 0 rereads none.
            while ( nGXsfl_61_idx < nRC_GXsfl_61 )
            {
               bGXsfl_61_Refreshing = true;
               ReadRow1573( ) ;
               // Each row's Enabled flags are read back from its posted hidden fields, named by
               // control, row index and "Enabled". A missing field yields whatever CToN gives for
               // an empty string.
               edtCCSCodigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSCODIGO_"+sGXsfl_61_idx+"Enabled"), ",", "."));
               edtCCSNombre_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSNOMBRE_"+sGXsfl_61_idx+"Enabled"), ",", "."));
               edtCCSNombreCorto_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSNOMBRECORTO_"+sGXsfl_61_idx+"Enabled"), ",", "."));
               cmbCCSEstado.Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSESTADO_"+sGXsfl_61_idx+"Enabled"), ",", "."));
               cmbCCSGrupoMatriz.Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSGRUPOMATRIZ_"+sGXsfl_61_idx+"Enabled"), ",", "."));
               cmbCCSGrupoOrden.Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSGRUPOORDEN_"+sGXsfl_61_idx+"Enabled"), ",", "."));
               // A posted row with no stored record while the form is not inserting is sent in
               // insert mode, so it is treated as a new branch.
               if ( ( nRcdExists_73 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal1573( ) ;
               }
               SendRow1573( ) ;
               bGXsfl_61_Refreshing = false;
            }
            // The form mode saved before the loop is restored, so the insert mode of individual
            // rows does not leak into the blank rows or the next post.
            Gx_mode = sMode73;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Get or get-alike key processing. */
            nBlankRcdCount73 = 5;
            // On a key load every row found counts as existing; the blank rows later reset this to
            // 0.
            nRcdExists_73 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart1573( ) ;
               while ( RcdFound73 != 0 )
               {
                  // The row suffix is the next index padded to four digits. For example,
                  // nGXsfl_61_idx 0 gives "0001" and 11 gives "0012". SubsflControlProps_6173 uses
                  // it for the row's control names.
                  sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_6173( ) ;
                  init_level_properties73( ) ;
                  standaloneNotModal1573( ) ;
                  getByPrimaryKey1573( ) ;
                  // Unlike the Enter path, each stored row here is wrapped in the row-level setup
                  // calls before and after it is read.
                  standaloneModal1573( ) ;
                  AddRow1573( ) ;
                  ScanNext1573( ) ;
               }
               ScanEnd1573( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            // Display and delete modes get no blank rows. In the other modes the blank rows are
            // built in insert mode, with the form mode saved and restored around them.
            sMode73 = Gx_mode;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // The first blank row follows the last row written. For example, three stored rows
            // give the suffix "0004".
            sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx+1), 4, 0), 4, "0");
            SubsflControlProps_6173( ) ;
            InitAll1573( ) ;
            init_level_properties73( ) ;
            // The flags mark blank rows as new, unmodified and not deleted, so they are not read
            // as stored branches.
            nRcdExists_73 = 0;
            nIsMod_73 = 0;
            nRcdDeleted_73 = 0;
            // Extra blank rows requested in nBlankRcdUsr73 are added to the base count. For
            // example, 3 requested plus 5 gives 8 rows. On the replay path nBlankRcdCount73 is not
            // set in this method, so it keeps its earlier value.
            nBlankRcdCount73 = (short)(nBlankRcdUsr73+nBlankRcdCount73);
            fRowAdded = 0;
            while ( nBlankRcdCount73 > 0 )
            {
               standaloneNotModal1573( ) ;
               standaloneModal1573( ) ;
               AddRow1573( ) ;
               // When the press was add lines (4), focus goes only once, to the code field name
               // current when the first blank row is added.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = edtCCSCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount73 = (short)(nBlankRcdCount73-1);
            }
            Gx_mode = sMode73;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         // Only an empty div named after the container is written; the rows themselves travel as
         // container data in the next two steps.
         context.WriteHtmlText( "<div id=\""+"Gridccsgrupo_sucursalesContainer"+"Div\" "+sStyleString+">"+"</div>") ;
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridccsgrupo_sucursales", Gridccsgrupo_sucursalesContainer, subGridccsgrupo_sucursales_Internalname);
         // On a full page load the grid data is also embedded as a hidden field. Ajax and SPA
         // responses rely on the ajax_rsp_assign_grid call alone.
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridccsgrupo_sucursalesContainerData", Gridccsgrupo_sucursalesContainer.ToJavascriptSource());
         }
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 72,'',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         // The Confirm and Delete buttons fire EENTER and EDELETE like their toolbar images.
         // Cancel fires ECANCEL and passes 1 in the argument where the other two pass 5.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 73,'',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_Log_CCSGrupo.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 74,'',false,'',0)\"";
         ClassString = "BtnDelete";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EDELETE.'", TempTags, "", context.GetButtonType( ), "HLP_Log_CCSGrupo.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // Closes the group started before Table1, then the main table's cell, row and table.
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }
   }
}
