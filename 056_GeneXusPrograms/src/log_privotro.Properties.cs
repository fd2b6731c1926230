/*
 * Holds the setup and AJAX row emission for the log_privotro data page and its ten-column event
 * grid. initialize_properties first calls init_default_properties, which gives every label, edit
 * field, combo, table, button and the grid an uppercase internal name. It then fills in default
 * theme, caption, enabled, visible and grid settings. StartGridControl286 writes the grid's own
 * settings, plus one column object per event field, into Gridlog_privotro_sch_eveContainer,
 * reading the current A-prefixed values and the Enabled flags set here.
 * gxnrGridlog_privotro_sch_eve_newrow walks the row index up to nRC_GXsfl_286 in insert mode,
 * building and sending each row, and finally hands the container to the AJAX context.
 */
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs {
   public partial class log_privotro : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      #region embedded code
      /// <summary>
      /// Fills Gridlog_privotro_sch_eveContainer with the grid-level settings, then adds ten
      /// columns in this order: EstadoFecha, EstadoNombre, Agendamiento, Fecha, Hora, Status, Zona,
      /// Calle, Posicion, EstadoGP. Each column's Value comes from the current A-prefixed field and
      /// its Enabled from the matching flag. A column added, removed or moved here changes the
      /// container's column list. The Value and Enabled pairs must stay paired to the same field.
      /// </summary>
      protected void StartGridControl286( )
      {
         Gridlog_privotro_sch_eveContainer.AddObjectProperty("GridName", "Gridlog_privotro_sch_eve");
         Gridlog_privotro_sch_eveContainer.AddObjectProperty("Header", subGridlog_privotro_sch_eve_Header);
         Gridlog_privotro_sch_eveContainer.AddObjectProperty("Class", "Grid");
         // Numbers become strings through NToC with a total length and 0 decimals, and LTrim
         // removes any leading padding. For example, cell padding 1 at length 4 ends up as "1",
         // and Backcolorstyle 2, the value initialize_properties assigns, at length 1 is sent as
         // "2".
         Gridlog_privotro_sch_eveContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlog_privotro_sch_eve_Backcolorstyle), 1, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddObjectProperty("CmpContext", "");
         Gridlog_privotro_sch_eveContainer.AddObjectProperty("InMasterPage", "false");
         // The single Gridlog_privotro_sch_eveColumn field is reused. It is replaced with a fresh
         // GXWebColumn for each column, and is only overwritten after the previous one was handed
         // to AddColumnProperties, so the steps must keep this order.
         Gridlog_privotro_sch_eveColumn = GXWebColumn.GetNew( isAjaxCallMode( ));
         // Date attributes are turned into text with the "99/99/9999" picture through
         // context.localUtil.Format, so the column Value is always a formatted string rather than
         // a date.
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Value", context.localUtil.Format(A692Sch_EveEstadoFecha, "99/99/9999"));
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveEstadoFecha_Enabled), 5, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddColumnProperties(Gridlog_privotro_sch_eveColumn);
         Gridlog_privotro_sch_eveColumn = GXWebColumn.GetNew( isAjaxCallMode( ));
         // Character values are RTrimmed so trailing blanks of the stored value are not sent. The
         // combo's Enabled is read from the cmbSch_EveEstadoNombre object rather than from a
         // separate integer field.
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Value", StringUtil.RTrim( A693Sch_EveEstadoNombre));
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbSch_EveEstadoNombre.Enabled), 5, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddColumnProperties(Gridlog_privotro_sch_eveColumn);
         Gridlog_privotro_sch_eveColumn = GXWebColumn.GetNew( isAjaxCallMode( ));
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Value", StringUtil.RTrim( A691Sch_EveAgendamiento));
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveAgendamiento_Enabled), 5, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddColumnProperties(Gridlog_privotro_sch_eveColumn);
         Gridlog_privotro_sch_eveColumn = GXWebColumn.GetNew( isAjaxCallMode( ));
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Value", context.localUtil.Format(A694Sch_EveFecha, "99/99/9999"));
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveFecha_Enabled), 5, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddColumnProperties(Gridlog_privotro_sch_eveColumn);
         Gridlog_privotro_sch_eveColumn = GXWebColumn.GetNew( isAjaxCallMode( ));
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Value", StringUtil.RTrim( A695Sch_EveHora));
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveHora_Enabled), 5, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddColumnProperties(Gridlog_privotro_sch_eveColumn);
         Gridlog_privotro_sch_eveColumn = GXWebColumn.GetNew( isAjaxCallMode( ));
         // Status is numeric and is formatted with length 1 and no decimals, the same way as the
         // one-digit grid flags below.
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A726Sch_EveStatus), 1, 0, ".", "")));
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveStatus_Enabled), 5, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddColumnProperties(Gridlog_privotro_sch_eveColumn);
         Gridlog_privotro_sch_eveColumn = GXWebColumn.GetNew( isAjaxCallMode( ));
         // Zona, Calle, Posicion and EstadoGP are passed as they are, without the RTrim used on
         // the other character columns, so any padding they hold is sent unchanged.
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Value", A793Sch_EveZona);
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveZona_Enabled), 5, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddColumnProperties(Gridlog_privotro_sch_eveColumn);
         Gridlog_privotro_sch_eveColumn = GXWebColumn.GetNew( isAjaxCallMode( ));
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Value", A794Sch_EveCalle);
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveCalle_Enabled), 5, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddColumnProperties(Gridlog_privotro_sch_eveColumn);
         Gridlog_privotro_sch_eveColumn = GXWebColumn.GetNew( isAjaxCallMode( ));
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Value", A795Sch_EvePosicion);
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EvePosicion_Enabled), 5, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddColumnProperties(Gridlog_privotro_sch_eveColumn);
         Gridlog_privotro_sch_eveColumn = GXWebColumn.GetNew( isAjaxCallMode( ));
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Value", A796Sch_EveEstadoGP);
         Gridlog_privotro_sch_eveColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveEstadoGP_Enabled), 5, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddColumnProperties(Gridlog_privotro_sch_eveColumn);
         // Selection, hover and collapse settings are sent after all columns, taken from the
         // subGridlog_privotro_sch_eve fields. initialize_properties sets Allowselection and
         // Allowcollapsing to 0.
         Gridlog_privotro_sch_eveContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlog_privotro_sch_eve_Selectedindex), 4, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlog_privotro_sch_eve_Allowselection), 1, 0, ".", "")));
         // The two colour settings are formatted with length 9 while the on/off flags around them
         // use length 1.
         Gridlog_privotro_sch_eveContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlog_privotro_sch_eve_Selectioncolor), 9, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlog_privotro_sch_eve_Allowhovering), 1, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlog_privotro_sch_eve_Hoveringcolor), 9, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlog_privotro_sch_eve_Allowcollapsing), 1, 0, ".", "")));
         Gridlog_privotro_sch_eveContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlog_privotro_sch_eve_Collapsed), 1, 0, ".", "")));
      }

      #endregion

      /// <summary>
      /// Assigns each control field its uppercase internal name string. Each data field comes as a
      /// pair: a label TEXTBLOCK&lt;name&gt; and an edit or combo named &lt;name&gt;.
      /// initialize_properties calls this before setting any other default, so the names are
      /// already set when the later defaults run.
      /// </summary>
      protected void init_default_properties( )
      {
         // The toolbar image buttons (first, previous, next, last, select, enter2, cancel2,
         // delete2) each have a separate separator name with a _SEPARATOR suffix.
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
         // From here to the SCH_FINAL pair, every TEXTBLOCK label is followed by the control it
         // labels. Adding a field means adding both names.
         lblTextblocktbcountry_Internalname = "TEXTBLOCKTBCOUNTRY";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblocksch_vin_Internalname = "TEXTBLOCKSCH_VIN";
         edtSch_Vin_Internalname = "SCH_VIN";
         lblTextblocktgt_hdl_Internalname = "TEXTBLOCKTGT_HDL";
         edtTgt_HDL_Internalname = "TGT_HDL";
         lblTextblocktgt_fzgkomm_Internalname = "TEXTBLOCKTGT_FZGKOMM";
         edtTgt_FZGKOMM_Internalname = "TGT_FZGKOMM";
         lblTextblocktgt_modell_Internalname = "TEXTBLOCKTGT_MODELL";
         edtTgt_Modell_Internalname = "TGT_MODELL";
         lblTextblocktgt_fabfab_Internalname = "TEXTBLOCKTGT_FABFAB";
         edtTgt_FabFab_Internalname = "TGT_FABFAB";
         lblTextblocktgt_motn_Internalname = "TEXTBLOCKTGT_MOTN";
         edtTgt_Motn_Internalname = "TGT_MOTN";
         lblTextblocktgt_modbez_Internalname = "TEXTBLOCKTGT_MODBEZ";
         edtTgt_Modbez_Internalname = "TGT_MODBEZ";
         lblTextblocktgt_fakdat_Internalname = "TEXTBLOCKTGT_FAKDAT";
         edtTgt_FakDat_Internalname = "TGT_FAKDAT";
         lblTextblocktgt_color_Internalname = "TEXTBLOCKTGT_COLOR";
         edtTgt_Color_Internalname = "TGT_COLOR";
         lblTextblocktgt_vkz_Internalname = "TEXTBLOCKTGT_VKZ";
         edtTgt_VKZ_Internalname = "TGT_VKZ";
         lblTextblocksch_marca_Internalname = "TEXTBLOCKSCH_MARCA";
         edtSch_Marca_Internalname = "SCH_MARCA";
         lblTextblocksch_sucursal_Internalname = "TEXTBLOCKSCH_SUCURSAL";
         edtSch_Sucursal_Internalname = "SCH_SUCURSAL";
         lblTextblocksch_modelo_Internalname = "TEXTBLOCKSCH_MODELO";
         edtSch_Modelo_Internalname = "SCH_MODELO";
         lblTextblocksch_color_Internalname = "TEXTBLOCKSCH_COLOR";
         edtSch_Color_Internalname = "SCH_COLOR";
         lblTextblocksch_motor_Internalname = "TEXTBLOCKSCH_MOTOR";
         edtSch_Motor_Internalname = "SCH_MOTOR";
         lblTextblocksch_diasdispo_Internalname = "TEXTBLOCKSCH_DIASDISPO";
         edtSch_DiasDispo_Internalname = "SCH_DIASDISPO";
         lblTextblocksch_fechasolicitudbravarex_Internalname = "TEXTBLOCKSCH_FECHASOLICITUDBRAVAREX";
         edtSch_FechaSolicitudBravarex_Internalname = "SCH_FECHASOLICITUDBRAVAREX";
         lblTextblocksch_am_pm_Internalname = "TEXTBLOCKSCH_AM_PM";
         edtSch_AM_PM_Internalname = "SCH_AM_PM";
         lblTextblocksch_fechaarribo_Internalname = "TEXTBLOCKSCH_FECHAARRIBO";
         edtSch_FechaArribo_Internalname = "SCH_FECHAARRIBO";
         lblTextblocksch_fechadespacho_Internalname = "TEXTBLOCKSCH_FECHADESPACHO";
         edtSch_FechaDespacho_Internalname = "SCH_FECHADESPACHO";
         lblTextblocksch_numerodespacho_Internalname = "TEXTBLOCKSCH_NUMERODESPACHO";
         edtSch_NumeroDespacho_Internalname = "SCH_NUMERODESPACHO";
         lblTextblocksch_estadoactual_Internalname = "TEXTBLOCKSCH_ESTADOACTUAL";
         edtSch_EstadoActual_Internalname = "SCH_ESTADOACTUAL";
         lblTextblocksch_tipoagendamiento_Internalname = "TEXTBLOCKSCH_TIPOAGENDAMIENTO";
         edtSch_TipoAgendamiento_Internalname = "SCH_TIPOAGENDAMIENTO";
         lblTextblocksch_estadofecha_Internalname = "TEXTBLOCKSCH_ESTADOFECHA";
         edtSch_EstadoFecha_Internalname = "SCH_ESTADOFECHA";
         lblTextblocksch_emplazamiento_Internalname = "TEXTBLOCKSCH_EMPLAZAMIENTO";
         edtSch_Emplazamiento_Internalname = "SCH_EMPLAZAMIENTO";
         lblTextblocksch_statusventa_Internalname = "TEXTBLOCKSCH_STATUSVENTA";
         edtSch_StatusVenta_Internalname = "SCH_STATUSVENTA";
         lblTextblocksch_statuscompra_Internalname = "TEXTBLOCKSCH_STATUSCOMPRA";
         edtSch_StatusCompra_Internalname = "SCH_STATUSCOMPRA";
         lblTextblocksch_propietario_Internalname = "TEXTBLOCKSCH_PROPIETARIO";
         edtSch_Propietario_Internalname = "SCH_PROPIETARIO";
         lblTextblocksch_fechafin_Internalname = "TEXTBLOCKSCH_FECHAFIN";
         edtSch_FechaFin_Internalname = "SCH_FECHAFIN";
         lblTextblocksch_descripcionrepuesto_Internalname = "TEXTBLOCKSCH_DESCRIPCIONREPUESTO";
         edtSch_DescripcionRepuesto_Internalname = "SCH_DESCRIPCIONREPUESTO";
         lblTextblocksch_descripcionpieza_Internalname = "TEXTBLOCKSCH_DESCRIPCIONPIEZA";
         edtSch_DescripcionPieza_Internalname = "SCH_DESCRIPCIONPIEZA";
         lblTextblocksch_tipodanho_Internalname = "TEXTBLOCKSCH_TIPODANHO";
         edtSch_TipoDanho_Internalname = "SCH_TIPODANHO";
         lblTextblocksch_cargodanho_Internalname = "TEXTBLOCKSCH_CARGODANHO";
         edtSch_CargoDanho_Internalname = "SCH_CARGODANHO";
         lblTextblocksch_area_Internalname = "TEXTBLOCKSCH_AREA";
         edtSch_Area_Internalname = "SCH_AREA";
         lblTextblocksch_cantidad_Internalname = "TEXTBLOCKSCH_CANTIDAD";
         edtSch_Cantidad_Internalname = "SCH_CANTIDAD";
         lblTextblocksch_fechaingreso_Internalname = "TEXTBLOCKSCH_FECHAINGRESO";
         edtSch_FechaIngreso_Internalname = "SCH_FECHAINGRESO";
         lblTextblocksch_nropedido_Internalname = "TEXTBLOCKSCH_NROPEDIDO";
         edtSch_NroPedido_Internalname = "SCH_NROPEDIDO";
         lblTextblocksch_fechasolicitudrepuesto_Internalname = "TEXTBLOCKSCH_FECHASOLICITUDREPUESTO";
         edtSch_FechaSolicitudRepuesto_Internalname = "SCH_FECHASOLICITUDREPUESTO";
         lblTextblocksch_ot_Internalname = "TEXTBLOCKSCH_OT";
         edtSch_OT_Internalname = "SCH_OT";
         lblTextblocksch_fechaws_Internalname = "TEXTBLOCKSCH_FECHAWS";
         edtSch_FechaWS_Internalname = "SCH_FECHAWS";
         lblTextblocksch_horaws_Internalname = "TEXTBLOCKSCH_HORAWS";
         edtSch_HoraWS_Internalname = "SCH_HORAWS";
         lblTextblocksch_fechaentrega_Internalname = "TEXTBLOCKSCH_FECHAENTREGA";
         edtSch_FechaEntrega_Internalname = "SCH_FECHAENTREGA";
         lblTextblocksch_entregasch_Internalname = "TEXTBLOCKSCH_ENTREGASCH";
         edtSch_EntregaSch_Internalname = "SCH_ENTREGASCH";
         lblTextblocksch_destinogd_Internalname = "TEXTBLOCKSCH_DESTINOGD";
         edtSch_DestinoGD_Internalname = "SCH_DESTINOGD";
         lblTextblocktgt_fvdtnr_Internalname = "TEXTBLOCKTGT_FVDTNR";
         edtTgt_FVDTNR_Internalname = "TGT_FVDTNR";
         lblTextblocksch_comentario_Internalname = "TEXTBLOCKSCH_COMENTARIO";
         edtSch_Comentario_Internalname = "SCH_COMENTARIO";
         lblTextblocksch_comentariointerno_Internalname = "TEXTBLOCKSCH_COMENTARIOINTERNO";
         edtSch_ComentarioInterno_Internalname = "SCH_COMENTARIOINTERNO";
         lblTextblocksch_final_Internalname = "TEXTBLOCKSCH_FINAL";
         // SCH_FINAL is the only form field here held in a combo (cmbSch_Final).
         // initialize_properties disables it.
         cmbSch_Final_Internalname = "SCH_FINAL";
         lblTitlesch_eve_Internalname = "TITLESCH_EVE";
         tblTable3_Internalname = "TABLE3";
         // These ten names belong to the grid's per-row controls and follow the same order as the
         // columns built in StartGridControl286.
         edtSch_EveEstadoFecha_Internalname = "SCH_EVEESTADOFECHA";
         cmbSch_EveEstadoNombre_Internalname = "SCH_EVEESTADONOMBRE";
         edtSch_EveAgendamiento_Internalname = "SCH_EVEAGENDAMIENTO";
         edtSch_EveFecha_Internalname = "SCH_EVEFECHA";
         edtSch_EveHora_Internalname = "SCH_EVEHORA";
         edtSch_EveStatus_Internalname = "SCH_EVESTATUS";
         edtSch_EveZona_Internalname = "SCH_EVEZONA";
         edtSch_EveCalle_Internalname = "SCH_EVECALLE";
         edtSch_EvePosicion_Internalname = "SCH_EVEPOSICION";
         edtSch_EveEstadoGP_Internalname = "SCH_EVEESTADOGP";
         tblTable2_Internalname = "TABLE2";
         // BTN_ENTER, BTN_CANCEL and BTN_DELETE are separate buttons from the toolbar's
         // BTN_ENTER2, BTN_CANCEL2 and BTN_DELETE2, and each set has its own Visible flags in
         // initialize_properties.
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         // Form's internal name is set on the Form object itself instead of through a string
         // field.
         Form.Internalname = "FORM";
         // The grid's internal name is GRIDLOG_PRIVOTRO_SCH_EVE, while StartGridControl286 sends
         // "Gridlog_privotro_sch_eve" as the GridName property.
         subGridlog_privotro_sch_eve_Internalname = "GRIDLOG_PRIVOTRO_SCH_EVE";
      }

      /// <summary>
      /// Sets the theme, calls init_default_properties, then assigns the starting values. Every
      /// edit field and grid column is enabled (1) and every button and separator is visible (1).
      /// The exceptions are cmbSch_Final.Enabled, set to 0, and the grid's Allowcollapsing and
      /// Allowselection, set to 0. These Enabled values are the ones StartGridControl286 later
      /// sends for each column.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MACOCSS");
         init_default_properties( );
         // The zeros set here reach the container as "0" through the Allowcollapsing and
         // Allowselection properties in StartGridControl286.
         subGridlog_privotro_sch_eve_Allowcollapsing = 0;
         subGridlog_privotro_sch_eve_Allowselection = 0;
         subGridlog_privotro_sch_eve_Header = "";
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Log_Privotro";
         edtSch_EveEstadoGP_Jsonclick = "";
         edtSch_EvePosicion_Jsonclick = "";
         edtSch_EveCalle_Jsonclick = "";
         edtSch_EveZona_Jsonclick = "";
         edtSch_EveStatus_Jsonclick = "";
         edtSch_EveHora_Jsonclick = "";
         edtSch_EveFecha_Jsonclick = "";
         edtSch_EveAgendamiento_Jsonclick = "";
         cmbSch_EveEstadoNombre_Jsonclick = "";
         edtSch_EveEstadoFecha_Jsonclick = "";
         // The grid class "Grid" matches the literal Class property sent in StartGridControl286,
         // which does not read this field.
         subGridlog_privotro_sch_eve_Class = "Grid";
         subGridlog_privotro_sch_eve_Backcolorstyle = 2;
         // The ten grid column controls start enabled. StartGridControl286 formats each flag at
         // length 5, so 1 is sent as "1".
         edtSch_EveEstadoGP_Enabled = 1;
         edtSch_EvePosicion_Enabled = 1;
         edtSch_EveCalle_Enabled = 1;
         edtSch_EveZona_Enabled = 1;
         edtSch_EveStatus_Enabled = 1;
         edtSch_EveHora_Enabled = 1;
         edtSch_EveFecha_Enabled = 1;
         edtSch_EveAgendamiento_Enabled = 1;
         cmbSch_EveEstadoNombre.Enabled = 1;
         edtSch_EveEstadoFecha_Enabled = 1;
         // The bottom enter, cancel and delete buttons start visible. This sets only visibility,
         // not their enabled state.
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         cmbSch_Final_Jsonclick = "";
         // cmbSch_Final is the only form control given Enabled 0 in this method; all the other
         // edit fields below get 1.
         cmbSch_Final.Enabled = 0;
         edtSch_ComentarioInterno_Enabled = 1;
         edtSch_Comentario_Enabled = 1;
         edtTgt_FVDTNR_Jsonclick = "";
         edtTgt_FVDTNR_Enabled = 1;
         edtSch_DestinoGD_Jsonclick = "";
         edtSch_DestinoGD_Enabled = 1;
         edtSch_EntregaSch_Jsonclick = "";
         edtSch_EntregaSch_Enabled = 1;
         edtSch_FechaEntrega_Jsonclick = "";
         edtSch_FechaEntrega_Enabled = 1;
         edtSch_HoraWS_Jsonclick = "";
         edtSch_HoraWS_Enabled = 1;
         edtSch_FechaWS_Jsonclick = "";
         edtSch_FechaWS_Enabled = 1;
         edtSch_OT_Jsonclick = "";
         edtSch_OT_Enabled = 1;
         edtSch_FechaSolicitudRepuesto_Jsonclick = "";
         edtSch_FechaSolicitudRepuesto_Enabled = 1;
         edtSch_NroPedido_Jsonclick = "";
         edtSch_NroPedido_Enabled = 1;
         edtSch_FechaIngreso_Jsonclick = "";
         edtSch_FechaIngreso_Enabled = 1;
         edtSch_Cantidad_Jsonclick = "";
         edtSch_Cantidad_Enabled = 1;
         edtSch_Area_Jsonclick = "";
         edtSch_Area_Enabled = 1;
         edtSch_CargoDanho_Jsonclick = "";
         edtSch_CargoDanho_Enabled = 1;
         edtSch_TipoDanho_Jsonclick = "";
         edtSch_TipoDanho_Enabled = 1;
         edtSch_DescripcionPieza_Jsonclick = "";
         edtSch_DescripcionPieza_Enabled = 1;
         edtSch_DescripcionRepuesto_Jsonclick = "";
         edtSch_DescripcionRepuesto_Enabled = 1;
         edtSch_FechaFin_Jsonclick = "";
         edtSch_FechaFin_Enabled = 1;
         edtSch_Propietario_Jsonclick = "";
         edtSch_Propietario_Enabled = 1;
         edtSch_StatusCompra_Jsonclick = "";
         edtSch_StatusCompra_Enabled = 1;
         edtSch_StatusVenta_Jsonclick = "";
         edtSch_StatusVenta_Enabled = 1;
         edtSch_Emplazamiento_Jsonclick = "";
         edtSch_Emplazamiento_Enabled = 1;
         edtSch_EstadoFecha_Jsonclick = "";
         edtSch_EstadoFecha_Enabled = 1;
         edtSch_TipoAgendamiento_Jsonclick = "";
         edtSch_TipoAgendamiento_Enabled = 1;
         edtSch_EstadoActual_Jsonclick = "";
         edtSch_EstadoActual_Enabled = 1;
         edtSch_NumeroDespacho_Jsonclick = "";
         edtSch_NumeroDespacho_Enabled = 1;
         edtSch_FechaDespacho_Jsonclick = "";
         edtSch_FechaDespacho_Enabled = 1;
         edtSch_FechaArribo_Jsonclick = "";
         edtSch_FechaArribo_Enabled = 1;
         edtSch_AM_PM_Jsonclick = "";
         edtSch_AM_PM_Enabled = 1;
         edtSch_FechaSolicitudBravarex_Jsonclick = "";
         edtSch_FechaSolicitudBravarex_Enabled = 1;
         edtSch_DiasDispo_Jsonclick = "";
         edtSch_DiasDispo_Enabled = 1;
         edtSch_Motor_Jsonclick = "";
         edtSch_Motor_Enabled = 1;
         edtSch_Color_Jsonclick = "";
         edtSch_Color_Enabled = 1;
         edtSch_Modelo_Jsonclick = "";
         edtSch_Modelo_Enabled = 1;
         edtSch_Sucursal_Jsonclick = "";
         edtSch_Sucursal_Enabled = 1;
         edtSch_Marca_Jsonclick = "";
         edtSch_Marca_Enabled = 1;
         edtTgt_VKZ_Jsonclick = "";
         edtTgt_VKZ_Enabled = 1;
         edtTgt_Color_Jsonclick = "";
         edtTgt_Color_Enabled = 1;
         edtTgt_FakDat_Jsonclick = "";
         edtTgt_FakDat_Enabled = 1;
         edtTgt_Modbez_Jsonclick = "";
         edtTgt_Modbez_Enabled = 1;
         edtTgt_Motn_Jsonclick = "";
         edtTgt_Motn_Enabled = 1;
         edtTgt_FabFab_Jsonclick = "";
         edtTgt_FabFab_Enabled = 1;
         edtTgt_Modell_Jsonclick = "";
         edtTgt_Modell_Enabled = 1;
         edtTgt_FZGKOMM_Jsonclick = "";
         edtTgt_FZGKOMM_Enabled = 1;
         edtTgt_HDL_Jsonclick = "";
         edtTgt_HDL_Enabled = 1;
         edtSch_Vin_Jsonclick = "";
         edtSch_Vin_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 1;
         // Among the toolbar image buttons, only delete2 and enter2 get an Enabled flag here; the
         // rest get visibility flags only.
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
         // The message list display mode is set last, after all control defaults.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// This method has no body, but it is still called for each new grid row in
      /// gxnrGridlog_privotro_sch_eve_newrow.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers an AJAX request for new grid rows. It writes HTML headers, switches the page to
      /// insert mode, then emits rows from the current nGXsfl_286_idx up to and including
      /// nRC_GXsfl_286. If the index already exceeds that bound, no rows are built, but the
      /// container is still sent at the end.
      /// </summary>
      protected void gxnrGridlog_privotro_sch_eve_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // New rows are built in "INS" mode. AssignAttri pushes Gx_mode so the mode change is
         // included in the response along with the rows.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // SubsflControlProps_28670 runs once before the loop and again after every index change,
         // so each row is prepared with the index it is built for.
         SubsflControlProps_28670( ) ;
         while ( nGXsfl_286_idx <= nRC_GXsfl_286 )
         {
            // Each row runs the page-level standalone steps first, then the row-level (1470)
            // standalone steps, then control setup and dynload_actions. SendRow1470 comes last, so
            // the row is sent only after all of these have run.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1470( ) ;
            standaloneModal1470( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow1470( ) ;
            // The index is a short and is incremented before its string form is rebuilt, so the
            // string always matches the number.
            nGXsfl_286_idx = (short)(nGXsfl_286_idx+1);
            // The string index is the number left-padded with zeros to four characters. For
            // example, index 7 gives LTrimStr "7", and PadL turns that into "0007".
            sGXsfl_286_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_286_idx), 4, 0), 4, "0");
            SubsflControlProps_28670( ) ;
         }
         // After the loop, the container holding the sent rows is passed to ajax_sending_grid_row.
         // This happens even when the loop ran zero times.
         context.httpAjaxContext.ajax_sending_grid_row(Gridlog_privotro_sch_eveContainer);
      }

   }

}
