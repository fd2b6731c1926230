/*
 * Holds the page state of tagesbericht, a class derived from GXDataArea that implements ASP.NET's
 * IRequiresSessionState marker, so requests it handles get read-write session access. The state is
 * built around 35 numbered attributes: 179 and 749 to 782. Each attribute has three same-typed
 * copies, prefixed Z, A and ZZ, and an edt*_Enabled int; 31 of them also carry a bool n flag.
 * Matching value and flag arrays appear under the T001F names. Labels, edit controls and toolbar
 * buttons each get an _Internalname string, and most also get a _Jsonclick string. Only
 * declarations appear, so everything ties together through the attribute number shared by a
 * column's copies, its array entries and its on-page control.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Reorg;
using GeneXus.WebControls;

namespace GeneXus.Programs {
	public partial class tagesbericht : GXDataArea , System.Web.SessionState.IRequiresSessionState{
		/// <summary>
		/// Attribute 776 is the one numbered attribute typed short. Its Z, A and ZZ copies and its
		/// T001F5, T001F3 and T001F2 arrays are all short, with a range of -32768 to 32767, while
		/// the other numeric attributes are int. A value such as 40000 fits A753TB_VK_AKT_TAG but
		/// cannot be held by A776TB_TREIBKEY, so a widening change must touch every 776 field and
		/// array together.
		/// </summary>
		protected short Z776TB_TREIBKEY ;
		/// <summary>
		/// These short fields, through initialized, are standalone counters or flags tied to no
		/// attribute number, and their meaning comes only from how they are assigned.
		/// </summary>
		protected short GxWebError ;
		protected short gxcookieaux ;
		protected short IsConfirmed ;
		protected short IsModified ;
		protected short AnyError ;
		protected short nKeyPressed ;
		protected short initialized ;
		protected short A776TB_TREIBKEY ;
		protected short Gx_BScreen ;
		protected short GX_JID ;
		/// <summary>
		/// RcdFound81 and nIsDirty_81 share the suffix 81 with the sMode81 string, which marks them
		/// as one group of state. None of them carries an attribute number.
		/// </summary>
		protected short RcdFound81 ;
		protected short nIsDirty_81 ;
		protected short gxajaxcallmode ;
		protected short ZZ776TB_TREIBKEY ;
		/// <summary>
		/// Attributes 753 to 759, 764, 766, 769, 781 and 782 are the twelve int attributes. Each
		/// has an int Z, A and ZZ copy, a bool n flag, and an int[] with a bool[] in T001F5, T001F3
		/// and T001F2, so a type change for one of them spans all of these fields.
		/// </summary>
		protected int Z753TB_VK_AKT_TAG ;
		protected int Z754TB_TSA_AKT_TAG ;
		protected int Z755TB_TSD_AKT_TAG ;
		protected int Z756TB_RNG_AKT_TAG ;
		protected int Z757TB_RNB_AKT_TAG ;
		protected int Z758TB_AAK_AKT_TAG ;
		protected int Z759TB_ZUL_AKT_TAG ;
		protected int Z764TB_FZGSTGI ;
		protected int Z766TB_FZGSTHDL ;
		protected int Z769TB_HDLHDL ;
		protected int Z781TB_VKHDL_AKT_TAG ;
		protected int Z782TB_WSTWST ;
		/// <summary>
		/// trnEnded is an int with no attribute number, declared among the attribute and control
		/// fields rather than with the short flags.
		/// </summary>
		protected int trnEnded ;
		/// <summary>
		/// The toolbar image buttons first, previous, next, last, select, enter2, cancel2 and
		/// delete2 each have a _Visible int and a matching separator with its own _Visible int.
		/// Each button and separator also has an _Internalname and a _Jsonclick string, declared
		/// further down.
		/// </summary>
		protected int imgBtn_first_Visible ;
		protected int imgBtn_first_separator_Visible ;
		protected int imgBtn_previous_Visible ;
		protected int imgBtn_previous_separator_Visible ;
		protected int imgBtn_next_Visible ;
		protected int imgBtn_next_separator_Visible ;
		protected int imgBtn_last_Visible ;
		protected int imgBtn_last_separator_Visible ;
		protected int imgBtn_select_Visible ;
		protected int imgBtn_select_separator_Visible ;
		protected int imgBtn_enter2_Visible ;
		/// <summary>
		/// enter2 and delete2 are the image buttons that also have an _Enabled int, and delete2's
		/// separator gets one too, declared separately as imgBtn_delete2_separator_Enabled. On the
		/// other image buttons only visibility is held in a field.
		/// </summary>
		protected int imgBtn_enter2_Enabled ;
		protected int imgBtn_enter2_separator_Visible ;
		protected int imgBtn_cancel2_Visible ;
		protected int imgBtn_cancel2_separator_Visible ;
		protected int imgBtn_delete2_Visible ;
		protected int imgBtn_delete2_Enabled ;
		protected int imgBtn_delete2_separator_Visible ;
		/// <summary>
		/// Each of the 35 attributes has one edt*_Enabled int, starting here with tbCountry. For
		/// int attributes the A value is declared right before its flag, for example
		/// A753TB_VK_AKT_TAG directly above edtTB_VK_AKT_TAG_Enabled, but the pairing rests on the
		/// shared name, not on declaration order.
		/// </summary>
		protected int edttbCountry_Enabled ;
		protected int edtTB_DATUM_Enabled ;
		protected int edtTB_FABRIKAT_Enabled ;
		protected int edtTB_KOMMNR_Enabled ;
		protected int edtTB_KOMMJAHR_Enabled ;
		protected int A753TB_VK_AKT_TAG ;
		protected int edtTB_VK_AKT_TAG_Enabled ;
		protected int A754TB_TSA_AKT_TAG ;
		protected int edtTB_TSA_AKT_TAG_Enabled ;
		protected int A755TB_TSD_AKT_TAG ;
		protected int edtTB_TSD_AKT_TAG_Enabled ;
		protected int A756TB_RNG_AKT_TAG ;
		protected int edtTB_RNG_AKT_TAG_Enabled ;
		protected int A757TB_RNB_AKT_TAG ;
		protected int edtTB_RNB_AKT_TAG_Enabled ;
		protected int A758TB_AAK_AKT_TAG ;
		protected int edtTB_AAK_AKT_TAG_Enabled ;
		protected int A759TB_ZUL_AKT_TAG ;
		protected int edtTB_ZUL_AKT_TAG_Enabled ;
		protected int edtTB_FZGFGNR_Enabled ;
		protected int edtTB_STASTAT_Enabled ;
		protected int edtTB_FARTART_Enabled ;
		protected int edtTB_FZGGIWE_Enabled ;
		protected int A764TB_FZGSTGI ;
		protected int edtTB_FZGSTGI_Enabled ;
		protected int edtTB_FHDZUST_Enabled ;
		protected int A766TB_FZGSTHDL ;
		protected int edtTB_FZGSTHDL_Enabled ;
		protected int edtTB_TBFTZL_Enabled ;
		protected int edtTB_VRKVRKZ_Enabled ;
		protected int A769TB_HDLHDL ;
		protected int edtTB_HDLHDL_Enabled ;
		protected int edtTB_BGRPHGRP_Enabled ;
		protected int edtTB_MODMODI_Enabled ;
		protected int edtTB_MGTMG_Enabled ;
		protected int edtTB_ZMGMG_Enabled ;
		protected int edtTB_KMGMG_Enabled ;
		protected int edtTB_AUVAUV_Enabled ;
		protected int edtTB_TREIBKEY_Enabled ;
		protected int edtTB_GETART_Enabled ;
		protected int edtTB_ANTANTR_Enabled ;
		protected int edtTB_FZAMODJ_Enabled ;
		protected int edtTB_MODMTYP_Enabled ;
		protected int A781TB_VKHDL_AKT_TAG ;
		protected int edtTB_VKHDL_AKT_TAG_Enabled ;
		protected int A782TB_WSTWST ;
		protected int edtTB_WSTWST_Enabled ;
		/// <summary>
		/// The text buttons enter, cancel and delete mirror the image buttons enter2, cancel2 and
		/// delete2 by name. As with delete2, delete is the text button with an _Enabled field,
		/// bttBtn_delete_Enabled, declared a few fields below.
		/// </summary>
		protected int bttBtn_enter_Visible ;
		protected int bttBtn_cancel_Visible ;
		protected int bttBtn_delete_Visible ;
		protected int imgBtn_delete2_separator_Enabled ;
		protected int bttBtn_delete_Enabled ;
		/// <summary>
		/// idxLst is a lone int with no attribute number.
		/// </summary>
		protected int idxLst ;
		/// <summary>
		/// The ZZ copies repeat the Z and A types exactly, int here, string and DateTime below, so
		/// values can be assigned among the three copies without any conversion.
		/// </summary>
		protected int ZZ753TB_VK_AKT_TAG ;
		protected int ZZ754TB_TSA_AKT_TAG ;
		protected int ZZ755TB_TSD_AKT_TAG ;
		protected int ZZ756TB_RNG_AKT_TAG ;
		protected int ZZ757TB_RNB_AKT_TAG ;
		protected int ZZ758TB_AAK_AKT_TAG ;
		protected int ZZ759TB_ZUL_AKT_TAG ;
		protected int ZZ764TB_FZGSTGI ;
		protected int ZZ766TB_FZGSTHDL ;
		protected int ZZ769TB_HDLHDL ;
		protected int ZZ781TB_VKHDL_AKT_TAG ;
		protected int ZZ782TB_WSTWST ;
		/// <summary>
		/// sPrefix is a plain string, declared first among the string fields and tied to no
		/// attribute or control.
		/// </summary>
		protected string sPrefix ;
		/// <summary>
		/// Nineteen attributes are strings: 179, 750 to 752, 760 to 762, 767, 768, 770 to 775 and
		/// 777 to 780. Attribute 179 is named tbCountry and does not follow the TB_ pattern of the
		/// others, so any search by pattern must include it separately.
		/// </summary>
		protected string Z179tbCountry ;
		protected string Z750TB_FABRIKAT ;
		protected string Z751TB_KOMMNR ;
		protected string Z752TB_KOMMJAHR ;
		protected string Z760TB_FZGFGNR ;
		protected string Z761TB_STASTAT ;
		protected string Z762TB_FARTART ;
		protected string Z767TB_TBFTZL ;
		protected string Z768TB_VRKVRKZ ;
		protected string Z770TB_BGRPHGRP ;
		protected string Z771TB_MODMODI ;
		protected string Z772TB_MGTMG ;
		protected string Z773TB_ZMGMG ;
		protected string Z774TB_KMGMG ;
		protected string Z775TB_AUVAUV ;
		protected string Z777TB_GETART ;
		protected string Z778TB_ANTANTR ;
		protected string Z779TB_FZAMODJ ;
		protected string Z780TB_MODMTYP ;
		/// <summary>
		/// scmdbuf, gxfirstwebparm and its _bkp twin are plain strings tied to no attribute. The
		/// _bkp suffix pairs the second with the first by name.
		/// </summary>
		protected string scmdbuf ;
		protected string gxfirstwebparm ;
		protected string gxfirstwebparm_bkp ;
		protected string A179tbCountry ;
		protected string GXKey ;
		protected string PreviousTooltip ;
		protected string PreviousCaption ;
		protected string GX_FocusControl ;
		/// <summary>
		/// Several _Internalname fields, such as edttbCountry_Internalname and the table and
		/// toolbar section names, are declared ahead of the main run. The remaining _Internalname
		/// and _Jsonclick strings follow in attribute order: 179, 749, 750 and so on up to 782.
		/// </summary>
		protected string edttbCountry_Internalname ;
		protected string sStyleString ;
		protected string tblTablemain_Internalname ;
		protected string tblTabletoolbar_Internalname ;
		protected string divSectiontoolbar_Internalname ;
		protected string TempTags ;
		protected string ClassString ;
		protected string StyleString ;
		protected string sImgUrl ;
		protected string imgBtn_first_Internalname ;
		protected string imgBtn_first_Jsonclick ;
		protected string imgBtn_first_separator_Internalname ;
		protected string imgBtn_first_separator_Jsonclick ;
		protected string imgBtn_previous_Internalname ;
		protected string imgBtn_previous_Jsonclick ;
		protected string imgBtn_previous_separator_Internalname ;
		protected string imgBtn_previous_separator_Jsonclick ;
		protected string imgBtn_next_Internalname ;
		protected string imgBtn_next_Jsonclick ;
		protected string imgBtn_next_separator_Internalname ;
		protected string imgBtn_next_separator_Jsonclick ;
		protected string imgBtn_last_Internalname ;
		protected string imgBtn_last_Jsonclick ;
		protected string imgBtn_last_separator_Internalname ;
		protected string imgBtn_last_separator_Jsonclick ;
		protected string imgBtn_select_Internalname ;
		protected string imgBtn_select_Jsonclick ;
		protected string imgBtn_select_separator_Internalname ;
		protected string imgBtn_select_separator_Jsonclick ;
		protected string imgBtn_enter2_Internalname ;
		protected string imgBtn_enter2_Jsonclick ;
		protected string imgBtn_enter2_separator_Internalname ;
		protected string imgBtn_enter2_separator_Jsonclick ;
		protected string imgBtn_cancel2_Internalname ;
		protected string imgBtn_cancel2_Jsonclick ;
		protected string imgBtn_cancel2_separator_Internalname ;
		protected string imgBtn_cancel2_separator_Jsonclick ;
		protected string imgBtn_delete2_Internalname ;
		protected string imgBtn_delete2_Jsonclick ;
		protected string imgBtn_delete2_separator_Internalname ;
		protected string imgBtn_delete2_separator_Jsonclick ;
		protected string grpGroupdata_Internalname ;
		protected string tblTable1_Internalname ;
		protected string tblTable2_Internalname ;
		/// <summary>
		/// Each attribute gets a label block (lblTextblock..._Internalname and _Jsonclick) followed
		/// by an edit-control block (edt..._Internalname and _Jsonclick). String A values such as
		/// A750TB_FABRIKAT are declared inside these blocks, next to their control.
		/// </summary>
		protected string lblTextblocktbcountry_Internalname ;
		protected string lblTextblocktbcountry_Jsonclick ;
		protected string edttbCountry_Jsonclick ;
		protected string lblTextblocktb_datum_Internalname ;
		protected string lblTextblocktb_datum_Jsonclick ;
		protected string edtTB_DATUM_Internalname ;
		protected string edtTB_DATUM_Jsonclick ;
		protected string lblTextblocktb_fabrikat_Internalname ;
		protected string lblTextblocktb_fabrikat_Jsonclick ;
		protected string edtTB_FABRIKAT_Internalname ;
		protected string A750TB_FABRIKAT ;
		protected string edtTB_FABRIKAT_Jsonclick ;
		protected string lblTextblocktb_kommnr_Internalname ;
		protected string lblTextblocktb_kommnr_Jsonclick ;
		protected string edtTB_KOMMNR_Internalname ;
		protected string A751TB_KOMMNR ;
		protected string edtTB_KOMMNR_Jsonclick ;
		protected string lblTextblocktb_kommjahr_Internalname ;
		protected string lblTextblocktb_kommjahr_Jsonclick ;
		protected string edtTB_KOMMJAHR_Internalname ;
		protected string A752TB_KOMMJAHR ;
		protected string edtTB_KOMMJAHR_Jsonclick ;
		protected string lblTextblocktb_vk_akt_tag_Internalname ;
		protected string lblTextblocktb_vk_akt_tag_Jsonclick ;
		protected string edtTB_VK_AKT_TAG_Internalname ;
		protected string edtTB_VK_AKT_TAG_Jsonclick ;
		protected string lblTextblocktb_tsa_akt_tag_Internalname ;
		protected string lblTextblocktb_tsa_akt_tag_Jsonclick ;
		protected string edtTB_TSA_AKT_TAG_Internalname ;
		protected string edtTB_TSA_AKT_TAG_Jsonclick ;
		protected string lblTextblocktb_tsd_akt_tag_Internalname ;
		protected string lblTextblocktb_tsd_akt_tag_Jsonclick ;
		protected string edtTB_TSD_AKT_TAG_Internalname ;
		protected string edtTB_TSD_AKT_TAG_Jsonclick ;
		protected string lblTextblocktb_rng_akt_tag_Internalname ;
		protected string lblTextblocktb_rng_akt_tag_Jsonclick ;
		protected string edtTB_RNG_AKT_TAG_Internalname ;
		protected string edtTB_RNG_AKT_TAG_Jsonclick ;
		protected string lblTextblocktb_rnb_akt_tag_Internalname ;
		protected string lblTextblocktb_rnb_akt_tag_Jsonclick ;
		protected string edtTB_RNB_AKT_TAG_Internalname ;
		protected string edtTB_RNB_AKT_TAG_Jsonclick ;
		protected string lblTextblocktb_aak_akt_tag_Internalname ;
		protected string lblTextblocktb_aak_akt_tag_Jsonclick ;
		protected string edtTB_AAK_AKT_TAG_Internalname ;
		protected string edtTB_AAK_AKT_TAG_Jsonclick ;
		protected string lblTextblocktb_zul_akt_tag_Internalname ;
		protected string lblTextblocktb_zul_akt_tag_Jsonclick ;
		protected string edtTB_ZUL_AKT_TAG_Internalname ;
		protected string edtTB_ZUL_AKT_TAG_Jsonclick ;
		protected string lblTextblocktb_fzgfgnr_Internalname ;
		protected string lblTextblocktb_fzgfgnr_Jsonclick ;
		protected string edtTB_FZGFGNR_Internalname ;
		protected string A760TB_FZGFGNR ;
		protected string edtTB_FZGFGNR_Jsonclick ;
		protected string lblTextblocktb_stastat_Internalname ;
		protected string lblTextblocktb_stastat_Jsonclick ;
		protected string edtTB_STASTAT_Internalname ;
		protected string A761TB_STASTAT ;
		protected string edtTB_STASTAT_Jsonclick ;
		protected string lblTextblocktb_fartart_Internalname ;
		protected string lblTextblocktb_fartart_Jsonclick ;
		protected string edtTB_FARTART_Internalname ;
		protected string A762TB_FARTART ;
		protected string edtTB_FARTART_Jsonclick ;
		protected string lblTextblocktb_fzggiwe_Internalname ;
		protected string lblTextblocktb_fzggiwe_Jsonclick ;
		protected string edtTB_FZGGIWE_Internalname ;
		protected string edtTB_FZGGIWE_Jsonclick ;
		protected string lblTextblocktb_fzgstgi_Internalname ;
		protected string lblTextblocktb_fzgstgi_Jsonclick ;
		protected string edtTB_FZGSTGI_Internalname ;
		protected string edtTB_FZGSTGI_Jsonclick ;
		protected string lblTextblocktb_fhdzust_Internalname ;
		protected string lblTextblocktb_fhdzust_Jsonclick ;
		protected string edtTB_FHDZUST_Internalname ;
		protected string edtTB_FHDZUST_Jsonclick ;
		protected string lblTextblocktb_fzgsthdl_Internalname ;
		protected string lblTextblocktb_fzgsthdl_Jsonclick ;
		protected string edtTB_FZGSTHDL_Internalname ;
		protected string edtTB_FZGSTHDL_Jsonclick ;
		protected string lblTextblocktb_tbftzl_Internalname ;
		protected string lblTextblocktb_tbftzl_Jsonclick ;
		protected string edtTB_TBFTZL_Internalname ;
		protected string A767TB_TBFTZL ;
		protected string edtTB_TBFTZL_Jsonclick ;
		protected string lblTextblocktb_vrkvrkz_Internalname ;
		protected string lblTextblocktb_vrkvrkz_Jsonclick ;
		protected string edtTB_VRKVRKZ_Internalname ;
		protected string A768TB_VRKVRKZ ;
		protected string edtTB_VRKVRKZ_Jsonclick ;
		protected string lblTextblocktb_hdlhdl_Internalname ;
		protected string lblTextblocktb_hdlhdl_Jsonclick ;
		protected string edtTB_HDLHDL_Internalname ;
		protected string edtTB_HDLHDL_Jsonclick ;
		protected string lblTextblocktb_bgrphgrp_Internalname ;
		protected string lblTextblocktb_bgrphgrp_Jsonclick ;
		protected string edtTB_BGRPHGRP_Internalname ;
		protected string A770TB_BGRPHGRP ;
		protected string edtTB_BGRPHGRP_Jsonclick ;
		protected string lblTextblocktb_modmodi_Internalname ;
		protected string lblTextblocktb_modmodi_Jsonclick ;
		protected string edtTB_MODMODI_Internalname ;
		protected string A771TB_MODMODI ;
		protected string edtTB_MODMODI_Jsonclick ;
		protected string lblTextblocktb_mgtmg_Internalname ;
		protected string lblTextblocktb_mgtmg_Jsonclick ;
		protected string edtTB_MGTMG_Internalname ;
		protected string A772TB_MGTMG ;
		protected string edtTB_MGTMG_Jsonclick ;
		protected string lblTextblocktb_zmgmg_Internalname ;
		protected string lblTextblocktb_zmgmg_Jsonclick ;
		protected string edtTB_ZMGMG_Internalname ;
		protected string A773TB_ZMGMG ;
		protected string edtTB_ZMGMG_Jsonclick ;
		protected string lblTextblocktb_kmgmg_Internalname ;
		protected string lblTextblocktb_kmgmg_Jsonclick ;
		protected string edtTB_KMGMG_Internalname ;
		protected string A774TB_KMGMG ;
		protected string edtTB_KMGMG_Jsonclick ;
		protected string lblTextblocktb_auvauv_Internalname ;
		protected string lblTextblocktb_auvauv_Jsonclick ;
		protected string edtTB_AUVAUV_Internalname ;
		protected string A775TB_AUVAUV ;
		protected string edtTB_AUVAUV_Jsonclick ;
		protected string lblTextblocktb_treibkey_Internalname ;
		protected string lblTextblocktb_treibkey_Jsonclick ;
		protected string edtTB_TREIBKEY_Internalname ;
		protected string edtTB_TREIBKEY_Jsonclick ;
		protected string lblTextblocktb_getart_Internalname ;
		protected string lblTextblocktb_getart_Jsonclick ;
		protected string edtTB_GETART_Internalname ;
		protected string A777TB_GETART ;
		protected string edtTB_GETART_Jsonclick ;
		protected string lblTextblocktb_antantr_Internalname ;
		protected string lblTextblocktb_antantr_Jsonclick ;
		protected string edtTB_ANTANTR_Internalname ;
		protected string A778TB_ANTANTR ;
		protected string edtTB_ANTANTR_Jsonclick ;
		protected string lblTextblocktb_fzamodj_Internalname ;
		protected string lblTextblocktb_fzamodj_Jsonclick ;
		protected string edtTB_FZAMODJ_Internalname ;
		protected string A779TB_FZAMODJ ;
		protected string edtTB_FZAMODJ_Jsonclick ;
		protected string lblTextblocktb_modmtyp_Internalname ;
		protected string lblTextblocktb_modmtyp_Jsonclick ;
		protected string edtTB_MODMTYP_Internalname ;
		protected string A780TB_MODMTYP ;
		protected string edtTB_MODMTYP_Jsonclick ;
		protected string lblTextblocktb_vkhdl_akt_tag_Internalname ;
		protected string lblTextblocktb_vkhdl_akt_tag_Jsonclick ;
		protected string edtTB_VKHDL_AKT_TAG_Internalname ;
		protected string edtTB_VKHDL_AKT_TAG_Jsonclick ;
		protected string lblTextblocktb_wstwst_Internalname ;
		protected string lblTextblocktb_wstwst_Jsonclick ;
		protected string edtTB_WSTWST_Internalname ;
		protected string edtTB_WSTWST_Jsonclick ;
		/// <summary>
		/// The enter, cancel and delete text buttons close the control blocks with their own
		/// _Internalname and _Jsonclick strings.
		/// </summary>
		protected string bttBtn_enter_Internalname ;
		protected string bttBtn_enter_Jsonclick ;
		protected string bttBtn_cancel_Internalname ;
		protected string bttBtn_cancel_Jsonclick ;
		protected string bttBtn_delete_Internalname ;
		protected string bttBtn_delete_Jsonclick ;
		/// <summary>
		/// Gx_mode, sEvt, EvtGridId, EvtRowId and sEvtType are plain strings with no attribute
		/// number.
		/// </summary>
		protected string Gx_mode ;
		protected string sEvt ;
		protected string EvtGridId ;
		protected string EvtRowId ;
		protected string sEvtType ;
		/// <summary>
		/// endTrnMsgTxt and endTrnMsgCod are a pair of strings sharing the endTrnMsg stem.
		/// </summary>
		protected string endTrnMsgTxt ;
		protected string endTrnMsgCod ;
		protected string sMode81 ;
		protected string sDynURL ;
		protected string FormProcess ;
		protected string bodyStyle ;
		/// <summary>
		/// These are the ZZ string copies, one for each of the nineteen string attributes, in the
		/// same order as the Z and A strings.
		/// </summary>
		protected string ZZ179tbCountry ;
		protected string ZZ750TB_FABRIKAT ;
		protected string ZZ751TB_KOMMNR ;
		protected string ZZ752TB_KOMMJAHR ;
		protected string ZZ760TB_FZGFGNR ;
		protected string ZZ761TB_STASTAT ;
		protected string ZZ762TB_FARTART ;
		protected string ZZ767TB_TBFTZL ;
		protected string ZZ768TB_VRKVRKZ ;
		protected string ZZ770TB_BGRPHGRP ;
		protected string ZZ771TB_MODMODI ;
		protected string ZZ772TB_MGTMG ;
		protected string ZZ773TB_ZMGMG ;
		protected string ZZ774TB_KMGMG ;
		protected string ZZ775TB_AUVAUV ;
		protected string ZZ777TB_GETART ;
		protected string ZZ778TB_ANTANTR ;
		protected string ZZ779TB_FZAMODJ ;
		protected string ZZ780TB_MODMTYP ;
		/// <summary>
		/// Attributes 749, 763 and 765 are DateTime. DateTime is a value type and cannot be null in
		/// C#, so 763 and 765 rely on their n flags to represent an absent value, while 749 has no
		/// flag at all and its copies can only hold a date.
		/// </summary>
		protected DateTime Z749TB_DATUM ;
		protected DateTime Z763TB_FZGGIWE ;
		protected DateTime Z765TB_FHDZUST ;
		protected DateTime A749TB_DATUM ;
		protected DateTime A763TB_FZGGIWE ;
		protected DateTime A765TB_FHDZUST ;
		protected DateTime ZZ749TB_DATUM ;
		protected DateTime ZZ763TB_FZGGIWE ;
		protected DateTime ZZ765TB_FHDZUST ;
		/// <summary>
		/// entryPointCalled, toggleJsOutput and wbErr are bools with no attribute number, kept
		/// apart from the n flags below.
		/// </summary>
		protected bool entryPointCalled ;
		protected bool toggleJsOutput ;
		protected bool wbErr ;
		/// <summary>
		/// There are 31 n flags, one for each attribute from 752 to 782. The int and DateTime
		/// attributes cannot encode null in their own type, so with A753TB_VK_AKT_TAG equal to 0
		/// the flag n753TB_VK_AKT_TAG is what separates a stored zero from a missing value.
		/// Attributes 179, 749, 750 and 751 have no flag.
		/// </summary>
		protected bool n752TB_KOMMJAHR ;
		protected bool n753TB_VK_AKT_TAG ;
		protected bool n754TB_TSA_AKT_TAG ;
		protected bool n755TB_TSD_AKT_TAG ;
		protected bool n756TB_RNG_AKT_TAG ;
		protected bool n757TB_RNB_AKT_TAG ;
		protected bool n758TB_AAK_AKT_TAG ;
		protected bool n759TB_ZUL_AKT_TAG ;
		protected bool n760TB_FZGFGNR ;
		protected bool n761TB_STASTAT ;
		protected bool n762TB_FARTART ;
		protected bool n763TB_FZGGIWE ;
		protected bool n764TB_FZGSTGI ;
		protected bool n765TB_FHDZUST ;
		protected bool n766TB_FZGSTHDL ;
		protected bool n767TB_TBFTZL ;
		protected bool n768TB_VRKVRKZ ;
		protected bool n769TB_HDLHDL ;
		protected bool n770TB_BGRPHGRP ;
		protected bool n771TB_MODMODI ;
		protected bool n772TB_MGTMG ;
		protected bool n773TB_ZMGMG ;
		protected bool n774TB_KMGMG ;
		protected bool n775TB_AUVAUV ;
		protected bool n776TB_TREIBKEY ;
		protected bool n777TB_GETART ;
		protected bool n778TB_ANTANTR ;
		protected bool n779TB_FZAMODJ ;
		protected bool n780TB_MODMTYP ;
		protected bool n781TB_VKHDL_AKT_TAG ;
		protected bool n782TB_WSTWST ;
		/// <summary>
		/// Gx_longc is a standalone bool tied to no attribute.
		/// </summary>
		protected bool Gx_longc ;
		/// <summary>
		/// Three IGxDataStore fields, named Finanzas, UserCore and Default, are declared beside one
		/// IDataStoreProvider, pr_default. The provider's name pairs it with the default store, and
		/// no field here links the other two to it.
		/// </summary>
		protected IGxDataStore dsFinanzas ;
		protected IGxDataStore dsUserCore ;
		protected IGxDataStore dsDefault ;
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// T001F5 declares an array for every one of the 35 attributes, from 749 to 782 and then
		/// 179. Each of the 31 flagged attributes gets a bool[] right after its value array, and
		/// each array's element type matches that attribute's scalar copies: DateTime[], string[],
		/// int[] or short[].
		/// </summary>
		protected DateTime[] T001F5_A749TB_DATUM ;
		protected string[] T001F5_A750TB_FABRIKAT ;
		protected string[] T001F5_A751TB_KOMMNR ;
		protected string[] T001F5_A752TB_KOMMJAHR ;
		protected bool[] T001F5_n752TB_KOMMJAHR ;
		protected int[] T001F5_A753TB_VK_AKT_TAG ;
		protected bool[] T001F5_n753TB_VK_AKT_TAG ;
		protected int[] T001F5_A754TB_TSA_AKT_TAG ;
		protected bool[] T001F5_n754TB_TSA_AKT_TAG ;
		protected int[] T001F5_A755TB_TSD_AKT_TAG ;
		protected bool[] T001F5_n755TB_TSD_AKT_TAG ;
		protected int[] T001F5_A756TB_RNG_AKT_TAG ;
		protected bool[] T001F5_n756TB_RNG_AKT_TAG ;
		protected int[] T001F5_A757TB_RNB_AKT_TAG ;
		protected bool[] T001F5_n757TB_RNB_AKT_TAG ;
		protected int[] T001F5_A758TB_AAK_AKT_TAG ;
		protected bool[] T001F5_n758TB_AAK_AKT_TAG ;
		protected int[] T001F5_A759TB_ZUL_AKT_TAG ;
		protected bool[] T001F5_n759TB_ZUL_AKT_TAG ;
		protected string[] T001F5_A760TB_FZGFGNR ;
		protected bool[] T001F5_n760TB_FZGFGNR ;
		protected string[] T001F5_A761TB_STASTAT ;
		protected bool[] T001F5_n761TB_STASTAT ;
		protected string[] T001F5_A762TB_FARTART ;
		protected bool[] T001F5_n762TB_FARTART ;
		protected DateTime[] T001F5_A763TB_FZGGIWE ;
		protected bool[] T001F5_n763TB_FZGGIWE ;
		protected int[] T001F5_A764TB_FZGSTGI ;
		protected bool[] T001F5_n764TB_FZGSTGI ;
		protected DateTime[] T001F5_A765TB_FHDZUST ;
		protected bool[] T001F5_n765TB_FHDZUST ;
		protected int[] T001F5_A766TB_FZGSTHDL ;
		protected bool[] T001F5_n766TB_FZGSTHDL ;
		protected string[] T001F5_A767TB_TBFTZL ;
		protected bool[] T001F5_n767TB_TBFTZL ;
		protected string[] T001F5_A768TB_VRKVRKZ ;
		protected bool[] T001F5_n768TB_VRKVRKZ ;
		protected int[] T001F5_A769TB_HDLHDL ;
		protected bool[] T001F5_n769TB_HDLHDL ;
		protected string[] T001F5_A770TB_BGRPHGRP ;
		protected bool[] T001F5_n770TB_BGRPHGRP ;
		protected string[] T001F5_A771TB_MODMODI ;
		protected bool[] T001F5_n771TB_MODMODI ;
		protected string[] T001F5_A772TB_MGTMG ;
		protected bool[] T001F5_n772TB_MGTMG ;
		protected string[] T001F5_A773TB_ZMGMG ;
		protected bool[] T001F5_n773TB_ZMGMG ;
		protected string[] T001F5_A774TB_KMGMG ;
		protected bool[] T001F5_n774TB_KMGMG ;
		protected string[] T001F5_A775TB_AUVAUV ;
		protected bool[] T001F5_n775TB_AUVAUV ;
		protected short[] T001F5_A776TB_TREIBKEY ;
		protected bool[] T001F5_n776TB_TREIBKEY ;
		protected string[] T001F5_A777TB_GETART ;
		protected bool[] T001F5_n777TB_GETART ;
		protected string[] T001F5_A778TB_ANTANTR ;
		protected bool[] T001F5_n778TB_ANTANTR ;
		protected string[] T001F5_A779TB_FZAMODJ ;
		protected bool[] T001F5_n779TB_FZAMODJ ;
		protected string[] T001F5_A780TB_MODMTYP ;
		protected bool[] T001F5_n780TB_MODMTYP ;
		protected int[] T001F5_A781TB_VKHDL_AKT_TAG ;
		protected bool[] T001F5_n781TB_VKHDL_AKT_TAG ;
		protected int[] T001F5_A782TB_WSTWST ;
		protected bool[] T001F5_n782TB_WSTWST ;
		protected string[] T001F5_A179tbCountry ;
		/// <summary>
		/// T001F4, T001F6 and, further down, T001F14 each hold a single string[] for attribute 179.
		/// </summary>
		protected string[] T001F4_A179tbCountry ;
		protected string[] T001F6_A179tbCountry ;
		/// <summary>
		/// T001F7 holds arrays for 179, 749, 750 and 751, the four attributes that have no n flag.
		/// T001F8, T001F9 and T001F13 repeat this same four-array shape.
		/// </summary>
		protected string[] T001F7_A179tbCountry ;
		protected DateTime[] T001F7_A749TB_DATUM ;
		protected string[] T001F7_A750TB_FABRIKAT ;
		protected string[] T001F7_A751TB_KOMMNR ;
		/// <summary>
		/// T001F3 has the same full set of arrays as T001F5: the same attributes, element types,
		/// null-flag arrays and order, starting at 749 and ending with 179.
		/// </summary>
		protected DateTime[] T001F3_A749TB_DATUM ;
		protected string[] T001F3_A750TB_FABRIKAT ;
		protected string[] T001F3_A751TB_KOMMNR ;
		protected string[] T001F3_A752TB_KOMMJAHR ;
		protected bool[] T001F3_n752TB_KOMMJAHR ;
		protected int[] T001F3_A753TB_VK_AKT_TAG ;
		protected bool[] T001F3_n753TB_VK_AKT_TAG ;
		protected int[] T001F3_A754TB_TSA_AKT_TAG ;
		protected bool[] T001F3_n754TB_TSA_AKT_TAG ;
		protected int[] T001F3_A755TB_TSD_AKT_TAG ;
		protected bool[] T001F3_n755TB_TSD_AKT_TAG ;
		protected int[] T001F3_A756TB_RNG_AKT_TAG ;
		protected bool[] T001F3_n756TB_RNG_AKT_TAG ;
		protected int[] T001F3_A757TB_RNB_AKT_TAG ;
		protected bool[] T001F3_n757TB_RNB_AKT_TAG ;
		protected int[] T001F3_A758TB_AAK_AKT_TAG ;
		protected bool[] T001F3_n758TB_AAK_AKT_TAG ;
		protected int[] T001F3_A759TB_ZUL_AKT_TAG ;
		protected bool[] T001F3_n759TB_ZUL_AKT_TAG ;
		protected string[] T001F3_A760TB_FZGFGNR ;
		protected bool[] T001F3_n760TB_FZGFGNR ;
		protected string[] T001F3_A761TB_STASTAT ;
		protected bool[] T001F3_n761TB_STASTAT ;
		protected string[] T001F3_A762TB_FARTART ;
		protected bool[] T001F3_n762TB_FARTART ;
		protected DateTime[] T001F3_A763TB_FZGGIWE ;
		protected bool[] T001F3_n763TB_FZGGIWE ;
		protected int[] T001F3_A764TB_FZGSTGI ;
		protected bool[] T001F3_n764TB_FZGSTGI ;
		protected DateTime[] T001F3_A765TB_FHDZUST ;
		protected bool[] T001F3_n765TB_FHDZUST ;
		protected int[] T001F3_A766TB_FZGSTHDL ;
		protected bool[] T001F3_n766TB_FZGSTHDL ;
		protected string[] T001F3_A767TB_TBFTZL ;
		protected bool[] T001F3_n767TB_TBFTZL ;
		protected string[] T001F3_A768TB_VRKVRKZ ;
		protected bool[] T001F3_n768TB_VRKVRKZ ;
		protected int[] T001F3_A769TB_HDLHDL ;
		protected bool[] T001F3_n769TB_HDLHDL ;
		protected string[] T001F3_A770TB_BGRPHGRP ;
		protected bool[] T001F3_n770TB_BGRPHGRP ;
		protected string[] T001F3_A771TB_MODMODI ;
		protected bool[] T001F3_n771TB_MODMODI ;
		protected string[] T001F3_A772TB_MGTMG ;
		protected bool[] T001F3_n772TB_MGTMG ;
		protected string[] T001F3_A773TB_ZMGMG ;
		protected bool[] T001F3_n773TB_ZMGMG ;
		protected string[] T001F3_A774TB_KMGMG ;
		protected bool[] T001F3_n774TB_KMGMG ;
		protected string[] T001F3_A775TB_AUVAUV ;
		protected bool[] T001F3_n775TB_AUVAUV ;
		protected short[] T001F3_A776TB_TREIBKEY ;
		protected bool[] T001F3_n776TB_TREIBKEY ;
		protected string[] T001F3_A777TB_GETART ;
		protected bool[] T001F3_n777TB_GETART ;
		protected string[] T001F3_A778TB_ANTANTR ;
		protected bool[] T001F3_n778TB_ANTANTR ;
		protected string[] T001F3_A779TB_FZAMODJ ;
		protected bool[] T001F3_n779TB_FZAMODJ ;
		protected string[] T001F3_A780TB_MODMTYP ;
		protected bool[] T001F3_n780TB_MODMTYP ;
		protected int[] T001F3_A781TB_VKHDL_AKT_TAG ;
		protected bool[] T001F3_n781TB_VKHDL_AKT_TAG ;
		protected int[] T001F3_A782TB_WSTWST ;
		protected bool[] T001F3_n782TB_WSTWST ;
		protected string[] T001F3_A179tbCountry ;
		protected string[] T001F8_A179tbCountry ;
		protected DateTime[] T001F8_A749TB_DATUM ;
		protected string[] T001F8_A750TB_FABRIKAT ;
		protected string[] T001F8_A751TB_KOMMNR ;
		protected string[] T001F9_A179tbCountry ;
		protected DateTime[] T001F9_A749TB_DATUM ;
		protected string[] T001F9_A750TB_FABRIKAT ;
		protected string[] T001F9_A751TB_KOMMNR ;
		/// <summary>
		/// T001F2 is the third full-width set, matching T001F5 and T001F3 array for array. Adding
		/// or retyping an attribute means updating all three sets together with its Z, A, ZZ and n
		/// fields.
		/// </summary>
		protected DateTime[] T001F2_A749TB_DATUM ;
		protected string[] T001F2_A750TB_FABRIKAT ;
		protected string[] T001F2_A751TB_KOMMNR ;
		protected string[] T001F2_A752TB_KOMMJAHR ;
		protected bool[] T001F2_n752TB_KOMMJAHR ;
		protected int[] T001F2_A753TB_VK_AKT_TAG ;
		protected bool[] T001F2_n753TB_VK_AKT_TAG ;
		protected int[] T001F2_A754TB_TSA_AKT_TAG ;
		protected bool[] T001F2_n754TB_TSA_AKT_TAG ;
		protected int[] T001F2_A755TB_TSD_AKT_TAG ;
		protected bool[] T001F2_n755TB_TSD_AKT_TAG ;
		protected int[] T001F2_A756TB_RNG_AKT_TAG ;
		protected bool[] T001F2_n756TB_RNG_AKT_TAG ;
		protected int[] T001F2_A757TB_RNB_AKT_TAG ;
		protected bool[] T001F2_n757TB_RNB_AKT_TAG ;
		protected int[] T001F2_A758TB_AAK_AKT_TAG ;
		protected bool[] T001F2_n758TB_AAK_AKT_TAG ;
		protected int[] T001F2_A759TB_ZUL_AKT_TAG ;
		protected bool[] T001F2_n759TB_ZUL_AKT_TAG ;
		protected string[] T001F2_A760TB_FZGFGNR ;
		protected bool[] T001F2_n760TB_FZGFGNR ;
		protected string[] T001F2_A761TB_STASTAT ;
		protected bool[] T001F2_n761TB_STASTAT ;
		protected string[] T001F2_A762TB_FARTART ;
		protected bool[] T001F2_n762TB_FARTART ;
		protected DateTime[] T001F2_A763TB_FZGGIWE ;
		protected bool[] T001F2_n763TB_FZGGIWE ;
		protected int[] T001F2_A764TB_FZGSTGI ;
		protected bool[] T001F2_n764TB_FZGSTGI ;
		protected DateTime[] T001F2_A765TB_FHDZUST ;
		protected bool[] T001F2_n765TB_FHDZUST ;
		protected int[] T001F2_A766TB_FZGSTHDL ;
		protected bool[] T001F2_n766TB_FZGSTHDL ;
		protected string[] T001F2_A767TB_TBFTZL ;
		protected bool[] T001F2_n767TB_TBFTZL ;
		protected string[] T001F2_A768TB_VRKVRKZ ;
		protected bool[] T001F2_n768TB_VRKVRKZ ;
		protected int[] T001F2_A769TB_HDLHDL ;
		protected bool[] T001F2_n769TB_HDLHDL ;
		protected string[] T001F2_A770TB_BGRPHGRP ;
		protected bool[] T001F2_n770TB_BGRPHGRP ;
		protected string[] T001F2_A771TB_MODMODI ;
		protected bool[] T001F2_n771TB_MODMODI ;
		protected string[] T001F2_A772TB_MGTMG ;
		protected bool[] T001F2_n772TB_MGTMG ;
		protected string[] T001F2_A773TB_ZMGMG ;
		protected bool[] T001F2_n773TB_ZMGMG ;
		protected string[] T001F2_A774TB_KMGMG ;
		protected bool[] T001F2_n774TB_KMGMG ;
		protected string[] T001F2_A775TB_AUVAUV ;
		protected bool[] T001F2_n775TB_AUVAUV ;
		protected short[] T001F2_A776TB_TREIBKEY ;
		protected bool[] T001F2_n776TB_TREIBKEY ;
		protected string[] T001F2_A777TB_GETART ;
		protected bool[] T001F2_n777TB_GETART ;
		protected string[] T001F2_A778TB_ANTANTR ;
		protected bool[] T001F2_n778TB_ANTANTR ;
		protected string[] T001F2_A779TB_FZAMODJ ;
		protected bool[] T001F2_n779TB_FZAMODJ ;
		protected string[] T001F2_A780TB_MODMTYP ;
		protected bool[] T001F2_n780TB_MODMTYP ;
		protected int[] T001F2_A781TB_VKHDL_AKT_TAG ;
		protected bool[] T001F2_n781TB_VKHDL_AKT_TAG ;
		protected int[] T001F2_A782TB_WSTWST ;
		protected bool[] T001F2_n782TB_WSTWST ;
		protected string[] T001F2_A179tbCountry ;
		/// <summary>
		/// T001F13 holds the same four arrays as T001F7, but in a different order: 179 first, then
		/// 749, 750 and 751.
		/// </summary>
		protected string[] T001F13_A179tbCountry ;
		protected DateTime[] T001F13_A749TB_DATUM ;
		protected string[] T001F13_A750TB_FABRIKAT ;
		protected string[] T001F13_A751TB_KOMMNR ;
		protected string[] T001F14_A179tbCountry ;
		/// <summary>
		/// Form is the class's one GXWebForm field, declared after all attribute, control and array
		/// fields.
		/// </summary>
		protected GXWebForm Form ;
	}
}
