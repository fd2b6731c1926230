/*
 * Renders and runs a web panel with one model's fields, two filters, a grid of accessories linked
 * to the model and a grid of catalogue parts, and routes posted events back into the page. A
 * request goes through PA152 for cookie and focus setup, then WS152, which resets state and
 * dispatches the posted event through EVT152. Then WE152 calls Refresh, which reloads grid 55 and
 * then grid 96 through RF152 and RF153. Loading rows calls WB150 repeatedly. The nested wb_table
 * methods write the page in pieces: wbLoad marks that the top part is already written, and wbEnd
 * names the grid whose closing part may be written next. Row indexes such as nGXsfl_55_idx, and
 * the control names built from them, are shared fields, so SubsflControlProps_552 must run after
 * every index change.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class trabajarmodelos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void RenderHtmlContent( )
      {
         // Ajax calls only exchange data. The body wrapper and its content are therefore written
         // only on a full page request with no pending web error.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            context.WriteHtmlText( "<div") ;
            // The wrapper class is the form class with an -fx suffix, or Form-fx when the form has
            // no class; e.g. an empty Form.Class gives gx-ct-body Form-fx.
            GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
            context.WriteHtmlText( ">") ;
            // WE152 performs the refresh that fills both grids, so the closing div is written only
            // after all grid output.
            WE152( ) ;
            context.WriteHtmlText( "</div>") ;
         }
      }

      public override void DispatchEvents( )
      {
         EVT152( ) ;
      }

      public override String GetSelfLink( )
      {
         // Rebuilds this page's URL from its six key variables, each right-trimmed and
         // URL-encoded. They are paired by position with the names in the second array, so both
         // arrays must keep the same order.
         return formatLink("trabajarmodelos.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV19tbCountry)),UrlEncode(StringUtil.RTrim(AV21tbFabrikat)),UrlEncode(StringUtil.RTrim(AV20tbModGrup)),UrlEncode(StringUtil.RTrim(AV23tbModGrupName)),UrlEncode(StringUtil.RTrim(AV9temodcode)),UrlEncode(StringUtil.RTrim(AV10TeModDescription))}, new string[] {"tbCountry","tbFabrikat","tbModGrup","tbModGrupName","temodcode","TeModDescription"}) ;
      }

      public override String GetPgmdesc( )
      {
         return "Trabajar Modelos" ;
      }

      protected void WB150( )
      {
         // On ajax requests the HTML is suppressed, but the calls still run so that grid
         // containers and indexes are updated.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // Only the first call per request writes the message list, the group opening and, when
         // wrapped, the headers and form start. wb_table1_3_152e then sets wbLoad, so later calls
         // pass false down the table chain.
         if ( ! wbLoad )
         {
            if ( nGXWrapped == 1 )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
            GxWebStd.gx_group_start(context, grpGroup1_Internalname, "Accesorios del Modelo", 1, 0, "px", 0, "px", "Group", "", "HLP_TrabajarModelos.htm");
            wb_table1_3_152( true) ;
         }
         else
         {
            wb_table1_3_152( false) ;
         }
         return  ;
      }

      protected void wb_table1_3_152e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</fieldset>") ;
         }
         // Set even when wbgen is false, so the top part of the page is written at most once per
         // request.
         wbLoad = true;
      }

      /// <summary>
      /// The model the accessories are linked to: model group, brand, group name, model code and
      /// description, all read only.
      /// </summary>
      protected void wb_table2_6_152( bool wbgen )
      {
         // Nothing in this table depends on grid state, so with wbgen false it only moves on to
         // wb_table2_6_152e.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Grupo Modelo", "", "", lblTextblock1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TrabajarModelos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavTbmodgrup_Internalname, StringUtil.RTrim( AV20tbModGrup), StringUtil.RTrim( context.localUtil.Format( AV20tbModGrup, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTbmodgrup_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTbmodgrup_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TrabajarModelos.htm");
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavTbfabrikat_Internalname, StringUtil.RTrim( AV21tbFabrikat), StringUtil.RTrim( context.localUtil.Format( AV21tbFabrikat, "@!")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTbfabrikat_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTbfabrikat_Enabled, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TrabajarModelos.htm");
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavTbmodgrupname_Internalname, StringUtil.RTrim( AV23tbModGrupName), StringUtil.RTrim( context.localUtil.Format( AV23tbModGrupName, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTbmodgrupname_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTbmodgrupname_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TrabajarModelos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Modelo", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TrabajarModelos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavTemodcode_Internalname, StringUtil.RTrim( AV9temodcode), StringUtil.RTrim( context.localUtil.Format( AV9temodcode, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTemodcode_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTemodcode_Enabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TrabajarModelos.htm");
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtavTemoddescription_Internalname, StringUtil.RTrim( AV10TeModDescription), StringUtil.RTrim( context.localUtil.Format( AV10TeModDescription, "")), "", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavTemoddescription_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavTemoddescription_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TrabajarModelos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_6_152e( true) ;
         }
         else
         {
            wb_table2_6_152e( false) ;
         }
      }

      /// <summary>
      /// The filters of the parts catalogue: part number and text, with the image that searches.
      /// </summary>
      protected void wb_table3_32_152( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Item", "", "", lblTextblock3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TrabajarModelos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'',0)\"";
            // The filter edits carry onfocus, onchange and onblur hooks with their client control
            // numbers, so the client-side event code sees their changes. Their enabled flag is
            // fixed at 1.
            GxWebStd.gx_single_line_edit( context, edtavZubpartnumberf_Internalname, StringUtil.RTrim( AV17ZubPartNumberf), StringUtil.RTrim( context.localUtil.Format( AV17ZubPartNumberf, "")), TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,36);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavZubpartnumberf_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 25, "chr", 1, "row", 25, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TrabajarModelos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Descripcion", "", "", lblTextblock4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_TrabajarModelos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Single line edit */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavZubtextf_Internalname, StringUtil.RTrim( AV18ZubTextf), StringUtil.RTrim( context.localUtil.Format( AV18ZubTextf, "")), TempTags+" onchange=\""+"gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,41);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtavZubtextf_Jsonclick, 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_TrabajarModelos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            // The image is looked up by its id within the current theme.
            sImgUrl = context.GetImagePath( "561f3c8b-775a-46ba-af98-10cf32fab053", "", context.GetTheme( ));
            // Clicking the image posts the 'DOWHATCH' event. The Buscar button posts the same
            // event, and EVT152 routes it to E11152.
            GxWebStd.gx_bitmap( context, imgImgaccesorios_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Buscar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgImgaccesorios_Jsonclick, "'"+""+"'"+",false,"+"'"+"E\\'DOWHATCH\\'."+"'", StyleString, ClassString, "", "", "", "", " "+"'"+""+"'"+",false,"+"'"+"E\\'DOWHATCH\\'."+"'", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_TrabajarModelos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_32_152e( true) ;
         }
         else
         {
            wb_table3_32_152e( false) ;
         }
      }

      protected void wb_table3_32_152e( bool wbgen )
      {
         if ( wbgen )
         {
            // Closes the filter row and opens a top-aligned row that holds both grids side by
            // side.
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_53_152( true) ;
         }
         else
         {
            wb_table4_53_152( false) ;
         }
      }

      /// <summary>
      /// The accessories linked to the model (grid 55; a ticked row is unlinked on the next
      /// refresh) with the button that refreshes it and the message control.
      /// </summary>
      protected void wb_table4_53_152( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Grid Control  */
            GmodelosContainer.SetWrapped(nGXWrapped);
            // Opens the grid container. Rows are added to it by sendrow_552 while RF152 loads.
            StartGridControl55( ) ;
         }
         // Runs whatever wbgen is. RF152 sets wbEnd to 55 after loading its rows, so a later WB150
         // call that otherwise writes nothing resumes here. It then closes the grid and writes the
         // rest of the page.
         if ( wbEnd == 55 )
         {
            // Cleared so that this closing part runs only once.
            wbEnd = 0;
            // nGXsfl_55_idx points one past the last written row; e.g. after rows 1 to 3 it is 4,
            // and the row count recorded is 3.
            nRC_GXsfl_55 = (int)(nGXsfl_55_idx-1);
            // A wrapped grid was written as HTML rows and only needs its table and div closed.
            // Otherwise the grid is serialized into hidden fields.
            if ( GmodelosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               // The end-of-data flag set by RF152 and the first record of the current page are
               // stored with the grid data.
               GmodelosContainer.AddObjectProperty("GMODELOS_nEOF", GMODELOS_nEOF);
               GmodelosContainer.AddObjectProperty("GMODELOS_nFirstRecordOnPage", GMODELOS_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GmodelosContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gmodelos", GmodelosContainer, subGmodelos_Internalname);
               // The grid definition is sent only outside ajax call mode, while its values are
               // sent on every response.
               if ( ! isAjaxCallMode( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GmodelosContainerData", GmodelosContainer.ToJavascriptSource());
               }
               // On ajax and SPA requests the values go through gx_hidden_field. On a plain page
               // load they are written as a raw input tag with a single-quoted value.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GmodelosContainerData"+"V", GmodelosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GmodelosContainerData"+"V"+"\" value='"+GmodelosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 58,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // The button first marks grid 55 as the event grid, so its rows and their ticks are
            // posted. It then posts REFRESH, which EVT152 handles as a plain refresh.
            GxWebStd.gx_button_ctrl( context, bttButton1_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(55), 2, 0)+","+"null"+");", "Desvincular", bttButton1_Jsonclick, 8, "Desvincular", "", StyleString, ClassString, 1, 1, "rounded", "'"+""+"'"+",false,"+"'"+"EREFRESH."+"'", TempTags, "", context.GetButtonType( ), "HLP_TrabajarModelos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Title and icon are set on the message control each time before it renders.
            ucGxui_message1.SetProperty("Title", Gxui_message1_Title);
            ucGxui_message1.SetProperty("Icon", Gxui_message1_Icon);
            ucGxui_message1.Render(context, "gxui.message", Gxui_message1_Internalname, "GXUI_MESSAGE1Container");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_53_152e( true) ;
         }
         else
         {
            wb_table4_53_152e( false) ;
         }
      }

      protected void wb_table4_53_152e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            // An empty 50px cell separates the linked accessories from the catalogue table.
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:50px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table5_91_152( true) ;
         }
         else
         {
            wb_table5_91_152( false) ;
         }
      }

      /// <summary>
      /// The parts catalogue not yet linked to the model (grid 96; a ticked row is linked on the
      /// next refresh) under its buttons.
      /// </summary>
      protected void wb_table5_91_152( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 93,'',false,'',0)\"";
            ClassString = "SpecialButtons";
            StyleString = "";
            // Same pattern as Desvincular, but for grid 96: the catalogue rows and their ticks are
            // posted together with REFRESH.
            GxWebStd.gx_button_ctrl( context, bttButton3_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(96), 2, 0)+","+"null"+");", "Vincular", bttButton3_Jsonclick, 8, "Vincular", "", StyleString, ClassString, 1, 1, "rounded", "'"+""+"'"+",false,"+"'"+"EREFRESH."+"'", TempTags, "", context.GetButtonType( ), "HLP_TrabajarModelos.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 95,'',false,'',0)\"";
            // Buscar sets no event grid and posts 'DOWHATCH', the same event as the search image.
            GxWebStd.gx_button_ctrl( context, bttButton2_Internalname, "", "Buscar", bttButton2_Jsonclick, 5, "Buscar", "", StyleString, ClassString, 1, 1, "rounded", "'"+""+"'"+",false,"+"'"+"E\\'DOWHATCH\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_TrabajarModelos.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Grid Control  */
            GaccesoriosContainer.SetWrapped(nGXWrapped);
            StartGridControl96( ) ;
         }
         // Runs whenever wbEnd is 96, whatever wbgen is, and closes the catalogue grid and its
         // table.
         if ( wbEnd == 96 )
         {
            wbEnd = 0;
            // Row count of grid 96, derived from its index the same way as for grid 55.
            nRC_GXsfl_96 = (int)(nGXsfl_96_idx-1);
            if ( GaccesoriosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               GaccesoriosContainer.AddObjectProperty("GACCESORIOS_nEOF", GACCESORIOS_nEOF);
               GaccesoriosContainer.AddObjectProperty("GACCESORIOS_nFirstRecordOnPage", GACCESORIOS_nFirstRecordOnPage);
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+"GaccesoriosContainerDiv\" "+sStyleString+"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Gaccesorios", GaccesoriosContainer, subGaccesorios_Internalname);
               if ( ! isAjaxCallMode( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GaccesoriosContainerData", GaccesoriosContainer.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, "GaccesoriosContainerData"+"V", GaccesoriosContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GaccesoriosContainerData"+"V"+"\" value='"+GaccesoriosContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_91_152e( true) ;
         }
         else
         {
            wb_table5_91_152e( false) ;
         }
      }

      protected void wb_table5_91_152e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Closing the catalogue table ends the chain. wb_table1_3_152e then closes the
            // fieldset and sets wbLoad.
            wb_table1_3_152e( true) ;
         }
         else
         {
            wb_table1_3_152e( false) ;
         }
      }

      protected void START152( )
      {
         // Reset before every dispatch, so the page is written from the top and no grid is waiting
         // to be closed.
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ! context.isSpaRequest( ) )
         {
            // The description meta tag is added only when the request is not an SPA request.
            Form.Meta.addItem("description", "Trabajar Modelos", 0) ;
         }
         context.wjLoc = "";
         context.nUserReturn = 0;
         context.wbHandled = 0;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
         }
         // EVT152 refuses to dispatch while wbErr is set, so it is cleared here before
         // dispatching.
         wbErr = false;
         STRUP150( ) ;
      }

      protected void WS152( )
      {
         // START152 must run before EVT152, because it resets wbErr and the user-return and
         // handled flags that EVT152 checks.
         START152( ) ;
         EVT152( ) ;
      }

      /// <summary>
      /// Dispatches the posted event: form events end in ".", grid events in the four-digit row of
      /// their grid (55 the linked accessories, 96 the catalogue).
      /// </summary>
      protected void EVT152( )
      {
         // Only POST requests carry an event. A GET renders the page without running any event.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // No event runs when a redirect is pending or a user return was requested.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               /* Read Web Panel buttons. */
               sEvt = cgiGet( "_EventName");
               EvtGridId = cgiGet( "_EventGridId");
               EvtRowId = cgiGet( "_EventRowId");
               // An empty event name means there is nothing to dispatch.
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type; e.g. EREFRESH. gives type E, and
                  // REFRESH. remains.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  // Events of type M are not dispatched and leave wbHandled unchanged.
                  if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
                  {
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        // A trailing dot marks a form-level event. Any other event ends in a
                        // four-digit grid row.
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // dynload_actions has an empty body, so RFR, REFRESH and LSCR here
                              // only mark the event handled. The grids are reloaded later by
                              // WE152.
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'DOWHATCH'") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: 'DoWhatch' */
                              E11152 ();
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
                           else if ( StringUtil.StrCmp(sEvt, "GMODELOSPAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              // The paging direction comes from a separate posted field; e.g.
                              // GMODELOSPAGING=NEXT calls subgmodelos_nextpage. An unknown value
                              // changes nothing but still marks the event handled.
                              sEvt = cgiGet( "GMODELOSPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgmodelos_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgmodelos_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgmodelos_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgmodelos_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GACCESORIOSPAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              // Same as the grid 55 paging, but for the catalogue grid.
                              sEvt = cgiGet( "GACCESORIOSPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgaccesorios_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgaccesorios_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgaccesorios_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgaccesorios_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Splits off the row; e.g. START.0003 gives row 0003 and event START.,
                           // which becomes START once its dot is removed below.
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           // Only these four event prefixes read a grid row. Any other row event
                           // is only marked handled.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 4), "LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              // The row number picks which posted controls are read.
                              // NumberUtil.Val turns 0003 into 3, and PadL pads it back to four
                              // digits for the control names.
                              nGXsfl_55_idx = (int)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
                              // The control names must match this row before cgiGet reads them.
                              SubsflControlProps_552( ) ;
                              // Brand and country are upper-cased, matching the @! picture they
                              // are displayed with.
                              A140tbFabrikat = StringUtil.Upper( cgiGet( edttbFabrikat_Internalname));
                              A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
                              A139tbModGrup = cgiGet( edttbModGrup_Internalname);
                              A459teModCode = cgiGet( edtteModCode_Internalname);
                              // Any posted value other than S, including nothing for an unticked
                              // box, reads as N.
                              AV22SwMod = ((StringUtil.StrCmp(cgiGet( chkavSwmod_Internalname), "S")==0) ? "S" : "N");
                              A461ZubPartNumber = cgiGet( edtZubPartNumber_Internalname);
                              A462ZubOwner = cgiGet( edtZubOwner_Internalname);
                              A464ZubText = cgiGet( edtZubText_Internalname);
                              // Values read back from the form count as present, so their null
                              // flags are cleared.
                              n464ZubText = false;
                              A465ZubTextId = (long)(context.localUtil.CToN( cgiGet( edtZubTextId_Internalname), ",", "."));
                              n465ZubTextId = false;
                              A466ZubSalesPriceNetto = context.localUtil.CToN( cgiGet( edtZubSalesPriceNetto_Internalname), ",", ".");
                              n466ZubSalesPriceNetto = false;
                              AV7ImgAcc = cgiGet( edtavImgacc_Internalname);
                              // If GxWebError is set at this point, no user event runs for the
                              // row.
                              CheckSecurityRow1555( sGXsfl_55_idx) ;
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
                                    /* Execute user event: Start */
                                    E14152 ();
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       // Enter runs only if neither filter changed since the page
                                       // was written. The GXH_ fields hold the filter values the
                                       // page last showed, so typing a new filter and pressing
                                       // Enter only leads to the refresh that shows its results.
                                       Rfr0gs = false;
                                       /* Set Refresh If Zubpartnumberf Changed */
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vZUBPARTNUMBERF"), AV17ZubPartNumberf) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       /* Set Refresh If Zubtextf Changed */
                                       if ( StringUtil.StrCmp(cgiGet( "GXH_vZUBTEXTF"), AV18ZubTextf) != 0 )
                                       {
                                          Rfr0gs = true;
                                       }
                                       if ( ! Rfr0gs )
                                       {
                                          /* Execute user event: Enter */
                                          E17152 ();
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
                              }
                           }
                        }
                     }
                     // Every event type other than M ends up marked handled, even one that no
                     // branch matched.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      protected void WE152( )
      {
         // Refresh runs only when no redirect is pending. The form is closed only when the refresh
         // did not start a redirect.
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

      protected void PA152( )
      {
         // nDonePA makes the setup run once per page object, even if PA152 is called again.
         if ( nDonePA == 0 )
         {
            // A missing session cookie is created holding the encryption key, encrypted with the
            // server key. GXKey is then always decrypted from the cookie, whether it was new or
            // already there.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            toggleJsOutput = isJsOutputEnabled( );
            init_web_controls( ) ;
            // Focus goes to the part number filter only on non-ajax requests, so ajax refreshes do
            // not move it.
            if ( ! context.isAjaxRequest( ) )
            {
               GX_FocusControl = edtavZubpartnumberf_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Ajax path for grid 55: writes rows from the current index up to the posted count
      /// nRC_GXsfl_55, then returns the grid container as JSON rather than as page HTML.
      /// </summary>
      protected void gxnrGmodelos_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_552( ) ;
         while ( nGXsfl_55_idx <= nRC_GXsfl_55 )
         {
            sendrow_552( ) ;
            // On the last page the index wraps back to 1 past the page size; e.g. with 25 rows per
            // page, index 25 becomes 1 instead of 26.
            nGXsfl_55_idx = ((subGmodelos_Islastpage==1)&&(nGXsfl_55_idx+1>subGmodelos_fnc_Recordsperpage( )) ? 1 : nGXsfl_55_idx+1);
            sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
            SubsflControlProps_552( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GmodelosContainer)) ;
         /* End function gxnrGmodelos_newrow */
      }

      /// <summary>
      /// Same as gxnrGmodelos_newrow, but with the catalogue grid's index, posted count and
      /// container.
      /// </summary>
      protected void gxnrGaccesorios_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_963( ) ;
         while ( nGXsfl_96_idx <= nRC_GXsfl_96 )
         {
            sendrow_963( ) ;
            nGXsfl_96_idx = ((subGaccesorios_Islastpage==1)&&(nGXsfl_96_idx+1>subGaccesorios_fnc_Recordsperpage( )) ? 1 : nGXsfl_96_idx+1);
            sGXsfl_96_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_96_idx), 4, 0), 4, "0");
            SubsflControlProps_963( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( GaccesoriosContainer)) ;
         /* End function gxnrGaccesorios_newrow */
      }

      protected void gxgrGmodelos_refresh( int subGmodelos_Rows ,
                                           int subGaccesorios_Rows ,
                                           string AV17ZubPartNumberf ,
                                           string AV18ZubTextf ,
                                           string AV19tbCountry ,
                                           string AV21tbFabrikat ,
                                           string AV20tbModGrup ,
                                           string AV9temodcode ,
                                           string AV22SwMod )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Resetting the record count lets the RF152 loop fill a whole page again.
         GMODELOS_nCurrentRecord = 0;
         RF152( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         /* End function gxgrGmodelos_refresh */
      }

      protected void gxgrGaccesorios_refresh( int subGmodelos_Rows ,
                                              int subGaccesorios_Rows ,
                                              string AV17ZubPartNumberf ,
                                              string AV18ZubTextf ,
                                              string AV24SwAcc ,
                                              string AV19tbCountry ,
                                              string AV21tbFabrikat ,
                                              string AV20tbModGrup ,
                                              string AV9temodcode ,
                                              string AV25ZubOwner ,
                                              bool AV27flag )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Resets the catalogue grid's record count before RF153 reloads it.
         GACCESORIOS_nCurrentRecord = 0;
         RF153( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         /* End function gxgrGaccesorios_refresh */
      }

      protected void send_integrity_hashes( )
      {
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Refreshes the grid of the linked accessories, then the catalogue grid, in the order the
      /// page writes them.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF152( ) ;
         RF153( ) ;
      }

      /// <summary>
      /// Refreshes the linked accessories (grid 55): first the Gmodelos.Refresh event unlinks the
      /// rows ticked in the posted grid, then one page of 25 links of the model is loaded.
      /// </summary>
      protected void RF152( )
      {
         // In ajax call mode the container still holds the previous rows. They are cleared so the
         // reload does not append to them.
         if ( isAjaxCallMode( ) )
         {
            GmodelosContainer.ClearRows();
         }
         wbStart = 55;
         /* Execute user event: Refresh */
         E15152 ();
         // The row index and control names are reset after the Refresh event, so the load starts
         // writing at row 0001.
         nGXsfl_55_idx = 1;
         sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
         SubsflControlProps_552( ) ;
         bGXsfl_55_Refreshing = true;
         GmodelosContainer.AddObjectProperty("GridName", "Gmodelos");
         GmodelosContainer.AddObjectProperty("CmpContext", "");
         GmodelosContainer.AddObjectProperty("InMasterPage", "false");
         GmodelosContainer.AddObjectProperty("Class", "WorkWith");
         GmodelosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GmodelosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GmodelosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Backcolorstyle), 1, 0, ".", "")));
         GmodelosContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGmodelos_Titlebackcolor), 9, 0, ".", "")));
         // Page size comes from subGmodelos_fnc_Recordsperpage, the same limit the load loop and
         // sendrow_552 use.
         GmodelosContainer.PageSize = subGmodelos_fnc_Recordsperpage( ) ;
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rows are loaded only if the Refresh event did not start a redirect or a user return.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_552( ) ;
            /* Execute user event: Gmodelos.Refresh */
            E13152 ();
            // The cursor gets the page's first record and a count one larger than the page size.
            // When that extra row exists, the loop below stops at a full page before the cursor
            // runs out, and the end-of-data flag stays 0.
            GXPagingFrom2 = (int)(GMODELOS_nFirstRecordOnPage);
            GXPagingTo2 = (int)(subGmodelos_fnc_Recordsperpage( )+1);
            /* Using cursor H00152 */
            pr_default.execute(0, new Object[] {AV19tbCountry, AV21tbFabrikat, AV20tbModGrup, AV9temodcode, GXPagingFrom2, GXPagingTo2});
            nGXsfl_55_idx = 1;
            sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
            SubsflControlProps_552( ) ;
            GMODELOS_nEOF = 0;
            // The loop ends at status 101 or once GMODELOS_nCurrentRecord reaches the page size.
            // The loop body does not advance that count itself.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( GMODELOS_nCurrentRecord < subGmodelos_fnc_Recordsperpage( ) ) ) )
            {
               // Each fetched row is copied into the attribute fields, with null flags for the
               // nullable columns, before the Load event runs.
               A466ZubSalesPriceNetto = H00152_A466ZubSalesPriceNetto[0];
               n466ZubSalesPriceNetto = H00152_n466ZubSalesPriceNetto[0];
               A465ZubTextId = H00152_A465ZubTextId[0];
               n465ZubTextId = H00152_n465ZubTextId[0];
               A464ZubText = H00152_A464ZubText[0];
               n464ZubText = H00152_n464ZubText[0];
               A462ZubOwner = H00152_A462ZubOwner[0];
               A461ZubPartNumber = H00152_A461ZubPartNumber[0];
               A459teModCode = H00152_A459teModCode[0];
               A139tbModGrup = H00152_A139tbModGrup[0];
               A179tbCountry = H00152_A179tbCountry[0];
               A140tbFabrikat = H00152_A140tbFabrikat[0];
               /* Execute user event: Load */
               E16152 ();
               pr_default.readNext(0);
            }
            // Set only after the loop: 1 when the cursor ran out of rows, 0 when the loop stopped
            // at a full page with rows left.
            GMODELOS_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            pr_default.close(0);
            // With wbEnd at 55, the following WB150 call closes grid 55 and writes the rest of the
            // page.
            wbEnd = 55;
            WB150( ) ;
         }
         bGXsfl_55_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes152( )
      {
      }

      protected void CheckSecurityRow1555( string sGXChecksfl_idx )
      {
         // The row check only decrypts GXKey from the session cookie again.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void define_styles( )
      {
         // Library style sheets go first, then the theme sheet with the cache token, then every
         // script listed on the form.
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "", false);
         AddStyleSheetFile("gxui/gxui-all.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         idxLst = 1;
         // Form.Jscriptsrc is read from index 1 up to Count inclusive.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025122217225592", true, true);
            idxLst = (int)(idxLst+1);
         }
         /* End function define_styles */
      }

      protected void include_jscripts( )
      {
         // The query string after each script name changes its URL when the token changes, so
         // browsers fetch the new file instead of a cached copy.
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("trabajarmodelos.js", "?2025122217225593", false, true);
         context.AddJavascriptSource("Shared/ext/ext-all.js", "", false, true);
         context.AddJavascriptSource("gxui/gxui-all.js", "", false, true);
         /* End function include_jscripts */
      }

      /// <summary>
      /// Each control in a grid 55 row is named by its column and the four-digit row; e.g. row 7
      /// gives TBFABRIKAT_0007. These names must be rebuilt after every index change, or cgiGet and
      /// the row writers would address another row.
      /// </summary>
      protected void SubsflControlProps_552( )
      {
         edttbFabrikat_Internalname = "TBFABRIKAT_"+sGXsfl_55_idx;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_55_idx;
         edttbModGrup_Internalname = "TBMODGRUP_"+sGXsfl_55_idx;
         edtteModCode_Internalname = "TEMODCODE_"+sGXsfl_55_idx;
         chkavSwmod_Internalname = "vSWMOD_"+sGXsfl_55_idx;
         edtZubPartNumber_Internalname = "ZUBPARTNUMBER_"+sGXsfl_55_idx;
         edtZubOwner_Internalname = "ZUBOWNER_"+sGXsfl_55_idx;
         edtZubText_Internalname = "ZUBTEXT_"+sGXsfl_55_idx;
         edtZubTextId_Internalname = "ZUBTEXTID_"+sGXsfl_55_idx;
         edtZubSalesPriceNetto_Internalname = "ZUBSALESPRICENETTO_"+sGXsfl_55_idx;
         edtavImgacc_Internalname = "vIMGACC_"+sGXsfl_55_idx;
      }

      protected void SubsflControlProps_fel_552( )
      {
         // Same naming as SubsflControlProps_552, but built from sGXsfl_55_fel_idx, so a row other
         // than the current index can be addressed.
         edttbFabrikat_Internalname = "TBFABRIKAT_"+sGXsfl_55_fel_idx;
         edttbCountry_Internalname = "TBCOUNTRY_"+sGXsfl_55_fel_idx;
         edttbModGrup_Internalname = "TBMODGRUP_"+sGXsfl_55_fel_idx;
         edtteModCode_Internalname = "TEMODCODE_"+sGXsfl_55_fel_idx;
         chkavSwmod_Internalname = "vSWMOD_"+sGXsfl_55_fel_idx;
         edtZubPartNumber_Internalname = "ZUBPARTNUMBER_"+sGXsfl_55_fel_idx;
         edtZubOwner_Internalname = "ZUBOWNER_"+sGXsfl_55_fel_idx;
         edtZubText_Internalname = "ZUBTEXT_"+sGXsfl_55_fel_idx;
         edtZubTextId_Internalname = "ZUBTEXTID_"+sGXsfl_55_fel_idx;
         edtZubSalesPriceNetto_Internalname = "ZUBSALESPRICENETTO_"+sGXsfl_55_fel_idx;
         edtavImgacc_Internalname = "vIMGACC_"+sGXsfl_55_fel_idx;
      }

      protected void SubsflControlProps_963( )
      {
         // Column control names of a catalogue grid row, built the same way from the grid 96
         // index.
         chkavSwacc_Internalname = "vSWACC_"+sGXsfl_96_idx;
         edtVUAGRP_Internalname = "VUAGRP_"+sGXsfl_96_idx;
         edtVUPRDC_Internalname = "VUPRDC_"+sGXsfl_96_idx;
         edtVUDESC_Internalname = "VUDESC_"+sGXsfl_96_idx;
         edtVUSALP_Internalname = "VUSALP_"+sGXsfl_96_idx;
         edtVUNPRC_Internalname = "VUNPRC_"+sGXsfl_96_idx;
         edtVUCDAT_Internalname = "VUCDAT_"+sGXsfl_96_idx;
      }

      protected void SubsflControlProps_fel_963( )
      {
         chkavSwacc_Internalname = "vSWACC_"+sGXsfl_96_fel_idx;
         edtVUAGRP_Internalname = "VUAGRP_"+sGXsfl_96_fel_idx;
         edtVUPRDC_Internalname = "VUPRDC_"+sGXsfl_96_fel_idx;
         edtVUDESC_Internalname = "VUDESC_"+sGXsfl_96_fel_idx;
         edtVUSALP_Internalname = "VUSALP_"+sGXsfl_96_fel_idx;
         edtVUNPRC_Internalname = "VUNPRC_"+sGXsfl_96_fel_idx;
         edtVUCDAT_Internalname = "VUCDAT_"+sGXsfl_96_fel_idx;
      }

      /// <summary>
      /// Writes one linked accessory: the hidden keys of the link, the tick that unlinks it, part
      /// number, text, net price and the accessory image.
      /// </summary>
      protected void sendrow_552( )
      {
         // WB150 runs before each row, so the part of the page before the grid is written before
         // the first row is added.
         SubsflControlProps_552( ) ;
         WB150( ) ;
         // A row is written when the grid has no row limit or the index is still within the page.
         // Past the page, nothing is added and the index does not advance.
         if ( ( subGmodelos_Rows * 1 == 0 ) || ( nGXsfl_55_idx <= subGmodelos_fnc_Recordsperpage( ) * 1 ) )
         {
            GmodelosRow = GXWebRow.GetNew(context,GmodelosContainer);
            // The background style picks the line class suffix: styles 0 and 2 use Odd, 1 uses
            // Uniform, and 3 alternates by row parity. With an empty grid class no line class is
            // set.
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
               // Report style example: row 2 is even and gets the Even class and colour 0x0, while
               // row 3 gets Odd and 0xFFFFFF.
               if ( ((int)((nGXsfl_55_idx) % (2))) == 0 )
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
            // A wrapped grid writes a real tr with the line class and the four-digit row as gxrow.
            // Otherwise the row exists only in the container data.
            if ( GmodelosContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr ") ;
               context.WriteHtmlText( " class=\""+subGmodelos_Linesclass+"\" style=\""+""+"\"") ;
               context.WriteHtmlText( " gxrow=\""+sGXsfl_55_idx+"\">") ;
            }
            ROClassString = "Attribute";
            GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edttbFabrikat_Internalname,StringUtil.RTrim( A140tbFabrikat),StringUtil.RTrim( context.localUtil.Format( A140tbFabrikat, "@!")),"","'',false,''","","","","",edttbFabrikat_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)55,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
            ROClassString = "Attribute";
            GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edttbCountry_Internalname,StringUtil.RTrim( A179tbCountry),StringUtil.RTrim( context.localUtil.Format( A179tbCountry, "@!")),"","'',false,''","","","","",edttbCountry_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)55,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
            ROClassString = "Attribute";
            GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edttbModGrup_Internalname,StringUtil.RTrim( A139tbModGrup),"","","'',false,''","","","","",edttbModGrup_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)55,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
            ROClassString = "Attribute";
            GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtteModCode_Internalname,StringUtil.RTrim( A459teModCode),"","","'',false,''","","","","",edtteModCode_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)55,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
            TempTags = " " + ((chkavSwmod.Enabled!=0)&&(chkavSwmod.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 56,'',false,'"+sGXsfl_55_idx+"',55)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            GXCCtl = "vSWMOD_" + sGXsfl_55_idx ;
            chkavSwmod.Name = GXCCtl;
            chkavSwmod.WebTags = "";
            chkavSwmod.Caption = "";
            chkavSwmod.CheckedValue = "N";
            // Normalises the tick, so any value other than S, after trimming, is shown as N.
            AV22SwMod = StringUtil.StrCmp(StringUtil.RTrim( AV22SwMod), "S")==0 ? "S" : "N";
            GmodelosRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {chkavSwmod_Internalname,AV22SwMod,"","",(short)(-1),(short)1,"S","",StyleString,ClassString,"","",TempTags+" onclick=\"gx.fn.checkboxClick(56, this, 'S', 'N','');gx.evt.onchange(this, event);\""+((chkavSwmod.Enabled!=0)&&(chkavSwmod.Visible!=0) ? " onblur=\";gx.evt.onblur(this,56);\"" : " ")});
            ROClassString = "Attribute";
            GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtZubPartNumber_Internalname,StringUtil.RTrim( A461ZubPartNumber),"","","'',false,''","","","","",edtZubPartNumber_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)35,(short)0,(short)0,(short)55,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
            ROClassString = "Attribute";
            GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtZubOwner_Internalname,StringUtil.RTrim( A462ZubOwner),"","","'',false,''","","","","",edtZubOwner_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)5,(short)0,(short)0,(short)55,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
            ROClassString = "Attribute";
            GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtZubText_Internalname,StringUtil.RTrim( A464ZubText),"","","'',false,''","","","","",edtZubText_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)55,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
            ROClassString = "Attribute";
            // The text id is written without thousands separators in the value and with the
            // ZZZZZZZZZZ9 picture for display. The numeric inputmode and [0-9]* pattern limit
            // entry to digits.
            GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtZubTextId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A465ZubTextId), 11, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A465ZubTextId), "ZZZZZZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\"","'',false,''","","","","",edtZubTextId_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)0,(short)0,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)11,(short)0,(short)0,(short)55,(short)1,(short)(-1),(short)0,true,"","right",false,""});
            ROClassString = "Attribute";
            // The net price keeps three decimals; e.g. 12.5 is shown as 12.500 by the ZZZZZZZ9.999
            // picture.
            GmodelosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtZubSalesPriceNetto_Internalname,StringUtil.LTrim( StringUtil.NToC( A466ZubSalesPriceNetto, 12, 3, ",", "")),StringUtil.LTrim( context.localUtil.Format( A466ZubSalesPriceNetto, "ZZZZZZZ9.999")),"","'',false,''","","","","",edtZubSalesPriceNetto_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)55,(short)1,(short)(-1),(short)0,true,"","right",false,""});
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            // Counts as a blob when a local image path is set, or when both the path and
            // AV30Imgacc_GXI are empty. An image known only through AV30Imgacc_GXI does not count
            // as a blob.
            AV7ImgAcc_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV7ImgAcc))&&String.IsNullOrEmpty(StringUtil.RTrim( AV30Imgacc_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV7ImgAcc)));
            // A local path, when set, wins and is turned into a relative URL. Otherwise
            // AV30Imgacc_GXI is used as it is.
            sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( AV7ImgAcc)) ? AV30Imgacc_GXI : context.PathToRelativeUrl( AV7ImgAcc));
            GmodelosRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavImgacc_Internalname, sImgUrl, "", "", "", context.GetTheme( ), (short)(-1), (short)0, "", "", (short)0, (short)(-1), (short)0, "px", (short)0, "px", (short)0, (short)0, (short)0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", (short)1, AV7ImgAcc_IsBlob, true, context.GetImageSrcSet( sImgUrl)});
            send_integrity_lvl_hashes152( ) ;
            // The row joins the container only after all its columns are set.
            GmodelosContainer.AddRow(GmodelosRow);
            // Moves to the next row slot with the same last-page wrap as gxnrGmodelos_newrow, then
            // rebuilds the control names for that slot.
            nGXsfl_55_idx = ((subGmodelos_Islastpage==1)&&(nGXsfl_55_idx+1>subGmodelos_fnc_Recordsperpage( )) ? 1 : nGXsfl_55_idx+1);
            sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_55_idx), 4, 0), 4, "0");
            SubsflControlProps_552( ) ;
         }
         /* End function sendrow_552 */
      }

      protected void sendsecurityrow_552( )
      {
         // Like CheckSecurityRow1555, it only decrypts GXKey from the session cookie again.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

   }

}
