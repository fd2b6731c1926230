/*
 * Renders, as HTML, the edit form for one settings record and its grid of file lines, writing
 * straight into the response through the context and the GxWebStd helpers. DrawControls nests
 * several tables inside an outer table: an icon toolbar whose images post events, then a grouped
 * table of setting fields filled from the A-prefixed attribute fields, then the editable grid. The
 * grid's rows come from a scan of stored lines or from the posted rows, chosen by nKeyPressed and
 * AnyError. Blank insert rows are then appended unless the form is in display or delete mode.
 * Gx_mode is switched to 'INS' while some rows are built and restored afterwards, and the grid's
 * state is written to hidden fields for the next post to read back.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class erpparametrosco : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the form: the toolbar, the message list, the settings (paths, FTP, web service), the
      /// files grid (the stored lines, or the posted ones when the save failed, then five blank lines)
      /// and the buttons.
      /// </summary>
      protected void DrawControls( )
      {
         // sStyleString is shared by every table start in this method, so it is cleared before
         // each gx_table_start. This outer table wraps the whole form and is closed by the last
         // four writes of the method.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         // The toolbar is its own table in the first cell of the outer table. It holds six icon
         // buttons, each followed by a separator image, and it is fully closed before the settings
         // group opens in the same cell.
         GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // TempTags holds the onfocus handler for the next control only. Its number rises by one
         // for each toolbar image, from 9 here to 24 on the last separator, so the string is
         // rebuilt before every control and never reused.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         // The image is looked up by its identifier and the current theme. The same URL feeds both
         // the src of the bitmap and, through GetImageSrcSet, its srcset.
         sImgUrl = context.GetImagePath( "b9e06284-17ac-4c88-8937-5dbd84ad5d80", "", context.GetTheme( ));
         // The event at the end of the script argument, here 'EFIRST.', is what a click posts.
         // Whether the image shows depends on imgBtn_first_Visible, which this method reads but
         // does not set. The enabled argument is fixed at 1.
         GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         // Every separator image uses the same identifier and the ImageTop class, and each posts
         // the same event as the button before it, so a click on it acts like that button. It has
         // its own visibility field, so it can be hidden together with its button or apart from
         // it.
         GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_separator_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7d212604-db7b-4785-9c0d-5faffe71aa33", "", context.GetTheme( ));
         // Previous follows the same pattern as first: an ImageHandCenter image posting
         // 'EPREVIOUS.', its visibility from its own field and a fixed enabled value of 1.
         GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_separator_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ae947cf-1354-41a9-8d59-d91daebf554f", "", context.GetTheme( ));
         // Next posts 'ENEXT.' and is drawn exactly like the other navigation images, each
         // followed by its separator.
         GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_separator_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "29211874-e613-48e5-9011-8017d984217e", "", context.GetTheme( ));
         // Last posts 'ELAST.'. Like first, previous and next, only its visibility field can
         // change how it is drawn.
         GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_Visible, 1, "", "Ultimo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_separator_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( ));
         // The select image posts 'ESELECT.' and, like the navigation images, passes 1 for
         // enabled.
         GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_separator_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "2061cf2c-bd33-4433-a13e-34af954142e9", "", context.GetTheme( ));
         // Unlike the navigation images, the confirm icon takes imgBtn_enter2_Enabled. It can
         // therefore be shown greyed out while still posting the same 'EENTER.' event as the
         // Confirmar button at the bottom.
         GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
         // The cancel image and its separator pass 1 in the argument position where every other
         // toolbar image passes 5. Keep each value as it is when copying one of these rows.
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_separator_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         // Like confirm, the delete icon takes its own enabled field, imgBtn_delete2_Enabled,
         // besides its visibility, and posts 'EDELETE.'.
         GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPPARAMETROSCO.htm");
         // These four writes close only the toolbar table. The outer table's first cell stays
         // open, and the settings group below is written into it.
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // gx_group_start opens the 'Parametros' group. The '</fieldset>' written near the end of
         // the method closes it, so every table opened between them must be closed before that
         // write.
         GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "Parametros", 1, 0, "px", 0, "px", "Group", "", "HLP_ERPPARAMETROSCO.htm");
         sStyleString = "";
         // table1 has three rows: the message list first, so messages sit above the fields, then
         // the settings table, and after the grid a row with the bottom buttons.
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // The message list uses the display mode already held in context.GX_msglist, so any
         // messages queued before DrawControls runs show up here.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         // table2 holds one row per setting, with a top-aligned label cell of class td5 and a
         // value cell that does not wrap. Its last row spans both columns and holds the file grid.
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // Each label is a TextBlock control with its own internal name and click script. The
         // names do not always match the field they label, so find a row by its label text rather
         // than by the control name.
         GxWebStd.gx_label_ctrl( context, lblTextblocktbcountry_Internalname, "País", "", "", lblTextblocktbcountry_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
         // The country field shows A179tbCountry right-trimmed as the raw value and formatted with
         // the picture '@!' for display. Its editability comes from edttbCountry_Enabled, and its
         // onfocus and onblur handlers share the number 30. The same number is used twice in every
         // edit call that follows.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A179tbCountry), StringUtil.RTrim( context.localUtil.Format( A179tbCountry, "@!")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,30);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparcodigo_Internalname, "Código", "", "", lblTextblockparcodigo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
         // The code is written two ways: NToC with four digits and no decimals for the raw value,
         // and the picture ZZZ9 for display, so it holds 0 to 9999. The numeric inputmode and
         // pattern ask the browser for digits, and gx.num.valid_integer checks the value on change
         // and on blur.
         GxWebStd.gx_single_line_edit( context, edtParCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A240ParCodigo), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A240ParCodigo), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,35);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtParCodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtParCodigo_Enabled, 1, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // The description label is named lblTextblockparcodigo2, yet it labels ParDescripcion,
         // the field drawn next.
         GxWebStd.gx_label_ctrl( context, lblTextblockparcodigo2_Internalname, "Descripción", "", "", lblTextblockparcodigo2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
         // The description edit uses 60 as its length, as the FTP server field does. The read,
         // process and FTP path fields use 150, and the FTP user and key use 20.
         GxWebStd.gx_single_line_edit( context, edtParDescripcion_Internalname, StringUtil.RTrim( A366ParDescripcion), StringUtil.RTrim( context.localUtil.Format( A366ParDescripcion, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtParDescripcion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtParDescripcion_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // The read path row is a plain text setting: a label, then an edit whose value is
         // right-trimmed and passed through an empty picture, so it is shown as stored without
         // trailing spaces.
         GxWebStd.gx_label_ctrl( context, lblTextblockparrutalectura_Internalname, "Ruta Lectura", "", "", lblTextblockparrutalectura_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
         // Path values are right-trimmed before display so trailing spaces in the attribute do not
         // reach the input. The empty picture leaves the display text unformatted.
         GxWebStd.gx_single_line_edit( context, edtParRutaLectura_Internalname, StringUtil.RTrim( A241ParRutaLectura), StringUtil.RTrim( context.localUtil.Format( A241ParRutaLectura, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,45);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtParRutaLectura_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtParRutaLectura_Enabled, 0, "text", "", 150, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // The process path row repeats the read path layout, with its own enabled field and the
         // handler number 50.
         GxWebStd.gx_label_ctrl( context, lblTextblockparrutaproceso_Internalname, "Ruta Proceso", "", "", lblTextblockparrutaproceso_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtParRutaProceso_Internalname, StringUtil.RTrim( A248ParRutaProceso), StringUtil.RTrim( context.localUtil.Format( A248ParRutaProceso, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,50);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtParRutaProceso_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtParRutaProceso_Enabled, 0, "text", "", 150, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // The 'Stock Ideal' label is named lblTextblockparrutalectura2, a name taken from the
         // read path label, but it belongs to the stock field drawn next.
         GxWebStd.gx_label_ctrl( context, lblTextblockparrutalectura2_Internalname, "Stock Ideal", "", "", lblTextblockparrutalectura2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 55,'',false,'',0)\"";
         // Stock ideal is the only decimal setting. NToC with length 6 and 2 decimals gives the
         // raw value, the picture ZZ9.99 allows up to three integer digits and two decimals, e.g.
         // 125.50, and valid_decimal is told to accept 2 decimals on the client.
         GxWebStd.gx_single_line_edit( context, edtParStockIdeal_Internalname, StringUtil.LTrim( StringUtil.NToC( A540ParStockIdeal, 6, 2, ",", "")), StringUtil.LTrim( context.localUtil.Format( A540ParStockIdeal, "ZZ9.99")), TempTags+" onchange=\""+"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_decimal( this, '.',',','2');"+";gx.evt.onblur(this,55);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtParStockIdeal_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtParStockIdeal_Enabled, 1, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // The 'Firma WS' row holds a combo, not an edit. Its value is A587ParWsSigna, an integer
         // turned into text for the control.
         GxWebStd.gx_label_ctrl( context, lblTextblockparftppasswd7_Internalname, "Firma WS", "", "", lblTextblockparftppasswd7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'',false,'',0)\"";
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, cmbParWsSigna, cmbParWsSigna_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0)), 1, cmbParWsSigna_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbParWsSigna.Enabled, 0, 0, 0, "em", 0, "px", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,60);\"", "", true, 0, "HLP_ERPPARAMETROSCO.htm");
         // After drawing, the selected value is stored on the combo from A587ParWsSigna via Str
         // with length 1, so 1 becomes '1' and must match one of the combo's item values.
         // AssignProp then sends the item list to the client as the 'Values' property.
         cmbParWsSigna.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A587ParWsSigna), 1, 0));
         AssignProp("", false, cmbParWsSigna_Internalname, "Values", (string)(cmbParWsSigna.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         // Sub-title rows span both columns and hold only a label. They split the settings into
         // the FTP section here and the Web Service section further down.
         context.WriteHtmlText( "<td colspan=\"2\" class='SubTitle'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpserver2_Internalname, "FTP", "", "", lblTextblockparftpserver2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // The FTP server, user, key and three FTP path rows that follow all use the same label
         // and edit layout, differing only in the attribute, enabled field, length and handler
         // number.
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpserver_Internalname, "Servidor FTP", "", "", lblTextblockparftpserver_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtParFTPServer_Internalname, StringUtil.RTrim( A254ParFTPServer), StringUtil.RTrim( context.localUtil.Format( A254ParFTPServer, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,65);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtParFTPServer_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtParFTPServer_Enabled, 0, "text", "", 60, "chr", 1, "row", 60, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // The user field has a length of 20, shorter than the 60 used for the server name.
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpuser_Internalname, "Usuario FTP", "", "", lblTextblockparftpuser_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 70,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtParFTPUser_Internalname, StringUtil.RTrim( A255ParFTPUser), StringUtil.RTrim( context.localUtil.Format( A255ParFTPUser, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,70);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtParFTPUser_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtParFTPUser_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftppasswd_Internalname, "Clave FTP", "", "", lblTextblockparftppasswd_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 75,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtParFTPPasswd_Internalname, StringUtil.RTrim( A256ParFTPPasswd), StringUtil.RTrim( context.localUtil.Format( A256ParFTPPasswd, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,75);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtParFTPPasswd_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtParFTPPasswd_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // The 'Ruta FTP' label is named lblTextblockparftppasswd2 but labels A367ParFTPRuta. The
         // origin, destination, 'Usa FTP' and 'Usa WS' labels reuse that name pattern with the
         // suffixes 3 to 6.
         GxWebStd.gx_label_ctrl( context, lblTextblockparftppasswd2_Internalname, "Ruta FTP", "", "", lblTextblockparftppasswd2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 80,'',false,'',0)\"";
         // The three FTP path fields share the 150 length of the read and process paths.
         GxWebStd.gx_single_line_edit( context, edtParFTPRuta_Internalname, StringUtil.RTrim( A367ParFTPRuta), StringUtil.RTrim( context.localUtil.Format( A367ParFTPRuta, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,80);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtParFTPRuta_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtParFTPRuta_Enabled, 0, "text", "", 150, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftppasswd3_Internalname, "Ruta Origen", "", "", lblTextblockparftppasswd3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 85,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtParFTPRutaOrigen_Internalname, StringUtil.RTrim( A368ParFTPRutaOrigen), StringUtil.RTrim( context.localUtil.Format( A368ParFTPRutaOrigen, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,85);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtParFTPRutaOrigen_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtParFTPRutaOrigen_Enabled, 0, "text", "", 150, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftppasswd4_Internalname, "Ruta Destino", "", "", lblTextblockparftppasswd4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 90,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtParFTPRutaDestino_Internalname, StringUtil.RTrim( A369ParFTPRutaDestino), StringUtil.RTrim( context.localUtil.Format( A369ParFTPRutaDestino, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,90);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtParFTPRutaDestino_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtParFTPRutaDestino_Enabled, 0, "text", "", 150, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // 'Usa FTP' is a combo backed by a character attribute, unlike the integer-backed combo
         // for 'Firma WS'.
         GxWebStd.gx_label_ctrl( context, lblTextblockparftppasswd5_Internalname, "Usa FTP", "", "", lblTextblockparftppasswd5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 95,'',false,'',0)\"";
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, cmbParUsaFTP, cmbParUsaFTP_Internalname, StringUtil.RTrim( A370ParUsaFTP), 1, cmbParUsaFTP_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbParUsaFTP.Enabled, 0, 0, 0, "em", 0, "px", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,95);\"", "", true, 0, "HLP_ERPPARAMETROSCO.htm");
         // A370ParUsaFTP is only right-trimmed, not converted, because the combo is declared with
         // type 'char'. Its item list is then pushed to the client the same way as the other
         // combos.
         cmbParUsaFTP.CurrentValue = StringUtil.RTrim( A370ParUsaFTP);
         AssignProp("", false, cmbParUsaFTP_Internalname, "Values", (string)(cmbParUsaFTP.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td colspan=\"2\" class='SubTitle'>") ;
         // The Web Service section groups the host, base URL, time out, proxy and 'Usa WS'
         // settings.
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpserver3_Internalname, "Web Service", "", "", lblTextblockparftpserver3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpserver4_Internalname, "Host", "", "", lblTextblockparftpserver4_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 100,'',false,'',0)\"";
         // Host and proxy host use 100 as their length, and the base URL uses 150.
         GxWebStd.gx_single_line_edit( context, edtParLocHost_Internalname, StringUtil.RTrim( A374ParLocHost), StringUtil.RTrim( context.localUtil.Format( A374ParLocHost, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,100);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtParLocHost_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtParLocHost_Enabled, 0, "text", "", 100, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpserver5_Internalname, "Base Url", "", "", lblTextblockparftpserver5_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 105,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtParLocBaseUrl_Internalname, StringUtil.RTrim( A375ParLocBaseUrl), StringUtil.RTrim( context.localUtil.Format( A375ParLocBaseUrl, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,105);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtParLocBaseUrl_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtParLocBaseUrl_Enabled, 0, "text", "", 150, "chr", 1, "row", 150, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // The time out row mirrors the code row: an integer field with numeric input hints and a
         // client integer check.
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpserver6_Internalname, "Time Out", "", "", lblTextblockparftpserver6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 110,'',false,'',0)\"";
         // Time out uses NToC with four digits and the picture ZZZ9, so it holds 0 to 9999, and it
         // is checked with gx.num.valid_integer on change and on blur.
         GxWebStd.gx_single_line_edit( context, edtParLocTimeOut_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A376ParLocTimeOut), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A376ParLocTimeOut), "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,110);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtParLocTimeOut_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtParLocTimeOut_Enabled, 1, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // The proxy row puts two fields in one value cell. Its label applies to both host and
         // port.
         GxWebStd.gx_label_ctrl( context, lblTextblockparftpserver7_Internalname, "Proxy", "", "", lblTextblockparftpserver7_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         sStyleString = "";
         // tblTable4 is nested inside the proxy value cell so host and port sit side by side on
         // one row of table2. It is closed before that cell is.
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 115,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtParProxyHost_Internalname, StringUtil.RTrim( A529ParProxyHost), StringUtil.RTrim( context.localUtil.Format( A529ParProxyHost, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,115);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtParProxyHost_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtParProxyHost_Enabled, 0, "text", "", 100, "chr", 1, "row", 100, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 120,'',false,'',0)\"";
         // The port uses five digits and the picture ZZZZ9, so it holds 0 to 99999, and the
         // browser runs the same integer check as the other whole-number fields.
         GxWebStd.gx_single_line_edit( context, edtParProxyPort_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A530ParProxyPort), 5, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A530ParProxyPort), "ZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,120);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtParProxyPort_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtParProxyPort_Enabled, 1, "text", "1", 5, "chr", 1, "row", 5, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         // 'Usa WS' is the last setting before the grid and, like 'Usa FTP', is a character combo.
         GxWebStd.gx_label_ctrl( context, lblTextblockparftppasswd6_Internalname, "Usa WS", "", "", lblTextblockparftppasswd6_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 125,'',false,'',0)\"";
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, cmbParUsaWS, cmbParUsaWS_Internalname, StringUtil.RTrim( A371ParUsaWS), 1, cmbParUsaWS_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbParUsaWS.Enabled, 0, 0, 0, "em", 0, "px", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,125);\"", "", true, 0, "HLP_ERPPARAMETROSCO.htm");
         // As with the other combos, the selected value is recorded after drawing and the item
         // list is then sent to the client.
         cmbParUsaWS.CurrentValue = StringUtil.RTrim( A371ParUsaWS);
         AssignProp("", false, cmbParUsaWS_Internalname, "Values", (string)(cmbParUsaWS.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         // The last row of table2 spans both columns and holds the 'Archivos' title, a horizontal
         // rule and the grid of file lines.
         context.WriteHtmlText( "<td colspan=\"2\" >") ;
         context.WriteHtmlText( "<br/>") ;
         sStyleString = "";
         // tblTable3 holds only the title label, with the class Table95, and is closed before the
         // rule and the grid are written.
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table95", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='SubTitle'>") ;
         GxWebStd.gx_label_ctrl( context, lblTitlearchivos_Internalname, "Archivos", "", "", lblTitlearchivos_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 0, "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "<hr class=\"HRDefault\"/>") ;
         // StartGridControl153 sets up the grid container before any row is added. nGXsfl_153_idx
         // is then reset so that row numbering for this render starts at zero.
         StartGridControl153( ) ;
         nGXsfl_153_idx = 0;
         // The first branch runs when nKeyPressed is 1 and AnyError is 0. The grid is then rebuilt
         // from stored lines, and what was posted is not shown again.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            // The blank-row count is set to 5 before the scan and again after it, so the number of
            // stored lines never changes how many blank rows are appended later.
            nBlankRcdCount22 = 5;
            // In insert mode there are no stored lines to show, so the scan is skipped and only
            // blank rows follow.
            if ( ! IsIns( ) )
            {
               /* Display confirmed (stored) records */
               nRcdExists_22 = 1;
               // nRcdExists_22 set to 1 marks every row added by this scan as already stored. The
               // blank-row step later sets it to 0 for the new rows.
               ScanStart1H22( ) ;
               // The loop runs while RcdFound22 is non-zero, and ScanNext1H22 moves to the next
               // line. If the scan finds nothing, no stored rows are added.
               while ( RcdFound22 != 0 )
               {
                  // For each stored line the order is fixed: level properties are reset, non-modal
                  // settings are applied, the line is loaded by its key, the mode-dependent
                  // settings are applied to the loaded values, and only then is the row added to
                  // the grid.
                  init_level_properties22( ) ;
                  standaloneNotModal1H22( ) ;
                  getByPrimaryKey1H22( ) ;
                  standaloneModal1H22( ) ;
                  AddRow1H22( ) ;
                  ScanNext1H22( ) ;
               }
               // ScanEnd1H22 closes the scan once RcdFound22 reaches zero, before the blank rows
               // are drawn.
               ScanEnd1H22( ) ;
               nBlankRcdCount22 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            /* Button check  or addlines. */
            standaloneNotModal1H22( ) ;
            // This branch covers nKeyPressed 3 or 4, and key 1 when an error was raised. Rows are
            // rebuilt from the posted grid so the user's input is kept, and the two standalone
            // steps run once before the loop, not per row.
            standaloneModal1H22( ) ;
            // The current mode is saved because rows not yet stored switch Gx_mode to 'INS' inside
            // the loop. Once switched, it stays 'INS' for the rest of the loop and is restored
            // only after the last row.
            sMode22 = Gx_mode;
            // The loop runs over posted rows up to nRC_GXsfl_153. Nothing in the loop body itself
            // changes nGXsfl_153_idx, so the loop ends only through the row calls it makes.
            while ( nGXsfl_153_idx < nRC_GXsfl_153 )
            {
               // bGXsfl_153_Refreshing is true only while one posted row is read and sent back,
               // and it is cleared after SendRow1H22.
               bGXsfl_153_Refreshing = true;
               ReadRow1H22( ) ;
               // Each column's enabled state is read back from the posted hidden field named after
               // the column and the row suffix, e.g. row '0003' reads 'PARLINEA_0003Enabled'. CToN
               // parses it with ',' and '.' as separators, and the cast to int keeps only the
               // whole part.
               edtParLinea_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARLINEA_"+sGXsfl_153_idx+"Enabled"), ",", "."));
               edtParNombreArchivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARNOMBREARCHIVO_"+sGXsfl_153_idx+"Enabled"), ",", "."));
               edtParExtensionArchivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "PAREXTENSIONARCHIVO_"+sGXsfl_153_idx+"Enabled"), ",", "."));
               edtParMetodo_Enabled = (int)(context.localUtil.CToN( cgiGet( "PARMETODO_"+sGXsfl_153_idx+"Enabled"), ",", "."));
               // A posted row not marked as stored, while the form is not inserting, is rendered
               // in insert mode. The modal settings are applied again so they match that mode
               // before the row is sent.
               if ( ( nRcdExists_22 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal1H22( ) ;
               }
               // Posted rows go back through SendRow1H22, while the scans and the blank-row loop
               // use AddRow1H22.
               SendRow1H22( ) ;
               bGXsfl_153_Refreshing = false;
            }
            // The mode saved before the loop is restored and pushed to the client, undoing any
            // switch to 'INS' made for unsaved rows.
            Gx_mode = sMode22;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Get or get-alike key processing. */
            nBlankRcdCount22 = 5;
            // This remaining case shows stored lines like the first branch, but the existing flag
            // is set before the insert check, so it is 1 even in insert mode.
            nRcdExists_22 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart1H22( ) ;
               while ( RcdFound22 != 0 )
               {
                  // Unlike the first branch, each row's suffix is set here before the row is
                  // built: the index plus one, left-padded to four digits, e.g. index 0 gives
                  // '0001'. SubsflControlProps_15322 is called right after so it can use that
                  // suffix.
                  sGXsfl_153_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_153_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_15322( ) ;
                  init_level_properties22( ) ;
                  standaloneNotModal1H22( ) ;
                  getByPrimaryKey1H22( ) ;
                  standaloneModal1H22( ) ;
                  AddRow1H22( ) ;
                  ScanNext1H22( ) ;
               }
               ScanEnd1H22( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            // Blank rows are built in 'INS' mode. The previous mode is saved here and restored
            // after the loop, and each change of Gx_mode is sent to the client with AssignAttri.
            sMode22 = Gx_mode;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // The first blank row's suffix is one past the current nGXsfl_153_idx, e.g. 3 gives
            // '0004', so it follows on from the rows already drawn.
            sGXsfl_153_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_153_idx+1), 4, 0), 4, "0");
            SubsflControlProps_15322( ) ;
            // InitAll1H22 runs once, before the loop, so every blank row starts from the same
            // cleared values.
            InitAll1H22( ) ;
            init_level_properties22( ) ;
            // These three flags mark the rows that follow as not stored, not modified and not
            // deleted.
            nRcdExists_22 = 0;
            nIsMod_22 = 0;
            nRcdDeleted_22 = 0;
            // nBlankRcdUsr22 is added to the count: with a count of 5 and nBlankRcdUsr22 of 0
            // there are five blank rows, and with 2 there are seven. The count is not set in this
            // method on the posted-rows branch, so it keeps its value from entry. A count of zero
            // or less adds no rows.
            nBlankRcdCount22 = (short)(nBlankRcdUsr22+nBlankRcdCount22);
            fRowAdded = 0;
            while ( nBlankRcdCount22 > 0 )
            {
               standaloneNotModal1H22( ) ;
               standaloneModal1H22( ) ;
               AddRow1H22( ) ;
               // When nKeyPressed is 4, focus goes to the line field of the first blank row only.
               // fRowAdded stops later rows from taking the focus again.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = edtParLinea_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               // The count drops by one per blank row, so the loop adds exactly the summed number
               // of rows.
               nBlankRcdCount22 = (short)(nBlankRcdCount22-1);
            }
            // The saved mode is restored after the blank rows, so the rest of the page is drawn in
            // the mode the form had before.
            Gx_mode = sMode22;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // The empty div marks where the grid is drawn on the client. The grid container is
         // registered with the Ajax response under its internal name with a leading underscore.
         context.WriteHtmlText( "<div id=\""+"Griderpparametros_archivosContainer"+"Div\" "+sStyleString+">"+"</div>") ;
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Griderpparametros_archivos", Griderpparametros_archivosContainer, subGriderpparametros_archivos_Internalname);
         // A full page load writes the grid's whole JavaScript source into a hidden field. Ajax
         // and SPA requests skip it.
         if ( ! context.isAjaxRequest( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Griderpparametros_archivosContainerData", Griderpparametros_archivosContainer.ToJavascriptSource());
         }
         // The grid's values are always written to the field with the 'V' suffix: through
         // gx_hidden_field for Ajax and SPA requests, and as a raw input for a full page.
         if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Griderpparametros_archivosContainerData"+"V", Griderpparametros_archivosContainer.GridValuesHidden());
         }
         else
         {
            // On a full page the values are placed inside single quotes in the value attribute,
            // written directly rather than through the hidden-field helper.
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Griderpparametros_archivosContainerData"+"V"+"\" value='"+Griderpparametros_archivosContainer.GridValuesHidden()+"'/>") ;
         }
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // The bottom buttons post the same confirm, cancel and delete events as the toolbar
         // icons. Each takes its own visibility field.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 150,'',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         // Confirm passes 1 for enabled, so unlike the confirm icon it cannot be greyed out from
         // this method.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 151,'',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         // Cancel passes 1 where confirm and delete pass 5 in the same position, matching the
         // toolbar's cancel image.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_ERPPARAMETROSCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 152,'',false,'',0)\"";
         ClassString = "BtnDelete";
         StyleString = "";
         // Delete is the only bottom button that takes an enabled field, bttBtn_delete_Enabled.
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, bttBtn_delete_Enabled, "rounded", "'"+""+"'"+",false,"+"'EDELETE.'", TempTags, "", context.GetButtonType( ), "HLP_ERPPARAMETROSCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // The closing order matters: table1 is closed first, then the group's fieldset, then the
         // cell, row, body and table of the outer table opened at the start.
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }
   }
}
