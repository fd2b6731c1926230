/*
 * Writes the HTML for the agente maintenance form straight to the response through base.context: a
 * toolbar of image buttons, a group with the message list and the header fields, a nested grid of
 * Locales rows, and a bottom row of Confirmar, Cancelar and Eliminar buttons. DrawControls reads
 * state kept on the partial class: the A-prefixed attribute values, the per-control _Visible and
 * _Enabled fields, Gx_mode, nKeyPressed, AnyError and the grid counters. These must hold their
 * values before it runs. For the grid it picks one of three ways to fill rows, then appends blank
 * entry rows unless the form is in display or delete mode. Grid content reaches the browser
 * through the AJAX context and hidden fields, not through inline row markup.
 */
using GeneXus.Http;
namespace GeneXus.Programs {
    public partial class agente : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Emits markup in strict document order: each table, row, cell and the group opened here
        /// is closed later in this same method, so adding or moving a control means keeping the
        /// WriteHtmlText open and close pairs balanced. Besides writing output, it changes Gx_mode
        /// for a while and restores it, moves the grid row index and row flags, may set
        /// GX_FocusControl, and re-reads the enabled state of grid cells from posted request
        /// fields.
        /// </summary>
        protected void DrawControls() {
            // sStyleString is cleared before every gx_table_start call, so no inline style carries
            // over from an earlier table; every table in this method is started with an empty
            // style.
            sStyleString = "";
            // Outer layout table. Its single cell holds both the toolbar table and the AGENTE
            // group, and it stays open until the final closing tags at the end of the method.
            GxWebStd.gx_table_start(base.context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
            base.context.WriteHtmlText("<tbody>");
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td>");
            sStyleString = "";
            // Toolbar table with two rows: the first holds the image buttons, and the second is
            // written empty when the table is closed.
            GxWebStd.gx_table_start(base.context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", "", 0);
            base.context.WriteHtmlText("<tbody>");
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td>");
            // The nowrap style keeps all toolbar images on one line however narrow the cell gets.
            GxWebStd.gx_div_start(base.context, "", 1, 0, "px", 0, "px", "ToolbarMain", "left", "top", "", "WHITE-SPACE: nowrap;", "div");
            // The number passed to gx.evt.onfocus goes up by one for each focusable control across
            // the form. The input fields further down pass the same number to their onblur
            // handler, so the two numbers must stay matched if a control is copied or reordered.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
            // Toolbar buttons use the ImageHandCenter class, and the separator image after each
            // one uses ImageTop.
            ClassString = "ImageHandCenter";
            StyleString = "";
            // The image path is resolved against the current theme. The same resolved URL is
            // passed again to GetImageSrcSet at the end of the bitmap call.
            sImgUrl = base.context.GetImagePath("b9e06284-17ac-4c88-8937-5dbd84ad5d80", "", base.context.GetTheme());
            // Each toolbar button is a bitmap whose click raises the event named in the quoted
            // string, here EFIRST. Its visibility comes from the matching _Visible field, so
            // server code can hide buttons depending on mode.
            GxWebStd.gx_bitmap(base.context, imgBtn_first_Internalname, sImgUrl, "", "", "", base.context.GetTheme(), imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "'',false,'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags ?? "", "", "", 1, false, false, base.context.GetImageSrcSet(sImgUrl), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
            ClassString = "ImageTop";
            StyleString = "";
            sImgUrl = base.context.GetImagePath("ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", base.context.GetTheme());
            // The separator is bound to the same event as the button before it, so a click on the
            // separator also raises EFIRST. All separators resolve the same image identifier and
            // differ only in their own _Visible and _Jsonclick fields.
            GxWebStd.gx_bitmap(base.context, imgBtn_first_separator_Internalname, sImgUrl, "", "", "", base.context.GetTheme(), imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_separator_Jsonclick, "'',false,'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags ?? "", "", "", 1, false, false, base.context.GetImageSrcSet(sImgUrl), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
            ClassString = "ImageHandCenter";
            StyleString = "";
            sImgUrl = base.context.GetImagePath("7d212604-db7b-4785-9c0d-5faffe71aa33", "", base.context.GetTheme());
            // Same pattern for the Anterior button, which raises EPREVIOUS; its separator follows.
            GxWebStd.gx_bitmap(base.context, imgBtn_previous_Internalname, sImgUrl, "", "", "", base.context.GetTheme(), imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "'',false,'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags ?? "", "", "", 1, false, false, base.context.GetImageSrcSet(sImgUrl), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
            ClassString = "ImageTop";
            StyleString = "";
            sImgUrl = base.context.GetImagePath("ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", base.context.GetTheme());
            GxWebStd.gx_bitmap(base.context, imgBtn_previous_separator_Internalname, sImgUrl, "", "", "", base.context.GetTheme(), imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_separator_Jsonclick, "'',false,'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags ?? "", "", "", 1, false, false, base.context.GetImageSrcSet(sImgUrl), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
            ClassString = "ImageHandCenter";
            StyleString = "";
            sImgUrl = base.context.GetImagePath("1ae947cf-1354-41a9-8d59-d91daebf554f", "", base.context.GetTheme());
            // Siguiente raises ENEXT.
            GxWebStd.gx_bitmap(base.context, imgBtn_next_Internalname, sImgUrl, "", "", "", base.context.GetTheme(), imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "'',false,'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags ?? "", "", "", 1, false, false, base.context.GetImageSrcSet(sImgUrl), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
            ClassString = "ImageTop";
            StyleString = "";
            sImgUrl = base.context.GetImagePath("ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", base.context.GetTheme());
            GxWebStd.gx_bitmap(base.context, imgBtn_next_separator_Internalname, sImgUrl, "", "", "", base.context.GetTheme(), imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_separator_Jsonclick, "'',false,'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags ?? "", "", "", 1, false, false, base.context.GetImageSrcSet(sImgUrl), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
            ClassString = "ImageHandCenter";
            StyleString = "";
            sImgUrl = base.context.GetImagePath("29211874-e613-48e5-9011-8017d984217e", "", base.context.GetTheme());
            // Ultimo raises ELAST; these four navigation buttons always pass a fixed 1 after their
            // _Visible value.
            GxWebStd.gx_bitmap(base.context, imgBtn_last_Internalname, sImgUrl, "", "", "", base.context.GetTheme(), imgBtn_last_Visible, 1, "", "Ultimo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "'',false,'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags ?? "", "", "", 1, false, false, base.context.GetImageSrcSet(sImgUrl), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
            ClassString = "ImageTop";
            StyleString = "";
            sImgUrl = base.context.GetImagePath("ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", base.context.GetTheme());
            GxWebStd.gx_bitmap(base.context, imgBtn_last_separator_Internalname, sImgUrl, "", "", "", base.context.GetTheme(), imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_separator_Jsonclick, "'',false,'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags ?? "", "", "", 1, false, false, base.context.GetImageSrcSet(sImgUrl), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
            ClassString = "ImageHandCenter";
            StyleString = "";
            sImgUrl = base.context.GetImagePath("1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", base.context.GetTheme());
            // Seleccionar raises ESELECT.
            GxWebStd.gx_bitmap(base.context, imgBtn_select_Internalname, sImgUrl, "", "", "", base.context.GetTheme(), imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "'',false,'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags ?? "", "", "", 1, false, false, base.context.GetImageSrcSet(sImgUrl), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
            ClassString = "ImageTop";
            StyleString = "";
            sImgUrl = base.context.GetImagePath("ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", base.context.GetTheme());
            GxWebStd.gx_bitmap(base.context, imgBtn_select_separator_Internalname, sImgUrl, "", "", "", base.context.GetTheme(), imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_separator_Jsonclick, "'',false,'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags ?? "", "", "", 1, false, false, base.context.GetImageSrcSet(sImgUrl), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
            ClassString = "ImageHandCenter";
            StyleString = "";
            sImgUrl = base.context.GetImagePath("2061cf2c-bd33-4433-a13e-34af954142e9", "", base.context.GetTheme());
            // Unlike the navigation buttons, Confirmar passes imgBtn_enter2_Enabled where the
            // others pass a constant 1, so whether it is enabled is controlled by that field. It
            // raises EENTER, the same event as the Confirmar button at the bottom of the form.
            GxWebStd.gx_bitmap(base.context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", base.context.GetTheme(), imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'',false,'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags ?? "", "", "", 1, false, false, base.context.GetImageSrcSet(sImgUrl), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
            ClassString = "ImageTop";
            StyleString = "";
            sImgUrl = base.context.GetImagePath("ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", base.context.GetTheme());
            GxWebStd.gx_bitmap(base.context, imgBtn_enter2_separator_Internalname, sImgUrl, "", "", "", base.context.GetTheme(), imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_separator_Jsonclick, "'',false,'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags ?? "", "", "", 1, false, false, base.context.GetImageSrcSet(sImgUrl), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
            ClassString = "ImageHandCenter";
            StyleString = "";
            sImgUrl = base.context.GetImagePath("0e94ced8-bc34-47ff-9a53-bc683736a686", "", base.context.GetTheme());
            // Cancelar raises ECANCEL, the same event as the bottom Cancelar button.
            GxWebStd.gx_bitmap(base.context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", base.context.GetTheme(), imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_Jsonclick, "'',false,'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags ?? "", "", "", 1, false, false, base.context.GetImageSrcSet(sImgUrl), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
            ClassString = "ImageTop";
            StyleString = "";
            sImgUrl = base.context.GetImagePath("ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", base.context.GetTheme());
            GxWebStd.gx_bitmap(base.context, imgBtn_cancel2_separator_Internalname, sImgUrl, "", "", "", base.context.GetTheme(), imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_separator_Jsonclick, "'',false,'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags ?? "", "", "", 1, false, false, base.context.GetImageSrcSet(sImgUrl), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
            ClassString = "ImageHandCenter";
            StyleString = "";
            sImgUrl = base.context.GetImagePath("7695fe89-52c9-4b7e-871e-0e11548f823e", "", base.context.GetTheme());
            // Eliminar, like Confirmar, takes its enabled value from imgBtn_delete2_Enabled and
            // raises EDELETE, shared with the bottom Eliminar button.
            GxWebStd.gx_bitmap(base.context, imgBtn_delete2_Internalname, sImgUrl, "", "", "", base.context.GetTheme(), imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "'',false,'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags ?? "", "", "", 1, false, false, base.context.GetImageSrcSet(sImgUrl), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
            ClassString = "ImageTop";
            StyleString = "";
            sImgUrl = base.context.GetImagePath("ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", base.context.GetTheme());
            GxWebStd.gx_bitmap(base.context, imgBtn_delete2_separator_Internalname, sImgUrl, "", "", "", base.context.GetTheme(), imgBtn_delete2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_separator_Jsonclick, "'',false,'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags ?? "", "", "", 1, false, false, base.context.GetImageSrcSet(sImgUrl), "HLP_AGENTE.htm");
            // Ends the nowrap div. The closing tags that follow also write the empty second
            // toolbar row before closing the toolbar table.
            GxWebStd.gx_div_end(base.context, "left", "top", "div");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td>");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("</tbody>");
            base.context.WriteHtmlText("</table>");
            // Opens the group captioned AGENTE. It is closed by the literal </fieldset> written
            // near the end of the method, so the two must be kept together.
            GxWebStd.gx_group_start(base.context, grpGroupdata_Internalname, "AGENTE", 1, 0, "px", 0, "px", "Group", "", "HLP_AGENTE.htm");
            sStyleString = "";
            // Table1 has three rows: the message list, the cell that holds the field table Table2,
            // and the bottom button row.
            GxWebStd.gx_table_start(base.context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            base.context.WriteHtmlText("<tbody>");
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td>");
            ClassString = "ErrorViewer";
            StyleString = "";
            // Validation and server messages are rendered here, above the fields, using the
            // context's current message display mode.
            GxWebStd.gx_msg_list(base.context, "", (int)base.context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td>");
            sStyleString = "";
            // Table2 lays out label and field pairs with two cells per row. Rows that show several
            // controls nest a further table inside their second cell.
            GxWebStd.gx_table_start(base.context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            base.context.WriteHtmlText("<tbody>");
            base.context.WriteHtmlText("<tr>");
            // Label cells use class td5 and are top-aligned, so they line up with taller controls
            // such as the Giro textarea.
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("vertical-align:top") + "\" class='td5'>");
            GxWebStd.gx_label_ctrl(base.context, lblTextblockcodigoagente_Internalname, "Código", "", "", lblTextblockcodigoagente_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("WHITE-SPACE: nowrap;") + "\">");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'',false,'',0)\"";
            // The key field is built from A134CODIGOAGENTE twice: NToC with length 6 and no
            // decimals gives the raw value, and Format with the ZZZZZ9 picture gives the text
            // shown. LTrim strips leading padding from both. The client handlers check for an
            // integer before raising the change and blur events, and the blur call passes 39, the
            // same number as the onfocus call.
            GxWebStd.gx_single_line_edit(base.context, edtCODIGOAGENTE_Internalname, GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)A134CODIGOAGENTE, 6, 0, ",", "")), GeneXus.Utils.StringUtil.LTrim(base.context.localUtil.Format((decimal)A134CODIGOAGENTE, "ZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\"" + TempTags + " onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,39);\"", "'',false,''", "", "", "", "", edtCODIGOAGENTE_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtCODIGOAGENTE_Enabled, 1, "text", "1", 6, "chr", 1, "row", 6, (short)0, (short)0, 0, (short)1, (short)(-1), (short)0, true, "", "right", false, "", "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("vertical-align:top") + "\" class='td5'>");
            GxWebStd.gx_label_ctrl(base.context, lblTextblockrzagente_Internalname, "Razón Social", "", "", lblTextblockrzagente_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("WHITE-SPACE: nowrap;") + "\">");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'',false,'',0)\"";
            // Text fields are RTrim'ed before output, so trailing blanks in A135RZAGENTE never
            // reach the input. The field is 80 characters wide and left-aligned, with no numeric
            // checks.
            GxWebStd.gx_single_line_edit(base.context, edtRZAGENTE_Internalname, GeneXus.Utils.StringUtil.RTrim(A135RZAGENTE), GeneXus.Utils.StringUtil.RTrim(base.context.localUtil.Format(A135RZAGENTE, "")), TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,44);\"", "'',false,''", "", "", "", "", edtRZAGENTE_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtRZAGENTE_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, (short)0, (short)0, 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("vertical-align:top") + "\" class='td5'>");
            GxWebStd.gx_label_ctrl(base.context, lblTextblockrutagente_Internalname, "Rut", "", "", lblTextblockrutagente_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("WHITE-SPACE: nowrap;") + "\">");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 49,'',false,'',0)\"";
            // Rut is numeric with up to 10 digits, formatted with ZZZZZZZZZ9 and checked as an
            // integer on change and blur. Both branches of the Enabled test use the same format
            // call.
            GxWebStd.gx_single_line_edit(base.context, edtRUTAGENTE_Internalname, GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)A136RUTAGENTE, 10, 0, ",", "")), GeneXus.Utils.StringUtil.LTrim(edtRUTAGENTE_Enabled != 0 ? base.context.localUtil.Format((decimal)A136RUTAGENTE, "ZZZZZZZZZ9") : base.context.localUtil.Format((decimal)A136RUTAGENTE, "ZZZZZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\"" + TempTags + " onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,49);\"", "'',false,''", "", "", "", "", edtRUTAGENTE_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtRUTAGENTE_Enabled, 0, "text", "1", 10, "chr", 1, "row", 10, (short)0, (short)0, 0, (short)1, (short)(-1), (short)0, true, "", "right", false, "", "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("vertical-align:top") + "\" class='td5'>");
            GxWebStd.gx_label_ctrl(base.context, lblTextblockrutagenterecep_Internalname, "Agente Rutdv", "", "", lblTextblockrutagenterecep_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("WHITE-SPACE: nowrap;") + "\">");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 54,'',false,'',0)\"";
            // A531RutAgenteRecep is a 12-character text field. Unlike RUTAGENTE it has no numeric
            // inputmode, pattern or integer check, so it accepts any characters.
            GxWebStd.gx_single_line_edit(base.context, edtRutAgenteRecep_Internalname, GeneXus.Utils.StringUtil.RTrim(A531RutAgenteRecep), GeneXus.Utils.StringUtil.RTrim(base.context.localUtil.Format(A531RutAgenteRecep, "")), TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,54);\"", "'',false,''", "", "", "", "", edtRutAgenteRecep_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtRutAgenteRecep_Enabled, 0, "text", "", 12, "chr", 1, "row", 12, (short)0, (short)0, 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("vertical-align:top") + "\" class='td5'>");
            GxWebStd.gx_label_ctrl(base.context, lblTextblockforumagente_Internalname, "Forum", "", "", lblTextblockforumagente_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("WHITE-SPACE: nowrap;") + "\">");
            sStyleString = "";
            // Table5 puts the three combo boxes (Forum, DMR and Guia Despacho) on one row, with
            // 10px empty cells between them.
            GxWebStd.gx_table_start(base.context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            base.context.WriteHtmlText("<tbody>");
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td>");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 62,'',false,'',0)\"";
            // The selected value is A532ForumAgente passed through Str with width 1 and no
            // decimals, then trimmed, so a code of 1 becomes "1". The combo is typed int, and its
            // options come from the cmbForumAgente control itself.
            GxWebStd.gx_combobox_ctrl1(base.context, cmbForumAgente, cmbForumAgente_Internalname, GeneXus.Utils.StringUtil.Trim(GeneXus.Utils.StringUtil.Str((decimal)A532ForumAgente, 1, 0)), 1, cmbForumAgente_Jsonclick, 0, "'',false,''", "int", "", 1, ((GeneXus.WebControls.GXWebControl)cmbForumAgente).Enabled, 1, (short)0, 0, "em", 0, "", "", "Attribute", "", "", TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,62);\"", "", true, (short)1, "HLP_AGENTE.htm");
            ((GeneXus.WebControls.GXWebListControl)cmbForumAgente).CurrentValue = GeneXus.Utils.StringUtil.Trim(GeneXus.Utils.StringUtil.Str((decimal)A532ForumAgente, 1, 0));
            // After drawing, the list's current value is set to the same trimmed string, and the
            // full option list is queued for the client as the control's Values property. This
            // keeps the list's selection equal to what was rendered.
            base.AssignProp("", false, cmbForumAgente_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbForumAgente).ToJavascriptSource(), true);
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("width:10px") + "\">");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td>");
            GxWebStd.gx_label_ctrl(base.context, lblTextblockdmragente_Internalname, "DMR", "", "", lblTextblockdmragente_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td>");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 67,'',false,'',0)\"";
            // Same pattern for A535DMRAgente: one-digit string value, current value copied to the
            // list, options sent as Values.
            GxWebStd.gx_combobox_ctrl1(base.context, cmbDMRAgente, cmbDMRAgente_Internalname, GeneXus.Utils.StringUtil.Trim(GeneXus.Utils.StringUtil.Str((decimal)A535DMRAgente, 1, 0)), 1, cmbDMRAgente_Jsonclick, 0, "'',false,''", "int", "", 1, ((GeneXus.WebControls.GXWebControl)cmbDMRAgente).Enabled, 1, (short)0, 0, "em", 0, "", "", "Attribute", "", "", TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,67);\"", "", true, (short)1, "HLP_AGENTE.htm");
            ((GeneXus.WebControls.GXWebListControl)cmbDMRAgente).CurrentValue = GeneXus.Utils.StringUtil.Trim(GeneXus.Utils.StringUtil.Str((decimal)A535DMRAgente, 1, 0));
            base.AssignProp("", false, cmbDMRAgente_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbDMRAgente).ToJavascriptSource(), true);
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("width:10px") + "\">");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td>");
            GxWebStd.gx_label_ctrl(base.context, lblTextblockgdagente_Internalname, "Guia Despacho", "", "", lblTextblockgdagente_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td>");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 72,'',false,'',0)\"";
            // Same pattern for A559GDAgente in the last combo of the row.
            GxWebStd.gx_combobox_ctrl1(base.context, cmbGDAgente, cmbGDAgente_Internalname, GeneXus.Utils.StringUtil.Trim(GeneXus.Utils.StringUtil.Str((decimal)A559GDAgente, 1, 0)), 1, cmbGDAgente_Jsonclick, 0, "'',false,''", "int", "", 1, ((GeneXus.WebControls.GXWebControl)cmbGDAgente).Enabled, 0, (short)0, 0, "em", 0, "", "", "Attribute", "", "", TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,72);\"", "", true, (short)1, "HLP_AGENTE.htm");
            ((GeneXus.WebControls.GXWebListControl)cmbGDAgente).CurrentValue = GeneXus.Utils.StringUtil.Trim(GeneXus.Utils.StringUtil.Str((decimal)A559GDAgente, 1, 0));
            base.AssignProp("", false, cmbGDAgente_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbGDAgente).ToJavascriptSource(), true);
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td>");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("</tbody>");
            // Closes Table5 and returns to the Table2 row that holds it.
            base.context.WriteHtmlText("</table>");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("vertical-align:top") + "\" class='td5'>");
            // Telefono is a 20-character text field with no numeric checks.
            GxWebStd.gx_label_ctrl(base.context, lblTextblockagentetelefono_Internalname, "Telefono", "", "", lblTextblockagentetelefono_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("WHITE-SPACE: nowrap;") + "\">");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 78,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit(base.context, edtAgenteTelefono_Internalname, GeneXus.Utils.StringUtil.RTrim(A554AgenteTelefono), GeneXus.Utils.StringUtil.RTrim(base.context.localUtil.Format(A554AgenteTelefono, "")), TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,78);\"", "'',false,''", "", "", "", "", edtAgenteTelefono_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtAgenteTelefono_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, (short)0, (short)0, 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("vertical-align:top") + "\" class='td5'>");
            GxWebStd.gx_label_ctrl(base.context, lblTextblockagentegiro_Internalname, "Giro", "", "", lblTextblockagentegiro_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("WHITE-SPACE: nowrap;") + "\">");
            sStyleString = "";
            // Table4 is left-aligned and top-aligned and places the Giro code next to its
            // description.
            GxWebStd.gx_table_start(base.context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "left", "", 0, 0, sStyleString, "", "", 0);
            base.context.WriteHtmlText("<tbody>");
            base.context.WriteHtmlText("<tr style=\"" + GeneXus.Utils.CSSHelper.Prettify("vertical-align:top") + "\">");
            base.context.WriteHtmlText("<td>");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 86,'',false,'',0)\"";
            // The Giro code is numeric with up to four digits, formatted with ZZZ9 and checked as
            // an integer on the client.
            GxWebStd.gx_single_line_edit(base.context, edtAgenteGiroCodigo_Internalname, GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)A560AgenteGiroCodigo, 4, 0, ",", "")), GeneXus.Utils.StringUtil.LTrim(edtAgenteGiroCodigo_Enabled != 0 ? base.context.localUtil.Format((decimal)A560AgenteGiroCodigo, "ZZZ9") : base.context.localUtil.Format((decimal)A560AgenteGiroCodigo, "ZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\"" + TempTags + " onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,86);\"", "'',false,''", "", "", "", "", edtAgenteGiroCodigo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtAgenteGiroCodigo_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, (short)0, (short)0, 0, (short)1, (short)(-1), (short)0, true, "", "right", false, "", "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("width:5px") + "\">");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td>");
            ClassString = "Attribute";
            StyleString = "";
            ClassString = "Attribute";
            StyleString = "";
            // The description is a textarea 80 characters wide and 4 rows high, with an RTrim'ed
            // value. Unlike the other inputs it gets no onfocus or onblur handler from TempTags.
            GxWebStd.gx_html_textarea(base.context, edtAgenteGiroDescripcion_Internalname, GeneXus.Utils.StringUtil.RTrim(A561AgenteGiroDescripcion), "", "", (short)0, 1, edtAgenteGiroDescripcion_Enabled, 0, 80, "chr", 4, "row", (short)1, StyleString, ClassString, "", "", "250", -1, 0, "", "", (short)(-1), true, "", "'',false,''", 0, "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("</tbody>");
            base.context.WriteHtmlText("</table>");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("vertical-align:top") + "\" class='td5'>");
            GxWebStd.gx_label_ctrl(base.context, lblTextblockagentedireccion_Internalname, "Direccion", "", "", lblTextblockagentedireccion_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("WHITE-SPACE: nowrap;") + "\">");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 94,'',false,'',0)\"";
            // Direccion is an 80-character text field, left-aligned.
            GxWebStd.gx_single_line_edit(base.context, edtAgenteDireccion_Internalname, GeneXus.Utils.StringUtil.RTrim(A551AgenteDireccion), GeneXus.Utils.StringUtil.RTrim(base.context.localUtil.Format(A551AgenteDireccion, "")), TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,94);\"", "'',false,''", "", "", "", "", edtAgenteDireccion_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtAgenteDireccion_Enabled, 0, "text", "", 80, "chr", 1, "row", 80, (short)0, (short)0, 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("vertical-align:top") + "\" class='td5'>");
            GxWebStd.gx_label_ctrl(base.context, lblTextblockagentecomuna_Internalname, "Comuna", "", "", lblTextblockagentecomuna_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("WHITE-SPACE: nowrap;") + "\">");
            sStyleString = "";
            // Table6 places Comuna and Ciudad side by side, each a 20-character text field,
            // followed by two empty cells.
            GxWebStd.gx_table_start(base.context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            base.context.WriteHtmlText("<tbody>");
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td>");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 102,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit(base.context, edtAgenteComuna_Internalname, GeneXus.Utils.StringUtil.RTrim(A552AgenteComuna), GeneXus.Utils.StringUtil.RTrim(base.context.localUtil.Format(A552AgenteComuna, "")), TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,102);\"", "'',false,''", "", "", "", "", edtAgenteComuna_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtAgenteComuna_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, (short)0, (short)0, 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("width:10px") + "\">");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td>");
            GxWebStd.gx_label_ctrl(base.context, lblTextblockagenteciudad_Internalname, "Ciudad", "", "", lblTextblockagenteciudad_Jsonclick, "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, (short)0, "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td>");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 107,'',false,'',0)\"";
            GxWebStd.gx_single_line_edit(base.context, edtAgenteCiudad_Internalname, GeneXus.Utils.StringUtil.RTrim(A553AgenteCiudad), GeneXus.Utils.StringUtil.RTrim(base.context.localUtil.Format(A553AgenteCiudad, "")), TempTags + " onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,107);\"", "'',false,''", "", "", "", "", edtAgenteCiudad_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtAgenteCiudad_Enabled, 0, "text", "", 20, "chr", 1, "row", 20, (short)0, (short)0, 0, (short)1, (short)(-1), (short)(-1), true, "", "left", true, "", "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td>");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td>");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("</tbody>");
            base.context.WriteHtmlText("</table>");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            // An empty label and value row acts as vertical spacing before the grid.
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("vertical-align:top") + "\" class='td5'>");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("<td style=\"" + GeneXus.Utils.CSSHelper.Prettify("WHITE-SPACE: nowrap;") + "\">");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("<tr>");
            // The Locales grid spans both columns of Table2, after a line break, a title table
            // with the Table95 class and a horizontal rule.
            base.context.WriteHtmlText("<td colspan=\"2\" >");
            base.context.WriteHtmlText("<br/>");
            sStyleString = "";
            GxWebStd.gx_table_start(base.context, tblTable3_Internalname, tblTable3_Internalname, "", "Table95", 0, "", "", 1, 2, sStyleString, "", "", 0);
            base.context.WriteHtmlText("<tbody>");
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td class='SubTitle'>");
            GxWebStd.gx_label_ctrl(base.context, lblTitlelocales_Internalname, "Locales", "", "", lblTitlelocales_Jsonclick, "'',false,''", "", "", 0, "", 1, 1, 0, (short)0, "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("</tbody>");
            base.context.WriteHtmlText("</table>");
            base.context.WriteHtmlText("<hr class=\"HRDefault\"/>");
            // Prepares Gridagente_localesContainer, which AddRow0174 and SendRow0174 fill.
            // nGXsfl_119_idx is then reset so row numbering for this render starts from zero.
            StartGridControl119();
            nGXsfl_119_idx = 0;
            // This branch runs only when nKeyPressed is 1 and no error has been raised. It reads
            // the stored Locales rows unless the form is inserting, and in either case leaves 5
            // blank rows queued.
            if (nKeyPressed == 1 && AnyError == 0) {
                nBlankRcdCount74 = 5;
                if (!IsIns()) {
                    // Rows added by this scan are marked as existing records.
                    nRcdExists_74 = 1;
                    // ScanStart0174 and ScanNext0174 step through stored rows while RcdFound74 is
                    // non-zero. ScanEnd0174 is called once the loop ends.
                    ScanStart0174();
                    while (RcdFound74 != 0) {
                        // For each stored row, the level properties are reset, the row is read by
                        // its key, and it is then added to the grid.
                        init_level_properties74();
                        getByPrimaryKey0174();
                        AddRow0174();
                        ScanNext0174();
                    }
                    ScanEnd0174();
                    nBlankRcdCount74 = 5;
                }
            } else if (nKeyPressed == 3 || nKeyPressed == 4 || (nKeyPressed == 1 && AnyError != 0)) {
                // This branch rebuilds the grid from rows posted back by the browser instead of
                // reading stored ones. It runs when nKeyPressed is 3 or 4, or when it is 1 but an
                // error occurred. Standalone rules run once before the loop, and the mode is saved
                // in sMode74 because a row may switch it to INS.
                standaloneNotModal0174();
                standaloneModal0174();
                sMode74 = Gx_mode;
                // Runs while the row index is below nRC_GXsfl_119. Nothing in the loop body
                // increments nGXsfl_119_idx itself, so the loop only ends if ReadRow0174 or
                // SendRow0174 advances it.
                while (nGXsfl_119_idx < nRC_GXsfl_119) {
                    // bGXsfl_119_Refreshing is true only while one posted row is being read and
                    // sent. It is cleared right after SendRow0174.
                    bGXsfl_119_Refreshing = true;
                    ReadRow0174();
                    // Each cell's enabled state is read from a posted field named from the column,
                    // the row suffix and Enabled. For suffix "0003", the first of these reads
                    // AGENTELOCALID_0003Enabled and converts it to a number.
                    edtAgenteLocalId_Enabled = (int)base.context.localUtil.CToN(base.cgiGet("AGENTELOCALID_" + sGXsfl_119_idx + "Enabled"), ",", ".");
                    edtAgenteDirDest_Enabled = (int)base.context.localUtil.CToN(base.cgiGet("AGENTEDIRDEST_" + sGXsfl_119_idx + "Enabled"), ",", ".");
                    edtAgenteCmnaDest_Enabled = (int)base.context.localUtil.CToN(base.cgiGet("AGENTECMNADEST_" + sGXsfl_119_idx + "Enabled"), ",", ".");
                    edtAgenteCiudadDest_Enabled = (int)base.context.localUtil.CToN(base.cgiGet("AGENTECIUDADDEST_" + sGXsfl_119_idx + "Enabled"), ",", ".");
                    ((GeneXus.WebControls.GXWebControl)cmbAgenteZonaDest).Enabled = (int)base.context.localUtil.CToN(base.cgiGet("AGENTEZONADEST_" + sGXsfl_119_idx + "Enabled"), ",", ".");
                    ((GeneXus.WebControls.GXWebControl)cmbAgenteTipoUbicacion).Enabled = (int)base.context.localUtil.CToN(base.cgiGet("AGENTETIPOUBICACION_" + sGXsfl_119_idx + "Enabled"), ",", ".");
                    // A posted row with no stored record while the form is not inserting is
                    // switched to INS, and the standalone rules are applied again so it is sent as
                    // a new row. The change is pushed to the client with AssignAttri.
                    if (nRcdExists_74 == 0 && !IsIns()) {
                        Gx_mode = "INS";
                        base.AssignAttri("", false, "Gx_mode", (object)Gx_mode);
                        standaloneModal0174();
                    }
                    SendRow0174();
                    bGXsfl_119_Refreshing = false;
                }
                // After all posted rows, the saved mode is restored and pushed to the client,
                // undoing any switch to INS made inside the loop.
                Gx_mode = sMode74;
                base.AssignAttri("", false, "Gx_mode", (object)Gx_mode);
            } else {
                // Default branch, used when neither earlier condition holds. Like the first branch
                // it scans stored rows when not inserting, but it also builds each row's control
                // suffix and runs both standalone steps for every row.
                nBlankRcdCount74 = 5;
                nRcdExists_74 = 1;
                if (!IsIns()) {
                    ScanStart0174();
                    while (RcdFound74 != 0) {
                        // The suffix is the next index padded to four digits: with nGXsfl_119_idx
                        // at 0 it is "0001", and at 11 LTrimStr gives "12" and PadL makes "0012".
                        sGXsfl_119_idx = GeneXus.Utils.StringUtil.PadL(GeneXus.Utils.StringUtil.LTrimStr((decimal)(nGXsfl_119_idx + 1), 4, 0), 4, "0");
                        // Called right after the suffix is set, as it is again before the blank
                        // rows below.
                        SubsflControlProps_11974();
                        init_level_properties74();
                        // Standalone rules run before and after the key read, so each row gets
                        // both before AddRow0174.
                        standaloneNotModal0174();
                        getByPrimaryKey0174();
                        standaloneModal0174();
                        AddRow0174();
                        ScanNext0174();
                    }
                    ScanEnd0174();
                }
            }
            // Blank entry rows are added in every mode except display and delete.
            if (!IsDsp() && !IsDlt()) {
                // The mode is saved and forced to INS so the blank rows are built as inserts. It
                // is restored once the loop ends.
                sMode74 = Gx_mode;
                Gx_mode = "INS";
                base.AssignAttri("", false, "Gx_mode", (object)Gx_mode);
                // The first blank row's suffix follows the rows already added, so for three loaded
                // rows it is "0004".
                sGXsfl_119_idx = GeneXus.Utils.StringUtil.PadL(GeneXus.Utils.StringUtil.LTrimStr((decimal)(nGXsfl_119_idx + 1), 4, 0), 4, "0");
                SubsflControlProps_11974();
                InitAll0174();
                init_level_properties74();
                // These flags are cleared so the blank rows count as new, unmodified and not
                // deleted.
                nRcdExists_74 = 0;
                nIsMod_74 = 0;
                nRcdDeleted_74 = 0;
                // The number of blank rows is nBlankRcdUsr74 plus the queued count. With
                // nBlankRcdUsr74 at 0 and the count at 5, five rows are added. The posted-row
                // branch does not set the count in this method, so there it keeps whatever value
                // it already has.
                nBlankRcdCount74 = (short)(nBlankRcdUsr74 + nBlankRcdCount74);
                fRowAdded = 0;
                while (nBlankRcdCount74 > 0) {
                    standaloneNotModal0174();
                    standaloneModal0174();
                    AddRow0174();
                    // When nKeyPressed is 4, focus is set once, during the first blank row, to
                    // edtAgenteLocalId_Internalname as it stands then. fRowAdded stops later rows
                    // from moving it.
                    if (nKeyPressed == 4 && fRowAdded == 0) {
                        fRowAdded = 1;
                        GX_FocusControl = edtAgenteLocalId_Internalname;
                        base.AssignAttri("", false, "GX_FocusControl", (object)GX_FocusControl);
                    }
                    // Decrementing the count ends the loop after the computed number of blank
                    // rows.
                    nBlankRcdCount74--;
                }
                Gx_mode = sMode74;
                base.AssignAttri("", false, "Gx_mode", (object)Gx_mode);
            }
            sStyleString = "";
            // The grid's container div is written empty. Its contents arrive through the grid data
            // that follows.
            base.context.WriteHtmlText("<div id=\"Gridagente_localesContainerDiv\" " + sStyleString + "></div>");
            // Registers the grid container with the AJAX context under "_Gridagente_locales", so
            // AJAX responses can carry it.
            base.context.httpAjaxContext.ajax_rsp_assign_grid("_Gridagente_locales", (object)Gridagente_localesContainer, subGridagente_locales_Internalname);
            // Only full page loads, neither AJAX nor SPA, write the container's JavaScript source
            // into the Gridagente_localesContainerData hidden field.
            if (!base.context.isAjaxRequest() && !base.context.isSpaRequest()) {
                GxWebStd.gx_hidden_field(base.context, "Gridagente_localesContainerData", Gridagente_localesContainer.ToJavascriptSource());
            }
            // The grid's hidden values always go into a field named
            // Gridagente_localesContainerDataV. For AJAX and SPA requests it is written through
            // gx_hidden_field, and otherwise as a raw input tag with a single-quoted value.
            if (base.context.isAjaxRequest() || base.context.isSpaRequest()) {
                GxWebStd.gx_hidden_field(base.context, "Gridagente_localesContainerDataV", Gridagente_localesContainer.GridValuesHidden());
            } else {
                base.context.WriteHtmlText("<input type=\"hidden\" name=\"Gridagente_localesContainerDataV\" value='" + Gridagente_localesContainer.GridValuesHidden() + "'/>");
            }
            // Closes the grid cell, its row and Table2.
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("</tbody>");
            base.context.WriteHtmlText("</table>");
            // Closes the Table1 row that held Table2.
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            // Last Table1 row: the bottom buttons.
            base.context.WriteHtmlText("<tr>");
            base.context.WriteHtmlText("<td>");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 128,'',false,'',0)\"";
            ClassString = "BtnEnter";
            StyleString = "";
            // Confirmar raises EENTER, the same event as the toolbar image, so both go through one
            // handler. Its visibility comes from bttBtn_enter_Visible.
            GxWebStd.gx_button_ctrl(base.context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "'',false,'EENTER.'", TempTags, "", base.context.GetButtonType(), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 129,'',false,'',0)\"";
            ClassString = "BtnCancel";
            StyleString = "";
            // Cancelar raises ECANCEL and is shown according to bttBtn_cancel_Visible.
            GxWebStd.gx_button_ctrl(base.context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "'',false,'ECANCEL.'", TempTags, "", base.context.GetButtonType(), "HLP_AGENTE.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 130,'',false,'',0)\"";
            ClassString = "BtnDelete";
            StyleString = "";
            // Eliminar raises EDELETE and is shown according to bttBtn_delete_Visible.
            GxWebStd.gx_button_ctrl(base.context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 0, "rounded", "'',false,'EDELETE.'", TempTags, "", base.context.GetButtonType(), "HLP_AGENTE.htm");
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("</tbody>");
            // Closes Table1.
            base.context.WriteHtmlText("</table>");
            // Closes the fieldset opened for the AGENTE group.
            base.context.WriteHtmlText("</fieldset>");
            // Closes the outer layout table, balancing the tags written when the method began.
            base.context.WriteHtmlText("</td>");
            base.context.WriteHtmlText("</tr>");
            base.context.WriteHtmlText("</tbody>");
            base.context.WriteHtmlText("</table>");
        }
    }
}
