/*
 * Renders the events grid of the chassis view page and sets up the page's control names, default
 * property values, client event metadata and teardown. StartGridControl117 has two paths: a
 * wrapped container gets its HTML table and a nine-title header row written directly, while any
 * other container is filled with grid-level properties and one column object per field, in the
 * same nine-column order. initialize_properties sets the theme, calls init_default_properties so
 * the controls get their internal names, and then assigns defaults, among them the Grid2 class,
 * visibility and back-color style that StartGridControl117 reads. cleanup flushes output before
 * releasing cursors and, for the main object only, closing database connections.
 */
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
    public partial class wlog_chasis : GXDataArea, IRequiresSessionState
    {
        //------------------------------------------------------------------
        // StartGridControl117 - header and properties of the events grid
        //------------------------------------------------------------------
        protected void StartGridControl117()
        {
            // A wrapped value of 1 selects direct HTML output of the table and its title row. Any
            // other value takes the else branch, which builds the container's property and column
            // set instead of writing markup.
            if (Grid2Container.GetWrapped() == 1)
            {
                // The div carries grid id 117, the same number as in this method's name, as its
                // data-gxgridid attribute.
                context.WriteHtmlText("<div id=\"Grid2ContainerDivS\" data-gxgridid=\"117\">");
                // The style string is reset on each call so no earlier style carries over. A
                // Visible of 0 hides the whole table with display:none, and any other value leaves
                // the style empty.
                sStyleString = "";
                if (subGrid2_Visible == 0)
                {
                    sStyleString += "display:none;";
                }
                // The grid's internal name is passed as both the identifier and the name of the
                // table, followed by the style string built just above.
                GxWebStd.gx_table_start(context, subGrid2_Internalname, subGrid2_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
                context.WriteHtmlText("<tr");
                context.WriteHtmlTextNl(">");
                // The back-color style picks the title row style. With 0 the title back style is 0
                // and the lines class gets the suffix Title. With 1 it is uniform, copying the
                // all-rows back color. Any other value gets back style 1 and the suffix Title.
                // Example: with class Grid and style 2, as initialize_properties sets them, the
                // lines class becomes GridTitle.
                if (subGrid2_Backcolorstyle == 0)
                {
                    subGrid2_Titlebackstyle = 0;
                    // With an empty class the lines class is not assigned here and keeps whatever
                    // value it already held.
                    if (StringUtil.Len(subGrid2_Class) > 0)
                    {
                        subGrid2_Linesclass = subGrid2_Class + "Title";
                    }
                }
                else
                {
                    subGrid2_Titlebackstyle = 1;
                    if (subGrid2_Backcolorstyle == 1)
                    {
                        subGrid2_Titlebackcolor = subGrid2_Allbackcolor;
                        if (StringUtil.Len(subGrid2_Class) > 0)
                        {
                            subGrid2_Linesclass = subGrid2_Class + "UniformTitle";
                        }
                    }
                    else if (StringUtil.Len(subGrid2_Class) > 0)
                    {
                        subGrid2_Linesclass = subGrid2_Class + "Title";
                    }
                }

                // The class attribute is left open, so the hidden or shown suffix closes it and
                // adds the style. Example: class GridTitle plus the hidden suffix gives a
                // left-aligned, nowrap th with class GridTitle and style display:none.
                string cellStart = "<th align=\"left\"  nowrap=\"nowrap\"  class=\"" + subGrid2_Linesclass;
                string cellStartRight = "<th align=\"right\"  nowrap=\"nowrap\"  class=\"" + subGrid2_Linesclass;
                string hidden = "\"  style=\"display:none;\" >";
                string shown = "\"  style=\"\" >";

                // The titles follow the column order that the else branch uses to add columns.
                // Pais, Sch_Vin, Fecha WS and Hora WS are written hidden and the other five are
                // shown. Fecha and Fecha WS use the right-aligned cell start.
                context.WriteHtmlText(cellStart + hidden);
                context.SendWebValue("Pais");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlText(cellStart + hidden);
                context.SendWebValue("Sch_Vin");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlText(cellStart + shown);
                context.SendWebValue("Estado");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlText(cellStartRight + shown);
                context.SendWebValue("Fecha");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlText(cellStart + shown);
                context.SendWebValue("Agendamiento");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlText(cellStart + shown);
                context.SendWebValue("Zona");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlText(cellStart + shown);
                context.SendWebValue("Estado GP");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlText(cellStartRight + hidden);
                context.SendWebValue("Fecha WS");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlText(cellStart + hidden);
                context.SendWebValue("Hora WS");
                context.WriteHtmlTextNl("</th>");
                context.WriteHtmlTextNl("</tr>");
                // GridName is set on this path too, so both branches leave the container named
                // Grid2.
                Grid2Container.AddObjectProperty("GridName", "Grid2");
            }
            else
            {
                // An AJAX call replaces the container with a new grid bound to the context.
                // Otherwise the existing container is cleared and reused.
                if (isAjaxCallMode())
                {
                    Grid2Container = new GXWebGrid(context);
                }
                else
                {
                    Grid2Container.Clear();
                }
                // Copies nGXWrapped onto the container's wrapped setting before its properties are
                // added.
                Grid2Container.SetWrapped(nGXWrapped);
                Grid2Container.AddObjectProperty("GridName", "Grid2");
                Grid2Container.AddObjectProperty("Header", subGrid2_Header);
                Grid2Container.AddObjectProperty("Class", "Grid");
                // NToC formats the number with the given length and decimals, and LTrim removes
                // any leading padding. Example: 1 with length 4 and no decimals ends up as the
                // text 1.
                Grid2Container.AddObjectProperty("Cellpadding", StringUtil.LTrim(StringUtil.NToC(1m, 4, 0, ".", "")));
                Grid2Container.AddObjectProperty("Cellspacing", StringUtil.LTrim(StringUtil.NToC(2m, 4, 0, ".", "")));
                Grid2Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim(StringUtil.NToC(subGrid2_Backcolorstyle, 1, 0, ".", "")));
                Grid2Container.AddObjectProperty("Visible", StringUtil.LTrim(StringUtil.NToC(subGrid2_Visible, 5, 0, ".", "")));
                Grid2Container.AddObjectProperty("CmpContext", "");
                Grid2Container.AddObjectProperty("InMasterPage", "false");

                // Each field gets a new column object, created with the current AJAX mode, and is
                // appended in turn. Changing this sequence without changing the header titles
                // above would put values under the wrong titles.
                Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
                // RTrim drops trailing blanks from character values. The zona and estado GP values
                // further down are passed without trimming.
                Grid2Column.AddObjectProperty("Value", StringUtil.RTrim(A179tbCountry));
                Grid2Container.AddColumnProperties(Grid2Column);

                Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
                Grid2Column.AddObjectProperty("Value", StringUtil.RTrim(A588Sch_Vin));
                Grid2Container.AddColumnProperties(Grid2Column);

                Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
                Grid2Column.AddObjectProperty("Value", StringUtil.RTrim(A693Sch_EveEstadoNombre));
                // Only the status-name column carries a tooltip, taken from
                // edtSch_EveEstadoNombre_Tooltiptext, which initialize_properties starts as empty.
                Grid2Column.AddObjectProperty("Tooltiptext", StringUtil.RTrim(edtSch_EveEstadoNombre_Tooltiptext));
                Grid2Container.AddColumnProperties(Grid2Column);

                Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
                // Both date columns are formatted through the context's local utility with the
                // 99/99/9999 picture, not sent as raw dates.
                Grid2Column.AddObjectProperty("Value", context.localUtil.Format(A692Sch_EveEstadoFecha, "99/99/9999"));
                Grid2Container.AddColumnProperties(Grid2Column);

                Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
                Grid2Column.AddObjectProperty("Value", StringUtil.RTrim(A691Sch_EveAgendamiento));
                Grid2Container.AddColumnProperties(Grid2Column);

                Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
                Grid2Column.AddObjectProperty("Value", A793Sch_EveZona);
                Grid2Container.AddColumnProperties(Grid2Column);

                Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
                Grid2Column.AddObjectProperty("Value", A796Sch_EveEstadoGP);
                Grid2Container.AddColumnProperties(Grid2Column);

                Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
                Grid2Column.AddObjectProperty("Value", context.localUtil.Format(A694Sch_EveFecha, "99/99/9999"));
                Grid2Container.AddColumnProperties(Grid2Column);

                Grid2Column = GXWebColumn.GetNew(isAjaxCallMode());
                Grid2Column.AddObjectProperty("Value", StringUtil.RTrim(A695Sch_EveHora));
                Grid2Container.AddColumnProperties(Grid2Column);

                // Selection, hover and collapse settings go on the container after the columns.
                // Selectedindex is formatted with a length of 4, the two colors with 9, and the
                // flags with 1.
                Grid2Container.AddObjectProperty("Selectedindex", StringUtil.LTrim(StringUtil.NToC(subGrid2_Selectedindex, 4, 0, ".", "")));
                Grid2Container.AddObjectProperty("Allowselection", StringUtil.LTrim(StringUtil.NToC(subGrid2_Allowselection, 1, 0, ".", "")));
                Grid2Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim(StringUtil.NToC(subGrid2_Selectioncolor, 9, 0, ".", "")));
                Grid2Container.AddObjectProperty("Allowhover", StringUtil.LTrim(StringUtil.NToC(subGrid2_Allowhovering, 1, 0, ".", "")));
                Grid2Container.AddObjectProperty("Hovercolor", StringUtil.LTrim(StringUtil.NToC(subGrid2_Hoveringcolor, 9, 0, ".", "")));
                Grid2Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim(StringUtil.NToC(subGrid2_Allowcollapsing, 1, 0, ".", "")));
                Grid2Container.AddObjectProperty("Collapsed", StringUtil.LTrim(StringUtil.NToC(subGrid2_Collapsed, 1, 0, ".", "")));
            }
        }

        //------------------------------------------------------------------
        // init_default_properties - internal names of the page controls
        //------------------------------------------------------------------
        protected void init_default_properties()
        {
            // Each control receives a fixed uppercase internal name. initialize_properties calls
            // this before assigning any default values.
            lblTextblock1_Internalname = "TEXTBLOCK1";
            lblTextblock2_Internalname = "TEXTBLOCK2";
            edtTgt_FZGKOMM_Internalname = "TGT_FZGKOMM";
            tblTable3_Internalname = "TABLE3";
            lblTextblock3_Internalname = "TEXTBLOCK3";
            lblTextblock4_Internalname = "TEXTBLOCK4";
            lblTextblock7_Internalname = "TEXTBLOCK7";
            edtTgt_HDL_Internalname = "TGT_HDL";
            lblTextblock8_Internalname = "TEXTBLOCK8";
            edtavSch_vin_Internalname = "vSCH_VIN";
            lblTextblock9_Internalname = "TEXTBLOCK9";
            edtTgt_Modbez_Internalname = "TGT_MODBEZ";
            lblTextblock10_Internalname = "TEXTBLOCK10";
            edtTgt_Color_Internalname = "TGT_COLOR";
            lblTextblock16_Internalname = "TEXTBLOCK16";
            edtSch_FechaArribo_Internalname = "SCH_FECHAARRIBO";
            tblTable4_Internalname = "TABLE4";
            lblTextblock12_Internalname = "TEXTBLOCK12";
            edtavSch_vin_Internalname = "vSCH_VIN";
            lblTextblock13_Internalname = "TEXTBLOCK13";
            edtSch_GrupoEstadoNombre_Internalname = "SCH_GRUPOESTADONOMBRE";
            lblTextblock14_Internalname = "TEXTBLOCK14";
            edtSch_FechaEntrega_Internalname = "SCH_FECHAENTREGA";
            lblTextblock15_Internalname = "TEXTBLOCK15";
            edtSch_DestinoGD_Internalname = "SCH_DESTINOGD";
            edtavSch_destinodo_Internalname = "vSCH_DESTINODO";
            imgBtneditdo_Internalname = "BTNEDITDO";
            imgBtnsavedo_Internalname = "BTNSAVEDO";
            tblTable9_Internalname = "TABLE9";
            tblTable7_Internalname = "TABLE7";
            lblTextblock11_Internalname = "TEXTBLOCK11";
            edtSch_NombreAgendamiento_Internalname = "SCH_NOMBREAGENDAMIENTO";
            lblTextblock17_Internalname = "TEXTBLOCK17";
            edtTgt_FakDat_Internalname = "TGT_FAKDAT";
            tblTable5_Internalname = "TABLE5";
            lblTxthist_Internalname = "TXTHIST";
            imgBtnedit_Internalname = "BTNEDIT";
            imgBtnsave_Internalname = "BTNSAVE";
            tblTable8_Internalname = "TABLE8";
            lblTextblock6_Internalname = "TEXTBLOCK6";
            edtavSch_comentario_Internalname = "vSCH_COMENTARIO";
            edttbCountry_Internalname = "TBCOUNTRY";
            edtSch_Vin_Internalname = "SCH_VIN";
            edtSch_EveEstadoNombre_Internalname = "SCH_EVEESTADONOMBRE";
            edtSch_EveEstadoFecha_Internalname = "SCH_EVEESTADOFECHA";
            edtSch_EveAgendamiento_Internalname = "SCH_EVEAGENDAMIENTO";
            edtSch_EveZona_Internalname = "SCH_EVEZONA";
            edtSch_EveEstadoGP_Internalname = "SCH_EVEESTADOGP";
            edtSch_EveFecha_Internalname = "SCH_EVEFECHA";
            edtSch_EveHora_Internalname = "SCH_EVEHORA";
            tblTable6_Internalname = "TABLE6";
            edtavImgver_Internalname = "vIMGVER";
            edtavDtesii2_folio_Internalname = "vDTESII2_FOLIO";
            edtavDtesii2_fchemis_Internalname = "vDTESII2_FCHEMIS";
            edtavDtesii2_agentecodigo_Internalname = "vDTESII2_AGENTECODIGO";
            edtavDtesii2_agentelocal_Internalname = "vDTESII2_AGENTELOCAL";
            edtavAgentedireccion_Internalname = "vAGENTEDIRECCION";
            edtavDtesii2_siiestado_Internalname = "vDTESII2_SIIESTADO";
            lblTxthist2_Internalname = "TXTHIST2";
            imgBtneditint_Internalname = "BTNEDITINT";
            imgBtnsaveint_Internalname = "BTNSAVEINT";
            tblTable12_Internalname = "TABLE12";
            edtavSch_comentariointerno_Internalname = "vSCH_COMENTARIOINTERNO";
            tblTblinterno_Internalname = "TBLINTERNO";
            tblTable10_Internalname = "TABLE10";
            tblTable2_Internalname = "TABLE2";
            bttButton1_Internalname = "BUTTON1";
            tblTable1_Internalname = "TABLE1";
            // GRID2 is the internal name that StartGridControl117 passes as the table identifier
            // and name.
            Form.Internalname = "FORM";
            subGrid2_Internalname = "GRID2";
            subGrid1_Internalname = "GRID1";
        }

        //------------------------------------------------------------------
        // initialize_properties - theme, defaults and form caption
        //------------------------------------------------------------------
        public override void initialize_properties()
        {
            // The theme is set first, then names, then property defaults.
            context.SetDefaultTheme("TORVOLIN");
            init_default_properties();
            // Grid2 starts with collapsing and selection off. Grid1 allows selection, with a
            // selection color of 8454143, and has hovering off.
            subGrid2_Allowcollapsing = 0;
            subGrid2_Allowselection = 0;
            subGrid2_Header = "";
            subGrid1_Allowcollapsing = 0;
            subGrid1_Allowhovering = 0;
            subGrid1_Selectioncolor = 8454143;
            subGrid1_Allowselection = 1;
            subGrid1_Header = "";
            edtavDtesii2_siiestado_Jsonclick = "";
            edtavDtesii2_siiestado_Enabled = 1;
            // The Visible values differ between controls: -1 here and for most fields, 0 for the
            // agent code field, and 1 for the buttons and several controls further down.
            edtavDtesii2_siiestado_Visible = -1;
            edtavAgentedireccion_Jsonclick = "";
            edtavAgentedireccion_Visible = -1;
            edtavAgentedireccion_Enabled = 1;
            edtavDtesii2_agentelocal_Jsonclick = "";
            edtavDtesii2_agentelocal_Visible = -1;
            edtavDtesii2_agentelocal_Enabled = 1;
            edtavDtesii2_agentecodigo_Jsonclick = "";
            edtavDtesii2_agentecodigo_Visible = 0;
            edtavDtesii2_agentecodigo_Enabled = 1;
            edtavDtesii2_fchemis_Jsonclick = "";
            edtavDtesii2_fchemis_Visible = -1;
            edtavDtesii2_fchemis_Enabled = 1;
            edtavDtesii2_folio_Jsonclick = "";
            edtavDtesii2_folio_Visible = -1;
            edtavDtesii2_folio_Enabled = 1;
            edtavImgver_Jsonclick = "";
            edtavImgver_Visible = -1;
            edtavImgver_Enabled = 1;
            subGrid1_Class = "Grid";
            edtSch_EveHora_Jsonclick = "";
            edtSch_EveFecha_Jsonclick = "";
            edtSch_EveEstadoGP_Jsonclick = "";
            edtSch_EveZona_Jsonclick = "";
            edtSch_EveAgendamiento_Jsonclick = "";
            edtSch_EveEstadoFecha_Jsonclick = "";
            edtSch_EveEstadoNombre_Jsonclick = "";
            edtSch_Vin_Jsonclick = "";
            edttbCountry_Jsonclick = "";
            // The class Grid is what StartGridControl117 extends with Title or UniformTitle for
            // the header cells.
            subGrid2_Class = "Grid";
            edtTgt_FZGKOMM_Jsonclick = "";
            edtSch_FechaArribo_Jsonclick = "";
            edtTgt_Color_Jsonclick = "";
            edtTgt_Modbez_Jsonclick = "";
            edtTgt_HDL_Jsonclick = "";
            imgBtnsavedo_Visible = 1;
            imgBtneditdo_Visible = 1;
            edtavSch_destinodo_Jsonclick = "";
            edtSch_DestinoGD_Jsonclick = "";
            edtTgt_FakDat_Jsonclick = "";
            edtSch_NombreAgendamiento_Jsonclick = "";
            edtSch_FechaEntrega_Jsonclick = "";
            edtSch_GrupoEstadoNombre_Jsonclick = "";
            edtavSch_vin_Jsonclick = "";
            imgBtnsave_Visible = 1;
            imgBtnedit_Visible = 1;
            imgBtnsaveint_Visible = 1;
            edtSch_DestinoGD_Visible = 1;
            edtSch_EveEstadoNombre_Tooltiptext = "";
            lblTxthist_Caption = "Historial / Comentario";
            tblTblinterno_Visible = 1;
            edtavSch_comentariointerno_Enabled = 1;
            edtavSch_destinodo_Visible = 1;
            edtavSch_comentario_Enabled = 1;
            subGrid1_Backcolorstyle = 2;
            // A style of 2 sends StartGridControl117 into the branch for nonzero styles other than
            // 1, so Grid2 gets title back style 1 and the lines class GridTitle.
            subGrid2_Backcolorstyle = 2;
            // A value of 1 keeps display:none out of Grid2's table style.
            subGrid2_Visible = 1;
            Form.Headerrawhtml = "";
            Form.Background = "";
            Form.Textcolor = 0;
            Form.Backcolor = 16777215;
            // The form caption is set last, after the text and back colors.
            Form.Caption = "Ver Chasis";
        }

        /// <summary>
        /// Returns false on every call, overriding the base class answer.
        /// </summary>
        protected override bool IsSpaSupported()
        {
            return false;
        }

        //------------------------------------------------------------------
        // InitializeDynEvents - client event metadata
        //------------------------------------------------------------------
        public override void InitializeDynEvents()
        {
            // Each event's metadata is passed in two calls. The first fragment opens the object
            // with the handler name and an empty input list, and the second closes it with an
            // empty output list.
            setEventMetadata("VALIDV_SCH_VIN", "{handler:'Validv_Sch_vin',iparms:[]");
            setEventMetadata("VALIDV_SCH_VIN", ",oparms:[]}");
            setEventMetadata("VALIDV_SCH_VIN", "{handler:'Validv_Sch_vin',iparms:[]");
            setEventMetadata("VALIDV_SCH_VIN", ",oparms:[]}");
            setEventMetadata("VALID_TBCOUNTRY", "{handler:'Valid_Tbcountry',iparms:[]");
            setEventMetadata("VALID_TBCOUNTRY", ",oparms:[]}");
            setEventMetadata("VALID_SCH_VIN", "{handler:'Valid_Sch_vin',iparms:[]");
            setEventMetadata("VALID_SCH_VIN", ",oparms:[]}");
            setEventMetadata("NULL", "{handler:'Valid_Sch_evehora',iparms:[]");
            setEventMetadata("NULL", ",oparms:[]}");
            setEventMetadata("VALIDV_DTESII2_FCHEMIS", "{handler:'Validv_Dtesii2_fchemis',iparms:[]");
            setEventMetadata("VALIDV_DTESII2_FCHEMIS", ",oparms:[]}");
            setEventMetadata("NULL", "{handler:'Validv_Dtesii2_siiestado',iparms:[]");
            setEventMetadata("NULL", ",oparms:[]}");
        }

        public override void cleanup()
        {
            // Buffered output is flushed before cursors and connections are released.
            flushBuffer();
            CloseOpenCursors();
            // Only when this object is the main one are the context's connections closed.
            if (IsMain)
            {
                context.CloseConnections();
            }
        }

        /// <summary>
        /// The body is empty, so the call from cleanup has no effect here.
        /// </summary>
        protected void CloseOpenCursors()
        {
        }
    }
}
