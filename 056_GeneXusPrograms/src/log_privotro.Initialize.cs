/*
 * Puts every field of the partial log_privotro page class into a known starting state. String
 * fields become empty, dates become DateTime.MinValue, and the web form, grid container, grid row
 * and grid column objects are created. It then allocates a one-element array for each column of
 * each data-access statement, most with a bool array beside them, and hands them all, grouped per
 * statement, to a GeneXus DataStoreProvider built over log_privotro__default. Last, it writes
 * fixed defaults into the Sch_EveStatus, Tgt_VKZ and tbCountry fields, overriding the blanks set
 * earlier, so those assignments must stay at the end.
 */
using System;

namespace GeneXus.Programs {
   public partial class log_privotro : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXDataArea member of the same name. The class also implements ASP.NET's
      /// IRequiresSessionState marker, which gives requests to this page read and write access to
      /// session state. Every assignment below is unconditional. Calling the method again therefore
      /// resets the whole page state, and it replaces the provider, form and grid objects with new
      /// instances instead of reusing them.
      /// </summary>
      public override void initialize( )
      {
         // Strings are set to the empty string rather than left null, so any code that reads them
         // finds a non-null value. The same pattern runs through the whole method, and only
         // numeric fields are left out of it.
         sPrefix = "" ;
         // Every name in this Z-prefixed block reappears further down with the A prefix, and both
         // copies start from the same blank value, so a freshly initialized page shows no
         // difference between them. Z179tbCountry and Z705Tgt_VKZ are blanked here only for a
         // moment: the last lines of the method overwrite them.
         Z179tbCountry = "" ;
         Z588Sch_Vin = "" ;
         Z622Tgt_HDL = "" ;
         Z623Tgt_FZGKOMM = "" ;
         Z589Tgt_Modell = "" ;
         Z590Tgt_FabFab = "" ;
         Z591Tgt_Motn = "" ;
         Z592Tgt_Modbez = "" ;
         // A DateTime is a value type and has no empty form, so DateTime.MinValue serves as the
         // blank date. Any test for an unset date on these fields sees MinValue, never null.
         Z593Tgt_FakDat = DateTime.MinValue;
         Z594Tgt_Color = "" ;
         // Z705Tgt_VKZ ends the method as "V", not as this empty string, because its default is
         // assigned again after all the blanking.
         Z705Tgt_VKZ = "" ;
         Z595Sch_Marca = "" ;
         Z596Sch_Sucursal = "" ;
         Z597Sch_Modelo = "" ;
         Z598Sch_Color = "" ;
         Z599Sch_Motor = "" ;
         Z601Sch_FechaSolicitudBravarex = DateTime.MinValue;
         Z602Sch_AM_PM = "" ;
         Z603Sch_FechaArribo = DateTime.MinValue;
         Z604Sch_FechaDespacho = DateTime.MinValue;
         Z690Sch_EstadoFecha = DateTime.MinValue;
         Z606Sch_Emplazamiento = "" ;
         Z607Sch_StatusVenta = "" ;
         Z608Sch_StatusCompra = "" ;
         Z609Sch_Propietario = "" ;
         Z610Sch_FechaFin = DateTime.MinValue;
         Z611Sch_DescripcionRepuesto = "" ;
         Z612Sch_DescripcionPieza = "" ;
         Z613Sch_TipoDanho = "" ;
         Z614Sch_CargoDanho = "" ;
         Z615Sch_Area = "" ;
         Z617Sch_FechaIngreso = DateTime.MinValue;
         // Despite its name, Z619Sch_FechaSolicitudRepuesto is held as a string, unlike the other
         // Fecha fields, so it is blanked with "" and not DateTime.MinValue. The T-buffers for
         // this column are string arrays too.
         Z619Sch_FechaSolicitudRepuesto = "" ;
         Z621Sch_FechaWS = DateTime.MinValue;
         // Z696Sch_HoraWS is a string field, like the Eve hour field further on, so a time of day
         // here has no DateTime blank.
         Z696Sch_HoraWS = "" ;
         Z700Sch_FechaEntrega = DateTime.MinValue;
         Z701Sch_EntregaSch = "" ;
         Z702Sch_DestinoGD = "" ;
         // Z605, Z710 and Z697 come after the other Sch fields here, while their A partners are
         // blanked early, next to A179tbCountry. The order has no effect because none of these
         // assignments reads another field.
         Z605Sch_EstadoActual = "" ;
         Z710Tgt_FVDTNR = "" ;
         Z697Sch_TipoAgendamiento = "" ;
         // The Sch_Eve fields that follow are the ones whose columns appear in the 20-column
         // provider rows (T00142, T00143, T001423), not in the 94- and 96-column rows that carry
         // the other Sch and Tgt fields.
         Z692Sch_EveEstadoFecha = DateTime.MinValue;
         Z693Sch_EveEstadoNombre = "" ;
         Z691Sch_EveAgendamiento = "" ;
         Z694Sch_EveFecha = DateTime.MinValue;
         Z695Sch_EveHora = "" ;
         // The last four Eve string fields close the Z block. Z723Sch_Comentario and
         // Z732Sch_ComentarioInterno are blanked much later, after the Eve A fields.
         Z793Sch_EveZona = "" ;
         Z794Sch_EveCalle = "" ;
         Z795Sch_EvePosicion = "" ;
         Z796Sch_EveEstadoGP = "" ;
         // The _bkp field is blanked together with its partner, so neither keeps a value from
         // before this call.
         scmdbuf = "" ;
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         // These four A fields are the only ones blanked ahead of the page-control strings.
         // A179tbCountry gets its real default of "CL" at the end of the method, so the empty
         // value here lasts only until then.
         A179tbCountry = "" ;
         A605Sch_EstadoActual = "" ;
         A710Tgt_FVDTNR = "" ;
         A697Sch_TipoAgendamiento = "" ;
         // Tooltip and caption trackers start empty, so the first comparison against them after
         // initialize sees a difference from any non-empty text.
         GXKey = "" ;
         PreviousTooltip = "" ;
         PreviousCaption = "" ;
         // Form is created before any control strings are set. The new instance replaces any
         // earlier one, so a reference taken to a previous Form will not see the new object.
         Form = new GeneXus.Http.GXWebForm();
         // Gx_mode starts as the empty string, the same blank every other string field gets. No
         // mode value is chosen here.
         GX_FocusControl = "" ;
         Gx_mode = "" ;
         // Style and class holders are scratch strings. They start empty, so the first value
         // written to them is the whole value.
         sStyleString = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         sImgUrl = "" ;
         // Each image button has two click strings, one for the button and one for its separator,
         // and both begin empty. The list covers first, previous, next, last, select, enter2,
         // cancel2 and delete2, sixteen fields in all.
         imgBtn_first_Jsonclick = "" ;
         imgBtn_first_separator_Jsonclick = "" ;
         imgBtn_previous_Jsonclick = "" ;
         imgBtn_previous_separator_Jsonclick = "" ;
         imgBtn_next_Jsonclick = "" ;
         imgBtn_next_separator_Jsonclick = "" ;
         imgBtn_last_Jsonclick = "" ;
         imgBtn_last_separator_Jsonclick = "" ;
         imgBtn_select_Jsonclick = "" ;
         imgBtn_select_separator_Jsonclick = "" ;
         imgBtn_enter2_Jsonclick = "" ;
         imgBtn_enter2_separator_Jsonclick = "" ;
         imgBtn_cancel2_Jsonclick = "" ;
         imgBtn_cancel2_separator_Jsonclick = "" ;
         imgBtn_delete2_Jsonclick = "" ;
         imgBtn_delete2_separator_Jsonclick = "" ;
         // From here on, each lblTextblock click string is followed by the A field of the same
         // name, wherever that field is a string or a date. Labels whose field is numeric, or was
         // blanked earlier, stand alone.
         lblTextblocktbcountry_Jsonclick = "" ;
         lblTextblocksch_vin_Jsonclick = "" ;
         A588Sch_Vin = "" ;
         lblTextblocktgt_hdl_Jsonclick = "" ;
         A622Tgt_HDL = "" ;
         lblTextblocktgt_fzgkomm_Jsonclick = "" ;
         A623Tgt_FZGKOMM = "" ;
         lblTextblocktgt_modell_Jsonclick = "" ;
         A589Tgt_Modell = "" ;
         lblTextblocktgt_fabfab_Jsonclick = "" ;
         A590Tgt_FabFab = "" ;
         lblTextblocktgt_motn_Jsonclick = "" ;
         A591Tgt_Motn = "" ;
         lblTextblocktgt_modbez_Jsonclick = "" ;
         A592Tgt_Modbez = "" ;
         lblTextblocktgt_fakdat_Jsonclick = "" ;
         // A593Tgt_FakDat is the first date among the A fields, so it takes DateTime.MinValue
         // rather than "".
         A593Tgt_FakDat = DateTime.MinValue;
         lblTextblocktgt_color_Jsonclick = "" ;
         A594Tgt_Color = "" ;
         lblTextblocktgt_vkz_Jsonclick = "" ;
         A705Tgt_VKZ = "" ;
         lblTextblocksch_marca_Jsonclick = "" ;
         A595Sch_Marca = "" ;
         lblTextblocksch_sucursal_Jsonclick = "" ;
         A596Sch_Sucursal = "" ;
         lblTextblocksch_modelo_Jsonclick = "" ;
         A597Sch_Modelo = "" ;
         lblTextblocksch_color_Jsonclick = "" ;
         A598Sch_Color = "" ;
         lblTextblocksch_motor_Jsonclick = "" ;
         A599Sch_Motor = "" ;
         // The DiasDispo label has no A field after it. Its column is a short (see
         // T001410_A600Sch_DiasDispo), and numeric attributes such as A600, A641, A616, A618, A620
         // and A734 are not assigned anywhere in this method, so they keep whatever value they
         // already hold.
         lblTextblocksch_diasdispo_Jsonclick = "" ;
         lblTextblocksch_fechasolicitudbravarex_Jsonclick = "" ;
         A601Sch_FechaSolicitudBravarex = DateTime.MinValue;
         lblTextblocksch_am_pm_Jsonclick = "" ;
         A602Sch_AM_PM = "" ;
         lblTextblocksch_fechaarribo_Jsonclick = "" ;
         A603Sch_FechaArribo = DateTime.MinValue;
         lblTextblocksch_fechadespacho_Jsonclick = "" ;
         A604Sch_FechaDespacho = DateTime.MinValue;
         // The NumeroDespacho column is a long (see the long[1] buffers), so only its label is
         // blanked here.
         lblTextblocksch_numerodespacho_Jsonclick = "" ;
         // The EstadoActual and TipoAgendamiento labels also stand without an A field, for a
         // different reason: A605Sch_EstadoActual and A697Sch_TipoAgendamiento were already
         // blanked near the top.
         lblTextblocksch_estadoactual_Jsonclick = "" ;
         lblTextblocksch_tipoagendamiento_Jsonclick = "" ;
         lblTextblocksch_estadofecha_Jsonclick = "" ;
         A690Sch_EstadoFecha = DateTime.MinValue;
         lblTextblocksch_emplazamiento_Jsonclick = "" ;
         A606Sch_Emplazamiento = "" ;
         lblTextblocksch_statusventa_Jsonclick = "" ;
         A607Sch_StatusVenta = "" ;
         lblTextblocksch_statuscompra_Jsonclick = "" ;
         A608Sch_StatusCompra = "" ;
         lblTextblocksch_propietario_Jsonclick = "" ;
         A609Sch_Propietario = "" ;
         lblTextblocksch_fechafin_Jsonclick = "" ;
         A610Sch_FechaFin = DateTime.MinValue;
         lblTextblocksch_descripcionrepuesto_Jsonclick = "" ;
         A611Sch_DescripcionRepuesto = "" ;
         lblTextblocksch_descripcionpieza_Jsonclick = "" ;
         A612Sch_DescripcionPieza = "" ;
         lblTextblocksch_tipodanho_Jsonclick = "" ;
         A613Sch_TipoDanho = "" ;
         lblTextblocksch_cargodanho_Jsonclick = "" ;
         A614Sch_CargoDanho = "" ;
         lblTextblocksch_area_Jsonclick = "" ;
         A615Sch_Area = "" ;
         // The Cantidad column is a short, so its label is blanked but the attribute is not.
         lblTextblocksch_cantidad_Jsonclick = "" ;
         lblTextblocksch_fechaingreso_Jsonclick = "" ;
         A617Sch_FechaIngreso = DateTime.MinValue;
         // The NroPedido and OT columns are int (see the int[1] buffers), so, like the other
         // numeric attributes, they are skipped here.
         lblTextblocksch_nropedido_Jsonclick = "" ;
         lblTextblocksch_fechasolicitudrepuesto_Jsonclick = "" ;
         // A619Sch_FechaSolicitudRepuesto is a string, so it gets "" even though its neighbours in
         // this run are dates.
         A619Sch_FechaSolicitudRepuesto = "" ;
         lblTextblocksch_ot_Jsonclick = "" ;
         lblTextblocksch_fechaws_Jsonclick = "" ;
         A621Sch_FechaWS = DateTime.MinValue;
         lblTextblocksch_horaws_Jsonclick = "" ;
         A696Sch_HoraWS = "" ;
         lblTextblocksch_fechaentrega_Jsonclick = "" ;
         A700Sch_FechaEntrega = DateTime.MinValue;
         lblTextblocksch_entregasch_Jsonclick = "" ;
         A701Sch_EntregaSch = "" ;
         lblTextblocksch_destinogd_Jsonclick = "" ;
         A702Sch_DestinoGD = "" ;
         // The FVDTNR label is alone because A710Tgt_FVDTNR was blanked near the top.
         lblTextblocktgt_fvdtnr_Jsonclick = "" ;
         lblTextblocksch_comentario_Jsonclick = "" ;
         // A723Sch_Comentario and A732Sch_ComentarioInterno are the only A fields here whose Z
         // partners are not in the first Z block. Those two Z fields are blanked below, after the
         // Eve A fields.
         A723Sch_Comentario = "" ;
         lblTextblocksch_comentariointerno_Jsonclick = "" ;
         A732Sch_ComentarioInterno = "" ;
         // A734Sch_Final is a short and is not assigned in this method. Its column appears only in
         // the T00147, T001410, T001412 and T001421 buffers.
         lblTextblocksch_final_Jsonclick = "" ;
         lblTitlesch_eve_Jsonclick = "" ;
         // The grid container is built with the context the instance already holds, so that
         // context must be available before initialize runs. Each call creates a fresh container.
         Gridlog_privotro_sch_eveContainer = new GeneXus.WebControls.GXWebGrid( context);
         // sMode70 and sMode69 (further down) are blanked the same way. Nothing in this method
         // reads either one.
         sMode70 = "" ;
         bttBtn_enter_Jsonclick = "" ;
         bttBtn_cancel_Jsonclick = "" ;
         bttBtn_delete_Jsonclick = "" ;
         // The event name, grid id, row id and event type all start empty, so before any event
         // data is read, none of these strings holds a value.
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         // Message text and code both begin empty, so a blank code after initialize means nothing
         // has been written to either field yet.
         endTrnMsgTxt = "" ;
         endTrnMsgCod = "" ;
         GXCCtl = "" ;
         // The Eve A fields mirror the Z fields above, except A726Sch_EveStatus. That field is
         // numeric, so it is set at the end together with its flag.
         A692Sch_EveEstadoFecha = DateTime.MinValue;
         A693Sch_EveEstadoNombre = "" ;
         A691Sch_EveAgendamiento = "" ;
         A694Sch_EveFecha = DateTime.MinValue;
         A695Sch_EveHora = "" ;
         A793Sch_EveZona = "" ;
         A794Sch_EveCalle = "" ;
         A795Sch_EvePosicion = "" ;
         A796Sch_EveEstadoGP = "" ;
         // These two Z fields close the gap left in the first Z block. After this line every Z
         // string and date field has been blanked.
         Z723Sch_Comentario = "" ;
         Z732Sch_ComentarioInterno = "" ;
         // These are the buffers for the T001410 row. Each is a one-element array: value arrays
         // start with the same blank as their field ("" or DateTime.MinValue) and bool partners
         // start false. The provider receives these exact array objects, so the fields and the
         // provider refer to the same storage only for as long as the fields are not given new
         // arrays.
         T001410_A588Sch_Vin = new string[] {""} ;
         T001410_A622Tgt_HDL = new string[] {""} ;
         // Most value buffers have an n-prefixed bool buffer for the same column. A588Sch_Vin and
         // A179tbCountry have none. In the provider row, each bool sits directly after its value
         // buffer, which is why the rows alternate value, flag, value, flag.
         T001410_n622Tgt_HDL = new bool[] {false} ;
         T001410_A623Tgt_FZGKOMM = new string[] {""} ;
         T001410_n623Tgt_FZGKOMM = new bool[] {false} ;
         T001410_A589Tgt_Modell = new string[] {""} ;
         T001410_n589Tgt_Modell = new bool[] {false} ;
         T001410_A590Tgt_FabFab = new string[] {""} ;
         T001410_n590Tgt_FabFab = new bool[] {false} ;
         T001410_A591Tgt_Motn = new string[] {""} ;
         T001410_n591Tgt_Motn = new bool[] {false} ;
         T001410_A592Tgt_Modbez = new string[] {""} ;
         T001410_n592Tgt_Modbez = new bool[] {false} ;
         T001410_A593Tgt_FakDat = new DateTime[] {DateTime.MinValue} ;
         T001410_n593Tgt_FakDat = new bool[] {false} ;
         T001410_A594Tgt_Color = new string[] {""} ;
         T001410_n594Tgt_Color = new bool[] {false} ;
         T001410_A705Tgt_VKZ = new string[] {""} ;
         T001410_n705Tgt_VKZ = new bool[] {false} ;
         T001410_A595Sch_Marca = new string[] {""} ;
         T001410_n595Sch_Marca = new bool[] {false} ;
         T001410_A596Sch_Sucursal = new string[] {""} ;
         T001410_n596Sch_Sucursal = new bool[] {false} ;
         T001410_A597Sch_Modelo = new string[] {""} ;
         T001410_n597Sch_Modelo = new bool[] {false} ;
         T001410_A598Sch_Color = new string[] {""} ;
         T001410_n598Sch_Color = new bool[] {false} ;
         T001410_A599Sch_Motor = new string[] {""} ;
         T001410_n599Sch_Motor = new bool[] {false} ;
         // new short[1] needs no initializer because a new numeric array element is already 0. The
         // int and long buffers below rely on the same rule.
         T001410_A600Sch_DiasDispo = new short[1] ;
         T001410_n600Sch_DiasDispo = new bool[] {false} ;
         T001410_A601Sch_FechaSolicitudBravarex = new DateTime[] {DateTime.MinValue} ;
         T001410_n601Sch_FechaSolicitudBravarex = new bool[] {false} ;
         T001410_A602Sch_AM_PM = new string[] {""} ;
         T001410_n602Sch_AM_PM = new bool[] {false} ;
         T001410_A603Sch_FechaArribo = new DateTime[] {DateTime.MinValue} ;
         T001410_n603Sch_FechaArribo = new bool[] {false} ;
         T001410_A604Sch_FechaDespacho = new DateTime[] {DateTime.MinValue} ;
         T001410_n604Sch_FechaDespacho = new bool[] {false} ;
         T001410_A641Sch_NumeroDespacho = new long[1] ;
         T001410_n641Sch_NumeroDespacho = new bool[] {false} ;
         T001410_A690Sch_EstadoFecha = new DateTime[] {DateTime.MinValue} ;
         T001410_n690Sch_EstadoFecha = new bool[] {false} ;
         T001410_A606Sch_Emplazamiento = new string[] {""} ;
         T001410_n606Sch_Emplazamiento = new bool[] {false} ;
         T001410_A607Sch_StatusVenta = new string[] {""} ;
         T001410_n607Sch_StatusVenta = new bool[] {false} ;
         T001410_A608Sch_StatusCompra = new string[] {""} ;
         T001410_n608Sch_StatusCompra = new bool[] {false} ;
         T001410_A609Sch_Propietario = new string[] {""} ;
         T001410_n609Sch_Propietario = new bool[] {false} ;
         T001410_A610Sch_FechaFin = new DateTime[] {DateTime.MinValue} ;
         T001410_n610Sch_FechaFin = new bool[] {false} ;
         T001410_A611Sch_DescripcionRepuesto = new string[] {""} ;
         T001410_n611Sch_DescripcionRepuesto = new bool[] {false} ;
         T001410_A612Sch_DescripcionPieza = new string[] {""} ;
         T001410_n612Sch_DescripcionPieza = new bool[] {false} ;
         T001410_A613Sch_TipoDanho = new string[] {""} ;
         T001410_n613Sch_TipoDanho = new bool[] {false} ;
         T001410_A614Sch_CargoDanho = new string[] {""} ;
         T001410_n614Sch_CargoDanho = new bool[] {false} ;
         T001410_A615Sch_Area = new string[] {""} ;
         T001410_n615Sch_Area = new bool[] {false} ;
         T001410_A616Sch_Cantidad = new short[1] ;
         T001410_n616Sch_Cantidad = new bool[] {false} ;
         T001410_A617Sch_FechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T001410_n617Sch_FechaIngreso = new bool[] {false} ;
         T001410_A618Sch_NroPedido = new int[1] ;
         T001410_n618Sch_NroPedido = new bool[] {false} ;
         T001410_A619Sch_FechaSolicitudRepuesto = new string[] {""} ;
         T001410_n619Sch_FechaSolicitudRepuesto = new bool[] {false} ;
         T001410_A620Sch_OT = new int[1] ;
         T001410_n620Sch_OT = new bool[] {false} ;
         T001410_A621Sch_FechaWS = new DateTime[] {DateTime.MinValue} ;
         T001410_n621Sch_FechaWS = new bool[] {false} ;
         T001410_A696Sch_HoraWS = new string[] {""} ;
         T001410_n696Sch_HoraWS = new bool[] {false} ;
         T001410_A700Sch_FechaEntrega = new DateTime[] {DateTime.MinValue} ;
         T001410_n700Sch_FechaEntrega = new bool[] {false} ;
         T001410_A701Sch_EntregaSch = new string[] {""} ;
         T001410_n701Sch_EntregaSch = new bool[] {false} ;
         T001410_A702Sch_DestinoGD = new string[] {""} ;
         T001410_n702Sch_DestinoGD = new bool[] {false} ;
         T001410_A723Sch_Comentario = new string[] {""} ;
         T001410_n723Sch_Comentario = new bool[] {false} ;
         T001410_A732Sch_ComentarioInterno = new string[] {""} ;
         T001410_n732Sch_ComentarioInterno = new bool[] {false} ;
         // A734Sch_Final appears in T001410 but not in T00144 or T00145. That is why the T001410
         // provider row has 96 entries against their 94: the extra pair sits just before
         // A179tbCountry.
         T001410_A734Sch_Final = new short[1] ;
         T001410_n734Sch_Final = new bool[] {false} ;
         T001410_A179tbCountry = new string[] {""} ;
         T001410_A605Sch_EstadoActual = new string[] {""} ;
         T001410_n605Sch_EstadoActual = new bool[] {false} ;
         T001410_A710Tgt_FVDTNR = new string[] {""} ;
         T001410_n710Tgt_FVDTNR = new bool[] {false} ;
         T001410_A697Sch_TipoAgendamiento = new string[] {""} ;
         T001410_n697Sch_TipoAgendamiento = new bool[] {false} ;
         // Small buffer sets. T00146, T00148 and T00149, and later T001411, T001413 and T001414,
         // carry only tbCountry. T00147 and T001412 carry the Sch_Final value and its flag. Each
         // set becomes a one- or two-entry row of its own in the provider.
         T00146_A179tbCountry = new string[] {""} ;
         T00147_A734Sch_Final = new short[1] ;
         T00147_n734Sch_Final = new bool[] {false} ;
         T00148_A179tbCountry = new string[] {""} ;
         T00149_A179tbCountry = new string[] {""} ;
         T001411_A179tbCountry = new string[] {""} ;
         T001412_A734Sch_Final = new short[1] ;
         T001412_n734Sch_Final = new bool[] {false} ;
         T001413_A179tbCountry = new string[] {""} ;
         T001414_A179tbCountry = new string[] {""} ;
         T001415_A179tbCountry = new string[] {""} ;
         // T001415 holds just tbCountry and Sch_Vin, the two columns that have no flag in the wide
         // rows. T001416, T001417 and T001422 have the same two-column shape.
         T001415_A588Sch_Vin = new string[] {""} ;
         // The T00145 buffers cover the same columns, in the same order, as T001410 without
         // Sch_Final, giving 94 provider entries: 45 value-and-flag pairs plus Sch_Vin, tbCountry
         // and the last two pairs.
         T00145_A588Sch_Vin = new string[] {""} ;
         T00145_A622Tgt_HDL = new string[] {""} ;
         T00145_n622Tgt_HDL = new bool[] {false} ;
         T00145_A623Tgt_FZGKOMM = new string[] {""} ;
         T00145_n623Tgt_FZGKOMM = new bool[] {false} ;
         T00145_A589Tgt_Modell = new string[] {""} ;
         T00145_n589Tgt_Modell = new bool[] {false} ;
         T00145_A590Tgt_FabFab = new string[] {""} ;
         T00145_n590Tgt_FabFab = new bool[] {false} ;
         T00145_A591Tgt_Motn = new string[] {""} ;
         T00145_n591Tgt_Motn = new bool[] {false} ;
         T00145_A592Tgt_Modbez = new string[] {""} ;
         T00145_n592Tgt_Modbez = new bool[] {false} ;
         T00145_A593Tgt_FakDat = new DateTime[] {DateTime.MinValue} ;
         T00145_n593Tgt_FakDat = new bool[] {false} ;
         T00145_A594Tgt_Color = new string[] {""} ;
         T00145_n594Tgt_Color = new bool[] {false} ;
         T00145_A705Tgt_VKZ = new string[] {""} ;
         T00145_n705Tgt_VKZ = new bool[] {false} ;
         T00145_A595Sch_Marca = new string[] {""} ;
         T00145_n595Sch_Marca = new bool[] {false} ;
         T00145_A596Sch_Sucursal = new string[] {""} ;
         T00145_n596Sch_Sucursal = new bool[] {false} ;
         T00145_A597Sch_Modelo = new string[] {""} ;
         T00145_n597Sch_Modelo = new bool[] {false} ;
         T00145_A598Sch_Color = new string[] {""} ;
         T00145_n598Sch_Color = new bool[] {false} ;
         T00145_A599Sch_Motor = new string[] {""} ;
         T00145_n599Sch_Motor = new bool[] {false} ;
         T00145_A600Sch_DiasDispo = new short[1] ;
         T00145_n600Sch_DiasDispo = new bool[] {false} ;
         T00145_A601Sch_FechaSolicitudBravarex = new DateTime[] {DateTime.MinValue} ;
         T00145_n601Sch_FechaSolicitudBravarex = new bool[] {false} ;
         T00145_A602Sch_AM_PM = new string[] {""} ;
         T00145_n602Sch_AM_PM = new bool[] {false} ;
         T00145_A603Sch_FechaArribo = new DateTime[] {DateTime.MinValue} ;
         T00145_n603Sch_FechaArribo = new bool[] {false} ;
         T00145_A604Sch_FechaDespacho = new DateTime[] {DateTime.MinValue} ;
         T00145_n604Sch_FechaDespacho = new bool[] {false} ;
         T00145_A641Sch_NumeroDespacho = new long[1] ;
         T00145_n641Sch_NumeroDespacho = new bool[] {false} ;
         T00145_A690Sch_EstadoFecha = new DateTime[] {DateTime.MinValue} ;
         T00145_n690Sch_EstadoFecha = new bool[] {false} ;
         T00145_A606Sch_Emplazamiento = new string[] {""} ;
         T00145_n606Sch_Emplazamiento = new bool[] {false} ;
         T00145_A607Sch_StatusVenta = new string[] {""} ;
         T00145_n607Sch_StatusVenta = new bool[] {false} ;
         T00145_A608Sch_StatusCompra = new string[] {""} ;
         T00145_n608Sch_StatusCompra = new bool[] {false} ;
         T00145_A609Sch_Propietario = new string[] {""} ;
         T00145_n609Sch_Propietario = new bool[] {false} ;
         T00145_A610Sch_FechaFin = new DateTime[] {DateTime.MinValue} ;
         T00145_n610Sch_FechaFin = new bool[] {false} ;
         T00145_A611Sch_DescripcionRepuesto = new string[] {""} ;
         T00145_n611Sch_DescripcionRepuesto = new bool[] {false} ;
         T00145_A612Sch_DescripcionPieza = new string[] {""} ;
         T00145_n612Sch_DescripcionPieza = new bool[] {false} ;
         T00145_A613Sch_TipoDanho = new string[] {""} ;
         T00145_n613Sch_TipoDanho = new bool[] {false} ;
         T00145_A614Sch_CargoDanho = new string[] {""} ;
         T00145_n614Sch_CargoDanho = new bool[] {false} ;
         T00145_A615Sch_Area = new string[] {""} ;
         T00145_n615Sch_Area = new bool[] {false} ;
         T00145_A616Sch_Cantidad = new short[1] ;
         T00145_n616Sch_Cantidad = new bool[] {false} ;
         T00145_A617Sch_FechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T00145_n617Sch_FechaIngreso = new bool[] {false} ;
         T00145_A618Sch_NroPedido = new int[1] ;
         T00145_n618Sch_NroPedido = new bool[] {false} ;
         T00145_A619Sch_FechaSolicitudRepuesto = new string[] {""} ;
         T00145_n619Sch_FechaSolicitudRepuesto = new bool[] {false} ;
         T00145_A620Sch_OT = new int[1] ;
         T00145_n620Sch_OT = new bool[] {false} ;
         T00145_A621Sch_FechaWS = new DateTime[] {DateTime.MinValue} ;
         T00145_n621Sch_FechaWS = new bool[] {false} ;
         T00145_A696Sch_HoraWS = new string[] {""} ;
         T00145_n696Sch_HoraWS = new bool[] {false} ;
         T00145_A700Sch_FechaEntrega = new DateTime[] {DateTime.MinValue} ;
         T00145_n700Sch_FechaEntrega = new bool[] {false} ;
         T00145_A701Sch_EntregaSch = new string[] {""} ;
         T00145_n701Sch_EntregaSch = new bool[] {false} ;
         T00145_A702Sch_DestinoGD = new string[] {""} ;
         T00145_n702Sch_DestinoGD = new bool[] {false} ;
         T00145_A723Sch_Comentario = new string[] {""} ;
         T00145_n723Sch_Comentario = new bool[] {false} ;
         T00145_A732Sch_ComentarioInterno = new string[] {""} ;
         T00145_n732Sch_ComentarioInterno = new bool[] {false} ;
         T00145_A179tbCountry = new string[] {""} ;
         T00145_A605Sch_EstadoActual = new string[] {""} ;
         T00145_n605Sch_EstadoActual = new bool[] {false} ;
         T00145_A710Tgt_FVDTNR = new string[] {""} ;
         T00145_n710Tgt_FVDTNR = new bool[] {false} ;
         T00145_A697Sch_TipoAgendamiento = new string[] {""} ;
         T00145_n697Sch_TipoAgendamiento = new bool[] {false} ;
         // sMode69 is blanked in the middle of the buffer allocations. Its position among them has
         // no effect, because no assignment here reads another field.
         sMode69 = "" ;
         // The two-column buffers for T001416 and T001417, both tbCountry then Sch_Vin, matching
         // the order in their provider rows.
         T001416_A179tbCountry = new string[] {""} ;
         T001416_A588Sch_Vin = new string[] {""} ;
         T001417_A179tbCountry = new string[] {""} ;
         T001417_A588Sch_Vin = new string[] {""} ;
         // The T00144 buffers repeat the T00145 column list exactly, so the two provider rows line
         // up entry for entry.
         T00144_A588Sch_Vin = new string[] {""} ;
         T00144_A622Tgt_HDL = new string[] {""} ;
         T00144_n622Tgt_HDL = new bool[] {false} ;
         T00144_A623Tgt_FZGKOMM = new string[] {""} ;
         T00144_n623Tgt_FZGKOMM = new bool[] {false} ;
         T00144_A589Tgt_Modell = new string[] {""} ;
         T00144_n589Tgt_Modell = new bool[] {false} ;
         T00144_A590Tgt_FabFab = new string[] {""} ;
         T00144_n590Tgt_FabFab = new bool[] {false} ;
         T00144_A591Tgt_Motn = new string[] {""} ;
         T00144_n591Tgt_Motn = new bool[] {false} ;
         T00144_A592Tgt_Modbez = new string[] {""} ;
         T00144_n592Tgt_Modbez = new bool[] {false} ;
         T00144_A593Tgt_FakDat = new DateTime[] {DateTime.MinValue} ;
         T00144_n593Tgt_FakDat = new bool[] {false} ;
         T00144_A594Tgt_Color = new string[] {""} ;
         T00144_n594Tgt_Color = new bool[] {false} ;
         T00144_A705Tgt_VKZ = new string[] {""} ;
         T00144_n705Tgt_VKZ = new bool[] {false} ;
         T00144_A595Sch_Marca = new string[] {""} ;
         T00144_n595Sch_Marca = new bool[] {false} ;
         T00144_A596Sch_Sucursal = new string[] {""} ;
         T00144_n596Sch_Sucursal = new bool[] {false} ;
         T00144_A597Sch_Modelo = new string[] {""} ;
         T00144_n597Sch_Modelo = new bool[] {false} ;
         T00144_A598Sch_Color = new string[] {""} ;
         T00144_n598Sch_Color = new bool[] {false} ;
         T00144_A599Sch_Motor = new string[] {""} ;
         T00144_n599Sch_Motor = new bool[] {false} ;
         T00144_A600Sch_DiasDispo = new short[1] ;
         T00144_n600Sch_DiasDispo = new bool[] {false} ;
         T00144_A601Sch_FechaSolicitudBravarex = new DateTime[] {DateTime.MinValue} ;
         T00144_n601Sch_FechaSolicitudBravarex = new bool[] {false} ;
         T00144_A602Sch_AM_PM = new string[] {""} ;
         T00144_n602Sch_AM_PM = new bool[] {false} ;
         T00144_A603Sch_FechaArribo = new DateTime[] {DateTime.MinValue} ;
         T00144_n603Sch_FechaArribo = new bool[] {false} ;
         T00144_A604Sch_FechaDespacho = new DateTime[] {DateTime.MinValue} ;
         T00144_n604Sch_FechaDespacho = new bool[] {false} ;
         T00144_A641Sch_NumeroDespacho = new long[1] ;
         T00144_n641Sch_NumeroDespacho = new bool[] {false} ;
         T00144_A690Sch_EstadoFecha = new DateTime[] {DateTime.MinValue} ;
         T00144_n690Sch_EstadoFecha = new bool[] {false} ;
         T00144_A606Sch_Emplazamiento = new string[] {""} ;
         T00144_n606Sch_Emplazamiento = new bool[] {false} ;
         T00144_A607Sch_StatusVenta = new string[] {""} ;
         T00144_n607Sch_StatusVenta = new bool[] {false} ;
         T00144_A608Sch_StatusCompra = new string[] {""} ;
         T00144_n608Sch_StatusCompra = new bool[] {false} ;
         T00144_A609Sch_Propietario = new string[] {""} ;
         T00144_n609Sch_Propietario = new bool[] {false} ;
         T00144_A610Sch_FechaFin = new DateTime[] {DateTime.MinValue} ;
         T00144_n610Sch_FechaFin = new bool[] {false} ;
         T00144_A611Sch_DescripcionRepuesto = new string[] {""} ;
         T00144_n611Sch_DescripcionRepuesto = new bool[] {false} ;
         T00144_A612Sch_DescripcionPieza = new string[] {""} ;
         T00144_n612Sch_DescripcionPieza = new bool[] {false} ;
         T00144_A613Sch_TipoDanho = new string[] {""} ;
         T00144_n613Sch_TipoDanho = new bool[] {false} ;
         T00144_A614Sch_CargoDanho = new string[] {""} ;
         T00144_n614Sch_CargoDanho = new bool[] {false} ;
         T00144_A615Sch_Area = new string[] {""} ;
         T00144_n615Sch_Area = new bool[] {false} ;
         T00144_A616Sch_Cantidad = new short[1] ;
         T00144_n616Sch_Cantidad = new bool[] {false} ;
         T00144_A617Sch_FechaIngreso = new DateTime[] {DateTime.MinValue} ;
         T00144_n617Sch_FechaIngreso = new bool[] {false} ;
         T00144_A618Sch_NroPedido = new int[1] ;
         T00144_n618Sch_NroPedido = new bool[] {false} ;
         T00144_A619Sch_FechaSolicitudRepuesto = new string[] {""} ;
         T00144_n619Sch_FechaSolicitudRepuesto = new bool[] {false} ;
         T00144_A620Sch_OT = new int[1] ;
         T00144_n620Sch_OT = new bool[] {false} ;
         T00144_A621Sch_FechaWS = new DateTime[] {DateTime.MinValue} ;
         T00144_n621Sch_FechaWS = new bool[] {false} ;
         T00144_A696Sch_HoraWS = new string[] {""} ;
         T00144_n696Sch_HoraWS = new bool[] {false} ;
         T00144_A700Sch_FechaEntrega = new DateTime[] {DateTime.MinValue} ;
         T00144_n700Sch_FechaEntrega = new bool[] {false} ;
         T00144_A701Sch_EntregaSch = new string[] {""} ;
         T00144_n701Sch_EntregaSch = new bool[] {false} ;
         T00144_A702Sch_DestinoGD = new string[] {""} ;
         T00144_n702Sch_DestinoGD = new bool[] {false} ;
         T00144_A723Sch_Comentario = new string[] {""} ;
         T00144_n723Sch_Comentario = new bool[] {false} ;
         T00144_A732Sch_ComentarioInterno = new string[] {""} ;
         T00144_n732Sch_ComentarioInterno = new bool[] {false} ;
         T00144_A179tbCountry = new string[] {""} ;
         T00144_A605Sch_EstadoActual = new string[] {""} ;
         T00144_n605Sch_EstadoActual = new bool[] {false} ;
         T00144_A710Tgt_FVDTNR = new string[] {""} ;
         T00144_n710Tgt_FVDTNR = new bool[] {false} ;
         T00144_A697Sch_TipoAgendamiento = new string[] {""} ;
         T00144_n697Sch_TipoAgendamiento = new bool[] {false} ;
         // T001421 carries only the Sch_Final value and flag, like T00147 and T001412.
         T001421_A734Sch_Final = new short[1] ;
         T001421_n734Sch_Final = new bool[] {false} ;
         // T001422 has the same tbCountry and Sch_Vin shape as T001415.
         T001422_A179tbCountry = new string[] {""} ;
         T001422_A588Sch_Vin = new string[] {""} ;
         // The T001423 buffers make up a 20-column Eve row. Sch_Vin, EveEstadoFecha,
         // EveEstadoNombre and tbCountry have no flag, while EveStatus (a short) and seven string
         // or date columns each have one: 4 + 8 × 2 = 20 entries.
         T001423_A588Sch_Vin = new string[] {""} ;
         T001423_A692Sch_EveEstadoFecha = new DateTime[] {DateTime.MinValue} ;
         T001423_A693Sch_EveEstadoNombre = new string[] {""} ;
         T001423_A726Sch_EveStatus = new short[1] ;
         T001423_n726Sch_EveStatus = new bool[] {false} ;
         T001423_A691Sch_EveAgendamiento = new string[] {""} ;
         T001423_n691Sch_EveAgendamiento = new bool[] {false} ;
         T001423_A694Sch_EveFecha = new DateTime[] {DateTime.MinValue} ;
         T001423_n694Sch_EveFecha = new bool[] {false} ;
         T001423_A695Sch_EveHora = new string[] {""} ;
         T001423_n695Sch_EveHora = new bool[] {false} ;
         T001423_A793Sch_EveZona = new string[] {""} ;
         T001423_n793Sch_EveZona = new bool[] {false} ;
         T001423_A794Sch_EveCalle = new string[] {""} ;
         T001423_n794Sch_EveCalle = new bool[] {false} ;
         T001423_A795Sch_EvePosicion = new string[] {""} ;
         T001423_n795Sch_EvePosicion = new bool[] {false} ;
         T001423_A796Sch_EveEstadoGP = new string[] {""} ;
         T001423_n796Sch_EveEstadoGP = new bool[] {false} ;
         T001423_A179tbCountry = new string[] {""} ;
         // T001424, and later T001428, hold exactly the four unflagged Eve-row columns, in the
         // order tbCountry, Sch_Vin, EveEstadoFecha, EveEstadoNombre.
         T001424_A179tbCountry = new string[] {""} ;
         T001424_A588Sch_Vin = new string[] {""} ;
         T001424_A692Sch_EveEstadoFecha = new DateTime[] {DateTime.MinValue} ;
         T001424_A693Sch_EveEstadoNombre = new string[] {""} ;
         // T00143 repeats the T001423 column list, so its provider row also has 20 entries in the
         // same order.
         T00143_A588Sch_Vin = new string[] {""} ;
         T00143_A692Sch_EveEstadoFecha = new DateTime[] {DateTime.MinValue} ;
         T00143_A693Sch_EveEstadoNombre = new string[] {""} ;
         T00143_A726Sch_EveStatus = new short[1] ;
         T00143_n726Sch_EveStatus = new bool[] {false} ;
         T00143_A691Sch_EveAgendamiento = new string[] {""} ;
         T00143_n691Sch_EveAgendamiento = new bool[] {false} ;
         T00143_A694Sch_EveFecha = new DateTime[] {DateTime.MinValue} ;
         T00143_n694Sch_EveFecha = new bool[] {false} ;
         T00143_A695Sch_EveHora = new string[] {""} ;
         T00143_n695Sch_EveHora = new bool[] {false} ;
         T00143_A793Sch_EveZona = new string[] {""} ;
         T00143_n793Sch_EveZona = new bool[] {false} ;
         T00143_A794Sch_EveCalle = new string[] {""} ;
         T00143_n794Sch_EveCalle = new bool[] {false} ;
         T00143_A795Sch_EvePosicion = new string[] {""} ;
         T00143_n795Sch_EvePosicion = new bool[] {false} ;
         T00143_A796Sch_EveEstadoGP = new string[] {""} ;
         T00143_n796Sch_EveEstadoGP = new bool[] {false} ;
         T00143_A179tbCountry = new string[] {""} ;
         // T00142 uses the same 20 columns. Its row is the first one given to the provider.
         T00142_A588Sch_Vin = new string[] {""} ;
         T00142_A692Sch_EveEstadoFecha = new DateTime[] {DateTime.MinValue} ;
         T00142_A693Sch_EveEstadoNombre = new string[] {""} ;
         T00142_A726Sch_EveStatus = new short[1] ;
         T00142_n726Sch_EveStatus = new bool[] {false} ;
         T00142_A691Sch_EveAgendamiento = new string[] {""} ;
         T00142_n691Sch_EveAgendamiento = new bool[] {false} ;
         T00142_A694Sch_EveFecha = new DateTime[] {DateTime.MinValue} ;
         T00142_n694Sch_EveFecha = new bool[] {false} ;
         T00142_A695Sch_EveHora = new string[] {""} ;
         T00142_n695Sch_EveHora = new bool[] {false} ;
         T00142_A793Sch_EveZona = new string[] {""} ;
         T00142_n793Sch_EveZona = new bool[] {false} ;
         T00142_A794Sch_EveCalle = new string[] {""} ;
         T00142_n794Sch_EveCalle = new bool[] {false} ;
         T00142_A795Sch_EvePosicion = new string[] {""} ;
         T00142_n795Sch_EvePosicion = new bool[] {false} ;
         T00142_A796Sch_EveEstadoGP = new string[] {""} ;
         T00142_n796Sch_EveEstadoGP = new bool[] {false} ;
         T00142_A179tbCountry = new string[] {""} ;
         // The T001428 buffers form the second four-column set of the same shape as T001424.
         T001428_A179tbCountry = new string[] {""} ;
         T001428_A588Sch_Vin = new string[] {""} ;
         T001428_A692Sch_EveEstadoFecha = new DateTime[] {DateTime.MinValue} ;
         T001428_A693Sch_EveEstadoNombre = new string[] {""} ;
         // The grid row and column objects are created without the context, unlike the grid
         // container, and are replaced on every call.
         Gridlog_privotro_sch_eveRow = new GeneXus.WebControls.GXWebRow();
         // The grid line class and the read-only class string start empty.
         subGridlog_privotro_sch_eve_Linesclass = "" ;
         ROClassString = "" ;
         // The URL, form-process and body-style strings start empty. None of them is read in this
         // method.
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         // i705Tgt_VKZ is blanked here, but like its Z and A partners it ends the method as "V".
         i705Tgt_VKZ = "" ;
         Gridlog_privotro_sch_eveColumn = new GeneXus.WebControls.GXWebColumn();
         // T001429, like T001430 and T001431 below, carries only tbCountry.
         T001429_A179tbCountry = new string[] {""} ;
         // A third family, ZZ, repeats the non-Eve fields, including the two comment fields and
         // FVDTNR, but none of the Eve fields. Unlike Z and A, it gets no later default, so
         // ZZ179tbCountry and ZZ705Tgt_VKZ stay empty after initialize while their Z and A
         // partners end as "CL" and "V".
         ZZ179tbCountry = "" ;
         ZZ588Sch_Vin = "" ;
         ZZ622Tgt_HDL = "" ;
         ZZ623Tgt_FZGKOMM = "" ;
         ZZ589Tgt_Modell = "" ;
         ZZ590Tgt_FabFab = "" ;
         ZZ591Tgt_Motn = "" ;
         ZZ592Tgt_Modbez = "" ;
         ZZ593Tgt_FakDat = DateTime.MinValue;
         ZZ594Tgt_Color = "" ;
         ZZ705Tgt_VKZ = "" ;
         ZZ595Sch_Marca = "" ;
         ZZ596Sch_Sucursal = "" ;
         ZZ597Sch_Modelo = "" ;
         ZZ598Sch_Color = "" ;
         ZZ599Sch_Motor = "" ;
         ZZ601Sch_FechaSolicitudBravarex = DateTime.MinValue;
         ZZ602Sch_AM_PM = "" ;
         ZZ603Sch_FechaArribo = DateTime.MinValue;
         ZZ604Sch_FechaDespacho = DateTime.MinValue;
         ZZ605Sch_EstadoActual = "" ;
         ZZ697Sch_TipoAgendamiento = "" ;
         ZZ690Sch_EstadoFecha = DateTime.MinValue;
         ZZ606Sch_Emplazamiento = "" ;
         ZZ607Sch_StatusVenta = "" ;
         ZZ608Sch_StatusCompra = "" ;
         ZZ609Sch_Propietario = "" ;
         ZZ610Sch_FechaFin = DateTime.MinValue;
         ZZ611Sch_DescripcionRepuesto = "" ;
         ZZ612Sch_DescripcionPieza = "" ;
         ZZ613Sch_TipoDanho = "" ;
         ZZ614Sch_CargoDanho = "" ;
         ZZ615Sch_Area = "" ;
         ZZ617Sch_FechaIngreso = DateTime.MinValue;
         ZZ619Sch_FechaSolicitudRepuesto = "" ;
         ZZ621Sch_FechaWS = DateTime.MinValue;
         ZZ696Sch_HoraWS = "" ;
         ZZ700Sch_FechaEntrega = DateTime.MinValue;
         ZZ701Sch_EntregaSch = "" ;
         ZZ702Sch_DestinoGD = "" ;
         ZZ710Tgt_FVDTNR = "" ;
         ZZ723Sch_Comentario = "" ;
         ZZ732Sch_ComentarioInterno = "" ;
         // These are the last buffers allocated. After them, every T-prefixed array referenced in
         // the provider rows exists, so the provider is never handed a null element.
         T001430_A179tbCountry = new string[] {""} ;
         T001431_A179tbCountry = new string[] {""} ;
         // The provider gets the context, a new log_privotro__default instance and 30 rows of
         // buffers. Counting from zero, the row for T0014N sits at position N−2: T00144 is at 2
         // and T001428 is at 26. Two runs of three empty rows fill positions 16–18 and 23–25, and
         // removing or reordering any row shifts every row after it. Within a row, the buffer
         // order matches the column order used above.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GeneXus.Programs.log_privotro__default(),
            new Object[][] {
                new Object[] {
               T00142_A588Sch_Vin, T00142_A692Sch_EveEstadoFecha, T00142_A693Sch_EveEstadoNombre, T00142_A726Sch_EveStatus, T00142_n726Sch_EveStatus, T00142_A691Sch_EveAgendamiento, T00142_n691Sch_EveAgendamiento, T00142_A694Sch_EveFecha, T00142_n694Sch_EveFecha, T00142_A695Sch_EveHora,
               T00142_n695Sch_EveHora, T00142_A793Sch_EveZona, T00142_n793Sch_EveZona, T00142_A794Sch_EveCalle, T00142_n794Sch_EveCalle, T00142_A795Sch_EvePosicion, T00142_n795Sch_EvePosicion, T00142_A796Sch_EveEstadoGP, T00142_n796Sch_EveEstadoGP, T00142_A179tbCountry
               }
               , new Object[] {
               T00143_A588Sch_Vin, T00143_A692Sch_EveEstadoFecha, T00143_A693Sch_EveEstadoNombre, T00143_A726Sch_EveStatus, T00143_n726Sch_EveStatus, T00143_A691Sch_EveAgendamiento, T00143_n691Sch_EveAgendamiento, T00143_A694Sch_EveFecha, T00143_n694Sch_EveFecha, T00143_A695Sch_EveHora,
               T00143_n695Sch_EveHora, T00143_A793Sch_EveZona, T00143_n793Sch_EveZona, T00143_A794Sch_EveCalle, T00143_n794Sch_EveCalle, T00143_A795Sch_EvePosicion, T00143_n795Sch_EvePosicion, T00143_A796Sch_EveEstadoGP, T00143_n796Sch_EveEstadoGP, T00143_A179tbCountry
               }
               , new Object[] {
               T00144_A588Sch_Vin, T00144_A622Tgt_HDL, T00144_n622Tgt_HDL, T00144_A623Tgt_FZGKOMM, T00144_n623Tgt_FZGKOMM, T00144_A589Tgt_Modell, T00144_n589Tgt_Modell, T00144_A590Tgt_FabFab, T00144_n590Tgt_FabFab, T00144_A591Tgt_Motn,
               T00144_n591Tgt_Motn, T00144_A592Tgt_Modbez, T00144_n592Tgt_Modbez, T00144_A593Tgt_FakDat, T00144_n593Tgt_FakDat, T00144_A594Tgt_Color, T00144_n594Tgt_Color, T00144_A705Tgt_VKZ, T00144_n705Tgt_VKZ, T00144_A595Sch_Marca,
               T00144_n595Sch_Marca, T00144_A596Sch_Sucursal, T00144_n596Sch_Sucursal, T00144_A597Sch_Modelo, T00144_n597Sch_Modelo, T00144_A598Sch_Color, T00144_n598Sch_Color, T00144_A599Sch_Motor, T00144_n599Sch_Motor, T00144_A600Sch_DiasDispo,
               T00144_n600Sch_DiasDispo, T00144_A601Sch_FechaSolicitudBravarex, T00144_n601Sch_FechaSolicitudBravarex, T00144_A602Sch_AM_PM, T00144_n602Sch_AM_PM, T00144_A603Sch_FechaArribo, T00144_n603Sch_FechaArribo, T00144_A604Sch_FechaDespacho, T00144_n604Sch_FechaDespacho, T00144_A641Sch_NumeroDespacho,
               T00144_n641Sch_NumeroDespacho, T00144_A690Sch_EstadoFecha, T00144_n690Sch_EstadoFecha, T00144_A606Sch_Emplazamiento, T00144_n606Sch_Emplazamiento, T00144_A607Sch_StatusVenta, T00144_n607Sch_StatusVenta, T00144_A608Sch_StatusCompra, T00144_n608Sch_StatusCompra, T00144_A609Sch_Propietario,
               T00144_n609Sch_Propietario, T00144_A610Sch_FechaFin, T00144_n610Sch_FechaFin, T00144_A611Sch_DescripcionRepuesto, T00144_n611Sch_DescripcionRepuesto, T00144_A612Sch_DescripcionPieza, T00144_n612Sch_DescripcionPieza, T00144_A613Sch_TipoDanho, T00144_n613Sch_TipoDanho, T00144_A614Sch_CargoDanho,
               T00144_n614Sch_CargoDanho, T00144_A615Sch_Area, T00144_n615Sch_Area, T00144_A616Sch_Cantidad, T00144_n616Sch_Cantidad, T00144_A617Sch_FechaIngreso, T00144_n617Sch_FechaIngreso, T00144_A618Sch_NroPedido, T00144_n618Sch_NroPedido, T00144_A619Sch_FechaSolicitudRepuesto,
               T00144_n619Sch_FechaSolicitudRepuesto, T00144_A620Sch_OT, T00144_n620Sch_OT, T00144_A621Sch_FechaWS, T00144_n621Sch_FechaWS, T00144_A696Sch_HoraWS, T00144_n696Sch_HoraWS, T00144_A700Sch_FechaEntrega, T00144_n700Sch_FechaEntrega, T00144_A701Sch_EntregaSch,
               T00144_n701Sch_EntregaSch, T00144_A702Sch_DestinoGD, T00144_n702Sch_DestinoGD, T00144_A723Sch_Comentario, T00144_n723Sch_Comentario, T00144_A732Sch_ComentarioInterno, T00144_n732Sch_ComentarioInterno, T00144_A179tbCountry, T00144_A605Sch_EstadoActual, T00144_n605Sch_EstadoActual,
               T00144_A710Tgt_FVDTNR, T00144_n710Tgt_FVDTNR, T00144_A697Sch_TipoAgendamiento, T00144_n697Sch_TipoAgendamiento
               }
               , new Object[] {
               T00145_A588Sch_Vin, T00145_A622Tgt_HDL, T00145_n622Tgt_HDL, T00145_A623Tgt_FZGKOMM, T00145_n623Tgt_FZGKOMM, T00145_A589Tgt_Modell, T00145_n589Tgt_Modell, T00145_A590Tgt_FabFab, T00145_n590Tgt_FabFab, T00145_A591Tgt_Motn,
               T00145_n591Tgt_Motn, T00145_A592Tgt_Modbez, T00145_n592Tgt_Modbez, T00145_A593Tgt_FakDat, T00145_n593Tgt_FakDat, T00145_A594Tgt_Color, T00145_n594Tgt_Color, T00145_A705Tgt_VKZ, T00145_n705Tgt_VKZ, T00145_A595Sch_Marca,
               T00145_n595Sch_Marca, T00145_A596Sch_Sucursal, T00145_n596Sch_Sucursal, T00145_A597Sch_Modelo, T00145_n597Sch_Modelo, T00145_A598Sch_Color, T00145_n598Sch_Color, T00145_A599Sch_Motor, T00145_n599Sch_Motor, T00145_A600Sch_DiasDispo,
               T00145_n600Sch_DiasDispo, T00145_A601Sch_FechaSolicitudBravarex, T00145_n601Sch_FechaSolicitudBravarex, T00145_A602Sch_AM_PM, T00145_n602Sch_AM_PM, T00145_A603Sch_FechaArribo, T00145_n603Sch_FechaArribo, T00145_A604Sch_FechaDespacho, T00145_n604Sch_FechaDespacho, T00145_A641Sch_NumeroDespacho,
               T00145_n641Sch_NumeroDespacho, T00145_A690Sch_EstadoFecha, T00145_n690Sch_EstadoFecha, T00145_A606Sch_Emplazamiento, T00145_n606Sch_Emplazamiento, T00145_A607Sch_StatusVenta, T00145_n607Sch_StatusVenta, T00145_A608Sch_StatusCompra, T00145_n608Sch_StatusCompra, T00145_A609Sch_Propietario,
               T00145_n609Sch_Propietario, T00145_A610Sch_FechaFin, T00145_n610Sch_FechaFin, T00145_A611Sch_DescripcionRepuesto, T00145_n611Sch_DescripcionRepuesto, T00145_A612Sch_DescripcionPieza, T00145_n612Sch_DescripcionPieza, T00145_A613Sch_TipoDanho, T00145_n613Sch_TipoDanho, T00145_A614Sch_CargoDanho,
               T00145_n614Sch_CargoDanho, T00145_A615Sch_Area, T00145_n615Sch_Area, T00145_A616Sch_Cantidad, T00145_n616Sch_Cantidad, T00145_A617Sch_FechaIngreso, T00145_n617Sch_FechaIngreso, T00145_A618Sch_NroPedido, T00145_n618Sch_NroPedido, T00145_A619Sch_FechaSolicitudRepuesto,
               T00145_n619Sch_FechaSolicitudRepuesto, T00145_A620Sch_OT, T00145_n620Sch_OT, T00145_A621Sch_FechaWS, T00145_n621Sch_FechaWS, T00145_A696Sch_HoraWS, T00145_n696Sch_HoraWS, T00145_A700Sch_FechaEntrega, T00145_n700Sch_FechaEntrega, T00145_A701Sch_EntregaSch,
               T00145_n701Sch_EntregaSch, T00145_A702Sch_DestinoGD, T00145_n702Sch_DestinoGD, T00145_A723Sch_Comentario, T00145_n723Sch_Comentario, T00145_A732Sch_ComentarioInterno, T00145_n732Sch_ComentarioInterno, T00145_A179tbCountry, T00145_A605Sch_EstadoActual, T00145_n605Sch_EstadoActual,
               T00145_A710Tgt_FVDTNR, T00145_n710Tgt_FVDTNR, T00145_A697Sch_TipoAgendamiento, T00145_n697Sch_TipoAgendamiento
               }
               , new Object[] {
               T00146_A179tbCountry
               }
               , new Object[] {
               T00147_A734Sch_Final, T00147_n734Sch_Final
               }
               , new Object[] {
               T00148_A179tbCountry
               }
               , new Object[] {
               T00149_A179tbCountry
               }
               , new Object[] {
               T001410_A588Sch_Vin, T001410_A622Tgt_HDL, T001410_n622Tgt_HDL, T001410_A623Tgt_FZGKOMM, T001410_n623Tgt_FZGKOMM, T001410_A589Tgt_Modell, T001410_n589Tgt_Modell, T001410_A590Tgt_FabFab, T001410_n590Tgt_FabFab, T001410_A591Tgt_Motn,
               T001410_n591Tgt_Motn, T001410_A592Tgt_Modbez, T001410_n592Tgt_Modbez, T001410_A593Tgt_FakDat, T001410_n593Tgt_FakDat, T001410_A594Tgt_Color, T001410_n594Tgt_Color, T001410_A705Tgt_VKZ, T001410_n705Tgt_VKZ, T001410_A595Sch_Marca,
               T001410_n595Sch_Marca, T001410_A596Sch_Sucursal, T001410_n596Sch_Sucursal, T001410_A597Sch_Modelo, T001410_n597Sch_Modelo, T001410_A598Sch_Color, T001410_n598Sch_Color, T001410_A599Sch_Motor, T001410_n599Sch_Motor, T001410_A600Sch_DiasDispo,
               T001410_n600Sch_DiasDispo, T001410_A601Sch_FechaSolicitudBravarex, T001410_n601Sch_FechaSolicitudBravarex, T001410_A602Sch_AM_PM, T001410_n602Sch_AM_PM, T001410_A603Sch_FechaArribo, T001410_n603Sch_FechaArribo, T001410_A604Sch_FechaDespacho, T001410_n604Sch_FechaDespacho, T001410_A641Sch_NumeroDespacho,
               T001410_n641Sch_NumeroDespacho, T001410_A690Sch_EstadoFecha, T001410_n690Sch_EstadoFecha, T001410_A606Sch_Emplazamiento, T001410_n606Sch_Emplazamiento, T001410_A607Sch_StatusVenta, T001410_n607Sch_StatusVenta, T001410_A608Sch_StatusCompra, T001410_n608Sch_StatusCompra, T001410_A609Sch_Propietario,
               T001410_n609Sch_Propietario, T001410_A610Sch_FechaFin, T001410_n610Sch_FechaFin, T001410_A611Sch_DescripcionRepuesto, T001410_n611Sch_DescripcionRepuesto, T001410_A612Sch_DescripcionPieza, T001410_n612Sch_DescripcionPieza, T001410_A613Sch_TipoDanho, T001410_n613Sch_TipoDanho, T001410_A614Sch_CargoDanho,
               T001410_n614Sch_CargoDanho, T001410_A615Sch_Area, T001410_n615Sch_Area, T001410_A616Sch_Cantidad, T001410_n616Sch_Cantidad, T001410_A617Sch_FechaIngreso, T001410_n617Sch_FechaIngreso, T001410_A618Sch_NroPedido, T001410_n618Sch_NroPedido, T001410_A619Sch_FechaSolicitudRepuesto,
               T001410_n619Sch_FechaSolicitudRepuesto, T001410_A620Sch_OT, T001410_n620Sch_OT, T001410_A621Sch_FechaWS, T001410_n621Sch_FechaWS, T001410_A696Sch_HoraWS, T001410_n696Sch_HoraWS, T001410_A700Sch_FechaEntrega, T001410_n700Sch_FechaEntrega, T001410_A701Sch_EntregaSch,
               T001410_n701Sch_EntregaSch, T001410_A702Sch_DestinoGD, T001410_n702Sch_DestinoGD, T001410_A723Sch_Comentario, T001410_n723Sch_Comentario, T001410_A732Sch_ComentarioInterno, T001410_n732Sch_ComentarioInterno, T001410_A734Sch_Final, T001410_n734Sch_Final, T001410_A179tbCountry,
               T001410_A605Sch_EstadoActual, T001410_n605Sch_EstadoActual, T001410_A710Tgt_FVDTNR, T001410_n710Tgt_FVDTNR, T001410_A697Sch_TipoAgendamiento, T001410_n697Sch_TipoAgendamiento
               }
               , new Object[] {
               T001411_A179tbCountry
               }
               , new Object[] {
               T001412_A734Sch_Final, T001412_n734Sch_Final
               }
               , new Object[] {
               T001413_A179tbCountry
               }
               , new Object[] {
               T001414_A179tbCountry
               }
               , new Object[] {
               T001415_A179tbCountry, T001415_A588Sch_Vin
               }
               , new Object[] {
               T001416_A179tbCountry, T001416_A588Sch_Vin
               }
               , new Object[] {
               T001417_A179tbCountry, T001417_A588Sch_Vin
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001421_A734Sch_Final, T001421_n734Sch_Final
               }
               , new Object[] {
               T001422_A179tbCountry, T001422_A588Sch_Vin
               }
               , new Object[] {
               T001423_A588Sch_Vin, T001423_A692Sch_EveEstadoFecha, T001423_A693Sch_EveEstadoNombre, T001423_A726Sch_EveStatus, T001423_n726Sch_EveStatus, T001423_A691Sch_EveAgendamiento, T001423_n691Sch_EveAgendamiento, T001423_A694Sch_EveFecha, T001423_n694Sch_EveFecha, T001423_A695Sch_EveHora,
               T001423_n695Sch_EveHora, T001423_A793Sch_EveZona, T001423_n793Sch_EveZona, T001423_A794Sch_EveCalle, T001423_n794Sch_EveCalle, T001423_A795Sch_EvePosicion, T001423_n795Sch_EvePosicion, T001423_A796Sch_EveEstadoGP, T001423_n796Sch_EveEstadoGP, T001423_A179tbCountry
               }
               , new Object[] {
               T001424_A179tbCountry, T001424_A588Sch_Vin, T001424_A692Sch_EveEstadoFecha, T001424_A693Sch_EveEstadoNombre
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001428_A179tbCountry, T001428_A588Sch_Vin, T001428_A692Sch_EveEstadoFecha, T001428_A693Sch_EveEstadoNombre
               }
               , new Object[] {
               T001429_A179tbCountry
               }
               , new Object[] {
               T001430_A179tbCountry
               }
               , new Object[] {
               T001431_A179tbCountry
               }
            }
         );
         // Sch_EveStatus is numeric, so it was left out of the blanking and gets its default here:
         // the Z, A and i copies all become 0. n726Sch_EveStatus is set to false after each, three
         // writes that end in the same value as one.
         Z726Sch_EveStatus = 0;
         n726Sch_EveStatus = false;
         A726Sch_EveStatus = 0;
         n726Sch_EveStatus = false;
         i726Sch_EveStatus = 0;
         n726Sch_EveStatus = false;
         // Tgt_VKZ ends as "V" in the Z, A and i copies, overwriting the empty strings set
         // earlier. This works only because these lines run after the blanking; moving them above
         // it would leave all three empty. n705Tgt_VKZ is false after every write.
         Z705Tgt_VKZ = "V";
         n705Tgt_VKZ = false;
         A705Tgt_VKZ = "V";
         n705Tgt_VKZ = false;
         i705Tgt_VKZ = "V";
         n705Tgt_VKZ = false;
         // tbCountry ends as "CL" in the Z and A copies only. There is no i copy or flag for this
         // column, and ZZ179tbCountry and every T-buffer for it keep "". For example, right after
         // initialize A179tbCountry is "CL" while T00146_A179tbCountry[0] is "".
         Z179tbCountry = "CL";
         A179tbCountry = "CL";
      }
   }

}
