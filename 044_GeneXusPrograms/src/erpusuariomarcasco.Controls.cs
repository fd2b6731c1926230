using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class erpusuariomarcasco : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the form: the toolbar, the message list, the user's fields (country, code, state, name
      /// and profile), the brands grid (the user's stored brands, or the posted lines when the save
      /// failed, then five blank lines for new brands) and the buttons.
      /// </summary>
      protected void DrawControls( )
      {
         // Every table start takes sStyleString, so it is cleared before each table to keep one
         // table's style off the next.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         // The toolbar table sits in the outer table's first cell. It is closed again before the
         // data group opens in that same cell.
         GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // Each toolbar image is followed by a separator image that carries the same event string
         // ('EFIRST.', 'EPREVIOUS.' and so on). A click on either one raises the same event, so
         // keep each pair in step when changing one.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "b9e06284-17ac-4c88-8937-5dbd84ad5d80", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPUSUARIOMARCASCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_separator_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPUSUARIOMARCASCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7d212604-db7b-4785-9c0d-5faffe71aa33", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPUSUARIOMARCASCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_separator_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPUSUARIOMARCASCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ae947cf-1354-41a9-8d59-d91daebf554f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPUSUARIOMARCASCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_separator_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPUSUARIOMARCASCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "29211874-e613-48e5-9011-8017d984217e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_Visible, 1, "", "Ultimo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPUSUARIOMARCASCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_separator_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPUSUARIOMARCASCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPUSUARIOMARCASCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_separator_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPUSUARIOMARCASCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "2061cf2c-bd33-4433-a13e-34af954142e9", "", context.GetTheme( ));
         // Only confirm and delete take an Enabled variable; the other toolbar images always pass
         // 1. These two are therefore the only toolbar images the current mode can disable.
         GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPUSUARIOMARCASCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPUSUARIOMARCASCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPUSUARIOMARCASCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_separator_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPUSUARIOMARCASCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPUSUARIOMARCASCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPUSUARIOMARCASCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // This group stays open until the literal </fieldset> near the end, so the fields, the
         // brands grid and the buttons all sit inside it.
         GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "Usuario Marcas", 1, 0, "px", 0, "px", "Group", "", "HLP_ERPUSUARIOMARCASCO.htm");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // The message list is drawn above the fields, so errors from the last confirm show at the
         // top of the group.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockwfusrcod2_Internalname, "País", "", "", lblTextblockwfusrcod2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPUSUARIOMARCASCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
         // The width and maximum length passed for country, user code and name (3, 30 and 80)
         // match in each edit. Values are right-trimmed first so trailing blanks do not reach the
         // box.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A179tbCountry), StringUtil.RTrim( context.localUtil.Format( A179tbCountry, "@!")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,30);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPUSUARIOMARCASCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockwfusrcod_Internalname, "Usuario", "", "", lblTextblockwfusrcod_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPUSUARIOMARCASCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtUsrCod_Internalname, StringUtil.RTrim( A187UsrCod), StringUtil.RTrim( context.localUtil.Format( A187UsrCod, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,35);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtUsrCod_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtUsrCod_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPUSUARIOMARCASCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblEstado_Internalname, "Estado", "", "", lblEstado_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPUSUARIOMARCASCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, cmbUsrEst, cmbUsrEst_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A195UsrEst), 1, 0)), 1, cmbUsrEst_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbUsrEst.Enabled, 0, 0, 0, "em", 0, "px", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,40);\"", "", true, 0, "HLP_ERPUSUARIOMARCASCO.htm");
         // CurrentValue gets the same one-digit text used to draw the combo, e.g. state 1 becomes
         // "1". The option list is then pushed to the client.
         cmbUsrEst.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A195UsrEst), 1, 0));
         AssignProp("", false, cmbUsrEst_Internalname, "Values", (string)(cmbUsrEst.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockwfusrname_Internalname, "Nombre", "", "", lblTextblockwfusrname_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPUSUARIOMARCASCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtUsrName_Internalname, StringUtil.RTrim( A188UsrName), StringUtil.RTrim( context.localUtil.Format( A188UsrName, "")), TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,45);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtUsrName_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtUsrName_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPUSUARIOMARCASCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockwfusremail2_Internalname, "Perfil", "", "", lblTextblockwfusremail2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPUSUARIOMARCASCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'',false,'',0)\"";
         /* ComboBox */
         GxWebStd.gx_combobox_ctrl1( context, cmbUsrPerfil, cmbUsrPerfil_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A186UsrPerfil), 1, 0)), 1, cmbUsrPerfil_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbUsrPerfil.Enabled, 0, 0, 0, "em", 0, "px", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,50);\"", "", true, 0, "HLP_ERPUSUARIOMARCASCO.htm");
         // Same handling as the state combo: one-digit text for the profile, then the options are
         // pushed to the client.
         cmbUsrPerfil.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A186UsrPerfil), 1, 0));
         AssignProp("", false, cmbUsrPerfil_Internalname, "Values", (string)(cmbUsrPerfil.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table95", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='SubTitle'>") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockwfusrcod3_Internalname, "Marcas", "", "", lblTextblockwfusrcod3_Jsonclick, "'"+""+"'"+",false,"+"''", "", "", 0, "", 1, 1, 0, 0, "HLP_ERPUSUARIOMARCASCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "<hr class=\"HRDefault\"/>") ;
         // The grid container must be started before any row is added to it.
         StartGridControl79( ) ;
         // Row position restarts at zero on every draw. A row's suffix is this position plus one,
         // padded to four digits: position 0 gives "0001", position 11 gives "0012".
         nGXsfl_79_idx = 0;
         // Confirm pressed with no error: the grid is rebuilt from the database.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            // Five blank lines are offered on top of the loaded brands. The count is set again
            // after the scan so the loaded rows never change it.
            nBlankRcdCount33 = 5;
            // In insert mode the user has no stored brands to read.
            if ( ! IsIns( ) )
            {
               /* Display confirmed (stored) records */
               nRcdExists_33 = 1;
               // Stored brands are read in scan order. Each one goes through defaults, load by
               // key, mode rules and then AddRow, in that order.
               ScanStart1J33( ) ;
               while ( RcdFound33 != 0 )
               {
                  init_level_properties33( ) ;
                  standaloneNotModal1J33( ) ;
                  getByPrimaryKey1J33( ) ;
                  standaloneModal1J33( ) ;
                  AddRow1J33( ) ;
                  ScanNext1J33( ) ;
               }
               ScanEnd1J33( ) ;
               nBlankRcdCount33 = 5;
            }
         }
         else if ( ( nKeyPressed == 3 ) || ( nKeyPressed == 4 ) || ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) ) )
         {
            /* Button check  or addlines. */
            standaloneNotModal1J33( ) ;
            // A failed confirm (AnyError set), a check (key 3) or an add-lines request (key 4)
            // redraws the rows the browser posted instead of reading the database. This keeps the
            // user's unsaved edits.
            standaloneModal1J33( ) ;
            // The form mode is saved here and restored after the loop, because a posted row with
            // no stored record switches the mode to INS.
            sMode33 = Gx_mode;
            // nRC_GXsfl_79 is the number of grid rows the page posted, and every one of them is
            // redrawn.
            while ( nGXsfl_79_idx < nRC_GXsfl_79 )
            {
               bGXsfl_79_Refreshing = true;
               ReadRow1J33( ) ;
               // Each row's enabled state comes back from a hidden field named per row, e.g.
               // "TBFABRIKAT_" + "0002" + "Enabled" for the second row.
               dyntbFabrikat.Enabled = (int)(context.localUtil.CToN( cgiGet( "TBFABRIKAT_"+sGXsfl_79_idx+"Enabled"), ",", "."));
               cmbUsrFabEstado.Enabled = (int)(context.localUtil.CToN( cgiGet( "USRFABESTADO_"+sGXsfl_79_idx+"Enabled"), ",", "."));
               // A posted row never stored is redrawn under insert-mode rules even when the form
               // itself is not inserting.
               if ( ( nRcdExists_33 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal1J33( ) ;
               }
               SendRow1J33( ) ;
               bGXsfl_79_Refreshing = false;
            }
            Gx_mode = sMode33;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Get or get-alike key processing. */
            nBlankRcdCount33 = 5;
            // Every row loaded below is flagged as a stored record.
            nRcdExists_33 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart1J33( ) ;
               while ( RcdFound33 != 0 )
               {
                  // Here the suffix is built from the next position before the control names are
                  // set, giving "0001", "0002" and so on for successive stored rows.
                  sGXsfl_79_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_79_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_7933( ) ;
                  init_level_properties33( ) ;
                  standaloneNotModal1J33( ) ;
                  getByPrimaryKey1J33( ) ;
                  standaloneModal1J33( ) ;
                  AddRow1J33( ) ;
                  ScanNext1J33( ) ;
               }
               ScanEnd1J33( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            // Blank rows are never drawn in display or delete mode. When they are drawn it is in
            // insert mode; the real mode is kept and put back once they are added.
            sMode33 = Gx_mode;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_79_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_79_idx+1), 4, 0), 4, "0");
            SubsflControlProps_7933( ) ;
            // Fields are reset so the blank rows do not inherit the last stored row's values.
            InitAll1J33( ) ;
            init_level_properties33( ) ;
            // Blank rows are flagged as not stored, not modified and not deleted.
            nRcdExists_33 = 0;
            nIsMod_33 = 0;
            nRcdDeleted_33 = 0;
            // Rows requested by the user are added to the default count. For example, with
            // nBlankRcdUsr33 at 5 and the default 5, ten blank rows are drawn.
            nBlankRcdCount33 = (short)(nBlankRcdUsr33+nBlankRcdCount33);
            fRowAdded = 0;
            while ( nBlankRcdCount33 > 0 )
            {
               standaloneNotModal1J33( ) ;
               standaloneModal1J33( ) ;
               AddRow1J33( ) ;
               // On add-lines only the first blank row moves the focus to its brand control;
               // fRowAdded keeps later rows from taking it.
               if ( ( nKeyPressed == 4 ) && ( fRowAdded == 0 ) )
               {
                  fRowAdded = 1;
                  GX_FocusControl = dyntbFabrikat_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               nBlankRcdCount33 = (short)(nBlankRcdCount33-1);
            }
            Gx_mode = sMode33;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // An empty container is written here; the grid's content travels in the hidden fields
         // below.
         context.WriteHtmlText( "<div id=\""+"Grid1Container"+"Div\" "+sStyleString+">"+"</div>") ;
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Grid1", Grid1Container, subGrid1_Internalname);
         // Only a full page load gets the whole grid definition. Ajax and SPA requests only get
         // the row values.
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
            // On a full page the values field is written as raw markup, with the value inside
            // single quotes.
            context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"Grid1ContainerData"+"V"+"\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
         }
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 90,'',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_ERPUSUARIOMARCASCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 91,'',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_ERPUSUARIOMARCASCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // Closing runs in reverse of opening: data table first, then the group, then the outer
         // cell, row and table.
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }
   }
}
