/*
 * Sets up a web form page for records of the Facturados columns (country, chassis, dealer,
 * invoice, model, dates, amounts, client data). INITTRN reads the first request parameter,
 * decrypts it, and picks a route. A dynamic call or one of the two load calls is handled at once
 * and ends the method. An ajax event skips to the next parameter and goes on with the normal
 * setup. Every route checks the ajax call first and sets GxWebError on failure, which INITENV then
 * reads. Later setup creates the session cookie and derives GXKey from it, then sets metadata,
 * focus and theme, while execute hands off to the base webExecute.
 */
using System;
using System.Data.Common;
using System.Web.UI;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Application;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class facturados : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Column values come in families keyed by the same numeric tag, for example A289, Z289 and
		/// ZZ289 FacturadosYearVechiculo with the null flag n289; INITTRN only fills the A members,
		/// and only from request parameters.
		/// </summary>
		private short Z289FacturadosYearVechiculo ;
		/// <summary>
		/// Set to 1 by INITTRN whenever IsValidAjaxCall rejects the request, at which point INITTRN
		/// returns before any cookie or control setup; INITENV tests it and returns early when it
		/// is nonzero.
		/// </summary>
		private short GxWebError ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		private short initialized ;
		/// <summary>
		/// Current value of FacturadosYearVechiculo; the buffer arrays store this column as short,
		/// matching this field, while its Z and ZZ members share the same type.
		/// </summary>
		private short A289FacturadosYearVechiculo ;
		private short A354FacturadosYear ;
		private short Gx_BScreen ;
		private short GX_JID ;
		private short RcdFound27 ;
		private short nIsDirty_27 ;
		private short gxajaxcallmode ;
		private short Z354FacturadosYear ;
		private short ZZ289FacturadosYearVechiculo ;
		private short ZZ354FacturadosYear ;
		private int trnEnded ;
		/// <summary>
		/// Integer visibility and enable settings for toolbar images and their separators; none of
		/// them is assigned in the code shown here.
		/// </summary>
		private int imgBtn_first_Visible ;
		private int imgBtn_first_separator_Visible ;
		private int imgBtn_previous_Visible ;
		private int imgBtn_previous_separator_Visible ;
		private int imgBtn_next_Visible ;
		private int imgBtn_next_separator_Visible ;
		private int imgBtn_last_Visible ;
		private int imgBtn_last_separator_Visible ;
		private int imgBtn_select_Visible ;
		private int imgBtn_select_separator_Visible ;
		private int imgBtn_enter2_Visible ;
		private int imgBtn_enter2_Enabled ;
		private int imgBtn_enter2_separator_Visible ;
		private int imgBtn_cancel2_Visible ;
		private int imgBtn_cancel2_separator_Visible ;
		private int imgBtn_delete2_Visible ;
		private int imgBtn_delete2_Enabled ;
		private int imgBtn_delete2_separator_Visible ;
		/// <summary>
		/// Integer enable settings, one for each editable Facturados field, sitting beside the
		/// internal-name and click-script strings declared further down.
		/// </summary>
		private int edtFacturadosPais_Enabled ;
		private int edtFacturadosCHASIS_Enabled ;
		private int edtFacturadosComision_Enabled ;
		private int edtFacturadosCodColor_Enabled ;
		private int edtFacturadosCodDealer_Enabled ;
		private int edtFacturadosCodigoModelo_Enabled ;
		private int edtFacturadosColor_Enabled ;
		private int edtFacturadosDealer_Enabled ;
		private int edtFacturadosFactura_Enabled ;
		private int edtFacturadosFacturaFabrica_Enabled ;
		private int edtFacturadosFechaFabrica_Enabled ;
		private int edtFacturadosFechaFactura_Enabled ;
		private int edtFacturadosForum_Enabled ;
		private int edtFacturadosHomologado_Enabled ;
		private int edtFacturadosMarca_Enabled ;
		private int edtFacturadosMarcaName_Enabled ;
		private int edtFacturadosModelo_Enabled ;
		private int edtFacturadosMotor_Enabled ;
		private int edtFacturadosRutDealer_Enabled ;
		private int edtFacturadosValorAproximado_Enabled ;
		private int edtFacturadosValorFB_Enabled ;
		private int edtFacturadosYearVechiculo_Enabled ;
		private int edtFacturadosMes_Enabled ;
		private int edtFacturadosYear_Enabled ;
		private int edtFacturadosCliente_Enabled ;
		private int edtFacturadosCiudad_Enabled ;
		private int edtFacturadosDireccion_Enabled ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int imgBtn_delete2_separator_Enabled ;
		private int bttBtn_delete_Enabled ;
		private int idxLst ;
		/// <summary>
		/// Homologado, RutDealer and ValorAproximado use long in every family, including the T000I
		/// buffers, so any change to one type must be made in all of them together.
		/// </summary>
		private long Z291FacturadosHomologado ;
		private long Z279FacturadosRutDealer ;
		private long Z290FacturadosValorAproximado ;
		private long A291FacturadosHomologado ;
		private long A279FacturadosRutDealer ;
		private long A290FacturadosValorAproximado ;
		private long ZZ291FacturadosHomologado ;
		private long ZZ279FacturadosRutDealer ;
		private long ZZ290FacturadosValorAproximado ;
		/// <summary>
		/// ValorFB is the one decimal column; its A, Z and ZZ members and the T000I decimal arrays
		/// have to keep the same type.
		/// </summary>
		private decimal Z295FacturadosValorFB ;
		private decimal A295FacturadosValorFB ;
		private decimal ZZ295FacturadosValorFB ;
		private string sPrefix ;
		private string Z351FacturadosPais ;
		private string Z287FacturadosCHASIS ;
		private string Z277FacturadosComision ;
		private string Z285FacturadosCodColor ;
		private string Z278FacturadosCodDealer ;
		private string Z283FacturadosCodigoModelo ;
		private string Z286FacturadosColor ;
		private string Z280FacturadosDealer ;
		private string Z281FacturadosFactura ;
		private string Z294FacturadosFacturaFabrica ;
		private string Z292FacturadosForum ;
		private string Z284FacturadosModelo ;
		private string Z288FacturadosMotor ;
		private string Z456FacturadosCliente ;
		private string Z457FacturadosCiudad ;
		private string Z458FacturadosDireccion ;
		private string Z276FacturadosMarca ;
		private string scmdbuf ;
		/// <summary>
		/// Holds the first request parameter. After DecryptAjaxCall it is the decrypted form, which
		/// selects the dispatch route; for event calls it is then replaced by the next parameter.
		/// </summary>
		private string gxfirstwebparm ;
		/// <summary>
		/// Keeps the raw first parameter as it arrived, before decryption, so the non-ajax branch
		/// of INITTRN can put it back once validation passes.
		/// </summary>
		private string gxfirstwebparm_bkp ;
		private string A351FacturadosPais ;
		private string A276FacturadosMarca ;
		/// <summary>
		/// Derived from the GX_SESSION_ID cookie by Decrypt64 with the server key, the same key
		/// used when INITTRN creates that cookie, so the two calls must keep matching keys.
		/// </summary>
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Name of the control that gets focus; INITTRN points it at the FacturadosPais input, but
		/// only on non-ajax requests.
		/// </summary>
		private string GX_FocusControl ;
		/// <summary>
		/// Internal name of the FacturadosPais input, which INITTRN uses as the default focus
		/// target, so init_web_controls must set it before that assignment runs.
		/// </summary>
		private string edtFacturadosPais_Internalname ;
		private string sStyleString ;
		private string tblTablemain_Internalname ;
		private string tblTabletoolbar_Internalname ;
		private string divSectiontoolbar_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string sImgUrl ;
		/// <summary>
		/// Each toolbar image and each field has a pair of strings, an internal name and a click
		/// script, and the internal names are what AssignAttri and focus handling refer to.
		/// </summary>
		private string imgBtn_first_Internalname ;
		private string imgBtn_first_Jsonclick ;
		private string imgBtn_first_separator_Internalname ;
		private string imgBtn_first_separator_Jsonclick ;
		private string imgBtn_previous_Internalname ;
		private string imgBtn_previous_Jsonclick ;
		private string imgBtn_previous_separator_Internalname ;
		private string imgBtn_previous_separator_Jsonclick ;
		private string imgBtn_next_Internalname ;
		private string imgBtn_next_Jsonclick ;
		private string imgBtn_next_separator_Internalname ;
		private string imgBtn_next_separator_Jsonclick ;
		private string imgBtn_last_Internalname ;
		private string imgBtn_last_Jsonclick ;
		private string imgBtn_last_separator_Internalname ;
		private string imgBtn_last_separator_Jsonclick ;
		private string imgBtn_select_Internalname ;
		private string imgBtn_select_Jsonclick ;
		private string imgBtn_select_separator_Internalname ;
		private string imgBtn_select_separator_Jsonclick ;
		private string imgBtn_enter2_Internalname ;
		private string imgBtn_enter2_Jsonclick ;
		private string imgBtn_enter2_separator_Internalname ;
		private string imgBtn_enter2_separator_Jsonclick ;
		private string imgBtn_cancel2_Internalname ;
		private string imgBtn_cancel2_Jsonclick ;
		private string imgBtn_cancel2_separator_Internalname ;
		private string imgBtn_cancel2_separator_Jsonclick ;
		private string imgBtn_delete2_Internalname ;
		private string imgBtn_delete2_Jsonclick ;
		private string imgBtn_delete2_separator_Internalname ;
		private string imgBtn_delete2_separator_Jsonclick ;
		private string grpGroupdata_Internalname ;
		private string tblTable1_Internalname ;
		private string tblTable2_Internalname ;
		private string lblTextblockfacturadospais_Internalname ;
		private string lblTextblockfacturadospais_Jsonclick ;
		private string edtFacturadosPais_Jsonclick ;
		private string lblTextblockfacturadoschasis_Internalname ;
		private string lblTextblockfacturadoschasis_Jsonclick ;
		private string edtFacturadosCHASIS_Internalname ;
		private string A287FacturadosCHASIS ;
		private string edtFacturadosCHASIS_Jsonclick ;
		private string lblTextblockfacturadoscomision_Internalname ;
		private string lblTextblockfacturadoscomision_Jsonclick ;
		private string edtFacturadosComision_Internalname ;
		private string A277FacturadosComision ;
		private string edtFacturadosComision_Jsonclick ;
		private string lblTextblockfacturadoscodcolor_Internalname ;
		private string lblTextblockfacturadoscodcolor_Jsonclick ;
		private string edtFacturadosCodColor_Internalname ;
		private string A285FacturadosCodColor ;
		private string edtFacturadosCodColor_Jsonclick ;
		private string lblTextblockfacturadoscoddealer_Internalname ;
		private string lblTextblockfacturadoscoddealer_Jsonclick ;
		private string edtFacturadosCodDealer_Internalname ;
		private string A278FacturadosCodDealer ;
		private string edtFacturadosCodDealer_Jsonclick ;
		private string lblTextblockfacturadoscodigomodelo_Internalname ;
		private string lblTextblockfacturadoscodigomodelo_Jsonclick ;
		private string edtFacturadosCodigoModelo_Internalname ;
		private string A283FacturadosCodigoModelo ;
		private string edtFacturadosCodigoModelo_Jsonclick ;
		private string lblTextblockfacturadoscolor_Internalname ;
		private string lblTextblockfacturadoscolor_Jsonclick ;
		private string edtFacturadosColor_Internalname ;
		private string A286FacturadosColor ;
		private string edtFacturadosColor_Jsonclick ;
		private string lblTextblockfacturadosdealer_Internalname ;
		private string lblTextblockfacturadosdealer_Jsonclick ;
		private string edtFacturadosDealer_Internalname ;
		private string A280FacturadosDealer ;
		private string edtFacturadosDealer_Jsonclick ;
		private string lblTextblockfacturadosfactura_Internalname ;
		private string lblTextblockfacturadosfactura_Jsonclick ;
		private string edtFacturadosFactura_Internalname ;
		private string A281FacturadosFactura ;
		private string edtFacturadosFactura_Jsonclick ;
		private string lblTextblockfacturadosfacturafabrica_Internalname ;
		private string lblTextblockfacturadosfacturafabrica_Jsonclick ;
		private string edtFacturadosFacturaFabrica_Internalname ;
		private string A294FacturadosFacturaFabrica ;
		private string edtFacturadosFacturaFabrica_Jsonclick ;
		private string lblTextblockfacturadosfechafabrica_Internalname ;
		private string lblTextblockfacturadosfechafabrica_Jsonclick ;
		private string edtFacturadosFechaFabrica_Internalname ;
		private string edtFacturadosFechaFabrica_Jsonclick ;
		private string lblTextblockfacturadosfechafactura_Internalname ;
		private string lblTextblockfacturadosfechafactura_Jsonclick ;
		private string edtFacturadosFechaFactura_Internalname ;
		private string edtFacturadosFechaFactura_Jsonclick ;
		private string lblTextblockfacturadosforum_Internalname ;
		private string lblTextblockfacturadosforum_Jsonclick ;
		private string edtFacturadosForum_Internalname ;
		private string A292FacturadosForum ;
		private string edtFacturadosForum_Jsonclick ;
		private string lblTextblockfacturadoshomologado_Internalname ;
		private string lblTextblockfacturadoshomologado_Jsonclick ;
		private string edtFacturadosHomologado_Internalname ;
		private string edtFacturadosHomologado_Jsonclick ;
		private string lblTextblockfacturadosmarca_Internalname ;
		private string lblTextblockfacturadosmarca_Jsonclick ;
		private string edtFacturadosMarca_Internalname ;
		private string edtFacturadosMarca_Jsonclick ;
		private string lblTextblockfacturadosmarcaname_Internalname ;
		private string lblTextblockfacturadosmarcaname_Jsonclick ;
		private string edtFacturadosMarcaName_Internalname ;
		private string A352FacturadosMarcaName ;
		private string edtFacturadosMarcaName_Jsonclick ;
		private string lblTextblockfacturadosmodelo_Internalname ;
		private string lblTextblockfacturadosmodelo_Jsonclick ;
		private string edtFacturadosModelo_Internalname ;
		private string A284FacturadosModelo ;
		private string edtFacturadosModelo_Jsonclick ;
		private string lblTextblockfacturadosmotor_Internalname ;
		private string lblTextblockfacturadosmotor_Jsonclick ;
		private string edtFacturadosMotor_Internalname ;
		private string A288FacturadosMotor ;
		private string edtFacturadosMotor_Jsonclick ;
		private string lblTextblockfacturadosrutdealer_Internalname ;
		private string lblTextblockfacturadosrutdealer_Jsonclick ;
		private string edtFacturadosRutDealer_Internalname ;
		private string edtFacturadosRutDealer_Jsonclick ;
		private string lblTextblockfacturadosvaloraproximado_Internalname ;
		private string lblTextblockfacturadosvaloraproximado_Jsonclick ;
		private string edtFacturadosValorAproximado_Internalname ;
		private string edtFacturadosValorAproximado_Jsonclick ;
		private string lblTextblockfacturadosvalorfb_Internalname ;
		private string lblTextblockfacturadosvalorfb_Jsonclick ;
		private string edtFacturadosValorFB_Internalname ;
		private string edtFacturadosValorFB_Jsonclick ;
		private string lblTextblockfacturadosyearvechiculo_Internalname ;
		private string lblTextblockfacturadosyearvechiculo_Jsonclick ;
		private string edtFacturadosYearVechiculo_Internalname ;
		private string edtFacturadosYearVechiculo_Jsonclick ;
		private string lblTextblockfacturadosmes_Internalname ;
		private string lblTextblockfacturadosmes_Jsonclick ;
		private string edtFacturadosMes_Internalname ;
		private string A353FacturadosMes ;
		private string edtFacturadosMes_Jsonclick ;
		private string lblTextblockfacturadosyear_Internalname ;
		private string lblTextblockfacturadosyear_Jsonclick ;
		private string edtFacturadosYear_Internalname ;
		private string edtFacturadosYear_Jsonclick ;
		private string lblTextblockfacturadoscliente_Internalname ;
		private string lblTextblockfacturadoscliente_Jsonclick ;
		private string edtFacturadosCliente_Internalname ;
		private string A456FacturadosCliente ;
		private string edtFacturadosCliente_Jsonclick ;
		private string lblTextblockfacturadosciudad_Internalname ;
		private string lblTextblockfacturadosciudad_Jsonclick ;
		private string edtFacturadosCiudad_Internalname ;
		private string A457FacturadosCiudad ;
		private string edtFacturadosCiudad_Jsonclick ;
		private string lblTextblockfacturadosdireccion_Internalname ;
		private string lblTextblockfacturadosdireccion_Jsonclick ;
		private string edtFacturadosDireccion_Internalname ;
		private string A458FacturadosDireccion ;
		private string edtFacturadosDireccion_Jsonclick ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string Gx_mode ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string Z352FacturadosMarcaName ;
		private string sMode27 ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string Z353FacturadosMes ;
		private string ZZ351FacturadosPais ;
		private string ZZ287FacturadosCHASIS ;
		private string ZZ277FacturadosComision ;
		private string ZZ285FacturadosCodColor ;
		private string ZZ278FacturadosCodDealer ;
		private string ZZ283FacturadosCodigoModelo ;
		private string ZZ286FacturadosColor ;
		private string ZZ280FacturadosDealer ;
		private string ZZ281FacturadosFactura ;
		private string ZZ294FacturadosFacturaFabrica ;
		private string ZZ292FacturadosForum ;
		private string ZZ276FacturadosMarca ;
		private string ZZ284FacturadosModelo ;
		private string ZZ288FacturadosMotor ;
		private string ZZ456FacturadosCliente ;
		private string ZZ457FacturadosCiudad ;
		private string ZZ458FacturadosDireccion ;
		private string ZZ352FacturadosMarcaName ;
		private string ZZ353FacturadosMes ;
		private DateTime Z293FacturadosFechaFabrica ;
		private DateTime Z282FacturadosFechaFactura ;
		private DateTime A293FacturadosFechaFabrica ;
		private DateTime A282FacturadosFechaFactura ;
		private DateTime ZZ293FacturadosFechaFabrica ;
		private DateTime ZZ282FacturadosFechaFactura ;
		/// <summary>
		/// Reset to false at the start of INITTRN, right after initialize_properties, before any
		/// parameter is read.
		/// </summary>
		private bool entryPointCalled ;
		/// <summary>
		/// Read from isJsOutputEnabled twice in INITTRN, once before dispatch and again after the
		/// session cookie is handled, so the second value is the one in effect for control setup.
		/// </summary>
		private bool toggleJsOutput ;
		/// <summary>
		/// Null flag for FacturadosMarca; INITTRN clears it when the gxLoad_8 route supplies a
		/// Marca value from the request.
		/// </summary>
		private bool n276FacturadosMarca ;
		/// <summary>
		/// Cleared by INITTRN after the context navigation fields are reset and before the theme is
		/// applied.
		/// </summary>
		private bool wbErr ;
		private bool n277FacturadosComision ;
		private bool n285FacturadosCodColor ;
		private bool n278FacturadosCodDealer ;
		private bool n283FacturadosCodigoModelo ;
		private bool n286FacturadosColor ;
		private bool n280FacturadosDealer ;
		private bool n281FacturadosFactura ;
		private bool n294FacturadosFacturaFabrica ;
		private bool n293FacturadosFechaFabrica ;
		private bool n282FacturadosFechaFactura ;
		private bool n292FacturadosForum ;
		private bool n291FacturadosHomologado ;
		private bool n284FacturadosModelo ;
		private bool n288FacturadosMotor ;
		private bool n279FacturadosRutDealer ;
		private bool n290FacturadosValorAproximado ;
		private bool n295FacturadosValorFB ;
		private bool n289FacturadosYearVechiculo ;
		private bool n456FacturadosCliente ;
		private bool n457FacturadosCiudad ;
		private bool n458FacturadosDireccion ;
		private bool n352FacturadosMarcaName ;
		private bool Gx_longc ;
		/// <summary>
		/// The three named data stores are looked up in both constructors, but only the
		/// parameterless one calls LoadDataStores on its own context first.
		/// </summary>
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// T000I6 buffers: one array per column, plus a bool array for each column that has a null
		/// flag; Pais and CHASIS have no bool array here, matching the scalar fields, which have no
		/// n351 or n287 flag. This set also includes MarcaName, which the T000I2 and T000I3 sets
		/// lack.
		/// </summary>
		private string[] T000I6_A287FacturadosCHASIS ;
		private string[] T000I6_A277FacturadosComision ;
		private bool[] T000I6_n277FacturadosComision ;
		private string[] T000I6_A285FacturadosCodColor ;
		private bool[] T000I6_n285FacturadosCodColor ;
		private string[] T000I6_A278FacturadosCodDealer ;
		private bool[] T000I6_n278FacturadosCodDealer ;
		private string[] T000I6_A283FacturadosCodigoModelo ;
		private bool[] T000I6_n283FacturadosCodigoModelo ;
		private string[] T000I6_A286FacturadosColor ;
		private bool[] T000I6_n286FacturadosColor ;
		private string[] T000I6_A280FacturadosDealer ;
		private bool[] T000I6_n280FacturadosDealer ;
		private string[] T000I6_A281FacturadosFactura ;
		private bool[] T000I6_n281FacturadosFactura ;
		private string[] T000I6_A294FacturadosFacturaFabrica ;
		private bool[] T000I6_n294FacturadosFacturaFabrica ;
		private DateTime[] T000I6_A293FacturadosFechaFabrica ;
		private bool[] T000I6_n293FacturadosFechaFabrica ;
		private DateTime[] T000I6_A282FacturadosFechaFactura ;
		private bool[] T000I6_n282FacturadosFechaFactura ;
		private string[] T000I6_A292FacturadosForum ;
		private bool[] T000I6_n292FacturadosForum ;
		private long[] T000I6_A291FacturadosHomologado ;
		private bool[] T000I6_n291FacturadosHomologado ;
		private string[] T000I6_A352FacturadosMarcaName ;
		private bool[] T000I6_n352FacturadosMarcaName ;
		private string[] T000I6_A284FacturadosModelo ;
		private bool[] T000I6_n284FacturadosModelo ;
		private string[] T000I6_A288FacturadosMotor ;
		private bool[] T000I6_n288FacturadosMotor ;
		private long[] T000I6_A279FacturadosRutDealer ;
		private bool[] T000I6_n279FacturadosRutDealer ;
		private long[] T000I6_A290FacturadosValorAproximado ;
		private bool[] T000I6_n290FacturadosValorAproximado ;
		private decimal[] T000I6_A295FacturadosValorFB ;
		private bool[] T000I6_n295FacturadosValorFB ;
		private short[] T000I6_A289FacturadosYearVechiculo ;
		private bool[] T000I6_n289FacturadosYearVechiculo ;
		private string[] T000I6_A456FacturadosCliente ;
		private bool[] T000I6_n456FacturadosCliente ;
		private string[] T000I6_A457FacturadosCiudad ;
		private bool[] T000I6_n457FacturadosCiudad ;
		private string[] T000I6_A458FacturadosDireccion ;
		private bool[] T000I6_n458FacturadosDireccion ;
		private string[] T000I6_A351FacturadosPais ;
		private string[] T000I6_A276FacturadosMarca ;
		private bool[] T000I6_n276FacturadosMarca ;
		/// <summary>
		/// T000I4, T000I7 and T000I17 hold only FacturadosPais, and T000I5, T000I8 and T000I15 hold
		/// only MarcaName with its null flag, so these are the narrow single-column buffers.
		/// </summary>
		private string[] T000I4_A351FacturadosPais ;
		private string[] T000I5_A352FacturadosMarcaName ;
		private bool[] T000I5_n352FacturadosMarcaName ;
		private string[] T000I7_A351FacturadosPais ;
		private string[] T000I8_A352FacturadosMarcaName ;
		private bool[] T000I8_n352FacturadosMarcaName ;
		/// <summary>
		/// T000I9, T000I10, T000I11 and T000I16 each hold just the Pais and CHASIS pair, the two
		/// columns that carry no null flag anywhere in this class.
		/// </summary>
		private string[] T000I9_A351FacturadosPais ;
		private string[] T000I9_A287FacturadosCHASIS ;
		/// <summary>
		/// T000I3 buffers mirror the full column set of T000I6 except MarcaName, with the same
		/// value and null-flag pairing.
		/// </summary>
		private string[] T000I3_A287FacturadosCHASIS ;
		private string[] T000I3_A277FacturadosComision ;
		private bool[] T000I3_n277FacturadosComision ;
		private string[] T000I3_A285FacturadosCodColor ;
		private bool[] T000I3_n285FacturadosCodColor ;
		private string[] T000I3_A278FacturadosCodDealer ;
		private bool[] T000I3_n278FacturadosCodDealer ;
		private string[] T000I3_A283FacturadosCodigoModelo ;
		private bool[] T000I3_n283FacturadosCodigoModelo ;
		private string[] T000I3_A286FacturadosColor ;
		private bool[] T000I3_n286FacturadosColor ;
		private string[] T000I3_A280FacturadosDealer ;
		private bool[] T000I3_n280FacturadosDealer ;
		private string[] T000I3_A281FacturadosFactura ;
		private bool[] T000I3_n281FacturadosFactura ;
		private string[] T000I3_A294FacturadosFacturaFabrica ;
		private bool[] T000I3_n294FacturadosFacturaFabrica ;
		private DateTime[] T000I3_A293FacturadosFechaFabrica ;
		private bool[] T000I3_n293FacturadosFechaFabrica ;
		private DateTime[] T000I3_A282FacturadosFechaFactura ;
		private bool[] T000I3_n282FacturadosFechaFactura ;
		private string[] T000I3_A292FacturadosForum ;
		private bool[] T000I3_n292FacturadosForum ;
		private long[] T000I3_A291FacturadosHomologado ;
		private bool[] T000I3_n291FacturadosHomologado ;
		private string[] T000I3_A284FacturadosModelo ;
		private bool[] T000I3_n284FacturadosModelo ;
		private string[] T000I3_A288FacturadosMotor ;
		private bool[] T000I3_n288FacturadosMotor ;
		private long[] T000I3_A279FacturadosRutDealer ;
		private bool[] T000I3_n279FacturadosRutDealer ;
		private long[] T000I3_A290FacturadosValorAproximado ;
		private bool[] T000I3_n290FacturadosValorAproximado ;
		private decimal[] T000I3_A295FacturadosValorFB ;
		private bool[] T000I3_n295FacturadosValorFB ;
		private short[] T000I3_A289FacturadosYearVechiculo ;
		private bool[] T000I3_n289FacturadosYearVechiculo ;
		private string[] T000I3_A456FacturadosCliente ;
		private bool[] T000I3_n456FacturadosCliente ;
		private string[] T000I3_A457FacturadosCiudad ;
		private bool[] T000I3_n457FacturadosCiudad ;
		private string[] T000I3_A458FacturadosDireccion ;
		private bool[] T000I3_n458FacturadosDireccion ;
		private string[] T000I3_A351FacturadosPais ;
		private string[] T000I3_A276FacturadosMarca ;
		private bool[] T000I3_n276FacturadosMarca ;
		private string[] T000I10_A351FacturadosPais ;
		private string[] T000I10_A287FacturadosCHASIS ;
		private string[] T000I11_A351FacturadosPais ;
		private string[] T000I11_A287FacturadosCHASIS ;
		/// <summary>
		/// T000I2 buffers have the same shape as T000I3: every column but MarcaName, with bool
		/// arrays only for the nullable ones.
		/// </summary>
		private string[] T000I2_A287FacturadosCHASIS ;
		private string[] T000I2_A277FacturadosComision ;
		private bool[] T000I2_n277FacturadosComision ;
		private string[] T000I2_A285FacturadosCodColor ;
		private bool[] T000I2_n285FacturadosCodColor ;
		private string[] T000I2_A278FacturadosCodDealer ;
		private bool[] T000I2_n278FacturadosCodDealer ;
		private string[] T000I2_A283FacturadosCodigoModelo ;
		private bool[] T000I2_n283FacturadosCodigoModelo ;
		private string[] T000I2_A286FacturadosColor ;
		private bool[] T000I2_n286FacturadosColor ;
		private string[] T000I2_A280FacturadosDealer ;
		private bool[] T000I2_n280FacturadosDealer ;
		private string[] T000I2_A281FacturadosFactura ;
		private bool[] T000I2_n281FacturadosFactura ;
		private string[] T000I2_A294FacturadosFacturaFabrica ;
		private bool[] T000I2_n294FacturadosFacturaFabrica ;
		private DateTime[] T000I2_A293FacturadosFechaFabrica ;
		private bool[] T000I2_n293FacturadosFechaFabrica ;
		private DateTime[] T000I2_A282FacturadosFechaFactura ;
		private bool[] T000I2_n282FacturadosFechaFactura ;
		private string[] T000I2_A292FacturadosForum ;
		private bool[] T000I2_n292FacturadosForum ;
		private long[] T000I2_A291FacturadosHomologado ;
		private bool[] T000I2_n291FacturadosHomologado ;
		private string[] T000I2_A284FacturadosModelo ;
		private bool[] T000I2_n284FacturadosModelo ;
		private string[] T000I2_A288FacturadosMotor ;
		private bool[] T000I2_n288FacturadosMotor ;
		private long[] T000I2_A279FacturadosRutDealer ;
		private bool[] T000I2_n279FacturadosRutDealer ;
		private long[] T000I2_A290FacturadosValorAproximado ;
		private bool[] T000I2_n290FacturadosValorAproximado ;
		private decimal[] T000I2_A295FacturadosValorFB ;
		private bool[] T000I2_n295FacturadosValorFB ;
		private short[] T000I2_A289FacturadosYearVechiculo ;
		private bool[] T000I2_n289FacturadosYearVechiculo ;
		private string[] T000I2_A456FacturadosCliente ;
		private bool[] T000I2_n456FacturadosCliente ;
		private string[] T000I2_A457FacturadosCiudad ;
		private bool[] T000I2_n457FacturadosCiudad ;
		private string[] T000I2_A458FacturadosDireccion ;
		private bool[] T000I2_n458FacturadosDireccion ;
		private string[] T000I2_A351FacturadosPais ;
		private string[] T000I2_A276FacturadosMarca ;
		private bool[] T000I2_n276FacturadosMarca ;
		private string[] T000I15_A352FacturadosMarcaName ;
		private bool[] T000I15_n352FacturadosMarcaName ;
		private string[] T000I16_A351FacturadosPais ;
		private string[] T000I16_A287FacturadosCHASIS ;
		private string[] T000I17_A351FacturadosPais ;
		/// <summary>
		/// Page form object; INITTRN adds its description and generator meta items, and only for
		/// non-SPA requests.
		/// </summary>
		private GXWebForm Form ;
		/// <summary>
		/// Error gate on GxWebError, which INITTRN sets when an ajax call fails validation; when
		/// the flag is nonzero this returns at once.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Entry setup for each request. It resets properties, dispatches on the first parameter,
		/// then for requests that are not handled directly it sets the session key, controls,
		/// metadata, focus and theme in that order. Any failed ajax validation sets GxWebError and
		/// returns before the cookie step.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// GetNextPar consumes the first parameter, so later GetNextPar calls in the event
			// branches read the following one.
			gxfirstwebparm = GetNextPar( );
			gxfirstwebparm_bkp = gxfirstwebparm;
			// The decrypted value is used only to choose a route; the raw copy above is what the
			// plain request branch restores.
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			// Dynamic calls return right after dyncall runs on the next parameter, so none of the
			// cookie, control or theme setup below applies to them.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				dyncall( GetNextPar( )) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_7") == 0 )
			{
				// The country value comes from the named parameter FacturadosPais, not from the
				// positional list, and is assigned to the client before the call is checked.
				A351FacturadosPais = GetPar( "FacturadosPais");
				AssignAttri("", false, "A351FacturadosPais", A351FacturadosPais);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// Runs the load for the single key FacturadosPais and ends the request.
				gxLoad_7 ( A351FacturadosPais) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxExecAct_gxLoad_8") == 0 )
			{
				A351FacturadosPais = GetPar( "FacturadosPais");
				AssignAttri("", false, "A351FacturadosPais", A351FacturadosPais);
				// The Marca value also comes from a named parameter; clearing its null flag
				// records that a value is present even if the parameter is blank.
				A276FacturadosMarca = GetPar( "FacturadosMarca");
				n276FacturadosMarca = false;
				AssignAttri("", false, "A276FacturadosMarca", A276FacturadosMarca);
				setAjaxCallMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				// Loads by the country and brand pair, after which the request ends.
				gxLoad_8 ( A351FacturadosPais, A276FacturadosMarca) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				// Only this event route switches to ajax event mode; the full-ajax route below
				// validates without that call. Both then move to the next parameter and fall
				// through to the common setup.
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetNextPar( );
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetNextPar( );
			}
			else
			{
				// Plain page requests are validated with false instead of true, and the raw first
				// parameter is restored so later code sees it as it arrived.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// RTrim makes a cookie made only of spaces count as missing, so such a cookie is
			// replaced as well as an absent one.
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
			{
				// The new cookie value is the encryption key encrypted with the server key. It has
				// an empty path and domain and a DateTime.MinValue expiry, and its secure flag
				// comes from context.GetHttpSecure.
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			// Reads the cookie again rather than reusing the value just built, so a cookie that
			// already exists and one created above both go through the same decryption.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			// SPA requests skip all meta items; the generator item is added only when the context
			// allows metadata to be exposed, while the description is added regardless.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
				}
				Form.Meta.addItem("description", "Facturados", 0) ;
			}
			// Clears the context's redirect location, user-return and handled flags so the event
			// handling that follows starts from a neutral state.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			if ( ! context.isAjaxRequest( ) )
			{
				// The first full page load puts focus on the country field, and AssignAttri passes
				// that choice on to the client.
				GX_FocusControl = edtFacturadosPais_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			// The constructor that takes a context does not set a theme, so applying it here gives
			// both construction paths the same theme.
			context.SetDefaultTheme("MACOCSS");
			// When local storage is unsupported, the current URL is pushed onto the context
			// instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Stand-alone construction: builds a fresh context, registers its data stores, resolves
		/// the three named stores and marks the page as main.
		/// </summary>
		public facturados( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Embedded construction: shares the caller's context, marks the page as not main and
		/// resolves the same three stores, without loading stores or setting a theme.
		/// </summary>
		public facturados( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Public entry point that only delegates to the private runner.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}

		/// <summary>
		/// Marks the page as non-static before handing control to the base webExecute, which drives
		/// the request.
		/// </summary>
		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
		}

	}

}
