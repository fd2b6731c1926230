/*
 * Declares the per-request state of the dtesii2 page class, which extends GXDataArea and
 * implements ASP.NET's IRequiresSessionState marker so the runtime gives it read and write access
 * to session state. The fields come in parallel sets for fifty DTESii2 attributes: an A, a Z and a
 * ZZ field of matching type for every attribute, a bool null flag for all but TipoDTE, Folio and
 * tbCountry, and Enabled, Internalname and Jsonclick members for each attribute's edit control.
 * Arrays named T00192, T00193 and T00197 carry all fifty columns with paired flag arrays, while
 * the other T0019 arrays carry only tbCountry or the tbCountry, TipoDTE and Folio trio. Three
 * IGxDataStore and two IDataStoreProvider fields hold the data access objects. The remaining
 * members track toolbar and button state, event parsing and transaction mode, and every field
 * starts at its C# default until assigned.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using System;
using System.Web.SessionState;

namespace GeneXus.Programs
{
    public partial class dtesii2 : GXDataArea, IRequiresSessionState
    {
        /// <summary>
        /// The Z-prefixed fields start here, one for each of the fifty attributes and typed like
        /// the A field of the same name. As a 16-bit short, this and the other short attributes cap
        /// at 32,767. A TipoDTE of 40,000 cannot be held here or in any of the short arrays below,
        /// so widening the type means changing the Z, A and ZZ fields and every matching T0019
        /// array together.
        /// </summary>
        private short Z685DTESii2_TipoDTE;

        private short Z684DTESii2_TipoDespacho;

        private short Z665DTESii2_IndTraslado;

        private short Z664DTESii2_IndServicio;

        private short Z656DTESii2_FmaPago;

        /// <summary>
        /// Web error and cookie state are kept as shorts, as are the status members that follow.
        /// </summary>
        private short GxWebError;

        private short gxcookieaux;

        /// <summary>
        /// IsConfirmed, IsModified and AnyError are shorts rather than bools, so they compare as
        /// numbers and can hold values other than 0 and 1.
        /// </summary>
        private short IsConfirmed;

        private short IsModified;

        private short AnyError;

        private short nKeyPressed;

        private short initialized;

        /// <summary>
        /// A-prefixed values of the five short attributes, in the same order as the Z shorts above
        /// and the ZZ shorts below. TipoDTE has no n flag anywhere in the class, so it cannot be
        /// marked absent and its unassigned value is simply 0. The other four have n684, n665, n664
        /// and n656 beside them.
        /// </summary>
        private short A685DTESii2_TipoDTE;

        private short A684DTESii2_TipoDespacho;

        private short A665DTESii2_IndTraslado;

        private short A664DTESii2_IndServicio;

        private short A656DTESii2_FmaPago;

        /// <summary>
        /// Gx_BScreen and GX_JID are plain shorts.
        /// </summary>
        private short Gx_BScreen;

        private short GX_JID;

        /// <summary>
        /// RcdFound67, nIsDirty_67 and the string sMode67 declared further down are the members
        /// that carry the suffix 67.
        /// </summary>
        private short RcdFound67;

        private short nIsDirty_67;

        private short gxajaxcallmode;

        /// <summary>
        /// ZZ-prefixed copies of the same five short attributes, giving each a third value of the
        /// same type next to its Z and A fields. Changing one attribute's type means changing all
        /// three.
        /// </summary>
        private short ZZ685DTESii2_TipoDTE;

        private short ZZ684DTESii2_TipoDespacho;

        private short ZZ665DTESii2_IndTraslado;

        private short ZZ664DTESii2_IndServicio;

        private short ZZ656DTESii2_FmaPago;

        /// <summary>
        /// Z values of the four int attributes: ActEco, TasaIVA, FolioGDMasivo and AgenteCodigo. A
        /// 32-bit int tops out at 2,147,483,647. TasaIVA is whole-number only here, so a rate with
        /// a fractional part cannot be held in this field, its A and ZZ copies or the TasaIVA
        /// arrays.
        /// </summary>
        private int Z642DTESii2_ActEco;

        private int Z682DTESii2_TasaIVA;

        private int Z658DTESii2_FolioGDMasivo;

        private int Z703DTESii2_AgenteCodigo;

        /// <summary>
        /// A703DTESii2_AgenteCodigo stands apart from the other A ints. Its null flag n703,
        /// together with n704 for AgenteLocal, is declared ahead of the remaining flags rather than
        /// in column order.
        /// </summary>
        private int A703DTESii2_AgenteCodigo;

        /// <summary>
        /// trnEnded is an int and starts at 0 until assigned.
        /// </summary>
        private int trnEnded;

        /// <summary>
        /// Visibility of the toolbar image buttons: first, previous, next, last, select, enter2,
        /// cancel2 and delete2. It is held as ints, not bools, and each button has a separate
        /// member for its separator, so hiding a button and hiding its separator are two
        /// assignments.
        /// </summary>
        private int imgBtn_first_Visible;

        private int imgBtn_first_separator_Visible;

        private int imgBtn_previous_Visible;

        private int imgBtn_previous_separator_Visible;

        private int imgBtn_next_Visible;

        private int imgBtn_next_separator_Visible;

        private int imgBtn_last_Visible;

        private int imgBtn_last_separator_Visible;

        private int imgBtn_select_Visible;

        private int imgBtn_select_separator_Visible;

        /// <summary>
        /// Of the toolbar buttons, only enter2 and delete2 also have an Enabled member. delete2's
        /// separator gets one as well, declared further down, so these can be shown but disabled,
        /// which the other buttons cannot.
        /// </summary>
        private int imgBtn_enter2_Visible;

        private int imgBtn_enter2_Enabled;

        private int imgBtn_enter2_separator_Visible;

        private int imgBtn_cancel2_Visible;

        private int imgBtn_cancel2_separator_Visible;

        private int imgBtn_delete2_Visible;

        private int imgBtn_delete2_Enabled;

        private int imgBtn_delete2_separator_Visible;

        /// <summary>
        /// Enabled state for the edit controls, one int per attribute, fifty in all, declared in
        /// the same column order used by the T00197 arrays. A few A values of int attributes are
        /// declared in among them.
        /// </summary>
        private int edtDTESii2_tbCountry_Enabled;

        private int edtDTESii2_TipoDTE_Enabled;

        private int edtDTESii2_Folio_Enabled;

        private int edtDTESii2_FchEmis_Enabled;

        private int edtDTESii2_TipoDespacho_Enabled;

        private int edtDTESii2_IndTraslado_Enabled;

        private int edtDTESii2_IndServicio_Enabled;

        private int edtDTESii2_FmaPago_Enabled;

        private int edtDTESii2_RutEmisor_Enabled;

        private int edtDTESii2_RznSocEmis_Enabled;

        private int edtDTESii2_GiroEmis_Enabled;

        /// <summary>
        /// A value of ActEco, declared next to its control's Enabled member. It is an int with null
        /// flag n642, so 0 and absent are told apart only by that flag.
        /// </summary>
        private int A642DTESii2_ActEco;

        private int edtDTESii2_ActEco_Enabled;

        private int edtDTESii2_DirOrigen_Enabled;

        private int edtDTESii2_CmnaOrigen_Enabled;

        private int edtDTESii2_CiudadOrigen_Enabled;

        private int edtDTESii2_FolioInterno_Enabled;

        private int edtDTESii2_MontoEnLetras_Enabled;

        private int edtDTESii2_Vendedor_Enabled;

        private int edtDTESii2_RutRecep_Enabled;

        private int edtDTESii2_RznSocRecep_Enabled;

        private int edtDTESii2_GiroRecep_Enabled;

        private int edtDTESii2_Contacto_Enabled;

        private int edtDTESii2_CorreoRecep_Enabled;

        private int edtDTESii2_DirRecep_Enabled;

        private int edtDTESii2_CmnaRecep_Enabled;

        private int edtDTESii2_CiudadRecep_Enabled;

        private int edtDTESii2_Patente_Enabled;

        private int edtDTESii2_RutTrans_Enabled;

        private int edtDTESii2_RutChofer_Enabled;

        private int edtDTESii2_NombreChofer_Enabled;

        private int edtDTESii2_MntNeto_Enabled;

        private int edtDTESii2_MntExe_Enabled;

        /// <summary>
        /// A value of TasaIVA, an int with null flag n682. As with the other int attributes, the
        /// value alone cannot show that no rate is set.
        /// </summary>
        private int A682DTESii2_TasaIVA;

        private int edtDTESii2_TasaIVA_Enabled;

        private int edtDTESii2_IVA_Enabled;

        private int edtDTESii2_MntTotal_Enabled;

        private int edtDTESii2_SiiEstado_Enabled;

        private int edtDTESii2_SiiUsrCross_Enabled;

        private int edtDTESii2_SiiUsrDealer_Enabled;

        private int edtDTESii2_TpoMov_Enabled;

        private int edtDTESii2_GlosaDR_Enabled;

        private int edtDTESii2_TpoValor_Enabled;

        private int edtDTESii2_ValorDR_Enabled;

        private int edtDTESii2_FechaEmision_Enabled;

        private int edtDTESii2_CiudadDest_Enabled;

        private int edtDTESii2_CmnaDest_Enabled;

        private int edtDTESii2_DirDest_Enabled;

        private int edtDTESii2_GuiaChasis_Enabled;

        private int edtDTESii2_FolioGDMasivo_Enabled;

        /// <summary>
        /// A value of FolioGDMasivo, an int with null flag n658. It is narrower than Folio and
        /// FolioInterno, which are longs.
        /// </summary>
        private int A658DTESii2_FolioGDMasivo;

        private int edtDTESii2_AgenteCodigo_Enabled;

        private int edtDTESii2_AgenteLocal_Enabled;

        /// <summary>
        /// Visibility of the three form buttons enter, cancel and delete. Only delete also has an
        /// Enabled member, bttBtn_delete_Enabled, a few lines below.
        /// </summary>
        private int bttBtn_enter_Visible;

        private int bttBtn_cancel_Visible;

        private int bttBtn_delete_Visible;

        /// <summary>
        /// Enabled member for the delete2 separator. It is declared apart from the other toolbar
        /// members and is the only separator with an Enabled state.
        /// </summary>
        private int imgBtn_delete2_separator_Enabled;

        private int bttBtn_delete_Enabled;

        /// <summary>
        /// idxLst is an int index and starts at 0.
        /// </summary>
        private int idxLst;

        /// <summary>
        /// ZZ copies of the four int attributes, in the same order as the Z ints: ActEco, TasaIVA,
        /// FolioGDMasivo and AgenteCodigo.
        /// </summary>
        private int ZZ642DTESii2_ActEco;

        private int ZZ682DTESii2_TasaIVA;

        private int ZZ658DTESii2_FolioGDMasivo;

        private int ZZ703DTESii2_AgenteCodigo;

        /// <summary>
        /// Z values of the seven long attributes: Folio, FolioInterno, MntNeto, MntExe, IVA,
        /// MntTotal and ValorDR. A 64-bit long holds amounts and folio numbers past the int limit.
        /// A MntTotal of 3,000,000,000 would overflow an int but fits here. The type still keeps
        /// only whole numbers, so none of these amounts has a fractional part.
        /// </summary>
        private long Z657DTESii2_Folio;

        private long Z659DTESii2_FolioInterno;

        private long Z668DTESii2_MntNeto;

        private long Z667DTESii2_MntExe;

        private long Z666DTESii2_IVA;

        private long Z669DTESii2_MntTotal;

        private long Z688DTESii2_ValorDR;

        /// <summary>
        /// A values of the same seven longs. Folio has no null flag and starts at 0. The other six
        /// are paired with n659, n668, n667, n666, n669 and n688.
        /// </summary>
        private long A657DTESii2_Folio;

        private long A659DTESii2_FolioInterno;

        private long A668DTESii2_MntNeto;

        private long A667DTESii2_MntExe;

        private long A666DTESii2_IVA;

        private long A669DTESii2_MntTotal;

        private long A688DTESii2_ValorDR;

        /// <summary>
        /// ZZ copies of the seven long attributes, in the same order as the Z and A longs.
        /// </summary>
        private long ZZ657DTESii2_Folio;

        private long ZZ659DTESii2_FolioInterno;

        private long ZZ668DTESii2_MntNeto;

        private long ZZ667DTESii2_MntExe;

        private long ZZ666DTESii2_IVA;

        private long ZZ669DTESii2_MntTotal;

        private long ZZ688DTESii2_ValorDR;

        /// <summary>
        /// sPrefix is a string and, like every string field here, is null until assigned rather
        /// than empty.
        /// </summary>
        private string sPrefix;

        /// <summary>
        /// Z values of the thirty-two string attributes, from tbCountry through AgenteLocal, in the
        /// same order as their ZZ copies further down. An unassigned one is null. Only tbCountry
        /// lacks an n flag, so it is the one string attribute whose absence has no separate marker.
        /// </summary>
        private string Z683DTESii2_tbCountry;

        private string Z674DTESii2_RutEmisor;

        private string Z677DTESii2_RznSocEmis;

        private string Z660DTESii2_GiroEmis;

        private string Z652DTESii2_DirOrigen;

        private string Z647DTESii2_CmnaOrigen;

        private string Z644DTESii2_CiudadOrigen;

        private string Z670DTESii2_MontoEnLetras;

        private string Z689DTESii2_Vendedor;

        private string Z675DTESii2_RutRecep;

        private string Z678DTESii2_RznSocRecep;

        private string Z661DTESii2_GiroRecep;

        private string Z649DTESii2_Contacto;

        private string Z650DTESii2_CorreoRecep;

        private string Z653DTESii2_DirRecep;

        private string Z648DTESii2_CmnaRecep;

        private string Z645DTESii2_CiudadRecep;

        private string Z672DTESii2_Patente;

        private string Z676DTESii2_RutTrans;

        private string Z673DTESii2_RutChofer;

        private string Z671DTESii2_NombreChofer;

        private string Z679DTESii2_SiiEstado;

        private string Z680DTESii2_SiiUsrCross;

        private string Z681DTESii2_SiiUsrDealer;

        private string Z686DTESii2_TpoMov;

        private string Z662DTESii2_GlosaDR;

        private string Z687DTESii2_TpoValor;

        private string Z643DTESii2_CiudadDest;

        private string Z646DTESii2_CmnaDest;

        private string Z651DTESii2_DirDest;

        private string Z663DTESii2_GuiaChasis;

        private string Z704DTESii2_AgenteLocal;

        /// <summary>
        /// scmdbuf is a string buffer.
        /// </summary>
        private string scmdbuf;

        /// <summary>
        /// gxfirstwebparm has a companion field, gxfirstwebparm_bkp, of the same type, so the value
        /// can be held a second time.
        /// </summary>
        private string gxfirstwebparm;

        private string gxfirstwebparm_bkp;

        /// <summary>
        /// A values of tbCountry and AgenteLocal, declared together. tbCountry has no n flag, while
        /// AgenteLocal pairs with n704. The other A strings are declared among the control members,
        /// each right after its control's Internalname.
        /// </summary>
        private string A683DTESii2_tbCountry;

        private string A704DTESii2_AgenteLocal;

        /// <summary>
        /// GXKey is a string and null until assigned.
        /// </summary>
        private string GXKey;

        /// <summary>
        /// PreviousTooltip and PreviousCaption are strings that hold a tooltip and a caption.
        /// </summary>
        private string PreviousTooltip;

        private string PreviousCaption;

        /// <summary>
        /// GX_FocusControl is a string naming a control.
        /// </summary>
        private string GX_FocusControl;

        /// <summary>
        /// Internal name of the tbCountry edit control. Each edit control has a matching
        /// Internalname and Jsonclick pair, and the tbCountry pair is split, with its Jsonclick
        /// declared after the tbCountry label members.
        /// </summary>
        private string edtDTESii2_tbCountry_Internalname;

        /// <summary>
        /// Shared styling strings: sStyleString, StyleString, ClassString, TempTags and sImgUrl.
        /// They are one set of fields, not one per control, so any value set for one control stays
        /// until it is assigned again.
        /// </summary>
        private string sStyleString;

        /// <summary>
        /// Internal names of the main table, the toolbar table and the toolbar section.
        /// </summary>
        private string tblTablemain_Internalname;

        private string tblTabletoolbar_Internalname;

        private string divSectiontoolbar_Internalname;

        private string TempTags;

        private string ClassString;

        private string StyleString;

        private string sImgUrl;

        /// <summary>
        /// Each toolbar image button and its separator has an Internalname and a Jsonclick string.
        /// That makes four strings per button across the eight buttons, in the same order as their
        /// Visible members.
        /// </summary>
        private string imgBtn_first_Internalname;

        private string imgBtn_first_Jsonclick;

        private string imgBtn_first_separator_Internalname;

        private string imgBtn_first_separator_Jsonclick;

        private string imgBtn_previous_Internalname;

        private string imgBtn_previous_Jsonclick;

        private string imgBtn_previous_separator_Internalname;

        private string imgBtn_previous_separator_Jsonclick;

        private string imgBtn_next_Internalname;

        private string imgBtn_next_Jsonclick;

        private string imgBtn_next_separator_Internalname;

        private string imgBtn_next_separator_Jsonclick;

        private string imgBtn_last_Internalname;

        private string imgBtn_last_Jsonclick;

        private string imgBtn_last_separator_Internalname;

        private string imgBtn_last_separator_Jsonclick;

        private string imgBtn_select_Internalname;

        private string imgBtn_select_Jsonclick;

        private string imgBtn_select_separator_Internalname;

        private string imgBtn_select_separator_Jsonclick;

        private string imgBtn_enter2_Internalname;

        private string imgBtn_enter2_Jsonclick;

        private string imgBtn_enter2_separator_Internalname;

        private string imgBtn_enter2_separator_Jsonclick;

        private string imgBtn_cancel2_Internalname;

        private string imgBtn_cancel2_Jsonclick;

        private string imgBtn_cancel2_separator_Internalname;

        private string imgBtn_cancel2_separator_Jsonclick;

        private string imgBtn_delete2_Internalname;

        private string imgBtn_delete2_Jsonclick;

        private string imgBtn_delete2_separator_Internalname;

        private string imgBtn_delete2_separator_Jsonclick;

        /// <summary>
        /// Internal names of the data group and the two tables inside it.
        /// </summary>
        private string grpGroupdata_Internalname;

        private string tblTable1_Internalname;

        private string tblTable2_Internalname;

        /// <summary>
        /// Label members for each attribute start here, each with an Internalname and a Jsonclick.
        /// Their names use the lowercase attribute name, such as tbcountry and tipodte, while the
        /// edit controls use the mixed-case form.
        /// </summary>
        private string lblTextblockdtesii2_tbcountry_Internalname;

        private string lblTextblockdtesii2_tbcountry_Jsonclick;

        private string edtDTESii2_tbCountry_Jsonclick;

        private string lblTextblockdtesii2_tipodte_Internalname;

        private string lblTextblockdtesii2_tipodte_Jsonclick;

        /// <summary>
        /// TipoDTE and Folio edit controls. Like tbCountry, their attributes have no null flag.
        /// </summary>
        private string edtDTESii2_TipoDTE_Internalname;

        private string edtDTESii2_TipoDTE_Jsonclick;

        private string lblTextblockdtesii2_folio_Internalname;

        private string lblTextblockdtesii2_folio_Jsonclick;

        private string edtDTESii2_Folio_Internalname;

        private string edtDTESii2_Folio_Jsonclick;

        private string lblTextblockdtesii2_fchemis_Internalname;

        private string lblTextblockdtesii2_fchemis_Jsonclick;

        /// <summary>
        /// FchEmis edit control. Its attribute is a DateTime paired with n654.
        /// </summary>
        private string edtDTESii2_FchEmis_Internalname;

        private string edtDTESii2_FchEmis_Jsonclick;

        private string lblTextblockdtesii2_tipodespacho_Internalname;

        private string lblTextblockdtesii2_tipodespacho_Jsonclick;

        private string edtDTESii2_TipoDespacho_Internalname;

        private string edtDTESii2_TipoDespacho_Jsonclick;

        private string lblTextblockdtesii2_indtraslado_Internalname;

        private string lblTextblockdtesii2_indtraslado_Jsonclick;

        private string edtDTESii2_IndTraslado_Internalname;

        private string edtDTESii2_IndTraslado_Jsonclick;

        private string lblTextblockdtesii2_indservicio_Internalname;

        private string lblTextblockdtesii2_indservicio_Jsonclick;

        private string edtDTESii2_IndServicio_Internalname;

        private string edtDTESii2_IndServicio_Jsonclick;

        private string lblTextblockdtesii2_fmapago_Internalname;

        private string lblTextblockdtesii2_fmapago_Jsonclick;

        private string edtDTESii2_FmaPago_Internalname;

        private string edtDTESii2_FmaPago_Jsonclick;

        private string lblTextblockdtesii2_rutemisor_Internalname;

        private string lblTextblockdtesii2_rutemisor_Jsonclick;

        private string edtDTESii2_RutEmisor_Internalname;

        /// <summary>
        /// A value of RutEmisor, declared between its control's Internalname and Jsonclick. Every A
        /// string from here through GuiaChasis follows that same placement, with its n flag among
        /// the bool fields below.
        /// </summary>
        private string A674DTESii2_RutEmisor;

        private string edtDTESii2_RutEmisor_Jsonclick;

        private string lblTextblockdtesii2_rznsocemis_Internalname;

        private string lblTextblockdtesii2_rznsocemis_Jsonclick;

        private string edtDTESii2_RznSocEmis_Internalname;

        private string A677DTESii2_RznSocEmis;

        private string edtDTESii2_RznSocEmis_Jsonclick;

        private string lblTextblockdtesii2_giroemis_Internalname;

        private string lblTextblockdtesii2_giroemis_Jsonclick;

        private string edtDTESii2_GiroEmis_Internalname;

        private string A660DTESii2_GiroEmis;

        private string edtDTESii2_GiroEmis_Jsonclick;

        private string lblTextblockdtesii2_acteco_Internalname;

        private string lblTextblockdtesii2_acteco_Jsonclick;

        /// <summary>
        /// ActEco has no A string here, since it is an int whose A field is declared with the
        /// Enabled members.
        /// </summary>
        private string edtDTESii2_ActEco_Internalname;

        private string edtDTESii2_ActEco_Jsonclick;

        private string lblTextblockdtesii2_dirorigen_Internalname;

        private string lblTextblockdtesii2_dirorigen_Jsonclick;

        private string edtDTESii2_DirOrigen_Internalname;

        private string A652DTESii2_DirOrigen;

        private string edtDTESii2_DirOrigen_Jsonclick;

        private string lblTextblockdtesii2_cmnaorigen_Internalname;

        private string lblTextblockdtesii2_cmnaorigen_Jsonclick;

        private string edtDTESii2_CmnaOrigen_Internalname;

        private string A647DTESii2_CmnaOrigen;

        private string edtDTESii2_CmnaOrigen_Jsonclick;

        private string lblTextblockdtesii2_ciudadorigen_Internalname;

        private string lblTextblockdtesii2_ciudadorigen_Jsonclick;

        private string edtDTESii2_CiudadOrigen_Internalname;

        private string A644DTESii2_CiudadOrigen;

        private string edtDTESii2_CiudadOrigen_Jsonclick;

        private string lblTextblockdtesii2_foliointerno_Internalname;

        private string lblTextblockdtesii2_foliointerno_Jsonclick;

        /// <summary>
        /// FolioInterno edit control. Its attribute is a long with null flag n659.
        /// </summary>
        private string edtDTESii2_FolioInterno_Internalname;

        private string edtDTESii2_FolioInterno_Jsonclick;

        private string lblTextblockdtesii2_montoenletras_Internalname;

        private string lblTextblockdtesii2_montoenletras_Jsonclick;

        private string edtDTESii2_MontoEnLetras_Internalname;

        private string A670DTESii2_MontoEnLetras;

        private string edtDTESii2_MontoEnLetras_Jsonclick;

        private string lblTextblockdtesii2_vendedor_Internalname;

        private string lblTextblockdtesii2_vendedor_Jsonclick;

        private string edtDTESii2_Vendedor_Internalname;

        private string A689DTESii2_Vendedor;

        private string edtDTESii2_Vendedor_Jsonclick;

        private string lblTextblockdtesii2_rutrecep_Internalname;

        private string lblTextblockdtesii2_rutrecep_Jsonclick;

        private string edtDTESii2_RutRecep_Internalname;

        private string A675DTESii2_RutRecep;

        private string edtDTESii2_RutRecep_Jsonclick;

        private string lblTextblockdtesii2_rznsocrecep_Internalname;

        private string lblTextblockdtesii2_rznsocrecep_Jsonclick;

        private string edtDTESii2_RznSocRecep_Internalname;

        private string A678DTESii2_RznSocRecep;

        private string edtDTESii2_RznSocRecep_Jsonclick;

        private string lblTextblockdtesii2_girorecep_Internalname;

        private string lblTextblockdtesii2_girorecep_Jsonclick;

        private string edtDTESii2_GiroRecep_Internalname;

        private string A661DTESii2_GiroRecep;

        private string edtDTESii2_GiroRecep_Jsonclick;

        private string lblTextblockdtesii2_contacto_Internalname;

        private string lblTextblockdtesii2_contacto_Jsonclick;

        private string edtDTESii2_Contacto_Internalname;

        private string A649DTESii2_Contacto;

        private string edtDTESii2_Contacto_Jsonclick;

        private string lblTextblockdtesii2_correorecep_Internalname;

        private string lblTextblockdtesii2_correorecep_Jsonclick;

        private string edtDTESii2_CorreoRecep_Internalname;

        private string A650DTESii2_CorreoRecep;

        private string edtDTESii2_CorreoRecep_Jsonclick;

        private string lblTextblockdtesii2_dirrecep_Internalname;

        private string lblTextblockdtesii2_dirrecep_Jsonclick;

        private string edtDTESii2_DirRecep_Internalname;

        private string A653DTESii2_DirRecep;

        private string edtDTESii2_DirRecep_Jsonclick;

        private string lblTextblockdtesii2_cmnarecep_Internalname;

        private string lblTextblockdtesii2_cmnarecep_Jsonclick;

        private string edtDTESii2_CmnaRecep_Internalname;

        private string A648DTESii2_CmnaRecep;

        private string edtDTESii2_CmnaRecep_Jsonclick;

        private string lblTextblockdtesii2_ciudadrecep_Internalname;

        private string lblTextblockdtesii2_ciudadrecep_Jsonclick;

        private string edtDTESii2_CiudadRecep_Internalname;

        private string A645DTESii2_CiudadRecep;

        private string edtDTESii2_CiudadRecep_Jsonclick;

        private string lblTextblockdtesii2_patente_Internalname;

        private string lblTextblockdtesii2_patente_Jsonclick;

        private string edtDTESii2_Patente_Internalname;

        private string A672DTESii2_Patente;

        private string edtDTESii2_Patente_Jsonclick;

        private string lblTextblockdtesii2_ruttrans_Internalname;

        private string lblTextblockdtesii2_ruttrans_Jsonclick;

        private string edtDTESii2_RutTrans_Internalname;

        private string A676DTESii2_RutTrans;

        private string edtDTESii2_RutTrans_Jsonclick;

        private string lblTextblockdtesii2_rutchofer_Internalname;

        private string lblTextblockdtesii2_rutchofer_Jsonclick;

        private string edtDTESii2_RutChofer_Internalname;

        private string A673DTESii2_RutChofer;

        private string edtDTESii2_RutChofer_Jsonclick;

        private string lblTextblockdtesii2_nombrechofer_Internalname;

        private string lblTextblockdtesii2_nombrechofer_Jsonclick;

        private string edtDTESii2_NombreChofer_Internalname;

        private string A671DTESii2_NombreChofer;

        private string edtDTESii2_NombreChofer_Jsonclick;

        private string lblTextblockdtesii2_mntneto_Internalname;

        private string lblTextblockdtesii2_mntneto_Jsonclick;

        /// <summary>
        /// The amount controls MntNeto, MntExe, TasaIVA, IVA and MntTotal have no A string beside
        /// them. Their values are the long and int A fields declared earlier.
        /// </summary>
        private string edtDTESii2_MntNeto_Internalname;

        private string edtDTESii2_MntNeto_Jsonclick;

        private string lblTextblockdtesii2_mntexe_Internalname;

        private string lblTextblockdtesii2_mntexe_Jsonclick;

        private string edtDTESii2_MntExe_Internalname;

        private string edtDTESii2_MntExe_Jsonclick;

        private string lblTextblockdtesii2_tasaiva_Internalname;

        private string lblTextblockdtesii2_tasaiva_Jsonclick;

        private string edtDTESii2_TasaIVA_Internalname;

        private string edtDTESii2_TasaIVA_Jsonclick;

        private string lblTextblockdtesii2_iva_Internalname;

        private string lblTextblockdtesii2_iva_Jsonclick;

        private string edtDTESii2_IVA_Internalname;

        private string edtDTESii2_IVA_Jsonclick;

        private string lblTextblockdtesii2_mnttotal_Internalname;

        private string lblTextblockdtesii2_mnttotal_Jsonclick;

        private string edtDTESii2_MntTotal_Internalname;

        private string edtDTESii2_MntTotal_Jsonclick;

        private string lblTextblockdtesii2_siiestado_Internalname;

        private string lblTextblockdtesii2_siiestado_Jsonclick;

        private string edtDTESii2_SiiEstado_Internalname;

        /// <summary>
        /// A values of SiiEstado, SiiUsrCross and SiiUsrDealer, each a nullable string with flags
        /// n679, n680 and n681.
        /// </summary>
        private string A679DTESii2_SiiEstado;

        private string edtDTESii2_SiiEstado_Jsonclick;

        private string lblTextblockdtesii2_siiusrcross_Internalname;

        private string lblTextblockdtesii2_siiusrcross_Jsonclick;

        private string edtDTESii2_SiiUsrCross_Internalname;

        private string A680DTESii2_SiiUsrCross;

        private string edtDTESii2_SiiUsrCross_Jsonclick;

        private string lblTextblockdtesii2_siiusrdealer_Internalname;

        private string lblTextblockdtesii2_siiusrdealer_Jsonclick;

        private string edtDTESii2_SiiUsrDealer_Internalname;

        private string A681DTESii2_SiiUsrDealer;

        private string edtDTESii2_SiiUsrDealer_Jsonclick;

        private string lblTextblockdtesii2_tpomov_Internalname;

        private string lblTextblockdtesii2_tpomov_Jsonclick;

        private string edtDTESii2_TpoMov_Internalname;

        private string A686DTESii2_TpoMov;

        private string edtDTESii2_TpoMov_Jsonclick;

        private string lblTextblockdtesii2_glosadr_Internalname;

        private string lblTextblockdtesii2_glosadr_Jsonclick;

        private string edtDTESii2_GlosaDR_Internalname;

        private string A662DTESii2_GlosaDR;

        private string edtDTESii2_GlosaDR_Jsonclick;

        private string lblTextblockdtesii2_tpovalor_Internalname;

        private string lblTextblockdtesii2_tpovalor_Jsonclick;

        private string edtDTESii2_TpoValor_Internalname;

        private string A687DTESii2_TpoValor;

        private string edtDTESii2_TpoValor_Jsonclick;

        private string lblTextblockdtesii2_valordr_Internalname;

        private string lblTextblockdtesii2_valordr_Jsonclick;

        /// <summary>
        /// ValorDR and FechaEmision controls also lack an A string here. Their values are the long
        /// A688 and the DateTime A655.
        /// </summary>
        private string edtDTESii2_ValorDR_Internalname;

        private string edtDTESii2_ValorDR_Jsonclick;

        private string lblTextblockdtesii2_fechaemision_Internalname;

        private string lblTextblockdtesii2_fechaemision_Jsonclick;

        private string edtDTESii2_FechaEmision_Internalname;

        private string edtDTESii2_FechaEmision_Jsonclick;

        private string lblTextblockdtesii2_ciudaddest_Internalname;

        private string lblTextblockdtesii2_ciudaddest_Jsonclick;

        private string edtDTESii2_CiudadDest_Internalname;

        private string A643DTESii2_CiudadDest;

        private string edtDTESii2_CiudadDest_Jsonclick;

        private string lblTextblockdtesii2_cmnadest_Internalname;

        private string lblTextblockdtesii2_cmnadest_Jsonclick;

        private string edtDTESii2_CmnaDest_Internalname;

        private string A646DTESii2_CmnaDest;

        private string edtDTESii2_CmnaDest_Jsonclick;

        private string lblTextblockdtesii2_dirdest_Internalname;

        private string lblTextblockdtesii2_dirdest_Jsonclick;

        private string edtDTESii2_DirDest_Internalname;

        private string A651DTESii2_DirDest;

        private string edtDTESii2_DirDest_Jsonclick;

        private string lblTextblockdtesii2_guiachasis_Internalname;

        private string lblTextblockdtesii2_guiachasis_Jsonclick;

        private string edtDTESii2_GuiaChasis_Internalname;

        /// <summary>
        /// GuiaChasis is the last A string placed among the controls. The FolioGDMasivo,
        /// AgenteCodigo and AgenteLocal controls that follow take their values from fields declared
        /// elsewhere.
        /// </summary>
        private string A663DTESii2_GuiaChasis;

        private string edtDTESii2_GuiaChasis_Jsonclick;

        private string lblTextblockdtesii2_foliogdmasivo_Internalname;

        private string lblTextblockdtesii2_foliogdmasivo_Jsonclick;

        private string edtDTESii2_FolioGDMasivo_Internalname;

        private string edtDTESii2_FolioGDMasivo_Jsonclick;

        private string lblTextblockdtesii2_agentecodigo_Internalname;

        private string lblTextblockdtesii2_agentecodigo_Jsonclick;

        private string edtDTESii2_AgenteCodigo_Internalname;

        private string edtDTESii2_AgenteCodigo_Jsonclick;

        private string lblTextblockdtesii2_agentelocal_Internalname;

        private string lblTextblockdtesii2_agentelocal_Jsonclick;

        private string edtDTESii2_AgenteLocal_Internalname;

        private string edtDTESii2_AgenteLocal_Jsonclick;

        /// <summary>
        /// Internalname and Jsonclick pairs for the enter, cancel and delete form buttons, matching
        /// their Visible members above.
        /// </summary>
        private string bttBtn_enter_Internalname;

        private string bttBtn_enter_Jsonclick;

        private string bttBtn_cancel_Internalname;

        private string bttBtn_cancel_Jsonclick;

        private string bttBtn_delete_Internalname;

        private string bttBtn_delete_Jsonclick;

        /// <summary>
        /// Gx_mode holds the transaction mode as a string.
        /// </summary>
        private string Gx_mode;

        /// <summary>
        /// Event parsing strings: sEvt, the grid and row ids, and sEvtType.
        /// </summary>
        private string sEvt;

        private string EvtGridId;

        private string EvtRowId;

        private string sEvtType;

        /// <summary>
        /// End-of-transaction message text and code, both strings.
        /// </summary>
        private string endTrnMsgTxt;

        private string endTrnMsgCod;

        /// <summary>
        /// sMode67 is the string member of the group suffixed 67, alongside RcdFound67 and
        /// nIsDirty_67.
        /// </summary>
        private string sMode67;

        /// <summary>
        /// sDynURL, FormProcess and bodyStyle are strings that stay null until assigned.
        /// </summary>
        private string sDynURL;

        private string FormProcess;

        private string bodyStyle;

        /// <summary>
        /// ZZ copies of the thirty-two string attributes, in the same order as the Z strings.
        /// </summary>
        private string ZZ683DTESii2_tbCountry;

        private string ZZ674DTESii2_RutEmisor;

        private string ZZ677DTESii2_RznSocEmis;

        private string ZZ660DTESii2_GiroEmis;

        private string ZZ652DTESii2_DirOrigen;

        private string ZZ647DTESii2_CmnaOrigen;

        private string ZZ644DTESii2_CiudadOrigen;

        private string ZZ670DTESii2_MontoEnLetras;

        private string ZZ689DTESii2_Vendedor;

        private string ZZ675DTESii2_RutRecep;

        private string ZZ678DTESii2_RznSocRecep;

        private string ZZ661DTESii2_GiroRecep;

        private string ZZ649DTESii2_Contacto;

        private string ZZ650DTESii2_CorreoRecep;

        private string ZZ653DTESii2_DirRecep;

        private string ZZ648DTESii2_CmnaRecep;

        private string ZZ645DTESii2_CiudadRecep;

        private string ZZ672DTESii2_Patente;

        private string ZZ676DTESii2_RutTrans;

        private string ZZ673DTESii2_RutChofer;

        private string ZZ671DTESii2_NombreChofer;

        private string ZZ679DTESii2_SiiEstado;

        private string ZZ680DTESii2_SiiUsrCross;

        private string ZZ681DTESii2_SiiUsrDealer;

        private string ZZ686DTESii2_TpoMov;

        private string ZZ662DTESii2_GlosaDR;

        private string ZZ687DTESii2_TpoValor;

        private string ZZ643DTESii2_CiudadDest;

        private string ZZ646DTESii2_CmnaDest;

        private string ZZ651DTESii2_DirDest;

        private string ZZ663DTESii2_GuiaChasis;

        private string ZZ704DTESii2_AgenteLocal;

        /// <summary>
        /// Z values of the two DateTime attributes, FchEmis and FechaEmision. DateTime is a value
        /// type and cannot be null. An unassigned one equals default(DateTime), DateTime.MinValue,
        /// so n654 and n655 are what mark a date as absent.
        /// </summary>
        private DateTime Z654DTESii2_FchEmis;

        private DateTime Z655DTESii2_FechaEmision;

        /// <summary>
        /// A values of FchEmis and FechaEmision. They follow the same rule as the Z pair: the flag,
        /// not the value, says whether a date is present.
        /// </summary>
        private DateTime A654DTESii2_FchEmis;

        private DateTime A655DTESii2_FechaEmision;

        /// <summary>
        /// ZZ copies of the two DateTime attributes.
        /// </summary>
        private DateTime ZZ654DTESii2_FchEmis;

        private DateTime ZZ655DTESii2_FechaEmision;

        /// <summary>
        /// entryPointCalled and toggleJsOutput are bools and start false.
        /// </summary>
        private bool entryPointCalled;

        private bool toggleJsOutput;

        /// <summary>
        /// Null flags for AgenteCodigo and AgenteLocal, declared ahead of the rest. A703 is an int
        /// and A704 a string, and each flag is kept beside its value.
        /// </summary>
        private bool n703DTESii2_AgenteCodigo;

        private bool n704DTESii2_AgenteLocal;

        /// <summary>
        /// wbErr is a bool error marker and starts false.
        /// </summary>
        private bool wbErr;

        /// <summary>
        /// Null flags for the remaining forty-five nullable attributes, in the T00197 column order
        /// from FchEmis to FolioGDMasivo. With n703 and n704 that makes forty-seven flags. TipoDTE,
        /// Folio and tbCountry have none. An int, long or DateTime cannot hold null itself, so for
        /// example MntNeto at 0 with n668 true and MntNeto at 0 with n668 false are distinct
        /// states.
        /// </summary>
        private bool n654DTESii2_FchEmis;

        private bool n684DTESii2_TipoDespacho;

        private bool n665DTESii2_IndTraslado;

        private bool n664DTESii2_IndServicio;

        private bool n656DTESii2_FmaPago;

        private bool n674DTESii2_RutEmisor;

        private bool n677DTESii2_RznSocEmis;

        private bool n660DTESii2_GiroEmis;

        private bool n642DTESii2_ActEco;

        private bool n652DTESii2_DirOrigen;

        private bool n647DTESii2_CmnaOrigen;

        private bool n644DTESii2_CiudadOrigen;

        private bool n659DTESii2_FolioInterno;

        private bool n670DTESii2_MontoEnLetras;

        private bool n689DTESii2_Vendedor;

        private bool n675DTESii2_RutRecep;

        private bool n678DTESii2_RznSocRecep;

        private bool n661DTESii2_GiroRecep;

        private bool n649DTESii2_Contacto;

        private bool n650DTESii2_CorreoRecep;

        private bool n653DTESii2_DirRecep;

        private bool n648DTESii2_CmnaRecep;

        private bool n645DTESii2_CiudadRecep;

        private bool n672DTESii2_Patente;

        private bool n676DTESii2_RutTrans;

        private bool n673DTESii2_RutChofer;

        private bool n671DTESii2_NombreChofer;

        private bool n668DTESii2_MntNeto;

        private bool n667DTESii2_MntExe;

        private bool n682DTESii2_TasaIVA;

        private bool n666DTESii2_IVA;

        private bool n669DTESii2_MntTotal;

        private bool n679DTESii2_SiiEstado;

        private bool n680DTESii2_SiiUsrCross;

        private bool n681DTESii2_SiiUsrDealer;

        private bool n686DTESii2_TpoMov;

        private bool n662DTESii2_GlosaDR;

        private bool n687DTESii2_TpoValor;

        private bool n688DTESii2_ValorDR;

        private bool n655DTESii2_FechaEmision;

        private bool n643DTESii2_CiudadDest;

        private bool n646DTESii2_CmnaDest;

        private bool n651DTESii2_DirDest;

        private bool n663DTESii2_GuiaChasis;

        private bool n658DTESii2_FolioGDMasivo;

        /// <summary>
        /// Gx_longc is a bool and starts false.
        /// </summary>
        private bool Gx_longc;

        /// <summary>
        /// Three data stores are held, dsFinanzas, dsUserCore and dsDefault, all typed as
        /// IGxDataStore.
        /// </summary>
        private IGxDataStore dsFinanzas;

        private IGxDataStore dsUserCore;

        private IGxDataStore dsDefault;

        /// <summary>
        /// First of the two data store providers. The other, pr_default, is declared after the
        /// T00197 arrays.
        /// </summary>
        private IDataStoreProvider pr_finanzas;

        /// <summary>
        /// T00197 arrays, one per column in the fixed order TipoDTE, Folio, FchEmis through
        /// FolioGDMasivo, then tbCountry, AgenteCodigo and AgenteLocal. Each nullable column is
        /// followed by a bool array of its n flags. The element types must match the attribute
        /// fields: short, long, int, string or DateTime.
        /// </summary>
        private short[] T00197_A685DTESii2_TipoDTE;

        private long[] T00197_A657DTESii2_Folio;

        private DateTime[] T00197_A654DTESii2_FchEmis;

        private bool[] T00197_n654DTESii2_FchEmis;

        private short[] T00197_A684DTESii2_TipoDespacho;

        private bool[] T00197_n684DTESii2_TipoDespacho;

        private short[] T00197_A665DTESii2_IndTraslado;

        private bool[] T00197_n665DTESii2_IndTraslado;

        private short[] T00197_A664DTESii2_IndServicio;

        private bool[] T00197_n664DTESii2_IndServicio;

        private short[] T00197_A656DTESii2_FmaPago;

        private bool[] T00197_n656DTESii2_FmaPago;

        private string[] T00197_A674DTESii2_RutEmisor;

        private bool[] T00197_n674DTESii2_RutEmisor;

        private string[] T00197_A677DTESii2_RznSocEmis;

        private bool[] T00197_n677DTESii2_RznSocEmis;

        private string[] T00197_A660DTESii2_GiroEmis;

        private bool[] T00197_n660DTESii2_GiroEmis;

        private int[] T00197_A642DTESii2_ActEco;

        private bool[] T00197_n642DTESii2_ActEco;

        private string[] T00197_A652DTESii2_DirOrigen;

        private bool[] T00197_n652DTESii2_DirOrigen;

        private string[] T00197_A647DTESii2_CmnaOrigen;

        private bool[] T00197_n647DTESii2_CmnaOrigen;

        private string[] T00197_A644DTESii2_CiudadOrigen;

        private bool[] T00197_n644DTESii2_CiudadOrigen;

        private long[] T00197_A659DTESii2_FolioInterno;

        private bool[] T00197_n659DTESii2_FolioInterno;

        private string[] T00197_A670DTESii2_MontoEnLetras;

        private bool[] T00197_n670DTESii2_MontoEnLetras;

        private string[] T00197_A689DTESii2_Vendedor;

        private bool[] T00197_n689DTESii2_Vendedor;

        private string[] T00197_A675DTESii2_RutRecep;

        private bool[] T00197_n675DTESii2_RutRecep;

        private string[] T00197_A678DTESii2_RznSocRecep;

        private bool[] T00197_n678DTESii2_RznSocRecep;

        private string[] T00197_A661DTESii2_GiroRecep;

        private bool[] T00197_n661DTESii2_GiroRecep;

        private string[] T00197_A649DTESii2_Contacto;

        private bool[] T00197_n649DTESii2_Contacto;

        private string[] T00197_A650DTESii2_CorreoRecep;

        private bool[] T00197_n650DTESii2_CorreoRecep;

        private string[] T00197_A653DTESii2_DirRecep;

        private bool[] T00197_n653DTESii2_DirRecep;

        private string[] T00197_A648DTESii2_CmnaRecep;

        private bool[] T00197_n648DTESii2_CmnaRecep;

        private string[] T00197_A645DTESii2_CiudadRecep;

        private bool[] T00197_n645DTESii2_CiudadRecep;

        private string[] T00197_A672DTESii2_Patente;

        private bool[] T00197_n672DTESii2_Patente;

        private string[] T00197_A676DTESii2_RutTrans;

        private bool[] T00197_n676DTESii2_RutTrans;

        private string[] T00197_A673DTESii2_RutChofer;

        private bool[] T00197_n673DTESii2_RutChofer;

        private string[] T00197_A671DTESii2_NombreChofer;

        private bool[] T00197_n671DTESii2_NombreChofer;

        private long[] T00197_A668DTESii2_MntNeto;

        private bool[] T00197_n668DTESii2_MntNeto;

        private long[] T00197_A667DTESii2_MntExe;

        private bool[] T00197_n667DTESii2_MntExe;

        private int[] T00197_A682DTESii2_TasaIVA;

        private bool[] T00197_n682DTESii2_TasaIVA;

        private long[] T00197_A666DTESii2_IVA;

        private bool[] T00197_n666DTESii2_IVA;

        private long[] T00197_A669DTESii2_MntTotal;

        private bool[] T00197_n669DTESii2_MntTotal;

        private string[] T00197_A679DTESii2_SiiEstado;

        private bool[] T00197_n679DTESii2_SiiEstado;

        private string[] T00197_A680DTESii2_SiiUsrCross;

        private bool[] T00197_n680DTESii2_SiiUsrCross;

        private string[] T00197_A681DTESii2_SiiUsrDealer;

        private bool[] T00197_n681DTESii2_SiiUsrDealer;

        private string[] T00197_A686DTESii2_TpoMov;

        private bool[] T00197_n686DTESii2_TpoMov;

        private string[] T00197_A662DTESii2_GlosaDR;

        private bool[] T00197_n662DTESii2_GlosaDR;

        private string[] T00197_A687DTESii2_TpoValor;

        private bool[] T00197_n687DTESii2_TpoValor;

        private long[] T00197_A688DTESii2_ValorDR;

        private bool[] T00197_n688DTESii2_ValorDR;

        private DateTime[] T00197_A655DTESii2_FechaEmision;

        private bool[] T00197_n655DTESii2_FechaEmision;

        private string[] T00197_A643DTESii2_CiudadDest;

        private bool[] T00197_n643DTESii2_CiudadDest;

        private string[] T00197_A646DTESii2_CmnaDest;

        private bool[] T00197_n646DTESii2_CmnaDest;

        private string[] T00197_A651DTESii2_DirDest;

        private bool[] T00197_n651DTESii2_DirDest;

        private string[] T00197_A663DTESii2_GuiaChasis;

        private bool[] T00197_n663DTESii2_GuiaChasis;

        private int[] T00197_A658DTESii2_FolioGDMasivo;

        private bool[] T00197_n658DTESii2_FolioGDMasivo;

        /// <summary>
        /// tbCountry in the T00197 set has no paired bool array, matching the lack of an n flag for
        /// that attribute.
        /// </summary>
        private string[] T00197_A683DTESii2_tbCountry;

        private int[] T00197_A703DTESii2_AgenteCodigo;

        private bool[] T00197_n703DTESii2_AgenteCodigo;

        private string[] T00197_A704DTESii2_AgenteLocal;

        private bool[] T00197_n704DTESii2_AgenteLocal;

        /// <summary>
        /// Second data store provider, typed like pr_finanzas.
        /// </summary>
        private IDataStoreProvider pr_default;

        /// <summary>
        /// Arrays T00194, T00195, T00196, T00198, T00199 and T001910 hold only the tbCountry
        /// column.
        /// </summary>
        private string[] T00194_A683DTESii2_tbCountry;

        private string[] T00195_A683DTESii2_tbCountry;

        private string[] T00196_A683DTESii2_tbCountry;

        private string[] T00198_A683DTESii2_tbCountry;

        private string[] T00199_A683DTESii2_tbCountry;

        private string[] T001910_A683DTESii2_tbCountry;

        /// <summary>
        /// T001911 holds the three columns that lack null flags, in the order tbCountry, TipoDTE,
        /// Folio, and with no bool arrays.
        /// </summary>
        private string[] T001911_A683DTESii2_tbCountry;

        private short[] T001911_A685DTESii2_TipoDTE;

        private long[] T001911_A657DTESii2_Folio;

        /// <summary>
        /// T00193 arrays repeat the T00197 layout column for column, including the paired flag
        /// arrays. A column added to one of these sets needs the same type and position in the
        /// others.
        /// </summary>
        private short[] T00193_A685DTESii2_TipoDTE;

        private long[] T00193_A657DTESii2_Folio;

        private DateTime[] T00193_A654DTESii2_FchEmis;

        private bool[] T00193_n654DTESii2_FchEmis;

        private short[] T00193_A684DTESii2_TipoDespacho;

        private bool[] T00193_n684DTESii2_TipoDespacho;

        private short[] T00193_A665DTESii2_IndTraslado;

        private bool[] T00193_n665DTESii2_IndTraslado;

        private short[] T00193_A664DTESii2_IndServicio;

        private bool[] T00193_n664DTESii2_IndServicio;

        private short[] T00193_A656DTESii2_FmaPago;

        private bool[] T00193_n656DTESii2_FmaPago;

        private string[] T00193_A674DTESii2_RutEmisor;

        private bool[] T00193_n674DTESii2_RutEmisor;

        private string[] T00193_A677DTESii2_RznSocEmis;

        private bool[] T00193_n677DTESii2_RznSocEmis;

        private string[] T00193_A660DTESii2_GiroEmis;

        private bool[] T00193_n660DTESii2_GiroEmis;

        private int[] T00193_A642DTESii2_ActEco;

        private bool[] T00193_n642DTESii2_ActEco;

        private string[] T00193_A652DTESii2_DirOrigen;

        private bool[] T00193_n652DTESii2_DirOrigen;

        private string[] T00193_A647DTESii2_CmnaOrigen;

        private bool[] T00193_n647DTESii2_CmnaOrigen;

        private string[] T00193_A644DTESii2_CiudadOrigen;

        private bool[] T00193_n644DTESii2_CiudadOrigen;

        private long[] T00193_A659DTESii2_FolioInterno;

        private bool[] T00193_n659DTESii2_FolioInterno;

        private string[] T00193_A670DTESii2_MontoEnLetras;

        private bool[] T00193_n670DTESii2_MontoEnLetras;

        private string[] T00193_A689DTESii2_Vendedor;

        private bool[] T00193_n689DTESii2_Vendedor;

        private string[] T00193_A675DTESii2_RutRecep;

        private bool[] T00193_n675DTESii2_RutRecep;

        private string[] T00193_A678DTESii2_RznSocRecep;

        private bool[] T00193_n678DTESii2_RznSocRecep;

        private string[] T00193_A661DTESii2_GiroRecep;

        private bool[] T00193_n661DTESii2_GiroRecep;

        private string[] T00193_A649DTESii2_Contacto;

        private bool[] T00193_n649DTESii2_Contacto;

        private string[] T00193_A650DTESii2_CorreoRecep;

        private bool[] T00193_n650DTESii2_CorreoRecep;

        private string[] T00193_A653DTESii2_DirRecep;

        private bool[] T00193_n653DTESii2_DirRecep;

        private string[] T00193_A648DTESii2_CmnaRecep;

        private bool[] T00193_n648DTESii2_CmnaRecep;

        private string[] T00193_A645DTESii2_CiudadRecep;

        private bool[] T00193_n645DTESii2_CiudadRecep;

        private string[] T00193_A672DTESii2_Patente;

        private bool[] T00193_n672DTESii2_Patente;

        private string[] T00193_A676DTESii2_RutTrans;

        private bool[] T00193_n676DTESii2_RutTrans;

        private string[] T00193_A673DTESii2_RutChofer;

        private bool[] T00193_n673DTESii2_RutChofer;

        private string[] T00193_A671DTESii2_NombreChofer;

        private bool[] T00193_n671DTESii2_NombreChofer;

        private long[] T00193_A668DTESii2_MntNeto;

        private bool[] T00193_n668DTESii2_MntNeto;

        private long[] T00193_A667DTESii2_MntExe;

        private bool[] T00193_n667DTESii2_MntExe;

        private int[] T00193_A682DTESii2_TasaIVA;

        private bool[] T00193_n682DTESii2_TasaIVA;

        private long[] T00193_A666DTESii2_IVA;

        private bool[] T00193_n666DTESii2_IVA;

        private long[] T00193_A669DTESii2_MntTotal;

        private bool[] T00193_n669DTESii2_MntTotal;

        private string[] T00193_A679DTESii2_SiiEstado;

        private bool[] T00193_n679DTESii2_SiiEstado;

        private string[] T00193_A680DTESii2_SiiUsrCross;

        private bool[] T00193_n680DTESii2_SiiUsrCross;

        private string[] T00193_A681DTESii2_SiiUsrDealer;

        private bool[] T00193_n681DTESii2_SiiUsrDealer;

        private string[] T00193_A686DTESii2_TpoMov;

        private bool[] T00193_n686DTESii2_TpoMov;

        private string[] T00193_A662DTESii2_GlosaDR;

        private bool[] T00193_n662DTESii2_GlosaDR;

        private string[] T00193_A687DTESii2_TpoValor;

        private bool[] T00193_n687DTESii2_TpoValor;

        private long[] T00193_A688DTESii2_ValorDR;

        private bool[] T00193_n688DTESii2_ValorDR;

        private DateTime[] T00193_A655DTESii2_FechaEmision;

        private bool[] T00193_n655DTESii2_FechaEmision;

        private string[] T00193_A643DTESii2_CiudadDest;

        private bool[] T00193_n643DTESii2_CiudadDest;

        private string[] T00193_A646DTESii2_CmnaDest;

        private bool[] T00193_n646DTESii2_CmnaDest;

        private string[] T00193_A651DTESii2_DirDest;

        private bool[] T00193_n651DTESii2_DirDest;

        private string[] T00193_A663DTESii2_GuiaChasis;

        private bool[] T00193_n663DTESii2_GuiaChasis;

        private int[] T00193_A658DTESii2_FolioGDMasivo;

        private bool[] T00193_n658DTESii2_FolioGDMasivo;

        private string[] T00193_A683DTESii2_tbCountry;

        private int[] T00193_A703DTESii2_AgenteCodigo;

        private bool[] T00193_n703DTESii2_AgenteCodigo;

        private string[] T00193_A704DTESii2_AgenteLocal;

        private bool[] T00193_n704DTESii2_AgenteLocal;

        /// <summary>
        /// T001912 and T001913 carry the same three columns as T001911, in the same order.
        /// </summary>
        private string[] T001912_A683DTESii2_tbCountry;

        private short[] T001912_A685DTESii2_TipoDTE;

        private long[] T001912_A657DTESii2_Folio;

        private string[] T001913_A683DTESii2_tbCountry;

        private short[] T001913_A685DTESii2_TipoDTE;

        private long[] T001913_A657DTESii2_Folio;

        /// <summary>
        /// T00192 arrays are the third full fifty-column set, laid out like T00197 and T00193, with
        /// tbCountry again the only column without a flag array.
        /// </summary>
        private short[] T00192_A685DTESii2_TipoDTE;

        private long[] T00192_A657DTESii2_Folio;

        private DateTime[] T00192_A654DTESii2_FchEmis;

        private bool[] T00192_n654DTESii2_FchEmis;

        private short[] T00192_A684DTESii2_TipoDespacho;

        private bool[] T00192_n684DTESii2_TipoDespacho;

        private short[] T00192_A665DTESii2_IndTraslado;

        private bool[] T00192_n665DTESii2_IndTraslado;

        private short[] T00192_A664DTESii2_IndServicio;

        private bool[] T00192_n664DTESii2_IndServicio;

        private short[] T00192_A656DTESii2_FmaPago;

        private bool[] T00192_n656DTESii2_FmaPago;

        private string[] T00192_A674DTESii2_RutEmisor;

        private bool[] T00192_n674DTESii2_RutEmisor;

        private string[] T00192_A677DTESii2_RznSocEmis;

        private bool[] T00192_n677DTESii2_RznSocEmis;

        private string[] T00192_A660DTESii2_GiroEmis;

        private bool[] T00192_n660DTESii2_GiroEmis;

        private int[] T00192_A642DTESii2_ActEco;

        private bool[] T00192_n642DTESii2_ActEco;

        private string[] T00192_A652DTESii2_DirOrigen;

        private bool[] T00192_n652DTESii2_DirOrigen;

        private string[] T00192_A647DTESii2_CmnaOrigen;

        private bool[] T00192_n647DTESii2_CmnaOrigen;

        private string[] T00192_A644DTESii2_CiudadOrigen;

        private bool[] T00192_n644DTESii2_CiudadOrigen;

        private long[] T00192_A659DTESii2_FolioInterno;

        private bool[] T00192_n659DTESii2_FolioInterno;

        private string[] T00192_A670DTESii2_MontoEnLetras;

        private bool[] T00192_n670DTESii2_MontoEnLetras;

        private string[] T00192_A689DTESii2_Vendedor;

        private bool[] T00192_n689DTESii2_Vendedor;

        private string[] T00192_A675DTESii2_RutRecep;

        private bool[] T00192_n675DTESii2_RutRecep;

        private string[] T00192_A678DTESii2_RznSocRecep;

        private bool[] T00192_n678DTESii2_RznSocRecep;

        private string[] T00192_A661DTESii2_GiroRecep;

        private bool[] T00192_n661DTESii2_GiroRecep;

        private string[] T00192_A649DTESii2_Contacto;

        private bool[] T00192_n649DTESii2_Contacto;

        private string[] T00192_A650DTESii2_CorreoRecep;

        private bool[] T00192_n650DTESii2_CorreoRecep;

        private string[] T00192_A653DTESii2_DirRecep;

        private bool[] T00192_n653DTESii2_DirRecep;

        private string[] T00192_A648DTESii2_CmnaRecep;

        private bool[] T00192_n648DTESii2_CmnaRecep;

        private string[] T00192_A645DTESii2_CiudadRecep;

        private bool[] T00192_n645DTESii2_CiudadRecep;

        private string[] T00192_A672DTESii2_Patente;

        private bool[] T00192_n672DTESii2_Patente;

        private string[] T00192_A676DTESii2_RutTrans;

        private bool[] T00192_n676DTESii2_RutTrans;

        private string[] T00192_A673DTESii2_RutChofer;

        private bool[] T00192_n673DTESii2_RutChofer;

        private string[] T00192_A671DTESii2_NombreChofer;

        private bool[] T00192_n671DTESii2_NombreChofer;

        private long[] T00192_A668DTESii2_MntNeto;

        private bool[] T00192_n668DTESii2_MntNeto;

        private long[] T00192_A667DTESii2_MntExe;

        private bool[] T00192_n667DTESii2_MntExe;

        private int[] T00192_A682DTESii2_TasaIVA;

        private bool[] T00192_n682DTESii2_TasaIVA;

        private long[] T00192_A666DTESii2_IVA;

        private bool[] T00192_n666DTESii2_IVA;

        private long[] T00192_A669DTESii2_MntTotal;

        private bool[] T00192_n669DTESii2_MntTotal;

        private string[] T00192_A679DTESii2_SiiEstado;

        private bool[] T00192_n679DTESii2_SiiEstado;

        private string[] T00192_A680DTESii2_SiiUsrCross;

        private bool[] T00192_n680DTESii2_SiiUsrCross;

        private string[] T00192_A681DTESii2_SiiUsrDealer;

        private bool[] T00192_n681DTESii2_SiiUsrDealer;

        private string[] T00192_A686DTESii2_TpoMov;

        private bool[] T00192_n686DTESii2_TpoMov;

        private string[] T00192_A662DTESii2_GlosaDR;

        private bool[] T00192_n662DTESii2_GlosaDR;

        private string[] T00192_A687DTESii2_TpoValor;

        private bool[] T00192_n687DTESii2_TpoValor;

        private long[] T00192_A688DTESii2_ValorDR;

        private bool[] T00192_n688DTESii2_ValorDR;

        private DateTime[] T00192_A655DTESii2_FechaEmision;

        private bool[] T00192_n655DTESii2_FechaEmision;

        private string[] T00192_A643DTESii2_CiudadDest;

        private bool[] T00192_n643DTESii2_CiudadDest;

        private string[] T00192_A646DTESii2_CmnaDest;

        private bool[] T00192_n646DTESii2_CmnaDest;

        private string[] T00192_A651DTESii2_DirDest;

        private bool[] T00192_n651DTESii2_DirDest;

        private string[] T00192_A663DTESii2_GuiaChasis;

        private bool[] T00192_n663DTESii2_GuiaChasis;

        private int[] T00192_A658DTESii2_FolioGDMasivo;

        private bool[] T00192_n658DTESii2_FolioGDMasivo;

        private string[] T00192_A683DTESii2_tbCountry;

        private int[] T00192_A703DTESii2_AgenteCodigo;

        private bool[] T00192_n703DTESii2_AgenteCodigo;

        private string[] T00192_A704DTESii2_AgenteLocal;

        private bool[] T00192_n704DTESii2_AgenteLocal;

        /// <summary>
        /// T001917 carries the tbCountry, TipoDTE and Folio trio once more.
        /// </summary>
        private string[] T001917_A683DTESii2_tbCountry;

        private short[] T001917_A685DTESii2_TipoDTE;

        private long[] T001917_A657DTESii2_Folio;

        /// <summary>
        /// T001918, T001919 and T001920 hold only tbCountry, like T00194 through T001910.
        /// </summary>
        private string[] T001918_A683DTESii2_tbCountry;

        private string[] T001919_A683DTESii2_tbCountry;

        private string[] T001920_A683DTESii2_tbCountry;

        /// <summary>
        /// Form is the page's GXWebForm and is null until assigned.
        /// </summary>
        private GXWebForm Form;
    }
}
