/*
 * Runs a GeneXus web page built on GXDataArea whose URL carries a country value, a tbFabrikat
 * value and a mode, and which hosts two grids, Griderpmarcas_modelo and Griderpmarcas_grupo, that
 * can add rows by ajax. Each request goes through INITTRN, which reads the first URL parameter and
 * routes the request by it. Dynamic calls and new-row requests for either grid are served and
 * returned from at once. Ajax events and plain page loads go on to session-cookie setup and
 * control initialization. Plain loads also copy the country, tbFabrikat and mode from the URL into
 * fields that the rest of the class shares. Which constructor is used decides whether the page
 * builds its own context and loads data stores or runs inside a caller's context.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Application;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Data.SqlTypes;
using System.Web.SessionState;
using System.Web.Security;
namespace GeneXus.Programs {
	public partial class erpmarcas : GXDataArea, IRequiresSessionState
	{
		short Z234tbFabrikatOrder ;
		short Z257tbFabrikatEstado ;
		short Z258tbModGrupEstado ;
		short Z235tbModGrupOrder ;
		short Z237tbModGrupGrup ;
		short nRcdDeleted_7 ;
		short nRcdExists_7 ;
		short nIsMod_7 ;
		short Z238tbModGrupo ;
		short Z259tbModGrupoEstado ;
		short Z373tbModGrupoOrder ;
		short nRcdDeleted_17 ;
		short nRcdExists_17 ;
		short nIsMod_17 ;
		/// <summary>
		/// Error flag for the request. INITTRN and both new-row handlers set it to 1 when
		/// IsValidAjaxCall rejects the call, and INITENV returns early while it is nonzero.
		/// </summary>
		short GxWebError ;
		/// <summary>
		/// Holds the value returned by context.SetCookie when INITTRN creates the GX_SESSION_ID
		/// cookie; nothing else in the code shown reads it.
		/// </summary>
		short gxcookieaux ;
		short IsConfirmed ;
		short IsModified ;
		short AnyError ;
		short nKeyPressed ;
		/// <summary>
		/// Filled from the Gx_BScreen request parameter only by the two new-row handlers, which
		/// parse it as a number.
		/// </summary>
		short Gx_BScreen ;
		short initialized ;
		short A257tbFabrikatEstado ;
		short A234tbFabrikatOrder ;
		short nBlankRcdCount7 ;
		short RcdFound7 ;
		short nBlankRcdUsr7 ;
		short nBlankRcdCount17 ;
		short RcdFound17 ;
		short nBlankRcdUsr17 ;
		short RcdFound6 ;
		short A238tbModGrupo ;
		short A373tbModGrupoOrder ;
		short A259tbModGrupoEstado ;
		short A235tbModGrupOrder ;
		short A237tbModGrupGrup ;
		short A258tbModGrupEstado ;
		short GX_JID ;
		short nIsDirty_6 ;
		short nIsDirty_7 ;
		short nIsDirty_17 ;
		short subGriderpmarcas_modelo_Backcolorstyle ;
		short subGriderpmarcas_modelo_Backstyle ;
		short subGriderpmarcas_grupo_Backcolorstyle ;
		short subGriderpmarcas_grupo_Backstyle ;
		short gxajaxcallmode ;
		short i257tbFabrikatEstado ;
		short i258tbModGrupEstado ;
		short i259tbModGrupoEstado ;
		short subGriderpmarcas_modelo_Allowselection ;
		short subGriderpmarcas_modelo_Allowhovering ;
		short subGriderpmarcas_modelo_Allowcollapsing ;
		short subGriderpmarcas_modelo_Collapsed ;
		short subGriderpmarcas_grupo_Allowselection ;
		short subGriderpmarcas_grupo_Allowhovering ;
		short subGriderpmarcas_grupo_Allowcollapsing ;
		short subGriderpmarcas_grupo_Collapsed ;
		/// <summary>
		/// Current row index for grid 92. It starts at row 1, matching the four-digit string form
		/// "0001" held in sGXsfl_92_idx, and the new-row handler overwrites both from the request.
		/// </summary>
		int nGXsfl_92_idx=1 ;
		/// <summary>
		/// Same pairing for grid 104: the numeric index starts at 1 and its string form
		/// sGXsfl_104_idx starts at "0001".
		/// </summary>
		int nGXsfl_104_idx=1 ;
		string sPrefix ;
		/// <summary>
		/// Row count for grid 92, parsed with NumberUtil.Val from the nRC_GXsfl_92 request
		/// parameter when a new row is requested.
		/// </summary>
		int nRC_GXsfl_92 ;
		int nRC_GXsfl_104 ;
		string sGXsfl_92_idx="0001" ;
		string sGXsfl_104_idx="0001" ;
		string sGXsfl_92_fel_idx="0001" ;
		string sGXsfl_104_fel_idx="0001" ;
		string wcpOA179tbCountry ;
		string wcpOAV7tbFabrikat ;
		string wcpOGx_mode ;
		string Z179tbCountry ;
		string Z140tbFabrikat ;
		string Z184tbFabrikatName ;
		string Z236tbFabrikatNameShort ;
		string Z372TbFabrikatTipo ;
		string Z533TbFabrikatForum ;
		string Z139tbModGrup ;
		string Z185tbModGrupName ;
		string Z239tbModGrupoName ;
		string scmdbuf ;
		/// <summary>
		/// First URL parameter, read under the name tbCountry. INITTRN replaces it with its
		/// decrypted form to detect call modes, and the next field keeps the raw value so a plain
		/// page load can restore it.
		/// </summary>
		string gxfirstwebparm ;
		string gxfirstwebparm_bkp ;
		/// <summary>
		/// Country value taken from the first URL parameter on a plain page load; AssignAttri
		/// publishes it under the name "A179tbCountry".
		/// </summary>
		string A179tbCountry ;
		/// <summary>
		/// tbFabrikat value from the URL. It is read only on a plain page load, and only when the
		/// first parameter is not "viewer".
		/// </summary>
		string AV7tbFabrikat ;
		/// <summary>
		/// Mode string from the "Mode" parameter. Both INITTRN and the new-row handlers set it, so
		/// grid rows are built under the mode the client sends back.
		/// </summary>
		string Gx_mode ;
		/// <summary>
		/// Control that gets focus on load. INITTRN sets it to the tbFabrikat edit field only for
		/// non-ajax requests.
		/// </summary>
		string GX_FocusControl ;
		string edttbFabrikat_Internalname ;
		string A372TbFabrikatTipo ;
		string A533TbFabrikatForum ;
		string sStyleString ;
		string tblTablemain_Internalname ;
		string tblTabletoolbar_Internalname ;
		string TempTags ;
		string ClassString ;
		string StyleString ;
		string sImgUrl ;
		string imgBtn_first_Internalname ;
		string imgBtn_first_Jsonclick ;
		string imgBtn_first_separator_Internalname ;
		string imgBtn_first_separator_Jsonclick ;
		string imgBtn_previous_Internalname ;
		string imgBtn_previous_Jsonclick ;
		string imgBtn_previous_separator_Internalname ;
		string imgBtn_previous_separator_Jsonclick ;
		string imgBtn_next_Internalname ;
		string imgBtn_next_Jsonclick ;
		string imgBtn_next_separator_Internalname ;
		string imgBtn_next_separator_Jsonclick ;
		string imgBtn_last_Internalname ;
		string imgBtn_last_Jsonclick ;
		string imgBtn_last_separator_Internalname ;
		string imgBtn_last_separator_Jsonclick ;
		string imgBtn_select_Internalname ;
		string imgBtn_select_Jsonclick ;
		string imgBtn_select_separator_Internalname ;
		string imgBtn_select_separator_Jsonclick ;
		string imgBtn_enter2_Internalname ;
		string imgBtn_enter2_Jsonclick ;
		string imgBtn_enter2_separator_Internalname ;
		string imgBtn_enter2_separator_Jsonclick ;
		string imgBtn_cancel2_Internalname ;
		string imgBtn_cancel2_Jsonclick ;
		string imgBtn_cancel2_separator_Internalname ;
		string imgBtn_cancel2_separator_Jsonclick ;
		string imgBtn_delete2_Internalname ;
		string imgBtn_delete2_Jsonclick ;
		string imgBtn_delete2_separator_Internalname ;
		string imgBtn_delete2_separator_Jsonclick ;
		string grpGroupdata_Internalname ;
		string tblTable1_Internalname ;
		string tblTable8_Internalname ;
		string lblTextblocktbcountry_Internalname ;
		string lblTextblocktbcountry_Jsonclick ;
		string edttbCountry_Internalname ;
		string edttbCountry_Jsonclick ;
		string lblTextblocktbfabrikat_Internalname ;
		string lblTextblocktbfabrikat_Jsonclick ;
		string A140tbFabrikat ;
		string edttbFabrikat_Jsonclick ;
		string lblTextblocktbfabrikatname_Internalname ;
		string lblTextblocktbfabrikatname_Jsonclick ;
		string edttbFabrikatName_Internalname ;
		string A184tbFabrikatName ;
		string edttbFabrikatName_Jsonclick ;
		string lblTextblocktbfabrikatorder_Internalname ;
		string lblTextblocktbfabrikatorder_Jsonclick ;
		string edttbFabrikatOrder_Internalname ;
		string edttbFabrikatOrder_Jsonclick ;
		string lblTextblocktbfabrikatnameshort_Internalname ;
		string lblTextblocktbfabrikatnameshort_Jsonclick ;
		string edttbFabrikatNameShort_Internalname ;
		string A236tbFabrikatNameShort ;
		string edttbFabrikatNameShort_Jsonclick ;
		string lblTextblocktbfabrikatestado_Internalname ;
		string lblTextblocktbfabrikatestado_Jsonclick ;
		string cmbtbFabrikatEstado_Internalname ;
		string cmbtbFabrikatEstado_Jsonclick ;
		string lblTextblockt1_Internalname ;
		string lblTextblockt1_Jsonclick ;
		string cmbTbFabrikatTipo_Internalname ;
		string cmbTbFabrikatTipo_Jsonclick ;
		string lblTextblocktbfabrikatestado2_Internalname ;
		string lblTextblocktbfabrikatestado2_Jsonclick ;
		string cmbTbFabrikatForum_Internalname ;
		string cmbTbFabrikatForum_Jsonclick ;
		string lblTextblockt2_Internalname ;
		string lblTextblockt2_Jsonclick ;
		string imgTbFabrikatImagen_Internalname ;
		string tblTable2_Internalname ;
		string tblTable3_Internalname ;
		string lblTitlemodelo_Internalname ;
		string lblTitlemodelo_Jsonclick ;
		string sMode7 ;
		string edttbModGrup_Internalname ;
		string subGriderpmarcas_modelo_Internalname ;
		string tblTable4_Internalname ;
		string lblTitlegrupo_Internalname ;
		string lblTitlegrupo_Jsonclick ;
		string sMode17 ;
		string edttbModGrupo_Internalname ;
		string subGriderpmarcas_grupo_Internalname ;
		string bttBtn_enter_Internalname ;
		string bttBtn_enter_Jsonclick ;
		string bttBtn_cancel_Internalname ;
		string bttBtn_cancel_Jsonclick ;
		string bttBtn_delete_Internalname ;
		string bttBtn_delete_Jsonclick ;
		string hsh ;
		string hsh2 ;
		string sMode6 ;
		string sEvt ;
		string EvtGridId ;
		string EvtRowId ;
		string sEvtType ;
		string endTrnMsgTxt ;
		string endTrnMsgCod ;
		string GXCCtl ;
		string edttbModGrupoName_Internalname ;
		string A239tbModGrupoName ;
		string edttbModGrupoOrder_Internalname ;
		string cmbtbModGrupoEstado_Internalname ;
		string A139tbModGrup ;
		string edttbModGrupName_Internalname ;
		string A185tbModGrupName ;
		string edttbModGrupOrder_Internalname ;
		string edttbModGrupGrup_Internalname ;
		string cmbtbModGrupEstado_Internalname ;
		string subGriderpmarcas_modelo_Class ;
		string subGriderpmarcas_modelo_Linesclass ;
		string ROClassString ;
		string edttbModGrup_Jsonclick ;
		string edttbModGrupName_Jsonclick ;
		string edttbModGrupOrder_Jsonclick ;
		string edttbModGrupGrup_Jsonclick ;
		string cmbtbModGrupEstado_Jsonclick ;
		string subGriderpmarcas_grupo_Class ;
		string subGriderpmarcas_grupo_Linesclass ;
		string edttbModGrupo_Jsonclick ;
		string edttbModGrupoName_Jsonclick ;
		string edttbModGrupoOrder_Jsonclick ;
		string cmbtbModGrupoEstado_Jsonclick ;
		int trnEnded ;
		int imgBtn_first_Visible ;
		int imgBtn_first_separator_Visible ;
		int imgBtn_previous_Visible ;
		int imgBtn_previous_separator_Visible ;
		int imgBtn_next_Visible ;
		int imgBtn_next_separator_Visible ;
		int imgBtn_last_Visible ;
		int imgBtn_last_separator_Visible ;
		int imgBtn_select_Visible ;
		int imgBtn_select_separator_Visible ;
		int imgBtn_enter2_Visible ;
		int imgBtn_enter2_Enabled ;
		int imgBtn_enter2_separator_Visible ;
		int imgBtn_cancel2_Visible ;
		int imgBtn_cancel2_separator_Visible ;
		int imgBtn_delete2_Visible ;
		int imgBtn_delete2_Enabled ;
		int imgBtn_delete2_separator_Visible ;
		int edttbCountry_Enabled ;
		int edttbFabrikat_Enabled ;
		int edttbFabrikatName_Enabled ;
		int edttbFabrikatOrder_Enabled ;
		int edttbFabrikatNameShort_Enabled ;
		int imgTbFabrikatImagen_Enabled ;
		int edttbModGrup_Enabled ;
		int edttbModGrupName_Enabled ;
		int edttbModGrupOrder_Enabled ;
		int edttbModGrupGrup_Enabled ;
		int fRowAdded ;
		int edttbModGrupo_Enabled ;
		int edttbModGrupoName_Enabled ;
		int edttbModGrupoOrder_Enabled ;
		int bttBtn_enter_Visible ;
		int bttBtn_cancel_Visible ;
		int bttBtn_delete_Visible ;
		int subGriderpmarcas_modelo_Backcolor ;
		int subGriderpmarcas_modelo_Allbackcolor ;
		int subGriderpmarcas_grupo_Backcolor ;
		int subGriderpmarcas_grupo_Allbackcolor ;
		int defedttbModGrup_Enabled ;
		int defedttbModGrupo_Enabled ;
		int idxLst ;
		int subGriderpmarcas_modelo_Selectedindex ;
		int subGriderpmarcas_modelo_Selectioncolor ;
		int subGriderpmarcas_modelo_Hoveringcolor ;
		int subGriderpmarcas_grupo_Selectedindex ;
		int subGriderpmarcas_grupo_Selectioncolor ;
		int subGriderpmarcas_grupo_Hoveringcolor ;
		long GRIDERPMARCAS_MODELO_nFirstRecordOnPage ;
		long GRIDERPMARCAS_GRUPO_nFirstRecordOnPage ;
		string sDynURL ;
		string FormProcess ;
		string bodyStyle ;
		/// <summary>
		/// Reset to false at the start of INITTRN. While it stays false, a plain request takes its
		/// key values from the URL.
		/// </summary>
		bool entryPointCalled ;
		/// <summary>
		/// Read from isJsOutputEnabled twice in INITTRN, once before routing and again after, so it
		/// reflects any ajax mode that routing set.
		/// </summary>
		bool toggleJsOutput ;
		bool wbErr ;
		/// <summary>
		/// Refreshing flags for grids 92 and 104; both start false.
		/// </summary>
		bool bGXsfl_92_Refreshing=false ;
		bool bGXsfl_104_Refreshing=false ;
		/// <summary>
		/// Session key for the page. INITTRN gets it by decrypting the GX_SESSION_ID cookie with
		/// the server key, the same key used to encrypt the cookie when it is created.
		/// </summary>
		string GXKey ;
		string PreviousTooltip ;
		string PreviousCaption ;
		bool n257tbFabrikatEstado ;
		bool n372TbFabrikatTipo ;
		bool n533TbFabrikatForum ;
		bool A833TbFabrikatImagen_IsBlob ;
		bool n184tbFabrikatName ;
		bool n236tbFabrikatNameShort ;
		bool n40000TbFabrikatImagen_GXI ;
		bool n234tbFabrikatOrder ;
		bool n833TbFabrikatImagen ;
		bool Gx_longc ;
		bool n258tbModGrupEstado ;
		bool n185tbModGrupName ;
		bool n235tbModGrupOrder ;
		bool n237tbModGrupGrup ;
		bool n259tbModGrupoEstado ;
		bool n239tbModGrupoName ;
		bool n373tbModGrupoOrder ;
		string A40000TbFabrikatImagen_GXI ;
		string Z40000TbFabrikatImagen_GXI ;
		string A833TbFabrikatImagen ;
		string Z833TbFabrikatImagen ;
		string GXCCtlgxBlob ;
		GXWebGrid Griderpmarcas_modeloContainer ;
		GXWebGrid Griderpmarcas_grupoContainer ;
		GXWebRow Griderpmarcas_modeloRow ;
		GXWebRow Griderpmarcas_grupoRow ;
		GXWebColumn Griderpmarcas_modeloColumn ;
		GXWebColumn Griderpmarcas_grupoColumn ;
		string subGriderpmarcas_modelo_Header ;
		string subGriderpmarcas_grupo_Header ;
		GXProperties forbiddenHiddens ;
		GXProperties forbiddenHiddens2 ;
		/// <summary>
		/// Data stores named Finanzas, UserCore and Default, looked up from the context by both
		/// constructors.
		/// </summary>
		IGxDataStore dsFinanzas ;
		IGxDataStore dsUserCore ;
		IGxDataStore dsDefault ;
		string aP0_tbcountry ;
		string aP1_tbFabrikat ;
		string aP2_Gx_mode ;
		GXCombobox cmbtbFabrikatEstado ;
		GXCombobox cmbTbFabrikatTipo ;
		GXCombobox cmbTbFabrikatForum ;
		GXCombobox cmbtbModGrupEstado ;
		GXCombobox cmbtbModGrupoEstado ;
		IDataStoreProvider pr_default ;
		string[] T00058_A179tbCountry ;
		string[] T00059_A140tbFabrikat ;
		string[] T00059_A184tbFabrikatName ;
		bool[] T00059_n184tbFabrikatName ;
		short[] T00059_A234tbFabrikatOrder ;
		bool[] T00059_n234tbFabrikatOrder ;
		string[] T00059_A236tbFabrikatNameShort ;
		bool[] T00059_n236tbFabrikatNameShort ;
		short[] T00059_A257tbFabrikatEstado ;
		bool[] T00059_n257tbFabrikatEstado ;
		string[] T00059_A372TbFabrikatTipo ;
		bool[] T00059_n372TbFabrikatTipo ;
		string[] T00059_A533TbFabrikatForum ;
		bool[] T00059_n533TbFabrikatForum ;
		string[] T00059_A40000TbFabrikatImagen_GXI ;
		bool[] T00059_n40000TbFabrikatImagen_GXI ;
		string[] T00059_A179tbCountry ;
		string[] T00059_A833TbFabrikatImagen ;
		bool[] T00059_n833TbFabrikatImagen ;
		string[] T000510_A179tbCountry ;
		string[] T000510_A140tbFabrikat ;
		string[] T00057_A140tbFabrikat ;
		string[] T00057_A184tbFabrikatName ;
		bool[] T00057_n184tbFabrikatName ;
		short[] T00057_A234tbFabrikatOrder ;
		bool[] T00057_n234tbFabrikatOrder ;
		string[] T00057_A236tbFabrikatNameShort ;
		bool[] T00057_n236tbFabrikatNameShort ;
		short[] T00057_A257tbFabrikatEstado ;
		bool[] T00057_n257tbFabrikatEstado ;
		string[] T00057_A372TbFabrikatTipo ;
		bool[] T00057_n372TbFabrikatTipo ;
		string[] T00057_A533TbFabrikatForum ;
		bool[] T00057_n533TbFabrikatForum ;
		string[] T00057_A40000TbFabrikatImagen_GXI ;
		bool[] T00057_n40000TbFabrikatImagen_GXI ;
		string[] T00057_A179tbCountry ;
		string[] T00057_A833TbFabrikatImagen ;
		bool[] T00057_n833TbFabrikatImagen ;
		string[] T000511_A179tbCountry ;
		string[] T000511_A140tbFabrikat ;
		string[] T000512_A179tbCountry ;
		string[] T000512_A140tbFabrikat ;
		string[] T00056_A140tbFabrikat ;
		string[] T00056_A184tbFabrikatName ;
		bool[] T00056_n184tbFabrikatName ;
		short[] T00056_A234tbFabrikatOrder ;
		bool[] T00056_n234tbFabrikatOrder ;
		string[] T00056_A236tbFabrikatNameShort ;
		bool[] T00056_n236tbFabrikatNameShort ;
		short[] T00056_A257tbFabrikatEstado ;
		bool[] T00056_n257tbFabrikatEstado ;
		string[] T00056_A372TbFabrikatTipo ;
		bool[] T00056_n372TbFabrikatTipo ;
		string[] T00056_A533TbFabrikatForum ;
		bool[] T00056_n533TbFabrikatForum ;
		string[] T00056_A40000TbFabrikatImagen_GXI ;
		bool[] T00056_n40000TbFabrikatImagen_GXI ;
		string[] T00056_A179tbCountry ;
		string[] T00056_A833TbFabrikatImagen ;
		bool[] T00056_n833TbFabrikatImagen ;
		string[] T000517_A359DiferenciasPais ;
		string[] T000517_A271DiferenciasCHASIS ;
		string[] T000517_A262DiferenciasCodDealer ;
		long[] T000517_A275DiferenciasPrecioMayor ;
		long[] T000517_A274DiferenciasPrecioMenor ;
		string[] T000518_A355GarantiaPais ;
		string[] T000518_A336GarantiaCHASIS ;
		DateTime[] T000518_A342GarantiaAaK ;
		string[] T000519_A351FacturadosPais ;
		string[] T000519_A287FacturadosCHASIS ;
		string[] T000520_A347HomologadosPais ;
		string[] T000520_A299HomologadosCHASIS ;
		string[] T000521_A346ForumPais ;
		string[] T000521_A316ForumCHASIS ;
		string[] T000522_A179tbCountry ;
		string[] T000522_A718CCSUsrCodigo ;
		string[] T000522_A140tbFabrikat ;
		string[] T000523_A179tbCountry ;
		string[] T000523_A187UsrCod ;
		string[] T000523_A140tbFabrikat ;
		string[] T000524_A179tbCountry ;
		string[] T000524_A140tbFabrikat ;
		short[] T000524_A203CorreosCodigo ;
		string[] T000525_A179tbCountry ;
		DateTime[] T000525_A137tbDatum ;
		short[] T000525_A138tbArt ;
		string[] T000525_A139tbModGrup ;
		string[] T000525_A140tbFabrikat ;
		string[] T000525_A180tbTreibstoff ;
		string[] T000525_A181tbAntrieb ;
		string[] T000525_A182tbTyp ;
		string[] T000526_A179tbCountry ;
		string[] T000526_A140tbFabrikat ;
		string[] T000527_A179tbCountry ;
		string[] T000527_A140tbFabrikat ;
		string[] T000527_A139tbModGrup ;
		short[] T000527_A258tbModGrupEstado ;
		bool[] T000527_n258tbModGrupEstado ;
		string[] T000527_A185tbModGrupName ;
		bool[] T000527_n185tbModGrupName ;
		short[] T000527_A235tbModGrupOrder ;
		bool[] T000527_n235tbModGrupOrder ;
		short[] T000527_A237tbModGrupGrup ;
		bool[] T000527_n237tbModGrupGrup ;
		string[] T000528_A179tbCountry ;
		string[] T000528_A140tbFabrikat ;
		string[] T000528_A139tbModGrup ;
		string[] T00055_A179tbCountry ;
		string[] T00055_A140tbFabrikat ;
		string[] T00055_A139tbModGrup ;
		short[] T00055_A258tbModGrupEstado ;
		bool[] T00055_n258tbModGrupEstado ;
		string[] T00055_A185tbModGrupName ;
		bool[] T00055_n185tbModGrupName ;
		short[] T00055_A235tbModGrupOrder ;
		bool[] T00055_n235tbModGrupOrder ;
		short[] T00055_A237tbModGrupGrup ;
		bool[] T00055_n237tbModGrupGrup ;
		string[] T00054_A179tbCountry ;
		string[] T00054_A140tbFabrikat ;
		string[] T00054_A139tbModGrup ;
		short[] T00054_A258tbModGrupEstado ;
		bool[] T00054_n258tbModGrupEstado ;
		string[] T00054_A185tbModGrupName ;
		bool[] T00054_n185tbModGrupName ;
		short[] T00054_A235tbModGrupOrder ;
		bool[] T00054_n235tbModGrupOrder ;
		short[] T00054_A237tbModGrupGrup ;
		bool[] T00054_n237tbModGrupGrup ;
		string[] T000532_A179tbCountry ;
		string[] T000532_A140tbFabrikat ;
		string[] T000532_A139tbModGrup ;
		string[] T000532_A542tbModCode ;
		string[] T000533_A179tbCountry ;
		int[] T000533_A134CODIGOAGENTE ;
		string[] T000533_A140tbFabrikat ;
		string[] T000533_A139tbModGrup ;
		string[] T000534_A179tbCountry ;
		string[] T000534_A140tbFabrikat ;
		string[] T000534_A139tbModGrup ;
		string[] T000534_A459teModCode ;
		string[] T000535_A179tbCountry ;
		DateTime[] T000535_A137tbDatum ;
		short[] T000535_A138tbArt ;
		string[] T000535_A139tbModGrup ;
		string[] T000535_A140tbFabrikat ;
		string[] T000535_A180tbTreibstoff ;
		string[] T000535_A181tbAntrieb ;
		string[] T000535_A182tbTyp ;
		string[] T000536_A179tbCountry ;
		string[] T000536_A140tbFabrikat ;
		string[] T000536_A139tbModGrup ;
		string[] T000537_A179tbCountry ;
		string[] T000537_A140tbFabrikat ;
		short[] T000537_A238tbModGrupo ;
		short[] T000537_A259tbModGrupoEstado ;
		bool[] T000537_n259tbModGrupoEstado ;
		string[] T000537_A239tbModGrupoName ;
		bool[] T000537_n239tbModGrupoName ;
		short[] T000537_A373tbModGrupoOrder ;
		bool[] T000537_n373tbModGrupoOrder ;
		string[] T000538_A179tbCountry ;
		string[] T000538_A140tbFabrikat ;
		short[] T000538_A238tbModGrupo ;
		string[] T00053_A179tbCountry ;
		string[] T00053_A140tbFabrikat ;
		short[] T00053_A238tbModGrupo ;
		short[] T00053_A259tbModGrupoEstado ;
		bool[] T00053_n259tbModGrupoEstado ;
		string[] T00053_A239tbModGrupoName ;
		bool[] T00053_n239tbModGrupoName ;
		short[] T00053_A373tbModGrupoOrder ;
		bool[] T00053_n373tbModGrupoOrder ;
		string[] T00052_A179tbCountry ;
		string[] T00052_A140tbFabrikat ;
		short[] T00052_A238tbModGrupo ;
		short[] T00052_A259tbModGrupoEstado ;
		bool[] T00052_n259tbModGrupoEstado ;
		string[] T00052_A239tbModGrupoName ;
		bool[] T00052_n239tbModGrupoName ;
		short[] T00052_A373tbModGrupoOrder ;
		bool[] T00052_n373tbModGrupoOrder ;
		string[] T000542_A179tbCountry ;
		string[] T000542_A140tbFabrikat ;
		short[] T000542_A238tbModGrupo ;
		/// <summary>
		/// Page form; INITTRN adds "generator" and "description" entries to its Meta list on
		/// non-SPA requests.
		/// </summary>
		GXWebForm Form ;

		/// <summary>
		/// Stops at once when GxWebError is set, which happens when INITTRN or a new-row handler
		/// rejected the call.
		/// </summary>
		protected void INITENV( )
		{
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

		/// <summary>
		/// Starts each request. It first resets state, then routes on the decrypted first
		/// parameter. Dynamic calls and grid new-row requests return early and skip the cookie,
		/// control and focus setup below. Ajax events re-read the first parameter, and plain
		/// requests restore its raw value. Last, it makes sure a session cookie exists, derives
		/// GXKey from it and prepares controls and response state.
		/// </summary>
		protected void INITTRN( )
		{
			initialize_properties( ) ;
			entryPointCalled = false;
			// Reads the first parameter before decrypting it and keeps a raw copy. Only the
			// decrypted value is compared with the mode markers, and a plain request needs the
			// original back as its country value.
			gxfirstwebparm = GetFirstPar( "tbCountry");
			gxfirstwebparm_bkp = gxfirstwebparm;
			gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
			toggleJsOutput = isJsOutputEnabled( ) ;
			// Dynamic call: the request is validated with IsValidAjaxCall(true) and then passed to
			// dyncall along with the next parameter. Nothing after this branch runs for such a
			// request.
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
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
			{
				setAjaxEventMode();
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "tbCountry");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
			{
				if ( ! IsValidAjaxCall( true) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = GetFirstPar( "tbCountry");
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_"+"Griderpmarcas_modelo") == 0 )
			{
				gxnrGriderpmarcas_modelo_newrow_invoke( ) ;
				return  ;
			}
			else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_"+"Griderpmarcas_grupo") == 0 )
			{
				gxnrGriderpmarcas_grupo_newrow_invoke( ) ;
				return  ;
			}
			else
			{
				// Any other first parameter counts as a plain request. It is validated with
				// IsValidAjaxCall(false), and the raw parameter is restored so it can serve as the
				// country value.
				if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				gxfirstwebparm = gxfirstwebparm_bkp;
			}
			// Only a plain request that was not entered through an entry point reads key values
			// from the URL. For example, parameters C1, F1, M give A179tbCountry "C1",
			// AV7tbFabrikat "F1" and Gx_mode "M". A first parameter of "viewer" keeps the existing
			// tbFabrikat and mode.
			if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
			{
				A179tbCountry = gxfirstwebparm;
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
				if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
				{
					AV7tbFabrikat = GetPar( "tbFabrikat");
					AssignAttri("", false, "AV7tbFabrikat", AV7tbFabrikat);
					Gx_mode = GetPar( "Mode");
					AssignAttri("", false, "Gx_mode", Gx_mode);
				}
			}
			// A cookie that is missing or holds only trailing spaces counts as absent. In that
			// case a new GX_SESSION_ID is written that holds the encryption key, encrypted with
			// the server key.
			if ( StringUtil.StrCmp(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID")), "") == 0 )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( ))) ;
			}
			// Decrypts with the same server key used above, so GXKey ends up as the value that was
			// encrypted into the cookie.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
			toggleJsOutput = isJsOutputEnabled( ) ;
			init_web_controls( ) ;
			// Metadata is added only for non-SPA requests. The generator entry is added only when
			// the context exposes metadata, while the description entry is always added on those
			// requests.
			if ( ! context.isSpaRequest( ) )
			{
				if ( context.ExposeMetadata( ) )
				{
					((GXWebListControl)Form.Meta).addItem("generator", "GeneXus .NET Framework 17_0_11-163677", 0) ;
				}
				((GXWebListControl)Form.Meta).addItem("description", "ERPMarcas", 0) ;
			}
			// Clears the redirect location, user return code and handled flag on the context
			// before any event runs.
			context.wjLoc = "" ;
			context.nUserReturn = 0 ;
			context.wbHandled = 0 ;
			// Ajax requests keep their current focus, so only full page loads move focus to the
			// tbFabrikat field.
			if ( ! context.isAjaxRequest( ) )
			{
				GX_FocusControl = edttbFabrikat_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			wbErr = false;
			context.SetDefaultTheme("MACOCSS");
			// Pushes the current URL on the context only when the client has no local storage.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Serves an ajax request for a new row in grid 92. It reads the row count, numeric and
		/// string row index, Gx_BScreen and mode from the request, and it validates the call before
		/// building the row. A rejected call sets GxWebError and builds nothing.
		/// </summary>
		protected void gxnrGriderpmarcas_modelo_newrow_invoke( )
		{
			nRC_GXsfl_92 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_92"), "."));
			nGXsfl_92_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_92_idx"), "."));
			sGXsfl_92_idx = GetPar( "sGXsfl_92_idx");
			Gx_BScreen = (short)(NumberUtil.Val( GetPar( "Gx_BScreen"), "."));
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGriderpmarcas_modelo_newrow( ) ;
		}

		/// <summary>
		/// Same flow for grid 104: it reads that grid's row count and indexes along with Gx_BScreen
		/// and the mode, validates, then builds the row.
		/// </summary>
		protected void gxnrGriderpmarcas_grupo_newrow_invoke( )
		{
			nRC_GXsfl_104 = (int)(NumberUtil.Val( GetPar( "nRC_GXsfl_104"), "."));
			nGXsfl_104_idx = (int)(NumberUtil.Val( GetPar( "nGXsfl_104_idx"), "."));
			sGXsfl_104_idx = GetPar( "sGXsfl_104_idx");
			Gx_BScreen = (short)(NumberUtil.Val( GetPar( "Gx_BScreen"), "."));
			Gx_mode = GetPar( "Mode");
			setAjaxCallMode();
			if ( ! IsValidAjaxCall( true) )
			{
				GxWebError = 1;
				return  ;
			}
			gxnrGriderpmarcas_grupo_newrow( ) ;
		}

		/// <summary>
		/// Standalone construction: it creates a fresh GxContext, loads the data stores into it
		/// before looking up the three stores, marks the page as main and sets the default theme.
		/// </summary>
		public erpmarcas( )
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
		/// Embedded construction: it reuses the caller's context and marks the page as not main. It
		/// neither loads data stores nor sets a theme, so the caller's context must already provide
		/// both.
		/// </summary>
		public erpmarcas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsFinanzas = context.GetDataStore("Finanzas");
			dsUserCore = context.GetDataStore("UserCore");
			dsDefault = context.GetDataStore("Default");
		}

	}

}
