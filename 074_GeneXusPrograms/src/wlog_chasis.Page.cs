/*
 * Renders and drives the page that shows one vehicle of the log, chosen by country and VIN: its
 * details, schedule and destination, its public and internal comments, a grid of status events
 * (117) and a grid of dispatch guides (131). webExecute runs the page inside the wlog_master
 * master page and answers ajax requests with JSON. PA1X2 and START1X2 prepare the request, EVT1X2
 * turns the posted event name into a handler call, and WE1X2 refreshes both grids. Writing follows
 * the grid loads, because every row sent calls WB1X0, whose wbLoad and wbEnd fields decide what is
 * written next.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class wlog_chasis : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         // Objects are created and initialized only while initialized is 0.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // In ajax call mode nothing is rendered here and only cleanup runs.
         if ( ! isAjaxCallMode( ) )
         {
            // The master page is loaded by name through ClassLoader. It gets a new context built
            // on the same handle, data stores and HTTP context, so it shares this page's stores
            // and request, and setDataArea makes this page its content.
            MasterPageObj = (GeneXus.Http.GXMasterPage) ClassLoader.GetInstance("wlog_master", "GeneXus.Programs.wlog_master", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext)});
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After the master page has run, an error-free ajax request gets the JSON response.
            // When a redirect is pending, it gets the headers, the redirect to wjLoc and the
            // queued ajax commands instead.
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
         // Runs on every path, whether or not the page was rendered.
         cleanup();
      }

      public override short ExecuteStartEvent( )
      {
         // PA1X2 runs first, so the session cookie and GXKey exist before any event or row hash
         // needs them. START1X2 runs only for a full, error-free request, and the returned mode
         // tells the caller which case applied.
         PA1X2( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START1X2( ) ;
         }
         return gxajaxcallmode ;
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes everything from the title to the opening of MAINFORM: the optional base URL, the
      /// theme and master styles, the core scripts with their query tokens, the body tag and the
      /// hidden event fields.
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
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader( ) ;
         FormProcess = " data-HasEnter=\"false\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // Only with nGXWrapped 0 does the body start fully transparent; in the other modes it is
         // visible from the start.
         if ( nGXWrapped == 0 )
         {
            bodyStyle += "-moz-opacity:0;opacity:0;";
         }
         // A background image is added only when Form.Background is non-blank after trimming, and
         // its URL goes through convertURL.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to GetSelfLink, so a postback keeps all twelve page parameters in
         // the URL.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+GetSelfLink( )+"\">") ;
         // EVT1X2 reads these three fields on POST to learn which event fired and, for grid
         // events, in which grid and row.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // This is a disabled, zero-height submit button. Together with data-HasEnter false and
         // HasEnterEvent returning false, the page declares no Enter event.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // This method only reloads GXKey by decrypting the session cookie with the server key.
         // The row hashes that use GXKey are written in sendrow_1313.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The row counts of both grids go back to the browser as hidden fields, as numbers of up
         // to 8 digits without leading spaces. WB1X0 sets each count to the next free row index
         // minus one when it closes that grid.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_117", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_117), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_131", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_131), 8, 0, ",", "")));
         // The access type is written as a hidden form field, so it is posted back with the form.
         // RF1X2 passes it to the events cursor as a dynamic parameter.
         GxWebStd.gx_hidden_field( context, "vTIPOACCCOD", StringUtil.RTrim( AV11TipoAccCod));
      }

      public override void RenderHtmlCloseForm( )
      {
         // All of these are written before the closing tag, so they sit inside MAINFORM and are
         // posted with it. The scripts are added only after the form is closed.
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
         // Only a full, error-free request gets body markup. The body sits in a div whose class
         // joins gx-ct-body with the form class plus -fx; for example, an empty Form.Class gives
         // "gx-ct-body Form-fx".
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            WE1X2( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT1X2( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return false ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Builds the page's own URL with the twelve parameters in the order of the name list.
         // Strings are right-trimmed, ccsCodigo and Sch_GrupoEstadoID are integers of up to 6 and
         // 4 digits, and the delivery date is a date parameter. Each value is URL-encoded, and the
         // value and name arrays are paired by position, so both must keep the same order.
         return formatLink("wlog_chasis.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV5tbcountry)),UrlEncode(StringUtil.RTrim(AV6sch_Vin)),UrlEncode(StringUtil.RTrim(AV36Op)),UrlEncode(StringUtil.RTrim(AV21Tgt_FVDTNR)),UrlEncode(StringUtil.RTrim(AV23CCSGrupoID)),UrlEncode(StringUtil.RTrim(AV24CCSGrupoDescripcion)),UrlEncode(StringUtil.LTrimStr( (decimal)(AV28ccsCodigo), 6, 0)),UrlEncode(StringUtil.RTrim(AV27RZAgente)),UrlEncode(StringUtil.LTrimStr( (decimal)(AV26Sch_GrupoEstadoID), 4, 0)),UrlEncode(StringUtil.RTrim(AV25op1)),UrlEncode(DateTimeUtil.FormatDateParm(AV29Sch_FechaEntrega)),UrlEncode(StringUtil.RTrim(AV30Sch_DestinoGD))}, new string[] {"tbcountry","sch_Vin","Op","Tgt_FVDTNR","CCSGrupoID","CCSGrupoDescripcion","ccsCodigo","RZAgente","Sch_GrupoEstadoID","op1","Sch_FechaEntrega","Sch_DestinoGD"}) ;
      }

      public override String GetPgmname( )
      {
         // The same name, wLog_Chasis, appears in the row hash salt of sendrow_1313 and in the
         // help links passed by WB1X0.
         return "wLog_Chasis" ;
      }

      public override String GetPgmdesc( )
      {
         return "Ver Chasis" ;
      }

      /// <summary>
      /// Writes the page once (wbLoad): the vehicle, its destination and comments up to the events
      /// grid (117); the part after a grid is written when that grid is closed (wbEnd), the
      /// documents grid (131) and the internal comment after the events grid.
      /// </summary>
      protected void WB1X0( )
      {
         // Output is disabled for ajax requests, but the method still runs, so wbLoad, wbEnd and
         // the grid row counts are updated as on a full request.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // wbLoad makes the header, the details and the comment sections be written only once.
         // WB1X0 is called for every row sent by sendrow_1172 and sendrow_1313, and only the first
         // call passes here; START1X2 clears wbLoad for the next request.
         if ( ! wbLoad )
         {
            // With nGXWrapped 1 the page writes its own head and opening form here, and WE1X2
            // closes the form under the same condition.
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            sStyleString = "";
            // Table1 has two columns: the title beside the Volver button, then full-width rows for
            // the message list, the details, the comments and the two grids.
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Ver Chasis", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlockTitle", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\"text-align:right\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 8,'',false,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // The button's event, E'VOLVER'. after unescaping, reaches EVT1X2 as 'VOLVER' once the
            // type letter and the trailing dot are stripped, and runs E151X2.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "", "Volver", bttButton1_Jsonclick, 5, "Volver", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'VOLVER\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            ClassString = "ErrorViewer";
            StyleString = "";
            // Messages of context.GX_msglist are shown here, in the list's own display mode.
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            sStyleString = "";
            // Table2 puts the vehicle table and the schedule table side by side, with each cell
            // aligned to the top.
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
            /* The vehicle */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            // Each WB1X0_Row call opens a row and its value cell. The control that follows fills
            // that cell, and the two literal writes after it close the cell and the row.
            WB1X0_Row( lblTextblock2_Internalname, "Comisión", lblTextblock2_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtTgt_FZGKOMM_Internalname, StringUtil.RTrim( A623Tgt_FZGKOMM), StringUtil.RTrim( context.localUtil.Format( A623Tgt_FZGKOMM, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTgt_FZGKOMM_Jsonclick, 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WB1X0_Row( lblTextblock7_Internalname, "Concesionario", lblTextblock7_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtTgt_HDL_Internalname, StringUtil.RTrim( A622Tgt_HDL), StringUtil.RTrim( context.localUtil.Format( A622Tgt_HDL, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTgt_HDL_Jsonclick, 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WB1X0_Row( lblTextblock8_Internalname, "Chasis", lblTextblock8_Jsonclick);
            // The chassis field shows the page parameter AV6sch_Vin, not a column read from the
            // database.
            GxWebStd.gx_single_line_edit( context, edtavSch_vin_Internalname, StringUtil.RTrim( AV6sch_Vin), StringUtil.RTrim( context.localUtil.Format( AV6sch_Vin, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavSch_vin_Jsonclick, 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 17, "chr", 1, "row", 17, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WB1X0_Row( lblTextblock9_Internalname, "Modelo", lblTextblock9_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtTgt_Modbez_Internalname, StringUtil.RTrim( A592Tgt_Modbez), StringUtil.RTrim( context.localUtil.Format( A592Tgt_Modbez, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTgt_Modbez_Jsonclick, 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WB1X0_Row( lblTextblock10_Internalname, "Color", lblTextblock10_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtTgt_Color_Internalname, StringUtil.RTrim( A594Tgt_Color), StringUtil.RTrim( context.localUtil.Format( A594Tgt_Color, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTgt_Color_Jsonclick, 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 40, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WB1X0_Row( lblTextblock16_Internalname, "Fecha Arribo", lblTextblock16_Jsonclick);
            // Dates use the 99/99/9999 picture and are right-aligned, while the text fields before
            // them are left-aligned.
            GxWebStd.gx_single_line_edit( context, edtSch_FechaArribo_Internalname, context.localUtil.Format(A603Sch_FechaArribo, "99/99/9999"), context.localUtil.Format( A603Sch_FechaArribo, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtSch_FechaArribo_Jsonclick, 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\"vertical-align:top\">") ;
            /* The schedule */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            WB1X0_Row( lblTextblock13_Internalname, "Estado", lblTextblock13_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtSch_GrupoEstadoNombre_Internalname, StringUtil.RTrim( A640Sch_GrupoEstadoNombre), StringUtil.RTrim( context.localUtil.Format( A640Sch_GrupoEstadoNombre, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtSch_GrupoEstadoNombre_Jsonclick, 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 40, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WB1X0_Row( lblTextblock14_Internalname, "Fecha Entrega", lblTextblock14_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtSch_FechaEntrega_Internalname, context.localUtil.Format(A700Sch_FechaEntrega, "99/99/9999"), context.localUtil.Format( A700Sch_FechaEntrega, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtSch_FechaEntrega_Jsonclick, 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // The destination cell holds a nested table. It contains the stored destination and
            // its editor, which take each other's place, followed by the edit and save images.
            WB1X0_Row( lblTextblock15_Internalname, "Destino", lblTextblock15_Jsonclick);
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable9_Internalname, tblTable9_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // This is the stored destination A702Sch_DestinoGD. E201X2 sets its visibility to 0
            // when editing starts.
            GxWebStd.gx_single_line_edit( context, edtSch_DestinoGD_Internalname, StringUtil.RTrim( A702Sch_DestinoGD), StringUtil.RTrim( context.localUtil.Format( A702Sch_DestinoGD, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtSch_DestinoGD_Jsonclick, 0, "Attribute", "", "", "", "", edtSch_DestinoGD_Visible, 0, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_wLog_Chasis.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 67,'',false,'',0)\"";
            // The editor AV33Sch_DestinoDO is the only details control passed 1 after its
            // visibility, where the displayed fields pass 0. EVT1X2 sends its value-change event,
            // VSCH_DESTINODO.CONTROLVALUECHANGED, to E131X2.
            GxWebStd.gx_single_line_edit( context, edtavSch_destinodo_Internalname, StringUtil.RTrim( AV33Sch_DestinoDO), StringUtil.RTrim( context.localUtil.Format( AV33Sch_DestinoDO, "")), TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,67);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavSch_destinodo_Jsonclick, 0, "Attribute", "", "", "", "", edtavSch_destinodo_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            sImgUrl = (string)(context.GetImagePath( "edit", "", context.GetTheme( )));
            // The edit image posts EBTNEDITDO.CLICK. EVT1X2 trims it to BTNEDITDO.CLICK and
            // handles it with E201X2.
            GxWebStd.gx_bitmap( context, imgBtneditdo_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtneditdo_Visible, 1, "", "Editar destino", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtneditdo_Jsonclick, "'"+""+"'"+",false,"+"'"+"EBTNEDITDO.CLICK."+"'", "", "Image", "", "", "", "", " "+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_wLog_Chasis.htm");
            /* The save image posts the change of the destination field, whose event saves it. */
            sImgUrl = (string)(context.GetImagePath( "save", "", context.GetTheme( )));
            GxWebStd.gx_bitmap( context, imgBtnsavedo_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtnsavedo_Visible, 1, "", "Guardar destino", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtnsavedo_Jsonclick, "'"+""+"'"+",false,"+"'"+"EVSCH_DESTINODO.CONTROLVALUECHANGED."+"'", "", "Image", "", "", "", "", " "+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WB1X0_Row( lblTextblock11_Internalname, "Agendamiento", lblTextblock11_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtSch_NombreAgendamiento_Internalname, StringUtil.RTrim( A731Sch_NombreAgendamiento), StringUtil.RTrim( context.localUtil.Format( A731Sch_NombreAgendamiento, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtSch_NombreAgendamiento_Jsonclick, 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 40, "chr", 1, "row", 50, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WB1X0_Row( lblTextblock17_Internalname, "Fecha Factura", lblTextblock17_Jsonclick);
            GxWebStd.gx_single_line_edit( context, edtTgt_FakDat_Internalname, context.localUtil.Format(A593Tgt_FakDat, "99/99/9999"), context.localUtil.Format( A593Tgt_FakDat, "99/99/9999"), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtTgt_FakDat_Jsonclick, 0, "Attribute", "", "", "", "", 1, 0, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_wLog_Chasis.htm");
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
            /* The public comment */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The caption is the field lblTxthist_Caption, unlike the literal captions of the
            // other labels.
            GxWebStd.gx_label_ctrl( context, lblTxthist_Internalname, lblTxthist_Caption, "", "", lblTxthist_Jsonclick, "'"+""+"'"+",false,"+"''", "", "SubTitle", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            sImgUrl = (string)(context.GetImagePath( "edit", "", context.GetTheme( )));
            // This image posts BTNEDIT.CLICK, which is handled by E121X2. The save image beside it
            // posts the comment's value-change event, which is handled by E111X2.
            GxWebStd.gx_bitmap( context, imgBtnedit_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtnedit_Visible, 1, "", "Editar comentario", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtnedit_Jsonclick, "'"+""+"'"+",false,"+"'"+"EBTNEDIT.CLICK."+"'", "", "Image", "", "", "", "", " "+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_wLog_Chasis.htm");
            /* The save image posts the change of the comment field, whose event saves it. */
            sImgUrl = (string)(context.GetImagePath( "save", "", context.GetTheme( )));
            GxWebStd.gx_bitmap( context, imgBtnsave_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtnsave_Visible, 1, "", "Guardar comentario", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtnsave_Jsonclick, "'"+""+"'"+",false,"+"'"+"EVSCH_COMENTARIO.CONTROLVALUECHANGED."+"'", "", "Image", "", "", "", "", " "+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            ClassString = "Attribute";
            StyleString = "";
            // The public comment textarea takes its enabled state from
            // edtavSch_comentario_Enabled.
            GxWebStd.gx_html_textarea( context, edtavSch_comentario_Internalname, AV31sch_Comentario, "", "", 0, 1, edtavSch_comentario_Enabled, 0, 80, "chr", 4, "row", 0, StyleString, ClassString, "", "", "2097152", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* The status events */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            // The events grid takes the page's wrapped mode. After StartGridControl117 this call
            // ends, and the rest of the page waits until RF1X2 has sent all rows and set wbEnd to
            // 117.
            Grid2Container.SetWrapped(nGXWrapped);
            StartGridControl117( ) ;
         }
         // Entered once the events grid is complete; wbEnd is reset so later calls skip this
         // block. nGXsfl_117_idx points at the next free row, so the count is one less: after rows
         // 1, 2 and 3 the index is 4 and nRC_GXsfl_117 becomes 3.
         if ( wbEnd == 117 )
         {
            wbEnd = 0;
            nRC_GXsfl_117 = (int)(nGXsfl_117_idx-1);
            // A wrapped grid was written inline, so only its table and div are closed here.
            // Otherwise an empty placeholder div is written, the grid is registered for the ajax
            // response, and its data goes out as hidden fields.
            if ( Grid2Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               // subGrid2_Visible 0 hides the events grid with display:none; the documents grid
               // has no such check.
               if ( subGrid2_Visible == 0 )
               {
                  sStyleString = sStyleString + " style=\"display:none;\"";
               }
               context.WriteHtmlText( "<div id=\""+"Grid2ContainerDiv"+"\""+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid2", Grid2Container, subGrid2_Internalname);
               // A full page request gets the grid's JavaScript definition. Ajax and SPA requests
               // get only the row values as a hidden field, while full requests get the values as
               // a raw input quoted with single quotes.
               if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid2ContainerData", Grid2Container.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "Grid2ContainerData"+"V", Grid2Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid2ContainerData"+"V"+"\" value='"+Grid2Container.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* The dispatch documents */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Guías de despacho", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "SubTitle", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_Chasis.htm");
            Grid1Container.SetWrapped(nGXWrapped);
            // The documents grid is opened the same way as the events grid, and the part after it
            // is written once wbEnd is 131.
            StartGridControl131( ) ;
         }
         if ( wbEnd == 131 )
         {
            wbEnd = 0;
            // The row count of the documents grid is derived in the same way as for the events
            // grid: the next free index minus one.
            nRC_GXsfl_131 = (int)(nGXsfl_131_idx-1);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"Grid1ContainerDiv"+"\""+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container, subGrid1_Internalname);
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
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* The internal comment */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td colspan=\"2\">") ;
            sStyleString = "";
            // The internal comment table is hidden with display:none when tblTblinterno_Visible is
            // 0. It is still written, so its fields remain in the page.
            if ( tblTblinterno_Visible == 0 )
            {
               sStyleString = sStyleString + "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTblinterno_Internalname, tblTblinterno_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTxthist2_Internalname, "Comentario Interno", "", "", lblTxthist2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "SubTitle", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_Chasis.htm");
            sImgUrl = (string)(context.GetImagePath( "edit", "", context.GetTheme( )));
            // This edit image is passed visibility 1 instead of a field, so it shows whenever its
            // table does. It posts BTNEDITINT.CLICK, which EVT1X2 sends to E211X2.
            GxWebStd.gx_bitmap( context, imgBtneditint_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Editar comentario interno", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtneditint_Jsonclick, "'"+""+"'"+",false,"+"'"+"EBTNEDITINT.CLICK."+"'", "", "Image", "", "", "", "", " "+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_wLog_Chasis.htm");
            /* The save image posts the change of the internal comment, whose event saves it. */
            sImgUrl = (string)(context.GetImagePath( "save", "", context.GetTheme( )));
            GxWebStd.gx_bitmap( context, imgBtnsaveint_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtnsaveint_Visible, 1, "", "Guardar comentario interno", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtnsaveint_Jsonclick, "'"+""+"'"+",false,"+"'"+"EVSCH_COMENTARIOINTERNO.CONTROLVALUECHANGED."+"'", "", "Image", "", "", "", "", " "+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "Attribute";
            StyleString = "";
            // E211X2 sets edtavSch_comentariointerno_Enabled to 1, and that value decides whether
            // this textarea is editable.
            GxWebStd.gx_html_textarea( context, edtavSch_comentariointerno_Internalname, AV34sch_ComentarioInterno, "", "", 0, 1, edtavSch_comentariointerno_Enabled, 0, 80, "chr", 4, "row", 0, StyleString, ClassString, "", "", "2097152", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_wLog_Chasis.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
         // Set on every call, ajax ones included, so the header block runs only on the first call
         // after START1X2.
         wbLoad = true;
      }

      /// <summary>A row of a two-column table: the label, then the cell of its value.</summary>
      protected void WB1X0_Row( string lblInternalname ,
                                string caption ,
                                string lblJsonclick )
      {
         // The caller must write the value control and then close the cell and the row; this
         // method leaves both open.
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'>") ;
         GxWebStd.gx_label_ctrl( context, lblInternalname, caption, "", "", lblJsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, (short)(0), "HLP_wLog_Chasis.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
      }

      protected void START1X2( )
      {
         // Clearing wbLoad, wbEnd and wbStart makes the next WB1X0 call write the page again from
         // the top.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // Meta items are added only for requests that are not SPA requests, and the generator
         // item also needs ExposeMetadata.
         if ( ! context.isSpaRequest( ) )
         {
            if ( context.ExposeMetadata( ) )
            {
               Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
            }
            Form.Meta.addItem("description", "Ver Chasis", 0) ;
         }
         // The pending redirect, the user return flag and the handled flag restart at zero before
         // STRUP1X0 runs, so EVT1X2's guards see this request only.
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         wbErr = false;
         STRUP1X0( ) ;
      }

      protected void WS1X2( )
      {
         // Starts the page and dispatches the posted event in one step.
         START1X2( ) ;
         EVT1X2( ) ;
      }

      protected void EVT1X2( )
      {
         // Events are read only from POST requests, and only when no redirect is pending,
         // nUserReturn is not 1 and no error has been flagged.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty _EventName means a post with no event, so nothing is dispatched.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first letter is the event type and the rest is the event. For example,
                  // EBTNEDIT.CLICK. gives type E and BTNEDIT.CLICK.; the trailing dot marks a
                  // page-level event and is removed before matching, so BTNEDIT.CLICK runs E121X2.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Type M events are not dispatched and leave wbHandled unchanged. Every other
                  // type ends with wbHandled set to 1, whether or not its name matched.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           // RFR and LSCR only mark the event handled, while each of the other
                           // names runs its handler after dynload_actions.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VSCH_COMENTARIO.CONTROLVALUECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E111X2 */
                              E111X2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "BTNEDIT.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E121X2 */
                              E121X2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VSCH_DESTINODO.CONTROLVALUECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E131X2 */
                              E131X2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "VSCH_COMENTARIOINTERNO.CONTROLVALUECHANGED") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E141X2 */
                              E141X2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'VOLVER'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E151X2 */
                              E151X2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "BTNEDITDO.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E201X2 */
                              E201X2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "BTNEDITINT.CLICK") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: E211X2 */
                              E211X2 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Without a trailing dot, the event belongs to a grid row and ends with
                           // a four-digit row number. For example, EVIMGVER.CLICK.0003 leaves
                           // VIMGVER.CLICK.0003; the last four characters, 0003, become the row
                           // and VIMGVER.CLICK. remains.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 13), "VIMGVER.CLICK") == 0 )
                           {
                              // The row number becomes the documents grid index, so
                              // SubsflControlProps_1313 yields that row's control names, such as
                              // vDTESII2_FOLIO_0003, and the clicked row's posted values are read
                              // into the AV fields.
                              nGXsfl_131_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0");
                              SubsflControlProps_1313( ) ;
                              AV15ImgVer = cgiGet( edtavImgver_Internalname);
                              AV10DTESii2_Folio = (long)(context.localUtil.CToN( cgiGet( edtavDtesii2_folio_Internalname), ",", "."));
                              AV9DTESii2_FchEmis = context.localUtil.CToD( cgiGet( edtavDtesii2_fchemis_Internalname), 2);
                              AV7DTESii2_AgenteCodigo = (int)(context.localUtil.CToN( cgiGet( edtavDtesii2_agentecodigo_Internalname), ",", "."));
                              AV8DTESii2_AgenteLocal = cgiGet( edtavDtesii2_agentelocal_Internalname);
                              AV14AgenteDireccion = cgiGet( edtavAgentedireccion_Internalname);
                              AV32DTESii2_SiiEstado = cgiGet( edtavDtesii2_siiestado_Internalname);
                              // The row is checked before the handler runs. If the check sets
                              // GxWebError, the method returns and E191X2 is not called.
                              CheckSecurityRow1X131( sGXsfl_131_idx) ;
                              if ( GxWebError != 0 )
                              {
                                 return  ;
                              }
                              // The dot left after the name is stripped, as for page events,
                              // before the final match.
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( StringUtil.StrCmp(sEvt, "VIMGVER.CLICK") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    dynload_actions( ) ;
                                    /* Execute user event: E191X2 */
                                    E191X2 ();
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

      protected void WE1X2( )
      {
         // Rendering is skipped when a redirect is already pending. Refresh loads both grids, and
         // loading them is what writes the body through WB1X0.
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            // The redirect check is repeated after Refresh. The form is closed here only when no
            // redirect is pending and nGXWrapped is 1.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               if ( nGXWrapped == 1 )
               {
                  RenderHtmlCloseForm( ) ;
               }
            }
         }
      }

      protected void PA1X2( )
      {
         // Runs once per instance, guarded by nDonePA.
         if ( nDonePA == 0 )
         {
            // When there is no GX_SESSION_ID cookie, one is set that holds the encryption key
            // encrypted with the server key. GXKey is then the decrypted cookie, and it keys the
            // row hashes of sendrow_1313.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            toggleJsOutput = isJsOutputEnabled( );
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void gxnrGrid2_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_1172( ) ;
         // Sends the rows from the current index up to the posted count nRC_GXsfl_117, then
         // answers with the grid's JSON. The index steps by one, except that on the last page a
         // step past the page size sends it back to 1: with 10 rows per page, index 10 on the last
         // page becomes 1.
         while ( nGXsfl_117_idx <= nRC_GXsfl_117 )
         {
            sendrow_1172( ) ;
            nGXsfl_117_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_117_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_117_idx+1);
            sGXsfl_117_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_117_idx), 4, 0), 4, "0");
            SubsflControlProps_1172( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid2Container)) ;
         /* End function gxnrGrid2_newrow */
      }

      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_1313( ) ;
         // This is the same loop for the documents grid, running up to nRC_GXsfl_131.
         while ( nGXsfl_131_idx <= nRC_GXsfl_131 )
         {
            sendrow_1313( ) ;
            nGXsfl_131_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_131_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_131_idx+1);
            sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0");
            SubsflControlProps_1313( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
         /* End function gxnrGrid1_newrow */
      }

      protected void gxgrGrid2_refresh( string AV11TipoAccCod ,
                                        string AV5tbcountry ,
                                        string AV6sch_Vin )
      {
         // Reloads the events grid: the formulas run first, then the headers, then RF1X2.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         RF1X2( ) ;
         /* End function gxgrGrid2_refresh */
      }

      protected void gxgrGrid1_refresh_invoke( )
      {
         // This is the ajax entry for the documents grid. The first extra parameter sets the
         // visibility of the SII state column, and a call that fails IsValidAjaxCall stops with
         // GxWebError 1 before anything is refreshed.
         edtavDtesii2_siiestado_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
         setAjaxCallMode();
         if ( ! IsValidAjaxCall( true) )
         {
            GxWebError = 1;
            return  ;
         }
         gxgrGrid1_refresh( edtavDtesii2_siiestado_Visible) ;
         // GXKey is reloaded from the session cookie after the refresh, and the JSON response is
         // added last.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         AddString( context.getJSONResponse( )) ;
         /* End function gxgrGrid1_refresh_invoke */
      }

      protected void gxgrGrid1_refresh( int edtavDtesii2_siiestado_Visible )
      {
         // The visibility field was already set by the caller. RF1X3 reloads the grid after the
         // formulas have disabled its columns.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         RF1X3( ) ;
         /* End function gxgrGrid1_refresh */
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void fix_multi_value_controls( )
      {
      }

      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         // The events grid is loaded before the documents grid. WB1X0 writes them in the same
         // order, since closing the events grid writes the start of the documents grid.
         RF1X2( ) ;
         RF1X3( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         // Every documents grid column except the image is set to disabled before each grid load.
         // Of that grid's events, EVT1X2 dispatches only the image click.
         edtavDtesii2_folio_Enabled = 0;
         edtavDtesii2_fchemis_Enabled = 0;
         edtavDtesii2_agentecodigo_Enabled = 0;
         edtavDtesii2_agentelocal_Enabled = 0;
         edtavAgentedireccion_Enabled = 0;
         edtavDtesii2_siiestado_Enabled = 0;
      }

      /// <summary>
      /// Loads the events grid (117): the status events of the vehicle, newest first; the users of
      /// an access type other than ADM see only the events of status 0.
      /// </summary>
      protected void RF1X2( )
      {
         initialize_formulas( ) ;
         if ( isAjaxCallMode( ) )
         {
            // In ajax call mode the old rows are cleared, so the reload replaces them instead of
            // adding to them.
            Grid2Container.ClearRows();
         }
         // wbStart is set to this grid's number, and the row index restarts at 1 for each load,
         // padded to four digits as 0001.
         wbStart = 117;
         nGXsfl_117_idx = 1;
         sGXsfl_117_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_117_idx), 4, 0), 4, "0");
         SubsflControlProps_1172( ) ;
         bGXsfl_117_Refreshing = true;
         Grid2Container.AddObjectProperty("GridName", "Grid2");
         Grid2Container.AddObjectProperty("CmpContext", "");
         Grid2Container.AddObjectProperty("InMasterPage", "false");
         Grid2Container.AddObjectProperty("Class", "Grid");
         Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid2_Backcolorstyle), 1, 0, ".", "")));
         // The page size comes from subGrid2_fnc_Recordsperpage. It is also the bound that sends
         // the row index back to 1 on the last page.
         Grid2Container.PageSize = subGrid2_fnc_Recordsperpage( );
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rows are loaded only when no redirect is pending and nUserReturn is not 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1172( ) ;
            // The first array gives the values that the dynamic filter of cursor 0 tests: the
            // access type, the event status, the page's country and VIN, and the row's country and
            // VIN. execute then binds the country and the VIN.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV11TipoAccCod ,
                                                 A726Sch_EveStatus ,
                                                 AV5tbcountry ,
                                                 AV6sch_Vin ,
                                                 A179tbCountry ,
                                                 A588Sch_Vin } ,
                                                 new int[]{
                                                 2
                                                 }
            });
            /* Using cursor H001X2 */
            pr_default.execute(0, new Object[] {AV5tbcountry, AV6sch_Vin});
            nGXsfl_117_idx = 1;
            sGXsfl_117_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_117_idx), 4, 0), 4, "0");
            SubsflControlProps_1172( ) ;
            // Each row's columns and null flags are copied into the A fields before E171X2 runs
            // for it. The vehicle fields that WB1X0 writes are these same fields, so the details
            // show the values current at its first call; with no rows, they keep their earlier
            // values.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A697Sch_TipoAgendamiento = H001X2_A697Sch_TipoAgendamiento[0];
               n697Sch_TipoAgendamiento = H001X2_n697Sch_TipoAgendamiento[0];
               A605Sch_EstadoActual = H001X2_A605Sch_EstadoActual[0];
               n605Sch_EstadoActual = H001X2_n605Sch_EstadoActual[0];
               A639Sch_GrupoEstadoID = H001X2_A639Sch_GrupoEstadoID[0];
               n639Sch_GrupoEstadoID = H001X2_n639Sch_GrupoEstadoID[0];
               A179tbCountry = H001X2_A179tbCountry[0];
               A588Sch_Vin = H001X2_A588Sch_Vin[0];
               A723Sch_Comentario = H001X2_A723Sch_Comentario[0];
               n723Sch_Comentario = H001X2_n723Sch_Comentario[0];
               A732Sch_ComentarioInterno = H001X2_A732Sch_ComentarioInterno[0];
               n732Sch_ComentarioInterno = H001X2_n732Sch_ComentarioInterno[0];
               A623Tgt_FZGKOMM = H001X2_A623Tgt_FZGKOMM[0];
               n623Tgt_FZGKOMM = H001X2_n623Tgt_FZGKOMM[0];
               A622Tgt_HDL = H001X2_A622Tgt_HDL[0];
               n622Tgt_HDL = H001X2_n622Tgt_HDL[0];
               A592Tgt_Modbez = H001X2_A592Tgt_Modbez[0];
               n592Tgt_Modbez = H001X2_n592Tgt_Modbez[0];
               A594Tgt_Color = H001X2_A594Tgt_Color[0];
               n594Tgt_Color = H001X2_n594Tgt_Color[0];
               A603Sch_FechaArribo = H001X2_A603Sch_FechaArribo[0];
               n603Sch_FechaArribo = H001X2_n603Sch_FechaArribo[0];
               A640Sch_GrupoEstadoNombre = H001X2_A640Sch_GrupoEstadoNombre[0];
               n640Sch_GrupoEstadoNombre = H001X2_n640Sch_GrupoEstadoNombre[0];
               A700Sch_FechaEntrega = H001X2_A700Sch_FechaEntrega[0];
               n700Sch_FechaEntrega = H001X2_n700Sch_FechaEntrega[0];
               A702Sch_DestinoGD = H001X2_A702Sch_DestinoGD[0];
               n702Sch_DestinoGD = H001X2_n702Sch_DestinoGD[0];
               A731Sch_NombreAgendamiento = H001X2_A731Sch_NombreAgendamiento[0];
               n731Sch_NombreAgendamiento = H001X2_n731Sch_NombreAgendamiento[0];
               A593Tgt_FakDat = H001X2_A593Tgt_FakDat[0];
               n593Tgt_FakDat = H001X2_n593Tgt_FakDat[0];
               A726Sch_EveStatus = H001X2_A726Sch_EveStatus[0];
               n726Sch_EveStatus = H001X2_n726Sch_EveStatus[0];
               A695Sch_EveHora = H001X2_A695Sch_EveHora[0];
               n695Sch_EveHora = H001X2_n695Sch_EveHora[0];
               A694Sch_EveFecha = H001X2_A694Sch_EveFecha[0];
               n694Sch_EveFecha = H001X2_n694Sch_EveFecha[0];
               A796Sch_EveEstadoGP = H001X2_A796Sch_EveEstadoGP[0];
               n796Sch_EveEstadoGP = H001X2_n796Sch_EveEstadoGP[0];
               A793Sch_EveZona = H001X2_A793Sch_EveZona[0];
               n793Sch_EveZona = H001X2_n793Sch_EveZona[0];
               A691Sch_EveAgendamiento = H001X2_A691Sch_EveAgendamiento[0];
               n691Sch_EveAgendamiento = H001X2_n691Sch_EveAgendamiento[0];
               A692Sch_EveEstadoFecha = H001X2_A692Sch_EveEstadoFecha[0];
               A693Sch_EveEstadoNombre = H001X2_A693Sch_EveEstadoNombre[0];
               /* Execute user event: E171X2 */
               E171X2 ();
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Setting wbEnd to 117 before calling WB1X0 makes it close the events grid, store its
            // row count and open the documents grid.
            wbEnd = 117;
            WB1X0( ) ;
         }
         bGXsfl_117_Refreshing = true;
      }

      /// <summary>
      /// Grid1 load: one row a dispatch guide of the vehicle, with the address of the agent's site
      /// it went to.
      /// </summary>
      private void E181X3( )
      {
         /* Grid1_Load Routine */
         returnInSub = false;
         /* Using cursor H001X4 */
         pr_finanzas.execute(1, new Object[] {AV5tbcountry, AV6sch_Vin});
         // Reads the guides for the page's country and VIN through pr_finanzas cursor 1. Each
         // guide's columns are copied into the AV fields that sendrow_1313 shows.
         while ( (pr_finanzas.getStatus(1) != 101) )
         {
            A683DTESii2_tbCountry = H001X4_A683DTESii2_tbCountry[0];
            A685DTESii2_TipoDTE = H001X4_A685DTESii2_TipoDTE[0];
            A663DTESii2_GuiaChasis = H001X4_A663DTESii2_GuiaChasis[0];
            n663DTESii2_GuiaChasis = H001X4_n663DTESii2_GuiaChasis[0];
            A675DTESii2_RutRecep = H001X4_A675DTESii2_RutRecep[0];
            n675DTESii2_RutRecep = H001X4_n675DTESii2_RutRecep[0];
            A679DTESii2_SiiEstado = H001X4_A679DTESii2_SiiEstado[0];
            n679DTESii2_SiiEstado = H001X4_n679DTESii2_SiiEstado[0];
            A703DTESii2_AgenteCodigo = H001X4_A703DTESii2_AgenteCodigo[0];
            n703DTESii2_AgenteCodigo = H001X4_n703DTESii2_AgenteCodigo[0];
            A704DTESii2_AgenteLocal = H001X4_A704DTESii2_AgenteLocal[0];
            n704DTESii2_AgenteLocal = H001X4_n704DTESii2_AgenteLocal[0];
            A657DTESii2_Folio = H001X4_A657DTESii2_Folio[0];
            A654DTESii2_FchEmis = H001X4_A654DTESii2_FchEmis[0];
            n654DTESii2_FchEmis = H001X4_n654DTESii2_FchEmis[0];
            AV10DTESii2_Folio = A657DTESii2_Folio;
            AV9DTESii2_FchEmis = A654DTESii2_FchEmis;
            AV7DTESii2_AgenteCodigo = A703DTESii2_AgenteCodigo;
            AV8DTESii2_AgenteLocal = A704DTESii2_AgenteLocal;
            AV32DTESii2_SiiEstado = A679DTESii2_SiiEstado;
            // The address is cleared first, so a guide whose agent has no address row shows a
            // blank address instead of the previous guide's.
            AV14AgenteDireccion = "";
            /* Using cursor H001X5 */
            pr_default.execute(1, new Object[] {A683DTESii2_tbCountry, n703DTESii2_AgenteCodigo, A703DTESii2_AgenteCodigo, n704DTESii2_AgenteLocal, A704DTESii2_AgenteLocal});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A556AgenteDirDest = H001X5_A556AgenteDirDest[0];
               n556AgenteDirDest = H001X5_n556AgenteDirDest[0];
               AV14AgenteDireccion = A556AgenteDirDest;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // Every row gets the same pdf image. AV39Imgver_GXI holds the same path, so
            // sendrow_1313 sees a non-empty AV15ImgVer and uses it.
            AV15ImgVer = context.GetImagePath( "pdf", "", context.GetTheme( ));
            AV39Imgver_GXI = AV15ImgVer;
            /* Load Method */
            if ( wbStart != -1 )
            {
               wbStart = 131;
            }
            // sendrow_1313 signs the row with GXKey, and sendsecurityrow_1313 then reloads GXKey
            // from the session cookie.
            sendrow_1313( ) ;
            sendsecurityrow_1313( ) ;
            pr_finanzas.readNext(1);
         }
         pr_finanzas.close(1);
      }

      /// <summary>Shows the editor of the destination and its save image in place of the destination.</summary>
      protected void E201X2( )
      {
         /* Btneditdo_Click Routine */
         returnInSub = false;
         // Each visibility is stored in its field, which WB1X0 reads on the next full render, and
         // is also sent through AssignProp for the current response.
         edtSch_DestinoGD_Visible = 0;
         AssignProp("", false, edtSch_DestinoGD_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtSch_DestinoGD_Visible), 5, 0), true);
         edtavSch_destinodo_Visible = 1;
         AssignProp("", false, edtavSch_destinodo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSch_destinodo_Visible), 5, 0), true);
         imgBtnsavedo_Visible = 1;
         AssignProp("", false, imgBtnsavedo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnsavedo_Visible), 5, 0), true);
      }

      /// <summary>Opens the internal comment for editing and shows its save image.</summary>
      protected void E211X2( )
      {
         /* Btneditint_Click Routine */
         returnInSub = false;
         // The internal comment's visibility is left as it was. Only its enabled state changes,
         // together with the save image's visibility.
         edtavSch_comentariointerno_Enabled = 1;
         AssignProp("", false, edtavSch_comentariointerno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSch_comentariointerno_Enabled), 5, 0), true);
         imgBtnsaveint_Visible = 1;
         AssignProp("", false, imgBtnsaveint_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtnsaveint_Visible), 5, 0), true);
      }

      protected void define_styles( )
      {
         // The stylesheet is named after the current theme and carries the cache invalidation
         // token.
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         // The page's own script carries a fixed query token, while messages.spa.js carries the
         // cache invalidation token.
         context.AddJavascriptSource("wlog_chasis.js", "?2025122217233283", false, true);
         /* End function include_jscripts */
      }

      protected void SubsflControlProps_1172( )
      {
         // Row control names are the column name plus the four-digit row index, such as
         // SCH_VIN_0003 for row 3. This is called again after every index change, so the names
         // follow the current row.
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_117_idx;
         edtSch_Vin_Internalname = "SCH_VIN_"+sGXsfl_117_idx;
         edtSch_EveEstadoNombre_Internalname = "SCH_EVEESTADONOMBRE_"+sGXsfl_117_idx;
         edtSch_EveEstadoFecha_Internalname = "SCH_EVEESTADOFECHA_"+sGXsfl_117_idx;
         edtSch_EveAgendamiento_Internalname = "SCH_EVEAGENDAMIENTO_"+sGXsfl_117_idx;
         edtSch_EveZona_Internalname = "SCH_EVEZONA_"+sGXsfl_117_idx;
         edtSch_EveEstadoGP_Internalname = "SCH_EVEESTADOGP_"+sGXsfl_117_idx;
         edtSch_EveFecha_Internalname = "SCH_EVEFECHA_"+sGXsfl_117_idx;
         edtSch_EveHora_Internalname = "SCH_EVEHORA_"+sGXsfl_117_idx;
      }

      protected void SubsflControlProps_1313( )
      {
         // The documents grid uses the same naming, such as vDTESII2_FOLIO_0002. EVT1X2 uses these
         // names to read the posted values of a clicked row.
         edtavImgver_Internalname = "vIMGVER_"+sGXsfl_131_idx;
         edtavDtesii2_folio_Internalname = "vDTESII2_FOLIO_"+sGXsfl_131_idx;
         edtavDtesii2_fchemis_Internalname = "vDTESII2_FCHEMIS_"+sGXsfl_131_idx;
         edtavDtesii2_agentecodigo_Internalname = "vDTESII2_AGENTECODIGO_"+sGXsfl_131_idx;
         edtavDtesii2_agentelocal_Internalname = "vDTESII2_AGENTELOCAL_"+sGXsfl_131_idx;
         edtavAgentedireccion_Internalname = "vAGENTEDIRECCION_"+sGXsfl_131_idx;
         edtavDtesii2_siiestado_Internalname = "vDTESII2_SIIESTADO_"+sGXsfl_131_idx;
      }

      /// <summary>Sends the current status event as a row of the events grid.</summary>
      protected void sendrow_1172( )
      {
         SubsflControlProps_1172( ) ;
         // WB1X0 runs before the row is built, so the page above the grid is written when the
         // first row is sent.
         WB1X0( ) ;
         Grid2Row = GXWebRow.GetNew(context,Grid2Container);
         // Background styles 0 and 2 give the row class suffix Odd, and style 1 gives Uniform.
         // Style 1 also takes the common back color and style 2 a fixed one; with an empty
         // subGrid2_Class, the class is left as it was.
         if ( subGrid2_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid2_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Odd";
            }
         }
         else if ( subGrid2_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid2_Backstyle = 0;
            subGrid2_Backcolor = subGrid2_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Uniform";
            }
         }
         else if ( subGrid2_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid2_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid2_Class, "") != 0 )
            {
               subGrid2_Linesclass = subGrid2_Class+"Odd";
            }
            subGrid2_Backcolor = (int)(0xFFFFFF);
         }
         // A wrapped grid writes its own tr, with the row index in the gxrow attribute.
         if ( Grid2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGrid2_Linesclass+"\" style=\""+""+"\"") ;
            context.WriteHtmlText( " gxrow=\""+sGXsfl_117_idx+"\">") ;
         }
         ROClassString = "Attribute";
         // There are nine columns, in this order: country, VIN, status name with its tooltip,
         // status date, scheduling, zone, GP status, event date and hour.
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbCountry_Internalname,StringUtil.RTrim( A179tbCountry),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edttbCountry_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)3,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_Vin_Internalname,StringUtil.RTrim( A588Sch_Vin),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtSch_Vin_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)17,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_EveEstadoNombre_Internalname,StringUtil.RTrim( A693Sch_EveEstadoNombre),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)edtSch_EveEstadoNombre_Tooltiptext,(string)"",(string)edtSch_EveEstadoNombre_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)30,(string)"chr",(short)17,(string)"px",(short)50,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_EveEstadoFecha_Internalname,context.localUtil.Format(A692Sch_EveEstadoFecha, "99/99/9999"),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtSch_EveEstadoFecha_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)10,(string)"chr",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_EveAgendamiento_Internalname,StringUtil.RTrim( A691Sch_EveAgendamiento),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtSch_EveAgendamiento_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)17,(string)"px",(short)30,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_EveZona_Internalname,A793Sch_EveZona,(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtSch_EveZona_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_EveEstadoGP_Internalname,A796Sch_EveEstadoGP,(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtSch_EveEstadoGP_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(short)0,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)17,(string)"px",(short)40,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_EveFecha_Internalname,context.localUtil.Format(A694Sch_EveFecha, "99/99/9999"),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtSch_EveFecha_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)10,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         Grid2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtSch_EveHora_Internalname,StringUtil.RTrim( A695Sch_EveHora),(string)"",(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtSch_EveHora_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(short)0,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)8,(short)0,(short)0,(short)117,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         if ( Grid2Container.GetWrapped() == 1 )
         {
            Grid2Container.CloseTag("row");
         }
         send_integrity_lvl_hashes1X2( ) ;
         Grid2Container.AddRow(Grid2Row);
         // The index advances as in gxnrGrid2_newrow, and the control names are rebuilt for the
         // next row.
         nGXsfl_117_idx = ((subGrid2_Islastpage==1)&&(nGXsfl_117_idx+1>subGrid2_fnc_Recordsperpage( )) ? 1 : nGXsfl_117_idx+1);
         sGXsfl_117_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_117_idx), 4, 0), 4, "0");
         SubsflControlProps_1172( ) ;
         /* End function sendrow_1172 */
      }

      protected void sendsecurityrow_1172( )
      {
         // Only reloads GXKey from the session cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      protected void send_integrity_lvl_hashes1X2( )
      {
      }

      /// <summary>Sends the current dispatch guide as a row of the documents grid; its folio
      /// travels with a hash that CheckSecurityRow1X131 checks when the row's image is clicked.</summary>
      protected void sendrow_1313( )
      {
         SubsflControlProps_1313( ) ;
         // As in the events grid, WB1X0 writes the page above on the first row. The row styling
         // that follows uses the same three background styles.
         WB1X0( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid1_Backstyle = 0;
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            subGrid1_Backcolor = (int)(0xFFFFFF);
         }
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr ") ;
            context.WriteHtmlText( " class=\""+subGrid1_Linesclass+"\" style=\""+""+"\"") ;
            context.WriteHtmlText( " gxrow=\""+sGXsfl_131_idx+"\">") ;
         }
         /* Active Bitmap Variable */
         TempTags = " " + ((edtavImgver_Enabled!=0)&&(edtavImgver_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 132,'',false,'',131)\"" : " ");
         ClassString = "Image";
         StyleString = "";
         // IsBlob is false only when AV15ImgVer is blank and AV39Imgver_GXI is not; the URL then
         // comes from AV39Imgver_GXI, and otherwise from AV15ImgVer made relative. E181X3 sets
         // both fields to the pdf path, so IsBlob is true and AV15ImgVer is used.
         AV15ImgVer_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV15ImgVer))&&String.IsNullOrEmpty(StringUtil.RTrim( AV39Imgver_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV15ImgVer)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV15ImgVer)) ? AV39Imgver_GXI : context.PathToRelativeUrl( AV15ImgVer));
         // The click event ends with the row index, such as EVIMGVER.CLICK.0002, which is the form
         // EVT1X2 parses for row events.
         Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavImgver_Internalname,(string)sImgUrl,(string)"",(string)"",(string)"",context.GetTheme( ),(short)edtavImgver_Visible,(short)1,(string)"",(string)"Ver documento",(short)0,(short)-1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)5,(string)edtavImgver_Jsonclick,"'"+""+"'"+",false,"+"'"+"EVIMGVER.CLICK."+sGXsfl_131_idx+"'",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"",(string)TempTags+"",(string)"",(string)"",(short)1,(bool)AV15ImgVer_IsBlob,(bool)false,context.GetImageSrcSet( sImgUrl)});
         ROClassString = "Attribute";
         // The folio is sent both as a plain number of up to 10 digits and formatted with
         // ZZZZZZZZZ9, which drops leading zeros, so 42 shows as 42.
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDtesii2_folio_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10DTESii2_Folio), 10, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV10DTESii2_Folio), "ZZZZZZZZZ9")),(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavDtesii2_folio_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)edtavDtesii2_folio_Visible,(int)edtavDtesii2_folio_Enabled,(short)0,(string)"text",(string)"1",(short)10,(string)"chr",(short)1,(string)"row",(short)10,(short)0,(short)0,(short)131,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDtesii2_fchemis_Internalname,context.localUtil.Format(AV9DTESii2_FchEmis, "99/99/9999"),context.localUtil.Format( AV9DTESii2_FchEmis, "99/99/9999"),(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavDtesii2_fchemis_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)edtavDtesii2_fchemis_Visible,(int)edtavDtesii2_fchemis_Enabled,(short)0,(string)"text",(string)"",(short)10,(string)"chr",(short)1,(string)"row",(short)10,(short)0,(short)0,(short)131,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDtesii2_agentecodigo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7DTESii2_AgenteCodigo), 6, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV7DTESii2_AgenteCodigo), "ZZZZZ9")),(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavDtesii2_agentecodigo_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)edtavDtesii2_agentecodigo_Visible,(int)edtavDtesii2_agentecodigo_Enabled,(short)0,(string)"text",(string)"1",(short)6,(string)"chr",(short)1,(string)"row",(short)6,(short)0,(short)0,(short)131,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right",(bool)false,(string)""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDtesii2_agentelocal_Internalname,StringUtil.RTrim( AV8DTESii2_AgenteLocal),StringUtil.RTrim( context.localUtil.Format( AV8DTESii2_AgenteLocal, "")),(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavDtesii2_agentelocal_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)edtavDtesii2_agentelocal_Visible,(int)edtavDtesii2_agentelocal_Enabled,(short)0,(string)"text",(string)"",(short)10,(string)"chr",(short)1,(string)"row",(short)10,(short)0,(short)0,(short)131,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavAgentedireccion_Internalname,StringUtil.RTrim( AV14AgenteDireccion),StringUtil.RTrim( context.localUtil.Format( AV14AgenteDireccion, "")),(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavAgentedireccion_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)edtavAgentedireccion_Visible,(int)edtavAgentedireccion_Enabled,(short)0,(string)"text",(string)"",(short)40,(string)"chr",(short)1,(string)"row",(short)80,(short)0,(short)0,(short)131,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavDtesii2_siiestado_Internalname,StringUtil.RTrim( AV32DTESii2_SiiEstado),StringUtil.RTrim( context.localUtil.Format( AV32DTESii2_SiiEstado, "")),(string)"",(string)"'"+""+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavDtesii2_siiestado_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)edtavDtesii2_siiestado_Visible,(int)edtavDtesii2_siiestado_Enabled,(short)0,(string)"text",(string)"",(short)20,(string)"chr",(short)1,(string)"row",(short)20,(short)0,(short)0,(short)131,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         if ( Grid1Container.GetWrapped() == 1 )
         {
            Grid1Container.CloseTag("row");
         }
         send_integrity_lvl_hashes1X3( ) ;
         // The hash covers a salt made of hsh_131_, the row index and the program name, plus the
         // folio in the same ZZZZZZZZZ9 form. It is encrypted with GXKey into a hidden field named
         // hsh_131_ plus the index, so a different folio yields a different hash.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_131_"+sGXsfl_131_idx+"wLog_Chasis");
         forbiddenHiddens.Add("DTESii2_Folio", context.localUtil.Format( (decimal)(AV10DTESii2_Folio), "ZZZZZZZZZ9"));
         GxWebStd.gx_hidden_field( context, "hsh_131_"+sGXsfl_131_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         Grid1Container.AddRow(Grid1Row);
         // The index advances, with the same last-page rule as the events grid, and the control
         // names are rebuilt for the next row.
         nGXsfl_131_idx = ((subGrid1_Islastpage==1)&&(nGXsfl_131_idx+1>subGrid1_fnc_Recordsperpage( )) ? 1 : nGXsfl_131_idx+1);
         sGXsfl_131_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_131_idx), 4, 0), 4, "0");
         SubsflControlProps_1313( ) ;
         /* End function sendrow_1313 */
      }

      protected void sendsecurityrow_1313( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      protected void StartGridControl131( )
      {
         // In wrapped mode the grid is written inline, as a div and a table with an empty header
         // row. Otherwise it is described as an object with properties and columns.
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"Grid1ContainerDivS\" data-gxgridid=\"131\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            Grid1Container.AddObjectProperty("GridName", "Grid1");
         }
         else
         {
            // Ajax calls get a new grid object and full requests clear the existing one, so rows
            // from an earlier load are not kept.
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
            Grid1Container.AddObjectProperty("Class", "Grid");
            Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("CmpContext", "");
            Grid1Container.AddObjectProperty("InMasterPage", "false");
            // Columns are declared in the order in which sendrow_1313 adds them: image, folio,
            // issue date, agent code, agent site, address and SII state. Each column is seeded
            // with the current AV value, and changing either order requires changing the other.
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", context.convertURL( AV15ImgVer));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10DTESii2_Folio), 10, 0, ".", "")));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", context.localUtil.Format(AV9DTESii2_FchEmis, "99/99/9999"));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7DTESii2_AgenteCodigo), 6, 0, ".", "")));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV8DTESii2_AgenteLocal));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV14AgenteDireccion));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV32DTESii2_SiiEstado));
            Grid1Container.AddColumnProperties(Grid1Column);
            // The selection, hover and collapse settings are passed as left-trimmed numbers.
            Grid1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectedindex), 4, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
         }
      }

   }
}
