/*
 * Sets up a data-entry form for agent targets, serves AJAX requests that add new rows to three
 * nested grids, and checks or fills in field values when the client asks. Grid1 holds Grid2, which
 * holds Gridagentemetas_marcas_year_mes, and each row-index string ends with its parent row's
 * index. The validators share the A-prefixed attribute fields and read database cursors through
 * pr_default, using numbered cursors 30, 38 and 46. The results go back to the client through
 * AssignAttri and hidden fields. InitializeDynEvents declares which fields each validator reads
 * and returns, and cleanup closes the cursors and, for the main object, the connections.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web.UI;

namespace GeneXus.Programs
{

    public partial class agentemetas : GeneXus.Http.GXDataArea,
        System.Web.SessionState.IRequiresSessionState
    {
        #region Constructor

        /// <summary>
        /// Sets the theme, assigns control internal names, then sets captions, grid styles and
        /// flags, where 1 means enabled or visible and 0 means the opposite. The TbTotal and
        /// ModGrupName inputs are the only edit fields set to 0. Their values come from
        /// Valid_Tbyear and Valid_Tbmodgrup, not from typing.
        /// </summary>
        public override void initialize_properties()
        {
            context.SetDefaultTheme("MACOCSS");
            // Assigns the internal names that later calls pass to AssignProp and GX_FocusControl,
            // such as TBCOUNTRY or BTN_DELETE2.
            init_default_properties();
            subGridagentemetas_marcas_year_mes_Allowcollapsing = 0;
            subGridagentemetas_marcas_year_mes_Allowselection = 0;
            subGridagentemetas_marcas_year_mes_Header = "";
            subGrid2_Allowcollapsing = 0;
            lblTitlemes_Caption = "Mes";
            lblTextblocktbtotal_Caption = "Total";
            subGrid2_Borderwidth = 1;
            subGrid1_Allowcollapsing = 0;
            lblTitleyear_Caption = "Year";
            lblTextblocktbmodgrupname_Caption = "Grupo Nombre";
            lblTextblocktbmodgrupmetaorden_Caption = "Orden";
            lblTextblocktbmodgrup_Caption = "Grupo Modelo";
            lblTextblocktbfabrikat_Caption = "Marca";
            subGrid1_Borderwidth = 1;
            Form.Headerrawhtml = "";
            Form.Background = "";
            Form.Textcolor = 0;
            Form.Backcolor = 16777215;
            Form.Caption = "Agente Metas";
            edttbCantidad_Jsonclick = "";
            edttbMes_Jsonclick = "";
            subGridagentemetas_marcas_year_mes_Class = "Grid";
            subGridagentemetas_marcas_year_mes_Backcolorstyle = 2;
            edtTbTotal_Jsonclick = "";
            edttbYear_Jsonclick = "";
            subGrid2_Class = "FreeStyleGrid";
            subGrid2_Backcolorstyle = 0;
            edttbModGrupName_Jsonclick = "";
            edttbModGrupMetaOrden_Jsonclick = "";
            edttbModGrup_Jsonclick = "";
            edttbFabrikat_Jsonclick = "";
            subGrid1_Class = "FreeStyleGrid";
            subGrid1_Backcolorstyle = 0;
            // Both read-only fields are filled by lookups: ModGrupName from cursor 30 and TbTotal
            // from cursor 38.
            edttbModGrupName_Enabled = 0;
            edttbModGrupMetaOrden_Enabled = 1;
            edttbModGrup_Enabled = 1;
            edttbFabrikat_Enabled = 1;
            edtTbTotal_Enabled = 0;
            edttbYear_Enabled = 1;
            edttbCantidad_Enabled = 1;
            edttbMes_Enabled = 1;
            bttBtn_delete_Visible = 1;
            bttBtn_cancel_Visible = 1;
            bttBtn_enter_Visible = 1;
            edtRZAGENTE_Jsonclick = "";
            edtRZAGENTE_Enabled = 1;
            edtCODIGOAGENTE_Jsonclick = "";
            edtCODIGOAGENTE_Enabled = 1;
            edttbCountry_Jsonclick = "";
            edttbCountry_Enabled = 1;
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
            context.GX_msglist.DisplayMode = 1;
        }

        #endregion

        #region Enable/Disable Forms and Controls (3)

        /// <summary>
        /// Answers a request for new Grid1 rows in insert mode. It loops from the current
        /// nGXsfl_56_idx up to and including nRC_GXsfl_56, and for each index it runs the header
        /// and 0Z55 rules, sends the row and nests the Grid2 container in it. If the starting index
        /// is already past the count, no row is sent, but the Grid1 container JSON is still
        /// written.
        /// </summary>
        protected void gxnrGrid1_newrow()
        {
            GxWebStd.set_html_headers(context, 0, "", "");
            // Mode is forced to INS and pushed to the client, so new rows are built as insert rows
            // whatever the form's mode was.
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Called before the loop and again after each increment, so it runs for every index
            // the loop visits, including the one that ends it.
            SubsflControlProps_5655();
            while (this.nGXsfl_56_idx <= nRC_GXsfl_56)
            {
                standaloneNotModal();
                standaloneModal();
                standaloneNotModal0Z55();
                standaloneModal0Z55();
                init_web_controls();
                dynload_actions();
                SendRow0Z55();
                Grid1Row.AddGrid("Grid2", Grid2Container);
                nGXsfl_56_idx = (int)((nGXsfl_56_idx) + (1));
                // The index becomes a four-character zero-padded string: row 7 gives "0007".
                sGXsfl_56_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_56_idx), 4, 0), 4, "0");
                SubsflControlProps_5655();
            }
            AddString(context.httpAjaxContext.getJSONContainerResponse(Grid1Container));
            /* End function gxnrGrid1_newrow */
        }

        /// <summary>
        /// Adds Grid2 rows inside a Grid1 row. It runs the rules for the header, level 0Z55 and
        /// level 0Z56, because a Grid2 row depends on its parent row's values. The innermost grid
        /// container is then nested into each new row.
        /// </summary>
        protected void gxnrGrid2_newrow()
        {
            GxWebStd.set_html_headers(context, 0, "", "");
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            SubsflControlProps_8656();
            while (this.nGXsfl_86_idx <= nRC_GXsfl_86)
            {
                standaloneNotModal();
                standaloneModal();
                standaloneNotModal0Z55();
                standaloneModal0Z55();
                standaloneNotModal0Z56();
                standaloneModal0Z56();
                init_web_controls();
                dynload_actions();
                SendRow0Z56();
                Grid2Row.AddGrid("Gridagentemetas_marcas_year_mes", Gridagentemetas_marcas_year_mesContainer);
                nGXsfl_86_idx = (int)((nGXsfl_86_idx) + (1));
                // The row's own four digits are followed by the parent Grid1 suffix: row 3 under
                // Grid1 row 7 gives "0003" + "0007" = "00030007".
                sGXsfl_86_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_86_idx), 4, 0), 4, "0") + sGXsfl_56_idx;
                SubsflControlProps_8656();
            }
            AddString(context.httpAjaxContext.getJSONContainerResponse(Grid2Container));
            /* End function gxnrGrid2_newrow */
        }

        /// <summary>
        /// Adds rows to the innermost grid. It runs the rules of all three levels (0Z55, 0Z56,
        /// 0Z57) but nests no further grid, and only this container's JSON is returned.
        /// </summary>
        protected void gxnrGridagentemetas_marcas_year_mes_newrow()
        {
            GxWebStd.set_html_headers(context, 0, "", "");
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            SubsflControlProps_10657();
            while (this.nGXsfl_106_idx <= nRC_GXsfl_106)
            {
                standaloneNotModal();
                standaloneModal();
                standaloneNotModal0Z55();
                standaloneModal0Z55();
                standaloneNotModal0Z56();
                standaloneModal0Z56();
                standaloneNotModal0Z57();
                standaloneModal0Z57();
                init_web_controls();
                dynload_actions();
                SendRow0Z57();
                nGXsfl_106_idx = (int)((nGXsfl_106_idx) + (1));
                // Twelve characters in all: row 2 under "00030007" gives "000200030007", so each
                // row name holds the whole path of parent indices.
                sGXsfl_106_idx = StringUtil.PadL(StringUtil.LTrimStr((decimal)(nGXsfl_106_idx), 4, 0), 4, "0") + sGXsfl_86_idx;
                SubsflControlProps_10657();
            }
            AddString(context.httpAjaxContext.getJSONContainerResponse(Gridagentemetas_marcas_year_mesContainer));
            /* End function gxnrGridagentemetas_marcas_year_mes_newrow */
        }

        /// <summary>
        /// An empty hook that the new-row loops and validators call; here it changes nothing.
        /// </summary>
        protected void init_web_controls()
        {
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Runs after the key fields are entered. It clears IsConfirmed, runs getEqualNoModal,
        /// checks that the country exists through cursor 46, then sets focus to RZAGENTE and
        /// reapplies the standalone rules.
        /// </summary>
        protected void AfterKeyLoadScreen()
        {
            IsConfirmed = 0;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr((decimal)(IsConfirmed), 4, 0));
            getEqualNoModal();
            pr_default.execute(46, new Object[] { A179tbCountry });
            // A status of 101 is the not-found result that this file tests for on every cursor.
            // Here it raises a ForeignKeyNotFound message on TBCOUNTRY and sets AnyError.
            if ((pr_default.getStatus(46) == 101))
            {
                GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
                AnyError = 1;
                GX_FocusControl = edttbCountry_Internalname;
                AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            // The cursor is closed whether or not the row was found, so the next execute on 46
            // starts fresh.
            pr_default.close(46);
            GX_FocusControl = edtRZAGENTE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            standaloneNotModal();
            standaloneModal();
        }

        protected override bool IsSpaSupported()
        {
            return false;
        }

        /// <summary>
        /// The four mode tests compare Gx_mode by exact string. A mode other than INS, DLT, UPD or
        /// DSP makes all four return false.
        /// </summary>
        protected bool IsIns()
        {
            return ((StringUtil.StrCmp(Gx_mode, "INS") == 0) ? true : false);
        }

        protected bool IsDlt()
        {
            return ((StringUtil.StrCmp(Gx_mode, "DLT") == 0) ? true : false);
        }

        protected bool IsUpd()
        {
            return ((StringUtil.StrCmp(Gx_mode, "UPD") == 0) ? true : false);
        }

        protected bool IsDsp()
        {
            return ((StringUtil.StrCmp(Gx_mode, "DSP") == 0) ? true : false);
        }

        /// <summary>
        /// Runs the same country check as AfterKeyLoadScreen for the TBCOUNTRY field event. On
        /// failure it sets AnyError and the focus name, but does not push them with AssignAttri.
        /// </summary>
        public void Valid_Tbcountry()
        {
            pr_default.execute(46, new Object[] { A179tbCountry });
            if ((pr_default.getStatus(46) == 101))
            {
                GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
                AnyError = 1;
                GX_FocusControl = edttbCountry_Internalname;
            }
            pr_default.close(46);
            dynload_actions();
        }

        /// <summary>
        /// Handles a change of agent code. It clears three null flags and marks the request
        /// handled, then reruns the key load and Draw. It returns the agent fields, the mode, the
        /// Z-prefixed old values and both button states, which are the items listed as oparms for
        /// VALID_CODIGOAGENTE.
        /// </summary>
        public void Valid_Codigoagente()
        {
            n535DMRAgente = false;
            n532ForumAgente = false;
            n531RutAgenteRecep = false;
            context.wbHandled = 1;
            AfterKeyLoadScreen();
            Draw();
            send_integrity_footer_hashes();
            dynload_actions();
            AssignAttri("", false, "A135RZAGENTE", StringUtil.RTrim(A135RZAGENTE));
            // The flag fields are formatted with length 1 and no decimals: a value of 1 is sent as
            // "1".
            AssignAttri("", false, "A535DMRAgente", StringUtil.LTrim(StringUtil.NToC((decimal)(A535DMRAgente), 1, 0, ".", "")));
            AssignAttri("", false, "A532ForumAgente", StringUtil.LTrim(StringUtil.NToC((decimal)(A532ForumAgente), 1, 0, ".", "")));
            AssignAttri("", false, "A531RutAgenteRecep", StringUtil.RTrim(A531RutAgenteRecep));
            AssignAttri("", false, "Gx_mode", StringUtil.RTrim(Gx_mode));
            GxWebStd.gx_hidden_field(context, "Z179tbCountry", StringUtil.RTrim(Z179tbCountry));
            // The old agent code uses length 6: 123 is sent as "123" once the leading pad is
            // trimmed.
            GxWebStd.gx_hidden_field(context, "Z134CODIGOAGENTE", StringUtil.LTrim(StringUtil.NToC((decimal)(Z134CODIGOAGENTE), 6, 0, ".", "")));
            GxWebStd.gx_hidden_field(context, "Z135RZAGENTE", StringUtil.RTrim(Z135RZAGENTE));
            GxWebStd.gx_hidden_field(context, "Z535DMRAgente", StringUtil.LTrim(StringUtil.NToC((decimal)(Z535DMRAgente), 1, 0, ".", "")));
            GxWebStd.gx_hidden_field(context, "Z532ForumAgente", StringUtil.LTrim(StringUtil.NToC((decimal)(Z532ForumAgente), 1, 0, ".", "")));
            GxWebStd.gx_hidden_field(context, "Z531RutAgenteRecep", StringUtil.RTrim(Z531RutAgenteRecep));
            // The Enabled states of the delete and enter buttons are sent again, so the client
            // shows whatever state the key load and Draw left them in.
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(imgBtn_delete2_Enabled), 5, 0), true);
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(imgBtn_enter2_Enabled), 5, 0), true);
            SendCloseFormHiddens();
        }

        /// <summary>
        /// Looks up the model group by country, make and group through cursor 30. It then copies
        /// the group name and its null flag from the first result row back to the client as
        /// TBMODGRUPNAME.
        /// </summary>
        public void Valid_Tbmodgrup()
        {
            n185tbModGrupName = false;
            // Parameter order follows the cursor's key order: country, make, model group.
            pr_default.execute(30, new Object[] { A179tbCountry, A140tbFabrikat, A139tbModGrup });
            if ((pr_default.getStatus(30) == 101))
            {
                GX_msglist.addItem("No existe 'Modelo'.", "ForeignKeyNotFound", 1, "TBMODGRUP");
                AnyError = 1;
                GX_FocusControl = edttbFabrikat_Internalname;
            }
            A185tbModGrupName = T000Z34_A185tbModGrupName[0];
            n185tbModGrupName = T000Z34_n185tbModGrupName[0];
            pr_default.close(30);
            dynload_actions();
            AssignAttri("", false, "A185tbModGrupName", StringUtil.RTrim(A185tbModGrupName));
        }

        /// <summary>
        /// Loads the year total through cursor 38, keyed by country, agent code, make, model group
        /// and year.
        /// </summary>
        public void Valid_Tbyear()
        {
            n539TbTotal = false;
            pr_default.execute(38, new Object[] { A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear });
            if ((pr_default.getStatus(38) != 101))
            {
                A539TbTotal = T000Z45_A539TbTotal[0];
                n539TbTotal = T000Z45_n539TbTotal[0];
            }
            else
            {
                A539TbTotal = 0;
                n539TbTotal = false;
            }
            pr_default.close(38);
            dynload_actions();
            // The total is formatted with up to six digits and no decimals, matching the ZZZZZ9
            // picture in the VALID_TBYEAR metadata.
            AssignAttri("", false, "A539TbTotal", StringUtil.LTrim(StringUtil.NToC((decimal)(A539TbTotal), 6, 0, ".", "")));
        }

        #endregion

        #region private methods

        /// <summary>
        /// Registers each client event with two calls: the first gives the handler and iparms, and
        /// the second appends oparms and the closing brace. The pair must stay together and in this
        /// order to form one descriptor. In each entry, av names the attribute and fld or ctrl
        /// names the form field or control.
        /// </summary>
        public override void InitializeDynEvents()
        {
            setEventMetadata("VALID_TBCOUNTRY", "{handler:'Valid_Tbcountry',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'}]");
            setEventMetadata("VALID_TBCOUNTRY", ",oparms:[]}");
            // Lists the fields the client sends for the agent-code check. They include the screen
            // flag and the mode, so the server sees the client's current state.
            setEventMetadata("VALID_CODIGOAGENTE", "{handler:'Valid_Codigoagente',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A134CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9'},{av:'Gx_BScreen',fld:'vGXBSCREEN',pic:'9'},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A535DMRAgente',fld:'DMRAGENTE',pic:'9'},{av:'A532ForumAgente',fld:'FORUMAGENTE',pic:'9'},{av:'A531RutAgenteRecep',fld:'RUTAGENTERECEP',pic:''}]");
            setEventMetadata("VALID_CODIGOAGENTE", ",oparms:[{av:'A135RZAGENTE',fld:'RZAGENTE',pic:''},{av:'A535DMRAgente',fld:'DMRAGENTE',pic:'9'},{av:'A532ForumAgente',fld:'FORUMAGENTE',pic:'9'},{av:'A531RutAgenteRecep',fld:'RUTAGENTERECEP',pic:''},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'Z179tbCountry'},{av:'Z134CODIGOAGENTE'},{av:'Z135RZAGENTE'},{av:'Z535DMRAgente'},{av:'Z532ForumAgente'},{av:'Z531RutAgenteRecep'},{av:'imgBtn_delete2_Enabled',ctrl:'BTN_DELETE2',prop:'Enabled'},{av:'imgBtn_enter2_Enabled',ctrl:'BTN_ENTER2',prop:'Enabled'}]}");
            setEventMetadata("VALID_TBFABRIKAT", "{handler:'Valid_Tbfabrikat',iparms:[]");
            setEventMetadata("VALID_TBFABRIKAT", ",oparms:[]}");
            // TBMODGRUPNAME appears in both lists, so the client sends its value and accepts the
            // name that Valid_Tbmodgrup returns.
            setEventMetadata("VALID_TBMODGRUP", "{handler:'Valid_Tbmodgrup',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'},{av:'A139tbModGrup',fld:'TBMODGRUP',pic:''},{av:'A185tbModGrupName',fld:'TBMODGRUPNAME',pic:''}]");
            setEventMetadata("VALID_TBMODGRUP", ",oparms:[{av:'A185tbModGrupName',fld:'TBMODGRUPNAME',pic:''}]}");
            // The Valid_Tbmodgrupname and Valid_Tbtotal handlers are registered under the name
            // "NULL" with empty parameter lists.
            setEventMetadata("NULL", "{handler:'Valid_Tbmodgrupname',iparms:[]");
            setEventMetadata("NULL", ",oparms:[]}");
            setEventMetadata("VALID_TBYEAR", "{handler:'Valid_Tbyear',iparms:[{av:'A179tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A134CODIGOAGENTE',fld:'CODIGOAGENTE',pic:'ZZZZZ9'},{av:'A140tbFabrikat',fld:'TBFABRIKAT',pic:'@!'},{av:'A139tbModGrup',fld:'TBMODGRUP',pic:''},{av:'A536tbYear',fld:'TBYEAR',pic:'ZZZ9'},{av:'A539TbTotal',fld:'TBTOTAL',pic:'ZZZZZ9'}]");
            setEventMetadata("VALID_TBYEAR", ",oparms:[{av:'A539TbTotal',fld:'TBTOTAL',pic:'ZZZZZ9'}]}");
            setEventMetadata("NULL", "{handler:'Valid_Tbtotal',iparms:[]");
            setEventMetadata("NULL", ",oparms:[]}");
            // VALID_TBMES and VALID_TBCANTIDAD declare no inputs or outputs, so the client sends
            // and receives nothing for them.
            setEventMetadata("VALID_TBMES", "{handler:'Valid_Tbmes',iparms:[]");
            setEventMetadata("VALID_TBMES", ",oparms:[]}");
            setEventMetadata("VALID_TBCANTIDAD", "{handler:'Valid_Tbcantidad',iparms:[]");
            setEventMetadata("VALID_TBCANTIDAD", ",oparms:[]}");
        }

        /// <summary>
        /// Flushes output and closes the cursors. Connections are closed only when this object is
        /// the main one, so a caller's connections stay open.
        /// </summary>
        public override void cleanup()
        {
            flushBuffer();
            CloseOpenCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
        }

        /// <summary>
        /// Closes cursors 1, 3, 6, 9, 30, 38 and 46; of these, the validators here use 30, 38 and
        /// 46.
        /// </summary>
        protected void CloseOpenCursors()
        {
            pr_default.close(1);
            pr_default.close(3);
            pr_default.close(38);
            pr_default.close(6);
            pr_default.close(30);
            pr_default.close(9);
            pr_default.close(46);
        }

        #endregion

        #region Init/Create/Close routines

        /// <summary>
        /// Maps each control variable to the internal name used in the page. These names must match
        /// the fld and ctrl values in InitializeDynEvents, such as TBCOUNTRY and BTN_ENTER2, or the
        /// client events would point at missing controls.
        /// </summary>
        protected void init_default_properties()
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
            lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
            edttbCountry_Internalname = "TBCOUNTRY";
            lblTextblockcodigoagente_Internalname = "TEXTBLOCKCODIGOAGENTE";
            edtCODIGOAGENTE_Internalname = "CODIGOAGENTE";
            lblTextblockrzagente_Internalname = "TEXTBLOCKRZAGENTE";
            edtRZAGENTE_Internalname = "RZAGENTE";
            lblTitlemarcas_Internalname = "TITLEMARCAS";
            tblTable3_Internalname = "TABLE3";
            lblTextblocktbfabrikat_Internalname = "TEXTBLOCKTBFABRIKAT";
            edttbFabrikat_Internalname = "TBFABRIKAT";
            lblTextblocktbmodgrup_Internalname = "TEXTBLOCKTBMODGRUP";
            edttbModGrup_Internalname = "TBMODGRUP";
            lblTextblocktbmodgrupmetaorden_Internalname = "TEXTBLOCKTBMODGRUPMETAORDEN";
            edttbModGrupMetaOrden_Internalname = "TBMODGRUPMETAORDEN";
            lblTextblocktbmodgrupname_Internalname = "TEXTBLOCKTBMODGRUPNAME";
            edttbModGrupName_Internalname = "TBMODGRUPNAME";
            lblTitleyear_Internalname = "TITLEYEAR";
            tblTable5_Internalname = "TABLE5";
            lblTextblocktbyear_Internalname = "TEXTBLOCKTBYEAR";
            edttbYear_Internalname = "TBYEAR";
            lblTextblocktbtotal_Internalname = "TEXTBLOCKTBTOTAL";
            edtTbTotal_Internalname = "TBTOTAL";
            lblTitlemes_Internalname = "TITLEMES";
            tblTable7_Internalname = "TABLE7";
            edttbMes_Internalname = "TBMES";
            edttbCantidad_Internalname = "TBCANTIDAD";
            tblTable6_Internalname = "TABLE6";
            tblTable4_Internalname = "TABLE4";
            tblTable2_Internalname = "TABLE2";
            bttBtn_enter_Internalname = "BTN_ENTER";
            bttBtn_cancel_Internalname = "BTN_CANCEL";
            bttBtn_delete_Internalname = "BTN_DELETE";
            tblTable1_Internalname = "TABLE1";
            grpGroupdata_Internalname = "GROUPDATA";
            tblTablemain_Internalname = "TABLEMAIN";
            Form.Internalname = "FORM";
            subGridagentemetas_marcas_year_mes_Internalname = "GRIDAGENTEMETAS_MARCAS_YEAR_MES";
            subGrid2_Internalname = "GRID2";
            subGrid1_Internalname = "GRID1";
        }

        /// <summary>
        /// Another empty hook that the grid loops and validators call; it currently does nothing.
        /// </summary>
        protected void dynload_actions()
        {
        }

        #endregion
    }
}
