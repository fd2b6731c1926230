/*
 * Writes the web page for one Log_UsuariosCCS record: its country, Rut, name, state and group
 * fields, plus two editable child grids titled Sucursal and Marca. RenderHtmlHeaders and
 * RenderHtmlOpenForm write the head and an opening form that posts back to this same page,
 * carrying the tbcountry, CCSUsrCodigo, CCSGrupoID and Mode parameters. RenderHtmlContent writes
 * the body wrapper around Draw, and DrawControls then writes the toolbar, fields, grids and
 * buttons. RenderHtmlCloseForm writes hidden fields, including the row counters nGXsfl_69_idx and
 * nGXsfl_76_idx, so it must run after DrawControls has set those counters. DrawControls decides
 * which grid rows to write from the fields nKeyPressed, AnyError and Gx_mode, which it shares with
 * the rest of the partial class.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class log_usuariosccs : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void RenderHtmlHeaders( )
      {
         // Passes the form's meta and meta-equiv collections to the shared header writer; the two
         // empty strings and the false flag are fixed for this page.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes everything from the title up to the start of the form body. The order matters:
      /// scripts and styles must go out before CloseHtmlHeader, and the hidden event fields must go
      /// out inside the form tag.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // Writes a BASE element only when sDynURL is non-empty, so relative links resolve against
         // it; when it is empty, the page's own URL is used.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Writes the theme stylesheet and the form's own scripts before the master page's styles,
         // and all of these before the fixed library scripts below.
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only when the browser type code is 1 or 5 and the version string is
         // exactly "7.0"; any other version string, such as "7", skips it.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            // The query string made from the build number changes when the build changes, so
            // browsers fetch a new copy instead of reusing a cached one.
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         // gxcfg.js uses the cache-invalidation token instead of the build number, so its cache
         // key follows a different value from the two library scripts above.
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // These data attributes tell client script that the form has an Enter event and that
         // Enter is not skipped, which matches HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // Builds the inline body style from the form's back and text colors, for example
         // "background-color:<back>;color:<text>;", before the opacity and the optional background
         // image are added.
         bodyStyle = "" + "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body is written fully transparent, so it stays invisible until something changes
         // this inline style.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // The background image is added only when Form.Background is non-blank after
         // right-trimming; an all-space value adds nothing.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" "+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form action rebuilds this page's link from the four current parameters, each
         // right-trimmed and URL-encoded. The values are matched by position to the names array,
         // so both arrays must keep the same order. GetSelfLink builds the same link.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("log_usuariosccs.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV7tbcountry)),UrlEncode(StringUtil.RTrim(AV10CCSUsrCodigo)),UrlEncode(StringUtil.RTrim(AV9CCSGrupoID)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbcountry","CCSUsrCodigo","CCSGrupoID","Mode"}) +"\">") ;
         // Empty event name, grid id and row id fields are written here, inside the form, so a
         // later post always carries them.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A zero-height, borderless, disabled submit input; the form has a submit control that is
         // neither visible nor clickable.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Saves whether script output is enabled in toggleJsOutput at the end of the opening
         // form.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Writes no field itself: it only sets GXKey by decrypting the GX_SESSION_ID cookie with the
      /// server key. SendCloseFormHiddens calls it before writing its hidden fields.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// The saved (Z) values of the user, the attributes kept off the form, the mode, the
      /// parameters and the number of rows written in each grid, which the next post reads back.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Character values are right-trimmed before being written, so trailing padding from
         // fixed-length fields is not posted.
         GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
         GxWebStd.gx_hidden_field( context, "Z718CCSUsrCodigo", StringUtil.RTrim( Z718CCSUsrCodigo));
         GxWebStd.gx_hidden_field( context, "Z719CCSUsrNombre", StringUtil.RTrim( Z719CCSUsrNombre));
         GxWebStd.gx_hidden_field( context, "Z720CCSUsrKey", StringUtil.RTrim( Z720CCSUsrKey));
         GxWebStd.gx_hidden_field( context, "Z721CCSUsrSemilla", StringUtil.RTrim( Z721CCSUsrSemilla));
         // The state is written as a one-digit number with no decimals and left-trimmed; for
         // example, a state of 1 becomes "1".
         GxWebStd.gx_hidden_field( context, "Z722CCSUsrEstado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z722CCSUsrEstado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z624CCSGrupoID", StringUtil.RTrim( Z624CCSGrupoID));
         // IsConfirmed and IsModified are written with up to four digits and no decimals, so
         // values round-trip as plain integers such as "0" or "1".
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Each grid's row count is taken from the index DrawControls left after writing its rows;
         // these fields share their names with nRC_GXsfl_69 and nRC_GXsfl_76, which bound the
         // re-read loops in DrawControls.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_69", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_69_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_76", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_76_idx), 8, 0, ",", "")));
         // The three parameter variables are written under "v"-prefixed names, apart from the
         // attribute fields above, and are trimmed the same way as in the form action.
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV7tbcountry));
         GxWebStd.gx_hidden_field( context, "vCCSUSRCODIGO", StringUtil.RTrim( AV10CCSUsrCodigo));
         GxWebStd.gx_hidden_field( context, "vCCSGRUPOID", StringUtil.RTrim( AV9CCSGrupoID));
         // Gx_BScreen is written as a single digit, using the same formatting as the state field.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // The key and seed attributes have no edit control in DrawControls; these hidden fields
         // are the only place they are put on the page.
         GxWebStd.gx_hidden_field( context, "CCSUSRKEY", StringUtil.RTrim( A720CCSUsrKey));
         GxWebStd.gx_hidden_field( context, "CCSUSRSEMILLA", StringUtil.RTrim( A721CCSUsrSemilla));
      }

      /// <summary>
      /// Order matters here: the hidden values, focus control, encryption key, security token,
      /// component objects, server commands and state all go out before "&lt;/form&gt;" so they are
      /// posted with it. The page scripts are added only after the form is closed.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         // GX_FocusControl may have been set by DrawControls to the first blank grid row when new
         // lines were requested, so it must be written after drawing.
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
      /// Runs standaloneStartup first, then returns 1 when the request is in Ajax call mode and 0
      /// otherwise. The same value is kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // The wrapper's class always starts with "gx-ct-body" and ends in "-fx". With a blank
         // Form.Class it is "gx-ct-body Form-fx"; with a Form.Class of "Custom" it is "gx-ct-body
         // Custom-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // All event dispatching is handed to Process with no extra steps.
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         // Always true, in agreement with the data-HasEnter attribute written on the body.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Builds the same four-parameter link as the form action in RenderHtmlOpenForm, so both
         // stay in step when parameters change.
         return formatLink("log_usuariosccs.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV7tbcountry)),UrlEncode(StringUtil.RTrim(AV10CCSUsrCodigo)),UrlEncode(StringUtil.RTrim(AV9CCSGrupoID)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbcountry","CCSUsrCodigo","CCSGrupoID","Mode"})  ;
      }

      public override String GetPgmname( )
      {
         // The program name here and the description below are fixed strings.
         return "Log_UsuariosCCS" ;
      }

      public override String GetPgmdesc( )
      {
         return "Log_Usuarios CCS" ;
      }

      protected void define_styles( )
      {
         // The theme stylesheet is named after the current theme plus ".css", and its cache key is
         // the cache-invalidation token.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Form.Jscriptsrc is walked with a 1-based index up to and including Count. An empty
         // collection adds no scripts, and a collection of three adds items 1, 2 and 3 in order.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each form script is right-trimmed and gets the same fixed query string, unlike the
            // library scripts, which use the build number.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025122217204090", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The messages script uses the cache-invalidation token, while the page's own script uses
         // a fixed query string.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("log_usuariosccs.js", "?2025122217204090", false, true);
      }

      /// <summary>
      /// Writes the form: the toolbar, the message list, the user's fields, the branches and brands
      /// grids (the stored rows, or the posted ones when a save failed, then five blank rows for
      /// new ones) and the buttons.
      /// </summary>
      protected void DrawControls( )
      {
         // sStyleString is cleared before each table start, so one table's style never leaks into
         // the next.
         sStyleString = "";
         // Opens the outer main table. Every table, row and cell opened in this method is closed
         // by a matching literal end tag further down, so the tags must stay paired if controls
         // are moved.
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\"WHITE-SPACE: nowrap;\">") ;
         // The second argument of each onfocus handler is a per-control number that rises by one
         // for each toolbar control, from 9 here to 24.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         // Each toolbar button is an image looked up by its identifier in the current theme,
         // followed by a separator image that fires the same event.
         sImgUrl = context.GetImagePath( "b9e06284-17ac-4c88-8937-5dbd84ad5d80", "", context.GetTheme( ));
         // Visibility comes from the matching _Visible field, while the enabled argument is a
         // fixed 1 for the navigation and select images.
         GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         // Every separator uses the same image identifier and class "ImageTop", and repeats the
         // event of the button before it, here EFIRST.
         GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_separator_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7d212604-db7b-4785-9c0d-5faffe71aa33", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_separator_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ae947cf-1354-41a9-8d59-d91daebf554f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_separator_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "29211874-e613-48e5-9011-8017d984217e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_Visible, 1, "", "Ultimo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_separator_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( ));
         // The select image fires ESELECT through the same gx_bitmap pattern as the navigation
         // images.
         GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_separator_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "2061cf2c-bd33-4433-a13e-34af954142e9", "", context.GetTheme( ));
         // Confirm and delete are the only toolbar images whose enabled state comes from a field
         // (_Enabled) rather than a fixed 1.
         GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
         // The cancel image and its separator pass 1 where the other images pass 5, as the bottom
         // Cancel button does too.
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_separator_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_Log_UsuariosCCS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // Opens the data group titled "Log_Usuarios CCS"; it is closed by the literal
         // "</fieldset>" near the end of this method.
         GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "Log_Usuarios CCS", 1, 0, "px", 0, "px", "Group", "", "HLP_Log_UsuariosCCS.htm");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // The message list is written above the fields, using the context's current display mode,
         // so errors from the last post show there.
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
         GxWebStd.gx_label_ctrl( context, lblTextblocktbcountry_Internalname, "Pais", "", "", lblTextblocktbcountry_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Log_UsuariosCCS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'',0)\"";
         // The country edit shows the raw value right-trimmed and a display copy formatted with
         // the "@!" picture. Its size and maximum length are 3, and edttbCountry_Enabled controls
         // whether it can be edited.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A179tbCountry), StringUtil.RTrim( context.localUtil.Format( A179tbCountry, "@!")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,31);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Log_UsuariosCCS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockccsusrrut_Internalname, "Rut", "", "", lblTextblockccsusrrut_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Log_UsuariosCCS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'',0)\"";
         // The Rut edit is bound to CCSUsrCodigo, with size and maximum length 15 and no picture.
         GxWebStd.gx_single_line_edit( context, edtCCSUsrCodigo_Internalname, StringUtil.RTrim( A718CCSUsrCodigo), StringUtil.RTrim( context.localUtil.Format( A718CCSUsrCodigo, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,36);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCCSUsrCodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCCSUsrCodigo_Enabled, 0, "text", "", 15, "chr", 1, "row", 15, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Log_UsuariosCCS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockccsusrnombre_Internalname, "Nombre", "", "", lblTextblockccsusrnombre_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Log_UsuariosCCS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
         // The name edit allows up to 50 characters.
         GxWebStd.gx_single_line_edit( context, edtCCSUsrNombre_Internalname, StringUtil.RTrim( A719CCSUsrNombre), StringUtil.RTrim( context.localUtil.Format( A719CCSUsrNombre, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,41);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtCCSUsrNombre_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCCSUsrNombre_Enabled, 0, "text", "", 50, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Log_UsuariosCCS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockccsusrestado_Internalname, "Estado", "", "", lblTextblockccsusrestado_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Log_UsuariosCCS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 46,'',false,'',0)\"";
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, cmbCCSUsrEstado, cmbCCSUsrEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A722CCSUsrEstado), 1, 0)), 1, cmbCCSUsrEstado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbCCSUsrEstado.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,46);\"", "", true, 1, "HLP_Log_UsuariosCCS.htm");
         // CurrentValue is set after rendering, and the combo's values are sent through
         // AssignProp, so client script receives the same selection and list.
         cmbCCSUsrEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A722CCSUsrEstado), 1, 0));
         AssignProp("", false, cmbCCSUsrEstado_Internalname, "Values", (string)(cmbCCSUsrEstado.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockccsgrupoid_Internalname, "Grupo", "", "", lblTextblockccsgrupoid_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_Log_UsuariosCCS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 51,'',false,'',0)\"";
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, dynCCSGrupoID, dynCCSGrupoID_Internalname, StringUtil.RTrim( A624CCSGrupoID), 1, dynCCSGrupoID_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, dynCCSGrupoID.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,51);\"", "", true, 1, "HLP_Log_UsuariosCCS.htm");
         // As with the state combo, the current value and the value list are pushed to the client
         // after the control is written.
         dynCCSGrupoID.CurrentValue = StringUtil.RTrim( A624CCSGrupoID);
         AssignProp("", false, dynCCSGrupoID_Internalname, "Values", (string)(dynCCSGrupoID.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         // Table5 places the Sucursal grid and the Marca grid side by side, one in each
         // top-aligned cell.
         GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTitlesucursal_Internalname, "Sucursal", "", "", lblTitlesucursal_Jsonclick, "'"+""+"'"+",false,"+"''", "", "GroupTitle", 0, "", 1, 1, 0, 0, "HLP_Log_UsuariosCCS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /*  Grid Control  */
         StartGridControl69( ) ;
         // The row index restarts at 0 before any row is written, so row suffixes begin at "0001":
         // the index plus 1, padded to four digits.
         nGXsfl_69_idx = 0;
         // Picks one of three ways to fill the Sucursal grid. After a successful Enter, stored
         // rows are re-read from the database. On a check, an add-lines request or a failed Enter,
         // the posted rows are re-read. Otherwise the grid is loaded for a get.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Enter key processing. */
            nBlankRcdCount77 = 5;
            // In insert mode there are no stored rows to show, so only blank rows are added later.
            if ( ! IsIns( ) )
            {
               /* Display confirmed (stored) records */
               nRcdExists_77 = 1;
               // Each stored row is loaded by its primary key and added, and the scan continues
               // until RcdFound77 becomes 0.
               ScanStart1C77( ) ;
               while ( RcdFound77 != 0 )
               {
                  init_level_properties77( ) ;
                  getByPrimaryKey1C77( ) ;
                  AddRow1C77( ) ;
                  ScanNext1C77( ) ;
               }
               ScanEnd1C77( ) ;
               // The blank-row count is set to 5 again after the scan, so the stored rows do not
               // reduce the number of blank rows.
               nBlankRcdCount77 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            /* Button check  or addlines. */
            standaloneNotModal1C77( ) ;
            // The current mode is saved in sMode77 so that rows switched to insert mode can be
            // undone once the loop ends.
            standaloneModal1C77( ) ;
            sMode77 = Gx_mode;
            // Re-reads posted rows until the index reaches nRC_GXsfl_69, the count written on the
            // previous response. The loop ends only if ReadRow1C77 or SendRow1C77 advances
            // nGXsfl_69_idx. This branch does not set nBlankRcdCount77, so the blank rows below
            // use whatever value it already holds.
            while ( nGXsfl_69_idx < nRC_GXsfl_69 )
            {
               bGXsfl_69_Refreshing = true;
               ReadRow1C77( ) ;
               // A posted row that does not exist yet, while the form itself is not in insert
               // mode, is handled in INS mode so it is treated as a new line.
               if ( ( nRcdExists_77 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal1C77( ) ;
               }
               SendRow1C77( ) ;
               bGXsfl_69_Refreshing = false;
            }
            // Restores the form's mode after the loop, so the per-row INS switch does not outlast
            // the grid.
            Gx_mode = sMode77;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Get or get-alike key processing. */
            nBlankRcdCount77 = 5;
            nRcdExists_77 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart1C77( ) ;
               while ( RcdFound77 != 0 )
               {
                  // Unlike the Enter branch, this branch builds the padded row suffix and the
                  // per-row control names before each row is loaded. For example, index 2 gives
                  // "0003".
                  sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_6977( ) ;
                  init_level_properties77( ) ;
                  standaloneNotModal1C77( ) ;
                  getByPrimaryKey1C77( ) ;
                  standaloneModal1C77( ) ;
                  AddRow1C77( ) ;
                  ScanNext1C77( ) ;
               }
               ScanEnd1C77( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode77 = Gx_mode;
            // Blank rows are always built in INS mode, with the existing, modified and deleted
            // flags cleared; the previous mode is restored after the loop.
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx+1), 4, 0), 4, "0");
            SubsflControlProps_6977( ) ;
            InitAll1C77( ) ;
            init_level_properties77( ) ;
            nRcdExists_77 = 0;
            nIsMod_77 = 0;
            nRcdDeleted_77 = 0;
            // The number of blank rows is nBlankRcdUsr77 plus the base count. With nBlankRcdUsr77
            // at 0 and the base at 5, five rows are added; with nBlankRcdUsr77 at 5, ten are
            // added.
            nBlankRcdCount77 = (short)(nBlankRcdUsr77+nBlankRcdCount77);
            fRowAdded = 0;
            while ( nBlankRcdCount77 > 0 )
            {
               standaloneNotModal1C77( ) ;
               standaloneModal1C77( ) ;
               AddRow1C77( ) ;
               // On an add-lines request (nKeyPressed 4), focus is moved to the CCSCodigo control,
               // and only for the first blank row added; fRowAdded stops later rows from moving
               // it.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = dynCCSCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount77 = (short)(nBlankRcdCount77-1);
            }
            Gx_mode = sMode77;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         context.WriteHtmlText( "<div id=\""+"Gridusuariosccs_sucursalContainer"+"Div\" "+sStyleString+">"+"</div>") ;
         // The grid container is registered with the Ajax response under
         // "_Gridusuariosccs_sucursal", so partial refreshes can update it.
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridusuariosccs_sucursal", Gridusuariosccs_sucursalContainer, subGridusuariosccs_sucursal_Internalname);
         // On a full page request only, the grid data is also written as a hidden field; Ajax and
         // SPA requests get it through the response assignment above.
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridusuariosccs_sucursalContainerData", Gridusuariosccs_sucursalContainer.ToJavascriptSource());
         }
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTitlemarca_Internalname, "Marca", "", "", lblTitlemarca_Jsonclick, "'"+""+"'"+",false,"+"''", "", "GroupTitle", 0, "", 1, 1, 0, 0, "HLP_Log_UsuariosCCS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /*  Grid Control  */
         StartGridControl76( ) ;
         // The Marca grid follows the same three-way choice as the Sucursal grid, using its own
         // index, nRC_GXsfl_76 bound and record flags.
         nGXsfl_76_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Enter key processing. */
            nBlankRcdCount78 = 5;
            if ( ! IsIns( ) )
            {
               /* Display confirmed (stored) records */
               nRcdExists_78 = 1;
               // Stored Marca rows are scanned and added one by one until RcdFound78 becomes 0.
               ScanStart1C78( ) ;
               while ( RcdFound78 != 0 )
               {
                  init_level_properties78( ) ;
                  getByPrimaryKey1C78( ) ;
                  AddRow1C78( ) ;
                  ScanNext1C78( ) ;
               }
               ScanEnd1C78( ) ;
               nBlankRcdCount78 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            /* Button check  or addlines. */
            standaloneNotModal1C78( ) ;
            standaloneModal1C78( ) ;
            sMode78 = Gx_mode;
            // Posted Marca rows are re-read up to nRC_GXsfl_76, and rows that do not exist yet are
            // sent in INS mode when the form is not inserting.
            while ( nGXsfl_76_idx < nRC_GXsfl_76 )
            {
               bGXsfl_76_Refreshing = true;
               ReadRow1C78( ) ;
               if ( ( nRcdExists_78 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal1C78( ) ;
               }
               SendRow1C78( ) ;
               bGXsfl_76_Refreshing = false;
            }
            // The mode saved in sMode78 is restored after the posted rows are sent.
            Gx_mode = sMode78;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Get or get-alike key processing. */
            nBlankRcdCount78 = 5;
            nRcdExists_78 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart1C78( ) ;
               while ( RcdFound78 != 0 )
               {
                  // Builds the padded four-digit suffix for the next Marca row before setting its
                  // control properties.
                  sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_7678( ) ;
                  init_level_properties78( ) ;
                  standaloneNotModal1C78( ) ;
                  getByPrimaryKey1C78( ) ;
                  standaloneModal1C78( ) ;
                  AddRow1C78( ) ;
                  ScanNext1C78( ) ;
               }
               ScanEnd1C78( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode78 = Gx_mode;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx+1), 4, 0), 4, "0");
            SubsflControlProps_7678( ) ;
            InitAll1C78( ) ;
            init_level_properties78( ) ;
            nRcdExists_78 = 0;
            nIsMod_78 = 0;
            nRcdDeleted_78 = 0;
            // The blank Marca row count is nBlankRcdUsr78 plus the base count, for example 0 + 5 =
            // 5.
            nBlankRcdCount78 = (short)(nBlankRcdUsr78+nBlankRcdCount78);
            fRowAdded = 0;
            while ( nBlankRcdCount78 > 0 )
            {
               standaloneNotModal1C78( ) ;
               standaloneModal1C78( ) ;
               AddRow1C78( ) ;
               // On an add-lines request, focus goes to the tbFabrikat control of the first blank
               // Marca row only. This replaces any focus the Sucursal loop set earlier in the same
               // call.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = dyntbFabrikat_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount78 = (short)(nBlankRcdCount78-1);
            }
            Gx_mode = sMode78;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         context.WriteHtmlText( "<div id=\""+"Gridusuariosccs_marcaContainer"+"Div\" "+sStyleString+">"+"</div>") ;
         // The Marca container is registered under "_Gridusuariosccs_marca", and its data is also
         // written as a hidden field only on full page requests.
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gridusuariosccs_marca", Gridusuariosccs_marcaContainer, subGridusuariosccs_marca_Internalname);
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Gridusuariosccs_marcaContainerData", Gridusuariosccs_marcaContainer.ToJavascriptSource());
         }
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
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
         // The bottom Confirm, Cancel and Delete buttons fire the same EENTER, ECANCEL and EDELETE
         // events as the toolbar images, and are shown according to their own _Visible fields.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 73,'',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         // Cancel passes 1 where Confirm and Delete pass 5, matching the toolbar cancel image.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_Log_UsuariosCCS.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 74,'',false,'',0)\"";
         ClassString = "BtnDelete";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EDELETE.'", TempTags, "", context.GetButtonType( ), "HLP_Log_UsuariosCCS.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // Closes the group opened by gx_group_start, before the outer main table's cell, row,
         // body and table are closed.
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }
   }
}
