/*
 * Serves a web form that shows one record with its name, country, date, method, data and body
 * fields, a combo box, and two editable grids. The form is reached through webExecute, which
 * builds the controls once, parses the request in INITTRN and renders inside the "masterhome"
 * master page. INITTRN reads the first request parameter and routes it: dynamic calls, AJAX
 * events, new-row requests for either grid, or a normal page load. The new-row handlers fill the
 * grid row counters and mode fields that the rendering code then reads. Draw redraws the controls
 * and re-checks the combo value against its items after they are drawn.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Metadata;
using System;
using System.Web;
using System.Web.Caching;
using GeneXus.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class erparchivosprocesados : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Top-level constructor: builds its own context and loads the data stores before any
		/// lookup by name, so the three GetDataStore calls below can resolve "Finanzas", "UserCore"
		/// and "Default".
		/// </summary>
		public erparchivosprocesados( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
			// IsMain marks this instance as the request's entry object, unlike the constructor
			// that receives a context.
			IsMain = true;
			context.SetDefaultTheme("MACOCSS");
		}

		/// <summary>
		/// Embedded constructor: reuses the caller's context and its already loaded data stores, so
		/// it neither loads stores nor sets a theme, and IsMain is false.
		/// </summary>
		public erparchivosprocesados( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Public entry point; all work goes through execute_int and then webExecute.
		/// </summary>
		public void execute( )
		{
			execute_int();
		}

		private void execute_int( )
		{
			// Cleared before webExecute runs.
			isStatic = false ;
			webExecute();
		}

		/// <summary>
		/// Called from webExecute only while initialized is zero; creates the combo box that
		/// fix_multi_value_controls later reads.
		/// </summary>
		protected override void createObjects( )
		{
			cmbArchivoProcesado = new GXCombobox();
		}

		/// <summary>
		/// Runs one request: lazy setup, request parsing in INITTRN, then rendering through the
		/// master page when no error was raised and the call is not in AJAX call mode. cleanup runs
		/// at the end on every path, including after errors.
		/// </summary>
		public override void webExecute( )
		{
			// createObjects must run before initialize and before INITTRN so that the combo box
			// and other objects exist when the request is parsed.
			if ( initialized == 0 )
			{
				createObjects();
				initialize();
			}
			// INITENV only checks GxWebError; INITTRN is where GxWebError can be set to 1 and the
			// AJAX call mode is chosen, and both are tested right after.
			INITENV();
			INITTRN();
			if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
			{
				// Loads the master page by name and gives it a new context that shares this
				// request's handle, data stores and HTTP context.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("masterhome", "GeneXus.Programs.masterhome", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )});
				// Registers this form as the master page's data area before it runs, so the master
				// page can render it as its content.
				MasterPageObj.setDataArea(this,false);
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// For AJAX requests the reply is JSON or a redirect instead of full HTML, so
				// output is turned back on first.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					if ( ! context.WillRedirect( ) )
					{
						// No redirect pending: the JSON built during this request becomes the
						// response body.
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						// Headers are written before the redirect to context.wjLoc, and the queued
						// AJAX commands are sent afterwards.
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Keeps A247ArchivoProcesado in line with the combo's items, and runs only when the combo
		/// has at least one item. Example: A247ArchivoProcesado = 3 is formatted by Str(3, 1, 0) as
		/// "3", trimmed and passed to getValidValue; the string returned is parsed with "." as the
		/// decimal separator, cast to short and stored back.
		/// </summary>
		protected void fix_multi_value_controls( )
		{
			if ( cmbArchivoProcesado.ItemCount > 0 )
			{
				A247ArchivoProcesado = (short)(NumberUtil.Val( cmbArchivoProcesado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A247ArchivoProcesado), 1, 0))), "."));
				// n247ArchivoProcesado is set to false whenever a value is written here.
				n247ArchivoProcesado = false;
				// Pushes the normalized value back to the client under the attribute name
				// "A247ArchivoProcesado".
				AssignAttri("", false, "A247ArchivoProcesado", StringUtil.Str( (decimal)(A247ArchivoProcesado), 1, 0));
			}
		}

		/// <summary>
		/// Renders the form unless a redirect is pending; in that case no controls are drawn.
		/// </summary>
		protected void Draw( )
		{
			// During AJAX requests output is turned off here, so the drawing below does not go
			// into the JSON reply.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			if ( ! GxWebStd.gx_redirect( context) )
			{
				// Buttons, enabled state and captions are set before DrawControls so the drawn
				// controls reflect them.
				disable_std_buttons();
				enableDisable();
				set_caption();
				DrawControls( ) ;
				// Runs after the controls are drawn, so the combo value is checked against the
				// items present at that point.
				fix_multi_value_controls( ) ;
			}
		}
		private short Z247ArchivoProcesado ;
		private short Z813ArchivoEventoLinea ;
		private short nRcdDeleted_84 ;
		private short nRcdExists_84 ;
		private short nIsMod_84 ;
		private short nRcdDeleted_85 ;
		private short nRcdExists_85 ;
		private short nIsMod_85 ;
		/// <summary>
		/// Request error flag: INITTRN sets it to 1 when AJAX validation fails, and webExecute then
		/// skips the master page and output.
		/// </summary>
		private short GxWebError ;
		private short gxcookieaux ;
		private short IsConfirmed ;
		private short IsModified ;
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// Tested by webExecute; while it is zero, createObjects and initialize run at the start of
		/// the request.
		/// </summary>
		private short initialized ;
		/// <summary>
		/// Read and rewritten by fix_multi_value_controls against the combo box items.
		/// </summary>
		private short A247ArchivoProcesado ;
		private short nBlankRcdCount84 ;
		private short RcdFound84 ;
		private short nBlankRcdUsr84 ;
		private short nBlankRcdCount85 ;
		private short RcdFound85 ;
		private short nBlankRcdUsr85 ;
		private short Gx_BScreen ;
		private short A813ArchivoEventoLinea ;
		private short GX_JID ;
		private short RcdFound20 ;
		private short nIsDirty_20 ;
		private short nIsDirty_84 ;
		private short nIsDirty_85 ;
		private short subGriderparchivosprocesados_evento_Backcolorstyle ;
		private short subGriderparchivosprocesados_evento_Backstyle ;
		private short subGriderparchivosprocesados_vin_Backcolorstyle ;
		private short subGriderparchivosprocesados_vin_Backstyle ;
		private short gxajaxcallmode ;
		private short subGriderparchivosprocesados_evento_Allowselection ;
		private short subGriderparchivosprocesados_evento_Allowhovering ;
		private short subGriderparchivosprocesados_evento_Allowcollapsing ;
		private short subGriderparchivosprocesados_evento_Collapsed ;
		private short subGriderparchivosprocesados_vin_Allowselection ;
		private short subGriderparchivosprocesados_vin_Allowhovering ;
		private short subGriderparchivosprocesados_vin_Allowcollapsing ;
		private short subGriderparchivosprocesados_vin_Collapsed ;
		private short ZZ247ArchivoProcesado ;
		private int Z245ArchivosLinea ;
		/// <summary>
		/// Row counters for the two grids (81 and 93), read from the request by the matching
		/// new-row handlers.
		/// </summary>
		private int nRC_GXsfl_81 ;
		private int nRC_GXsfl_93 ;
		private int trnEnded ;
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
		private int A245ArchivosLinea ;
		private int edtArchivosLinea_Enabled ;
		private int edtArchivoNombre_Enabled ;
		private int edtArchivoCountry_Enabled ;
		private int edtArchivoFecha_Enabled ;
		private int edtArchivoMetodo_Enabled ;
		private int edtArchivoDato_Enabled ;
		private int edtArchivoCuerpo_Enabled ;
		private int edtArchivoEventoLinea_Enabled ;
		private int edtArchivoEventoFecha_Enabled ;
		private int edtArchivoEventoHora_Enabled ;
		private int edtArchivoEventoMotivo_Enabled ;
		private int edtArchivoEventoUsuario_Enabled ;
		private int fRowAdded ;
		private int edtArchivoEventoVIN_Enabled ;
		private int edtArchivoEventoVINFecha_Enabled ;
		private int edtArchivoEventoVINHora_Enabled ;
		private int edtArchivoEventoVINMotivo_Enabled ;
		private int bttBtn_enter_Visible ;
		private int bttBtn_cancel_Visible ;
		private int bttBtn_delete_Visible ;
		private int imgBtn_delete2_separator_Enabled ;
		private int bttBtn_delete_Enabled ;
		private int subGriderparchivosprocesados_evento_Backcolor ;
		private int subGriderparchivosprocesados_evento_Allbackcolor ;
		private int subGriderparchivosprocesados_vin_Backcolor ;
		private int subGriderparchivosprocesados_vin_Allbackcolor ;
		private int defedtArchivoEventoLinea_Enabled ;
		private int defedtArchivoEventoVIN_Enabled ;
		private int idxLst ;
		private int subGriderparchivosprocesados_evento_Selectedindex ;
		private int subGriderparchivosprocesados_evento_Selectioncolor ;
		private int subGriderparchivosprocesados_evento_Hoveringcolor ;
		private int subGriderparchivosprocesados_vin_Selectedindex ;
		private int subGriderparchivosprocesados_vin_Selectioncolor ;
		private int subGriderparchivosprocesados_vin_Hoveringcolor ;
		private int ZZ245ArchivosLinea ;
		/// <summary>
		/// First-record counters for the two grids, kept as long values.
		/// </summary>
		private long GRIDERPARCHIVOSPROCESADOS_EVENTO_nFirstRecordOnPage ;
		private long GRIDERPARCHIVOSPROCESADOS_VIN_nFirstRecordOnPage ;
		private string sPrefix ;
		private string Z246ArchivoNombre ;
		private string Z250ArchivoCountry ;
		private string Z515ArchivoMetodo ;
		private string Z517ArchivoDato ;
		private string Z815ArchivoEventoHora ;
		private string Z816ArchivoEventoMotivo ;
		private string Z817ArchivoEventoUsuario ;
		private string Z818ArchivoEventoVIN ;
		private string Z820ArchivoEventoVINHora ;
		private string Z821ArchivoEventoVINMotivo ;
		private string scmdbuf ;
		/// <summary>
		/// gxfirstwebparm holds the decrypted first request parameter and is advanced with
		/// GetNextPar; gxfirstwebparm_bkp keeps the raw value so a plain page load can restore it.
		/// </summary>
		private string gxfirstwebparm ;
		private string gxfirstwebparm_bkp ;
		/// <summary>
		/// Filled in INITTRN by decrypting the GX_SESSION_ID cookie with the server key.
		/// </summary>
		private string GXKey ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		private string GX_FocusControl ;
		private string edtArchivosLinea_Internalname ;
		/// <summary>
		/// Set from the "Mode" request parameter by both new-row handlers.
		/// </summary>
		private string Gx_mode ;
		private string sStyleString ;
		private string tblTablemain_Internalname ;
		private string tblTabletoolbar_Internalname ;
		private string divSectiontoolbar_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string sImgUrl ;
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
		private string lblTextblockarchivoslinea_Internalname ;
		private string lblTextblockarchivoslinea_Jsonclick ;
		private string edtArchivosLinea_Jsonclick ;
		private string lblTextblockarchivonombre_Internalname ;
		private string lblTextblockarchivonombre_Jsonclick ;
		private string edtArchivoNombre_Internalname ;
		private string A246ArchivoNombre ;
		private string edtArchivoNombre_Jsonclick ;
		private string lblTextblockarchivoprocesado_Internalname ;
		private string lblTextblockarchivoprocesado_Jsonclick ;
		private string cmbArchivoProcesado_Internalname ;
		private string cmbArchivoProcesado_Jsonclick ;
		private string lblTextblockarchivocountry_Internalname ;
		private string lblTextblockarchivocountry_Jsonclick ;
		private string edtArchivoCountry_Internalname ;
		private string A250ArchivoCountry ;
		private string edtArchivoCountry_Jsonclick ;
		private string lblTextblockarchivofecha_Internalname ;
		private string lblTextblockarchivofecha_Jsonclick ;
		private string edtArchivoFecha_Internalname ;
		private string edtArchivoFecha_Jsonclick ;
		private string lblTextblockarchivometodo_Internalname ;
		private string lblTextblockarchivometodo_Jsonclick ;
		private string edtArchivoMetodo_Internalname ;
		private string A515ArchivoMetodo ;
		private string edtArchivoMetodo_Jsonclick ;
		private string lblTextblockarchivodato_Internalname ;
		private string lblTextblockarchivodato_Jsonclick ;
		private string edtArchivoDato_Internalname ;
		private string A517ArchivoDato ;
		private string edtArchivoDato_Jsonclick ;
		private string lblTextblockarchivocuerpo_Internalname ;
		private string lblTextblockarchivocuerpo_Jsonclick ;
		private string edtArchivoCuerpo_Internalname ;
		private string tblTable3_Internalname ;
		private string lblTitleevento_Internalname ;
		private string lblTitleevento_Jsonclick ;
		private string sMode84 ;
		private string edtArchivoEventoLinea_Internalname ;
		private string subGriderparchivosprocesados_evento_Internalname ;
		private string tblTable4_Internalname ;
		private string lblTitlevin_Internalname ;
		private string lblTitlevin_Jsonclick ;
		private string sMode85 ;
		private string edtArchivoEventoVIN_Internalname ;
		private string subGriderparchivosprocesados_vin_Internalname ;
		private string bttBtn_enter_Internalname ;
		private string bttBtn_enter_Jsonclick ;
		private string bttBtn_cancel_Internalname ;
		private string bttBtn_cancel_Jsonclick ;
		private string bttBtn_delete_Internalname ;
		private string bttBtn_delete_Jsonclick ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string endTrnMsgTxt ;
		private string endTrnMsgCod ;
		private string GXCCtl ;
		private string A818ArchivoEventoVIN ;
		private string edtArchivoEventoVINFecha_Internalname ;
		private string edtArchivoEventoVINHora_Internalname ;
		private string A820ArchivoEventoVINHora ;
		private string edtArchivoEventoVINMotivo_Internalname ;
		private string A821ArchivoEventoVINMotivo ;
		private string edtArchivoEventoFecha_Internalname ;
		private string edtArchivoEventoHora_Internalname ;
		private string A815ArchivoEventoHora ;
		private string edtArchivoEventoMotivo_Internalname ;
		private string A816ArchivoEventoMotivo ;
		private string edtArchivoEventoUsuario_Internalname ;
		private string A817ArchivoEventoUsuario ;
		private string sMode20 ;
		private string subGriderparchivosprocesados_evento_Class ;
		private string subGriderparchivosprocesados_evento_Linesclass ;
		private string ROClassString ;
		private string edtArchivoEventoLinea_Jsonclick ;
		private string edtArchivoEventoFecha_Jsonclick ;
		private string edtArchivoEventoHora_Jsonclick ;
		private string edtArchivoEventoMotivo_Jsonclick ;
		private string edtArchivoEventoUsuario_Jsonclick ;
		private string subGriderparchivosprocesados_vin_Class ;
		private string subGriderparchivosprocesados_vin_Linesclass ;
		private string edtArchivoEventoVIN_Jsonclick ;
		private string edtArchivoEventoVINFecha_Jsonclick ;
		private string edtArchivoEventoVINHora_Jsonclick ;
		private string edtArchivoEventoVINMotivo_Jsonclick ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string i250ArchivoCountry ;
		private string subGriderparchivosprocesados_evento_Header ;
		private string subGriderparchivosprocesados_vin_Header ;
		private string ZZ246ArchivoNombre ;
		private string ZZ250ArchivoCountry ;
		private string ZZ515ArchivoMetodo ;
		private string ZZ517ArchivoDato ;
		private DateTime Z514ArchivoFecha ;
		private DateTime Z814ArchivoEventoFecha ;
		private DateTime Z819ArchivoEventoVINFecha ;
		private DateTime A514ArchivoFecha ;
		private DateTime A819ArchivoEventoVINFecha ;
		private DateTime A814ArchivoEventoFecha ;
		private DateTime ZZ514ArchivoFecha ;
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbErr ;
		private bool n247ArchivoProcesado ;
		private bool n246ArchivoNombre ;
		private bool n250ArchivoCountry ;
		private bool n514ArchivoFecha ;
		private bool n517ArchivoDato ;
		private bool n515ArchivoMetodo ;
		private bool n792ArchivoCuerpo ;
		private bool Gx_longc ;
		private bool n814ArchivoEventoFecha ;
		private bool n815ArchivoEventoHora ;
		private bool n816ArchivoEventoMotivo ;
		private bool n817ArchivoEventoUsuario ;
		private bool n819ArchivoEventoVINFecha ;
		private bool n820ArchivoEventoVINHora ;
		private bool n821ArchivoEventoVINMotivo ;
		private string A792ArchivoCuerpo ;
		private string Z792ArchivoCuerpo ;
		private string ZZ792ArchivoCuerpo ;
		private GXWebGrid Griderparchivosprocesados_eventoContainer ;
		private GXWebGrid Griderparchivosprocesados_vinContainer ;
		private GXWebRow Griderparchivosprocesados_eventoRow ;
		private GXWebRow Griderparchivosprocesados_vinRow ;
		private GXWebColumn Griderparchivosprocesados_eventoColumn ;
		private GXWebColumn Griderparchivosprocesados_vinColumn ;
		private IGxDataStore dsFinanzas ;
		private IGxDataStore dsUserCore ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in createObjects; its ItemCount decides whether fix_multi_value_controls
		/// rewrites A247ArchivoProcesado.
		/// </summary>
		private GXCombobox cmbArchivoProcesado ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each value array beside it has a bool array of the same column name with an n prefix,
		/// matching the A/n pairs among the scalar fields above.
		/// </summary>
		private int[] T000F8_A245ArchivosLinea ;
		private string[] T000F8_A246ArchivoNombre ;
		private bool[] T000F8_n246ArchivoNombre ;
		private short[] T000F8_A247ArchivoProcesado ;
		private bool[] T000F8_n247ArchivoProcesado ;
		private string[] T000F8_A250ArchivoCountry ;
		private bool[] T000F8_n250ArchivoCountry ;
		private DateTime[] T000F8_A514ArchivoFecha ;
		private bool[] T000F8_n514ArchivoFecha ;
		private string[] T000F8_A515ArchivoMetodo ;
		private bool[] T000F8_n515ArchivoMetodo ;
		private string[] T000F8_A517ArchivoDato ;
		private bool[] T000F8_n517ArchivoDato ;
		private string[] T000F8_A792ArchivoCuerpo ;
		private bool[] T000F8_n792ArchivoCuerpo ;
		private string[] T000F9_A250ArchivoCountry ;
		private bool[] T000F9_n250ArchivoCountry ;
		private int[] T000F10_A245ArchivosLinea ;
		private int[] T000F7_A245ArchivosLinea ;
		private string[] T000F7_A246ArchivoNombre ;
		private bool[] T000F7_n246ArchivoNombre ;
		private short[] T000F7_A247ArchivoProcesado ;
		private bool[] T000F7_n247ArchivoProcesado ;
		private string[] T000F7_A250ArchivoCountry ;
		private bool[] T000F7_n250ArchivoCountry ;
		private DateTime[] T000F7_A514ArchivoFecha ;
		private bool[] T000F7_n514ArchivoFecha ;
		private string[] T000F7_A515ArchivoMetodo ;
		private bool[] T000F7_n515ArchivoMetodo ;
		private string[] T000F7_A517ArchivoDato ;
		private bool[] T000F7_n517ArchivoDato ;
		private string[] T000F7_A792ArchivoCuerpo ;
		private bool[] T000F7_n792ArchivoCuerpo ;
		private int[] T000F11_A245ArchivosLinea ;
		private int[] T000F12_A245ArchivosLinea ;
		private int[] T000F6_A245ArchivosLinea ;
		private string[] T000F6_A246ArchivoNombre ;
		private bool[] T000F6_n246ArchivoNombre ;
		private short[] T000F6_A247ArchivoProcesado ;
		private bool[] T000F6_n247ArchivoProcesado ;
		private string[] T000F6_A250ArchivoCountry ;
		private bool[] T000F6_n250ArchivoCountry ;
		private DateTime[] T000F6_A514ArchivoFecha ;
		private bool[] T000F6_n514ArchivoFecha ;
		private string[] T000F6_A515ArchivoMetodo ;
		private bool[] T000F6_n515ArchivoMetodo ;
		private string[] T000F6_A517ArchivoDato ;
		private bool[] T000F6_n517ArchivoDato ;
		private string[] T000F6_A792ArchivoCuerpo ;
		private bool[] T000F6_n792ArchivoCuerpo ;
		private int[] T000F13_A245ArchivosLinea ;
		private int[] T000F16_A245ArchivosLinea ;
		private int[] T000F17_A245ArchivosLinea ;
		private short[] T000F17_A813ArchivoEventoLinea ;
		private DateTime[] T000F17_A814ArchivoEventoFecha ;
		private bool[] T000F17_n814ArchivoEventoFecha ;
		private string[] T000F17_A815ArchivoEventoHora ;
		private bool[] T000F17_n815ArchivoEventoHora ;
		private string[] T000F17_A816ArchivoEventoMotivo ;
		private bool[] T000F17_n816ArchivoEventoMotivo ;
		private string[] T000F17_A817ArchivoEventoUsuario ;
		private bool[] T000F17_n817ArchivoEventoUsuario ;
		private int[] T000F18_A245ArchivosLinea ;
		private short[] T000F18_A813ArchivoEventoLinea ;
		private int[] T000F5_A245ArchivosLinea ;
		private short[] T000F5_A813ArchivoEventoLinea ;
		private DateTime[] T000F5_A814ArchivoEventoFecha ;
		private bool[] T000F5_n814ArchivoEventoFecha ;
		private string[] T000F5_A815ArchivoEventoHora ;
		private bool[] T000F5_n815ArchivoEventoHora ;
		private string[] T000F5_A816ArchivoEventoMotivo ;
		private bool[] T000F5_n816ArchivoEventoMotivo ;
		private string[] T000F5_A817ArchivoEventoUsuario ;
		private bool[] T000F5_n817ArchivoEventoUsuario ;
		private int[] T000F4_A245ArchivosLinea ;
		private short[] T000F4_A813ArchivoEventoLinea ;
		private DateTime[] T000F4_A814ArchivoEventoFecha ;
		private bool[] T000F4_n814ArchivoEventoFecha ;
		private string[] T000F4_A815ArchivoEventoHora ;
		private bool[] T000F4_n815ArchivoEventoHora ;
		private string[] T000F4_A816ArchivoEventoMotivo ;
		private bool[] T000F4_n816ArchivoEventoMotivo ;
		private string[] T000F4_A817ArchivoEventoUsuario ;
		private bool[] T000F4_n817ArchivoEventoUsuario ;
		private int[] T000F22_A245ArchivosLinea ;
		private short[] T000F22_A813ArchivoEventoLinea ;
		private int[] T000F23_A245ArchivosLinea ;
		private string[] T000F23_A818ArchivoEventoVIN ;
		private DateTime[] T000F23_A819ArchivoEventoVINFecha ;
		private bool[] T000F23_n819ArchivoEventoVINFecha ;
		private string[] T000F23_A820ArchivoEventoVINHora ;
		private bool[] T000F23_n820ArchivoEventoVINHora ;
		private string[] T000F23_A821ArchivoEventoVINMotivo ;
		private bool[] T000F23_n821ArchivoEventoVINMotivo ;
		private int[] T000F24_A245ArchivosLinea ;
		private string[] T000F24_A818ArchivoEventoVIN ;
		private int[] T000F3_A245ArchivosLinea ;
		private string[] T000F3_A818ArchivoEventoVIN ;
		private DateTime[] T000F3_A819ArchivoEventoVINFecha ;
		private bool[] T000F3_n819ArchivoEventoVINFecha ;
		private string[] T000F3_A820ArchivoEventoVINHora ;
		private bool[] T000F3_n820ArchivoEventoVINHora ;
		private string[] T000F3_A821ArchivoEventoVINMotivo ;
		private bool[] T000F3_n821ArchivoEventoVINMotivo ;
		private int[] T000F2_A245ArchivosLinea ;
		private string[] T000F2_A818ArchivoEventoVIN ;
		private DateTime[] T000F2_A819ArchivoEventoVINFecha ;
		private bool[] T000F2_n819ArchivoEventoVINFecha ;
		private string[] T000F2_A820ArchivoEventoVINHora ;
		private bool[] T000F2_n820ArchivoEventoVINHora ;
		private string[] T000F2_A821ArchivoEventoVINMotivo ;
		private bool[] T000F2_n821ArchivoEventoVINMotivo ;
		private int[] T000F28_A245ArchivosLinea ;
		private string[] T000F28_A818ArchivoEventoVIN ;
		private string[] T000F29_A250ArchivoCountry ;
		private bool[] T000F29_n250ArchivoCountry ;
		/// <summary>
		/// Receives the "description" meta item, and the "generator" item when metadata is exposed,
		/// in INITTRN for non-SPA requests.
		/// </summary>
		private GXWebForm Form ;
		/// <summary>
		/// Returns at once when GxWebError is non-zero.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Parses the request and chooses the mode from the first parameter. "dyncall" and the two
		/// grid new-row names handle the call and return; "gxajaxEvt" and "gxfullajaxEvt" validate
		/// and move on to the next parameter; any other value is validated as a plain request. Each
		/// failed validation sets GxWebError to 1 and returns.
		/// </summary>
		protected void INITTRN( )
		{
			// Properties are reset before the parameters are read, so each request starts from the
			// default control settings.
			initialize_properties( ) ;
			entryPointCalled = false;
			gxfirstwebparm = GetNextPar();
			gxfirstwebparm_bkp = gxfirstwebparm;
			// The raw value is kept in gxfirstwebparm_bkp before decryption, because a plain page
			// load must go on with the original parameter.
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( );
			// Dynamic call: the next parameter goes to dyncall. The method returns after it
			// whether validation passed or failed, so the cookie and form setup below are skipped.
			if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
			{
				setAjaxCallMode();
				if ( IsValidAjaxCall( true) )
				{
					dyncall( GetNextPar( ));
				}
				else
				{
					GxWebError = 1;
					return  ;
				}
				return  ;
			}
			// AJAX event: unlike the full-event branch, this one also switches to event mode
			// before the event name is consumed as the next parameter.
			if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetNextPar();
			}
			else
			{
				if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar();
				}
				else
				{
					// Grid new-row requests are matched by exact name and return right after the
					// handler, which does its own validation.
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griderparchivosprocesados_evento") == 0 )
					{
						gxnrGriderparchivosprocesados_evento_newrow_invoke( ) ;
						return  ;
					}
					if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Griderparchivosprocesados_vin") == 0 )
					{
						gxnrGriderparchivosprocesados_vin_newrow_invoke( ) ;
						return  ;
					}
					// Note that this branch calls IsValidAjaxCall with false, while every branch
					// above passes true.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// Restores the undecrypted first parameter for normal processing.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// Creates the GX_SESSION_ID cookie only when it is missing or blank. Its value is the
			// encryption key encrypted with the server key; DateTime.MinValue is passed as the
			// expiry, and the secure flag comes from the context.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
			}
			// Reads the cookie back, including one set just above, so GXKey always comes from the
			// cookie value.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			toggleJsOutput = isJsOutputEnabled( );
			init_web_controls( ) ;
			// Meta tags are added only on non-SPA requests.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
				}
				Form.Meta.addItem("description", "Archivos Procesados", 0) ;
			}
			// Clears the redirect target and handled flags that webExecute later checks through
			// WillRedirect and the master page.
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// On full page loads the focus goes to the ArchivosLinea field and is sent to the
			// client; AJAX requests keep the current focus.
			if ( ! context.isAjaxRequest( ) )
			{
				GX_FocusControl = edtArchivosLinea_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("MACOCSS");
			// When the context reports no local storage support, the current URL is pushed on the
			// server instead.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Handles a new-row request for the first grid. It reads the row count, the numeric and
		/// the four-digit text index, and the mode from the request, then validates as an AJAX
		/// call. Success hands off to the grid's row builder; failure sets GxWebError to 1.
		/// </summary>
		protected void gxnrGriderparchivosprocesados_evento_newrow_invoke( )
		{
			// NumberUtil.Val parses with "." as the decimal separator, and the result is truncated
			// to int.
			nRC_GXsfl_81 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_81"), "."));
			nGXsfl_81_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_81_idx"), "."));
			sGXsfl_81_idx = GetPar( "sGXsfl_81_idx");
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( IsValidAjaxCall( true) )
			{
				gxnrGriderparchivosprocesados_evento_newrow( ) ;
			}
			else
			{
				GxWebError = 1;
			}
		}

		/// <summary>
		/// Same flow as the first grid's handler, using the 93-suffixed counters and indexes of the
		/// second grid.
		/// </summary>
		protected void gxnrGriderparchivosprocesados_vin_newrow_invoke( )
		{
			nRC_GXsfl_93 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_93"), "."));
			nGXsfl_93_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_93_idx"), "."));
			sGXsfl_93_idx = GetPar( "sGXsfl_93_idx");
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( IsValidAjaxCall( true) )
			{
				gxnrGriderparchivosprocesados_vin_newrow( ) ;
			}
			else
			{
				GxWebError = 1;
			}
		}
		/// <summary>
		/// Current row indexes for the two grids, each starting at row 1. The numeric and
		/// four-digit text forms move together: index 1 pairs with "0001".
		/// </summary>
		private int nGXsfl_81_idx=1 ;
		private int nGXsfl_93_idx=1 ;
		private string sGXsfl_81_idx="0001" ;
		private string sGXsfl_93_idx="0001" ;
		private string sGXsfl_81_fel_idx="0001" ;
		private string sGXsfl_93_fel_idx="0001" ;
		/// <summary>
		/// Per-grid flags, false until a grid refresh sets them.
		/// </summary>
		private bool bGXsfl_81_Refreshing=false ;
		private bool bGXsfl_93_Refreshing=false ;
	}
}
