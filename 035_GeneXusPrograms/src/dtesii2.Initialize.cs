/*
 * Resets the dtesii2 page's working state and binds its result buffers to two data-store
 * providers. Scalar strings become empty and scalar dates become DateTime.MinValue across several
 * parallel groups that share column suffixes: Z-prefixed, A-prefixed and ZZ-prefixed. Each query
 * buffer is a one-element array, usually paired with a bool array of the same column. The buffers
 * are handed by reference to pr_default and pr_finanzas, each built around its own helper class.
 * Two final assignments give tbCountry a non-empty starting value. Every buffer must already hold
 * its final array object when a provider is built, because the provider keeps that reference.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Security.Principal;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Services;
using GeneXus.Mail;

namespace GeneXus.Programs {
public partial class dtesii2 : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Each step is an assignment or an allocation, so the method has no branches and nothing to
	/// fail on. It does replace Form and both providers with new objects on every call. Later
	/// assignments win over earlier ones to the same field; tbCountry is set to "" near the top and
	/// overwritten at the very end. Numeric scalars such as the TipoDTE and Folio attributes are
	/// never assigned here, so they keep whatever value they held before this call.
	/// </summary>
	public override void initialize( )
	{
      // sPrefix is cleared first, alongside the Z group that follows.
      this.sPrefix = "";
      // The Z-prefixed fields cover only string and date columns, from tbCountry through
      // AgenteLocal. The same suffixes reappear later in the A and ZZ groups, so a column added to
      // one group usually needs a matching line in the others. Z683 is set to "" here but is
      // overwritten at the end of the method.
      this.Z683DTESii2_tbCountry = "";
      // Date scalars start at DateTime.MinValue rather than a real date, so code that compares
      // dates sees the lowest possible value until a row is loaded.
      this.Z654DTESii2_FchEmis = DateTime.MinValue;
      this.Z674DTESii2_RutEmisor = "";
      this.Z677DTESii2_RznSocEmis = "";
      this.Z660DTESii2_GiroEmis = "";
      this.Z652DTESii2_DirOrigen = "";
      this.Z647DTESii2_CmnaOrigen = "";
      this.Z644DTESii2_CiudadOrigen = "";
      this.Z670DTESii2_MontoEnLetras = "";
      this.Z689DTESii2_Vendedor = "";
      this.Z675DTESii2_RutRecep = "";
      this.Z678DTESii2_RznSocRecep = "";
      this.Z661DTESii2_GiroRecep = "";
      this.Z649DTESii2_Contacto = "";
      this.Z650DTESii2_CorreoRecep = "";
      this.Z653DTESii2_DirRecep = "";
      this.Z648DTESii2_CmnaRecep = "";
      this.Z645DTESii2_CiudadRecep = "";
      this.Z672DTESii2_Patente = "";
      this.Z676DTESii2_RutTrans = "";
      this.Z673DTESii2_RutChofer = "";
      this.Z671DTESii2_NombreChofer = "";
      this.Z679DTESii2_SiiEstado = "";
      this.Z680DTESii2_SiiUsrCross = "";
      this.Z681DTESii2_SiiUsrDealer = "";
      this.Z686DTESii2_TpoMov = "";
      this.Z662DTESii2_GlosaDR = "";
      this.Z687DTESii2_TpoValor = "";
      this.Z655DTESii2_FechaEmision = DateTime.MinValue;
      this.Z643DTESii2_CiudadDest = "";
      this.Z646DTESii2_CmnaDest = "";
      this.Z651DTESii2_DirDest = "";
      this.Z663DTESii2_GuiaChasis = "";
      this.Z704DTESii2_AgenteLocal = "";
      // scmdbuf starts empty. It is not one of the per-column groups.
      this.scmdbuf = "";
      // The incoming web parameter and its backup copy both start empty, so neither carries a
      // value over from an earlier use of this instance.
      this.gxfirstwebparm = "";
      this.gxfirstwebparm_bkp = "";
      // A683 and A704 are cleared here, ahead of the rest of the A group, which is interleaved
      // with the label fields below. A683 does not stay empty: the last line of the method sets it
      // to "CL".
      this.A683DTESii2_tbCountry = "";
      this.A704DTESii2_AgenteLocal = "";
      // GXKey and the previous tooltip and caption strings are reset to empty, never to null, so
      // string operations on them cannot throw before they are filled.
      this.GXKey = "";
      this.PreviousTooltip = "";
      this.PreviousCaption = "";
      // A fresh GXWebForm is created on each call, so any form state built before this call is
      // dropped along with the old instance.
      this.Form = new GXWebForm();
      // These UI scratch strings (focus control, style, tags, class and image URL) start empty.
      // They are plain scalars with no related buffers or providers.
      GX_FocusControl = "";
      sStyleString = "";
      TempTags = "";
      ClassString = "";
      StyleString = "";
      sImgUrl = "";
      // Each toolbar image button has two click-script strings, one for the button and one for its
      // separator. All of them start empty.
      imgBtn_first_Jsonclick = "";
      imgBtn_first_separator_Jsonclick = "";
      imgBtn_previous_Jsonclick = "";
      imgBtn_previous_separator_Jsonclick = "";
      imgBtn_next_Jsonclick = "";
      imgBtn_next_separator_Jsonclick = "";
      imgBtn_last_Jsonclick = "";
      imgBtn_last_separator_Jsonclick = "";
      imgBtn_select_Jsonclick = "";
      imgBtn_select_separator_Jsonclick = "";
      imgBtn_enter2_Jsonclick = "";
      imgBtn_enter2_separator_Jsonclick = "";
      imgBtn_cancel2_Jsonclick = "";
      imgBtn_cancel2_separator_Jsonclick = "";
      imgBtn_delete2_Jsonclick = "";
      imgBtn_delete2_separator_Jsonclick = "";
      // The label click-script fields follow the layout order of the form. An A-prefixed reset
      // sits right after a label only when that column is a string or a date; numeric columns such
      // as tipodte and folio get only their label reset.
      lblTextblockdtesii2_tbcountry_Jsonclick = "";
      lblTextblockdtesii2_tipodte_Jsonclick = "";
      lblTextblockdtesii2_folio_Jsonclick = "";
      lblTextblockdtesii2_fchemis_Jsonclick = "";
      // A654 is a date, so it takes DateTime.MinValue instead of an empty string, matching Z654
      // above.
      A654DTESii2_FchEmis = DateTime.MinValue;
      lblTextblockdtesii2_tipodespacho_Jsonclick = "";
      lblTextblockdtesii2_indtraslado_Jsonclick = "";
      lblTextblockdtesii2_indservicio_Jsonclick = "";
      lblTextblockdtesii2_fmapago_Jsonclick = "";
      lblTextblockdtesii2_rutemisor_Jsonclick = "";
      A674DTESii2_RutEmisor = "";
      lblTextblockdtesii2_rznsocemis_Jsonclick = "";
      A677DTESii2_RznSocEmis = "";
      lblTextblockdtesii2_giroemis_Jsonclick = "";
      A660DTESii2_GiroEmis = "";
      lblTextblockdtesii2_acteco_Jsonclick = "";
      lblTextblockdtesii2_dirorigen_Jsonclick = "";
      A652DTESii2_DirOrigen = "";
      lblTextblockdtesii2_cmnaorigen_Jsonclick = "";
      A647DTESii2_CmnaOrigen = "";
      lblTextblockdtesii2_ciudadorigen_Jsonclick = "";
      A644DTESii2_CiudadOrigen = "";
      lblTextblockdtesii2_foliointerno_Jsonclick = "";
      lblTextblockdtesii2_montoenletras_Jsonclick = "";
      A670DTESii2_MontoEnLetras = "";
      lblTextblockdtesii2_vendedor_Jsonclick = "";
      A689DTESii2_Vendedor = "";
      lblTextblockdtesii2_rutrecep_Jsonclick = "";
      A675DTESii2_RutRecep = "";
      lblTextblockdtesii2_rznsocrecep_Jsonclick = "";
      A678DTESii2_RznSocRecep = "";
      lblTextblockdtesii2_girorecep_Jsonclick = "";
      A661DTESii2_GiroRecep = "";
      lblTextblockdtesii2_contacto_Jsonclick = "";
      A649DTESii2_Contacto = "";
      lblTextblockdtesii2_correorecep_Jsonclick = "";
      A650DTESii2_CorreoRecep = "";
      lblTextblockdtesii2_dirrecep_Jsonclick = "";
      A653DTESii2_DirRecep = "";
      lblTextblockdtesii2_cmnarecep_Jsonclick = "";
      A648DTESii2_CmnaRecep = "";
      lblTextblockdtesii2_ciudadrecep_Jsonclick = "";
      A645DTESii2_CiudadRecep = "";
      lblTextblockdtesii2_patente_Jsonclick = "";
      A672DTESii2_Patente = "";
      lblTextblockdtesii2_ruttrans_Jsonclick = "";
      A676DTESii2_RutTrans = "";
      lblTextblockdtesii2_rutchofer_Jsonclick = "";
      A673DTESii2_RutChofer = "";
      lblTextblockdtesii2_nombrechofer_Jsonclick = "";
      A671DTESii2_NombreChofer = "";
      // Labels for the amount and tax columns (mntneto, mntexe, tasaiva, iva, mnttotal) appear
      // without any A-prefixed assignment beside them, because those columns are numeric and are
      // not reset here.
      lblTextblockdtesii2_mntneto_Jsonclick = "";
      lblTextblockdtesii2_mntexe_Jsonclick = "";
      lblTextblockdtesii2_tasaiva_Jsonclick = "";
      lblTextblockdtesii2_iva_Jsonclick = "";
      lblTextblockdtesii2_mnttotal_Jsonclick = "";
      lblTextblockdtesii2_siiestado_Jsonclick = "";
      A679DTESii2_SiiEstado = "";
      lblTextblockdtesii2_siiusrcross_Jsonclick = "";
      A680DTESii2_SiiUsrCross = "";
      lblTextblockdtesii2_siiusrdealer_Jsonclick = "";
      A681DTESii2_SiiUsrDealer = "";
      lblTextblockdtesii2_tpomov_Jsonclick = "";
      A686DTESii2_TpoMov = "";
      lblTextblockdtesii2_glosadr_Jsonclick = "";
      A662DTESii2_GlosaDR = "";
      lblTextblockdtesii2_tpovalor_Jsonclick = "";
      A687DTESii2_TpoValor = "";
      lblTextblockdtesii2_valordr_Jsonclick = "";
      lblTextblockdtesii2_fechaemision_Jsonclick = "";
      A655DTESii2_FechaEmision = DateTime.MinValue;
      lblTextblockdtesii2_ciudaddest_Jsonclick = "";
      A643DTESii2_CiudadDest = "";
      lblTextblockdtesii2_cmnadest_Jsonclick = "";
      A646DTESii2_CmnaDest = "";
      lblTextblockdtesii2_dirdest_Jsonclick = "";
      A651DTESii2_DirDest = "";
      lblTextblockdtesii2_guiachasis_Jsonclick = "";
      A663DTESii2_GuiaChasis = "";
      lblTextblockdtesii2_foliogdmasivo_Jsonclick = "";
      lblTextblockdtesii2_agentecodigo_Jsonclick = "";
      lblTextblockdtesii2_agentelocal_Jsonclick = "";
      // The three form buttons have their own click-script fields, separate from the imgBtn
      // toolbar set above.
      bttBtn_enter_Jsonclick = "";
      bttBtn_cancel_Jsonclick = "";
      bttBtn_delete_Jsonclick = "";
      // Gx_mode is reset to empty, so nothing read from it after this call reflects an earlier
      // mode.
      Gx_mode = "";
      // The event name, grid id, row id and event type strings all start empty. Nothing in this
      // method fills them.
      sEvt = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      // Both end-of-transaction message fields, the text and the code, start empty.
      endTrnMsgTxt = "";
      endTrnMsgCod = "";
      // The T00197 buffers hold one full row. Each array has exactly one element, and a writer
      // that holds the array reference fills element 0 in place. Numeric arrays such as this
      // short[1] start at 0 by language default.
      T00197_A685DTESii2_TipoDTE = new short[1] ;
      T00197_A657DTESii2_Folio = new long[1] ;
      // This is written as {DateTime.MinValue}, which is the same value that new DateTime[1] would
      // hold, since default(DateTime) equals MinValue.
      T00197_A654DTESii2_FchEmis = new DateTime[] {DateTime.MinValue} ;
      // Each bool array is paired with the value array on the line above and starts false.
      // TipoDTE, Folio, tbCountry and, in every full-row set, the same three columns have no
      // paired bool array.
      T00197_n654DTESii2_FchEmis = new bool[] {false} ;
      T00197_A684DTESii2_TipoDespacho = new short[1] ;
      T00197_n684DTESii2_TipoDespacho = new bool[] {false} ;
      T00197_A665DTESii2_IndTraslado = new short[1] ;
      T00197_n665DTESii2_IndTraslado = new bool[] {false} ;
      T00197_A664DTESii2_IndServicio = new short[1] ;
      T00197_n664DTESii2_IndServicio = new bool[] {false} ;
      T00197_A656DTESii2_FmaPago = new short[1] ;
      T00197_n656DTESii2_FmaPago = new bool[] {false} ;
      // String buffers use {""} rather than new string[1]. With new string[1], element 0 would be
      // null, and reading a buffer before any fetch would give null instead of an empty string.
      // Every string buffer in this method follows this pattern.
      T00197_A674DTESii2_RutEmisor = new string[] {""} ;
      T00197_n674DTESii2_RutEmisor = new bool[] {false} ;
      T00197_A677DTESii2_RznSocEmis = new string[] {""} ;
      T00197_n677DTESii2_RznSocEmis = new bool[] {false} ;
      T00197_A660DTESii2_GiroEmis = new string[] {""} ;
      T00197_n660DTESii2_GiroEmis = new bool[] {false} ;
      // ActEco is an int column, unlike the short indicator columns and the long folio columns.
      // Its element type must match the writer that fills it.
      T00197_A642DTESii2_ActEco = new int[1] ;
      T00197_n642DTESii2_ActEco = new bool[] {false} ;
      T00197_A652DTESii2_DirOrigen = new string[] {""} ;
      T00197_n652DTESii2_DirOrigen = new bool[] {false} ;
      T00197_A647DTESii2_CmnaOrigen = new string[] {""} ;
      T00197_n647DTESii2_CmnaOrigen = new bool[] {false} ;
      T00197_A644DTESii2_CiudadOrigen = new string[] {""} ;
      T00197_n644DTESii2_CiudadOrigen = new bool[] {false} ;
      T00197_A659DTESii2_FolioInterno = new long[1] ;
      T00197_n659DTESii2_FolioInterno = new bool[] {false} ;
      T00197_A670DTESii2_MontoEnLetras = new string[] {""} ;
      T00197_n670DTESii2_MontoEnLetras = new bool[] {false} ;
      T00197_A689DTESii2_Vendedor = new string[] {""} ;
      T00197_n689DTESii2_Vendedor = new bool[] {false} ;
      T00197_A675DTESii2_RutRecep = new string[] {""} ;
      T00197_n675DTESii2_RutRecep = new bool[] {false} ;
      T00197_A678DTESii2_RznSocRecep = new string[] {""} ;
      T00197_n678DTESii2_RznSocRecep = new bool[] {false} ;
      T00197_A661DTESii2_GiroRecep = new string[] {""} ;
      T00197_n661DTESii2_GiroRecep = new bool[] {false} ;
      T00197_A649DTESii2_Contacto = new string[] {""} ;
      T00197_n649DTESii2_Contacto = new bool[] {false} ;
      T00197_A650DTESii2_CorreoRecep = new string[] {""} ;
      T00197_n650DTESii2_CorreoRecep = new bool[] {false} ;
      T00197_A653DTESii2_DirRecep = new string[] {""} ;
      T00197_n653DTESii2_DirRecep = new bool[] {false} ;
      T00197_A648DTESii2_CmnaRecep = new string[] {""} ;
      T00197_n648DTESii2_CmnaRecep = new bool[] {false} ;
      T00197_A645DTESii2_CiudadRecep = new string[] {""} ;
      T00197_n645DTESii2_CiudadRecep = new bool[] {false} ;
      T00197_A672DTESii2_Patente = new string[] {""} ;
      T00197_n672DTESii2_Patente = new bool[] {false} ;
      T00197_A676DTESii2_RutTrans = new string[] {""} ;
      T00197_n676DTESii2_RutTrans = new bool[] {false} ;
      T00197_A673DTESii2_RutChofer = new string[] {""} ;
      T00197_n673DTESii2_RutChofer = new bool[] {false} ;
      T00197_A671DTESii2_NombreChofer = new string[] {""} ;
      T00197_n671DTESii2_NombreChofer = new bool[] {false} ;
      // The amount columns (MntNeto, MntExe, IVA, MntTotal, ValorDR) use long[1], while TasaIVA
      // uses int[1].
      T00197_A668DTESii2_MntNeto = new long[1] ;
      T00197_n668DTESii2_MntNeto = new bool[] {false} ;
      T00197_A667DTESii2_MntExe = new long[1] ;
      T00197_n667DTESii2_MntExe = new bool[] {false} ;
      T00197_A682DTESii2_TasaIVA = new int[1] ;
      T00197_n682DTESii2_TasaIVA = new bool[] {false} ;
      T00197_A666DTESii2_IVA = new long[1] ;
      T00197_n666DTESii2_IVA = new bool[] {false} ;
      T00197_A669DTESii2_MntTotal = new long[1] ;
      T00197_n669DTESii2_MntTotal = new bool[] {false} ;
      T00197_A679DTESii2_SiiEstado = new string[] {""} ;
      T00197_n679DTESii2_SiiEstado = new bool[] {false} ;
      T00197_A680DTESii2_SiiUsrCross = new string[] {""} ;
      T00197_n680DTESii2_SiiUsrCross = new bool[] {false} ;
      T00197_A681DTESii2_SiiUsrDealer = new string[] {""} ;
      T00197_n681DTESii2_SiiUsrDealer = new bool[] {false} ;
      T00197_A686DTESii2_TpoMov = new string[] {""} ;
      T00197_n686DTESii2_TpoMov = new bool[] {false} ;
      T00197_A662DTESii2_GlosaDR = new string[] {""} ;
      T00197_n662DTESii2_GlosaDR = new bool[] {false} ;
      T00197_A687DTESii2_TpoValor = new string[] {""} ;
      T00197_n687DTESii2_TpoValor = new bool[] {false} ;
      T00197_A688DTESii2_ValorDR = new long[1] ;
      T00197_n688DTESii2_ValorDR = new bool[] {false} ;
      T00197_A655DTESii2_FechaEmision = new DateTime[] {DateTime.MinValue} ;
      T00197_n655DTESii2_FechaEmision = new bool[] {false} ;
      T00197_A643DTESii2_CiudadDest = new string[] {""} ;
      T00197_n643DTESii2_CiudadDest = new bool[] {false} ;
      T00197_A646DTESii2_CmnaDest = new string[] {""} ;
      T00197_n646DTESii2_CmnaDest = new bool[] {false} ;
      T00197_A651DTESii2_DirDest = new string[] {""} ;
      T00197_n651DTESii2_DirDest = new bool[] {false} ;
      T00197_A663DTESii2_GuiaChasis = new string[] {""} ;
      T00197_n663DTESii2_GuiaChasis = new bool[] {false} ;
      T00197_A658DTESii2_FolioGDMasivo = new int[1] ;
      T00197_n658DTESii2_FolioGDMasivo = new bool[] {false} ;
      // tbCountry has no bool partner in any buffer set. The AgenteCodigo and AgenteLocal pairs
      // that follow are the last columns of the row.
      T00197_A683DTESii2_tbCountry = new string[] {""} ;
      T00197_A703DTESii2_AgenteCodigo = new int[1] ;
      T00197_n703DTESii2_AgenteCodigo = new bool[] {false} ;
      T00197_A704DTESii2_AgenteLocal = new string[] {""} ;
      T00197_n704DTESii2_AgenteLocal = new bool[] {false} ;
      // Each of these single-column buffers becomes its own set in pr_default. T00197 is missing
      // from this run because it belongs to pr_finanzas, so the number in a prefix does not tell
      // which provider owns the buffer.
      T00194_A683DTESii2_tbCountry = new string[] {""} ;
      T00195_A683DTESii2_tbCountry = new string[] {""} ;
      T00196_A683DTESii2_tbCountry = new string[] {""} ;
      T00198_A683DTESii2_tbCountry = new string[] {""} ;
      T00199_A683DTESii2_tbCountry = new string[] {""} ;
      T001910_A683DTESii2_tbCountry = new string[] {""} ;
      // The T001911 set has only the three unflagged columns: tbCountry, TipoDTE and Folio. In the
      // provider it is listed with tbCountry first, not in the order these lines allocate them.
      T001911_A683DTESii2_tbCountry = new string[] {""} ;
      T001911_A685DTESii2_TipoDTE = new short[1] ;
      T001911_A657DTESii2_Folio = new long[1] ;
      // T00193 repeats the T00197 column list exactly. Its set in pr_finanzas must list the arrays
      // in the same order as the other full-row sets, or values would land in the wrong fields.
      T00193_A685DTESii2_TipoDTE = new short[1] ;
      T00193_A657DTESii2_Folio = new long[1] ;
      T00193_A654DTESii2_FchEmis = new DateTime[] {DateTime.MinValue} ;
      T00193_n654DTESii2_FchEmis = new bool[] {false} ;
      T00193_A684DTESii2_TipoDespacho = new short[1] ;
      T00193_n684DTESii2_TipoDespacho = new bool[] {false} ;
      T00193_A665DTESii2_IndTraslado = new short[1] ;
      T00193_n665DTESii2_IndTraslado = new bool[] {false} ;
      T00193_A664DTESii2_IndServicio = new short[1] ;
      T00193_n664DTESii2_IndServicio = new bool[] {false} ;
      T00193_A656DTESii2_FmaPago = new short[1] ;
      T00193_n656DTESii2_FmaPago = new bool[] {false} ;
      T00193_A674DTESii2_RutEmisor = new string[] {""} ;
      T00193_n674DTESii2_RutEmisor = new bool[] {false} ;
      T00193_A677DTESii2_RznSocEmis = new string[] {""} ;
      T00193_n677DTESii2_RznSocEmis = new bool[] {false} ;
      T00193_A660DTESii2_GiroEmis = new string[] {""} ;
      T00193_n660DTESii2_GiroEmis = new bool[] {false} ;
      T00193_A642DTESii2_ActEco = new int[1] ;
      T00193_n642DTESii2_ActEco = new bool[] {false} ;
      T00193_A652DTESii2_DirOrigen = new string[] {""} ;
      T00193_n652DTESii2_DirOrigen = new bool[] {false} ;
      T00193_A647DTESii2_CmnaOrigen = new string[] {""} ;
      T00193_n647DTESii2_CmnaOrigen = new bool[] {false} ;
      T00193_A644DTESii2_CiudadOrigen = new string[] {""} ;
      T00193_n644DTESii2_CiudadOrigen = new bool[] {false} ;
      T00193_A659DTESii2_FolioInterno = new long[1] ;
      T00193_n659DTESii2_FolioInterno = new bool[] {false} ;
      T00193_A670DTESii2_MontoEnLetras = new string[] {""} ;
      T00193_n670DTESii2_MontoEnLetras = new bool[] {false} ;
      T00193_A689DTESii2_Vendedor = new string[] {""} ;
      T00193_n689DTESii2_Vendedor = new bool[] {false} ;
      T00193_A675DTESii2_RutRecep = new string[] {""} ;
      T00193_n675DTESii2_RutRecep = new bool[] {false} ;
      T00193_A678DTESii2_RznSocRecep = new string[] {""} ;
      T00193_n678DTESii2_RznSocRecep = new bool[] {false} ;
      T00193_A661DTESii2_GiroRecep = new string[] {""} ;
      T00193_n661DTESii2_GiroRecep = new bool[] {false} ;
      T00193_A649DTESii2_Contacto = new string[] {""} ;
      T00193_n649DTESii2_Contacto = new bool[] {false} ;
      T00193_A650DTESii2_CorreoRecep = new string[] {""} ;
      T00193_n650DTESii2_CorreoRecep = new bool[] {false} ;
      T00193_A653DTESii2_DirRecep = new string[] {""} ;
      T00193_n653DTESii2_DirRecep = new bool[] {false} ;
      T00193_A648DTESii2_CmnaRecep = new string[] {""} ;
      T00193_n648DTESii2_CmnaRecep = new bool[] {false} ;
      T00193_A645DTESii2_CiudadRecep = new string[] {""} ;
      T00193_n645DTESii2_CiudadRecep = new bool[] {false} ;
      T00193_A672DTESii2_Patente = new string[] {""} ;
      T00193_n672DTESii2_Patente = new bool[] {false} ;
      T00193_A676DTESii2_RutTrans = new string[] {""} ;
      T00193_n676DTESii2_RutTrans = new bool[] {false} ;
      T00193_A673DTESii2_RutChofer = new string[] {""} ;
      T00193_n673DTESii2_RutChofer = new bool[] {false} ;
      T00193_A671DTESii2_NombreChofer = new string[] {""} ;
      T00193_n671DTESii2_NombreChofer = new bool[] {false} ;
      T00193_A668DTESii2_MntNeto = new long[1] ;
      T00193_n668DTESii2_MntNeto = new bool[] {false} ;
      T00193_A667DTESii2_MntExe = new long[1] ;
      T00193_n667DTESii2_MntExe = new bool[] {false} ;
      T00193_A682DTESii2_TasaIVA = new int[1] ;
      T00193_n682DTESii2_TasaIVA = new bool[] {false} ;
      T00193_A666DTESii2_IVA = new long[1] ;
      T00193_n666DTESii2_IVA = new bool[] {false} ;
      T00193_A669DTESii2_MntTotal = new long[1] ;
      T00193_n669DTESii2_MntTotal = new bool[] {false} ;
      T00193_A679DTESii2_SiiEstado = new string[] {""} ;
      T00193_n679DTESii2_SiiEstado = new bool[] {false} ;
      T00193_A680DTESii2_SiiUsrCross = new string[] {""} ;
      T00193_n680DTESii2_SiiUsrCross = new bool[] {false} ;
      T00193_A681DTESii2_SiiUsrDealer = new string[] {""} ;
      T00193_n681DTESii2_SiiUsrDealer = new bool[] {false} ;
      T00193_A686DTESii2_TpoMov = new string[] {""} ;
      T00193_n686DTESii2_TpoMov = new bool[] {false} ;
      T00193_A662DTESii2_GlosaDR = new string[] {""} ;
      T00193_n662DTESii2_GlosaDR = new bool[] {false} ;
      T00193_A687DTESii2_TpoValor = new string[] {""} ;
      T00193_n687DTESii2_TpoValor = new bool[] {false} ;
      T00193_A688DTESii2_ValorDR = new long[1] ;
      T00193_n688DTESii2_ValorDR = new bool[] {false} ;
      T00193_A655DTESii2_FechaEmision = new DateTime[] {DateTime.MinValue} ;
      T00193_n655DTESii2_FechaEmision = new bool[] {false} ;
      T00193_A643DTESii2_CiudadDest = new string[] {""} ;
      T00193_n643DTESii2_CiudadDest = new bool[] {false} ;
      T00193_A646DTESii2_CmnaDest = new string[] {""} ;
      T00193_n646DTESii2_CmnaDest = new bool[] {false} ;
      T00193_A651DTESii2_DirDest = new string[] {""} ;
      T00193_n651DTESii2_DirDest = new bool[] {false} ;
      T00193_A663DTESii2_GuiaChasis = new string[] {""} ;
      T00193_n663DTESii2_GuiaChasis = new bool[] {false} ;
      T00193_A658DTESii2_FolioGDMasivo = new int[1] ;
      T00193_n658DTESii2_FolioGDMasivo = new bool[] {false} ;
      // As in T00197, tbCountry sits between FolioGDMasivo's bool array and AgenteCodigo with no
      // bool array of its own.
      T00193_A683DTESii2_tbCountry = new string[] {""} ;
      T00193_A703DTESii2_AgenteCodigo = new int[1] ;
      T00193_n703DTESii2_AgenteCodigo = new bool[] {false} ;
      T00193_A704DTESii2_AgenteLocal = new string[] {""} ;
      T00193_n704DTESii2_AgenteLocal = new bool[] {false} ;
      // sMode67 is a standalone mode string. It starts empty and sits between buffer groups only
      // because of where it is allocated.
      sMode67 = "";
      // T001912 and T001913 repeat the tbCountry, TipoDTE and Folio triple of T001911, and each
      // becomes its own set in pr_finanzas.
      T001912_A683DTESii2_tbCountry = new string[] {""} ;
      T001912_A685DTESii2_TipoDTE = new short[1] ;
      T001912_A657DTESii2_Folio = new long[1] ;
      T001913_A683DTESii2_tbCountry = new string[] {""} ;
      T001913_A685DTESii2_TipoDTE = new short[1] ;
      T001913_A657DTESii2_Folio = new long[1] ;
      // T00192 is the third full-row copy. Although it is allocated last of the three, it is the
      // first set passed to pr_finanzas; only the order inside the provider's array matters.
      T00192_A685DTESii2_TipoDTE = new short[1] ;
      T00192_A657DTESii2_Folio = new long[1] ;
      T00192_A654DTESii2_FchEmis = new DateTime[] {DateTime.MinValue} ;
      T00192_n654DTESii2_FchEmis = new bool[] {false} ;
      T00192_A684DTESii2_TipoDespacho = new short[1] ;
      T00192_n684DTESii2_TipoDespacho = new bool[] {false} ;
      T00192_A665DTESii2_IndTraslado = new short[1] ;
      T00192_n665DTESii2_IndTraslado = new bool[] {false} ;
      T00192_A664DTESii2_IndServicio = new short[1] ;
      T00192_n664DTESii2_IndServicio = new bool[] {false} ;
      T00192_A656DTESii2_FmaPago = new short[1] ;
      T00192_n656DTESii2_FmaPago = new bool[] {false} ;
      T00192_A674DTESii2_RutEmisor = new string[] {""} ;
      T00192_n674DTESii2_RutEmisor = new bool[] {false} ;
      T00192_A677DTESii2_RznSocEmis = new string[] {""} ;
      T00192_n677DTESii2_RznSocEmis = new bool[] {false} ;
      T00192_A660DTESii2_GiroEmis = new string[] {""} ;
      T00192_n660DTESii2_GiroEmis = new bool[] {false} ;
      T00192_A642DTESii2_ActEco = new int[1] ;
      T00192_n642DTESii2_ActEco = new bool[] {false} ;
      T00192_A652DTESii2_DirOrigen = new string[] {""} ;
      T00192_n652DTESii2_DirOrigen = new bool[] {false} ;
      T00192_A647DTESii2_CmnaOrigen = new string[] {""} ;
      T00192_n647DTESii2_CmnaOrigen = new bool[] {false} ;
      T00192_A644DTESii2_CiudadOrigen = new string[] {""} ;
      T00192_n644DTESii2_CiudadOrigen = new bool[] {false} ;
      T00192_A659DTESii2_FolioInterno = new long[1] ;
      T00192_n659DTESii2_FolioInterno = new bool[] {false} ;
      T00192_A670DTESii2_MontoEnLetras = new string[] {""} ;
      T00192_n670DTESii2_MontoEnLetras = new bool[] {false} ;
      T00192_A689DTESii2_Vendedor = new string[] {""} ;
      T00192_n689DTESii2_Vendedor = new bool[] {false} ;
      T00192_A675DTESii2_RutRecep = new string[] {""} ;
      T00192_n675DTESii2_RutRecep = new bool[] {false} ;
      T00192_A678DTESii2_RznSocRecep = new string[] {""} ;
      T00192_n678DTESii2_RznSocRecep = new bool[] {false} ;
      T00192_A661DTESii2_GiroRecep = new string[] {""} ;
      T00192_n661DTESii2_GiroRecep = new bool[] {false} ;
      T00192_A649DTESii2_Contacto = new string[] {""} ;
      T00192_n649DTESii2_Contacto = new bool[] {false} ;
      T00192_A650DTESii2_CorreoRecep = new string[] {""} ;
      T00192_n650DTESii2_CorreoRecep = new bool[] {false} ;
      T00192_A653DTESii2_DirRecep = new string[] {""} ;
      T00192_n653DTESii2_DirRecep = new bool[] {false} ;
      T00192_A648DTESii2_CmnaRecep = new string[] {""} ;
      T00192_n648DTESii2_CmnaRecep = new bool[] {false} ;
      T00192_A645DTESii2_CiudadRecep = new string[] {""} ;
      T00192_n645DTESii2_CiudadRecep = new bool[] {false} ;
      T00192_A672DTESii2_Patente = new string[] {""} ;
      T00192_n672DTESii2_Patente = new bool[] {false} ;
      T00192_A676DTESii2_RutTrans = new string[] {""} ;
      T00192_n676DTESii2_RutTrans = new bool[] {false} ;
      T00192_A673DTESii2_RutChofer = new string[] {""} ;
      T00192_n673DTESii2_RutChofer = new bool[] {false} ;
      T00192_A671DTESii2_NombreChofer = new string[] {""} ;
      T00192_n671DTESii2_NombreChofer = new bool[] {false} ;
      T00192_A668DTESii2_MntNeto = new long[1] ;
      T00192_n668DTESii2_MntNeto = new bool[] {false} ;
      T00192_A667DTESii2_MntExe = new long[1] ;
      T00192_n667DTESii2_MntExe = new bool[] {false} ;
      T00192_A682DTESii2_TasaIVA = new int[1] ;
      T00192_n682DTESii2_TasaIVA = new bool[] {false} ;
      T00192_A666DTESii2_IVA = new long[1] ;
      T00192_n666DTESii2_IVA = new bool[] {false} ;
      T00192_A669DTESii2_MntTotal = new long[1] ;
      T00192_n669DTESii2_MntTotal = new bool[] {false} ;
      T00192_A679DTESii2_SiiEstado = new string[] {""} ;
      T00192_n679DTESii2_SiiEstado = new bool[] {false} ;
      T00192_A680DTESii2_SiiUsrCross = new string[] {""} ;
      T00192_n680DTESii2_SiiUsrCross = new bool[] {false} ;
      T00192_A681DTESii2_SiiUsrDealer = new string[] {""} ;
      T00192_n681DTESii2_SiiUsrDealer = new bool[] {false} ;
      T00192_A686DTESii2_TpoMov = new string[] {""} ;
      T00192_n686DTESii2_TpoMov = new bool[] {false} ;
      T00192_A662DTESii2_GlosaDR = new string[] {""} ;
      T00192_n662DTESii2_GlosaDR = new bool[] {false} ;
      T00192_A687DTESii2_TpoValor = new string[] {""} ;
      T00192_n687DTESii2_TpoValor = new bool[] {false} ;
      T00192_A688DTESii2_ValorDR = new long[1] ;
      T00192_n688DTESii2_ValorDR = new bool[] {false} ;
      T00192_A655DTESii2_FechaEmision = new DateTime[] {DateTime.MinValue} ;
      T00192_n655DTESii2_FechaEmision = new bool[] {false} ;
      T00192_A643DTESii2_CiudadDest = new string[] {""} ;
      T00192_n643DTESii2_CiudadDest = new bool[] {false} ;
      T00192_A646DTESii2_CmnaDest = new string[] {""} ;
      T00192_n646DTESii2_CmnaDest = new bool[] {false} ;
      T00192_A651DTESii2_DirDest = new string[] {""} ;
      T00192_n651DTESii2_DirDest = new bool[] {false} ;
      T00192_A663DTESii2_GuiaChasis = new string[] {""} ;
      T00192_n663DTESii2_GuiaChasis = new bool[] {false} ;
      T00192_A658DTESii2_FolioGDMasivo = new int[1] ;
      T00192_n658DTESii2_FolioGDMasivo = new bool[] {false} ;
      T00192_A683DTESii2_tbCountry = new string[] {""} ;
      T00192_A703DTESii2_AgenteCodigo = new int[1] ;
      T00192_n703DTESii2_AgenteCodigo = new bool[] {false} ;
      T00192_A704DTESii2_AgenteLocal = new string[] {""} ;
      T00192_n704DTESii2_AgenteLocal = new bool[] {false} ;
      // The T001917 triple is the last set given to pr_finanzas. Three empty sets come just before
      // it.
      T001917_A683DTESii2_tbCountry = new string[] {""} ;
      T001917_A685DTESii2_TipoDTE = new short[1] ;
      T001917_A657DTESii2_Folio = new long[1] ;
      // The dynamic URL, form process and body style strings start empty.
      sDynURL = "";
      FormProcess = "";
      bodyStyle = "";
      // T001918 is a single-column tbCountry buffer for pr_default. It comes seventh among that
      // provider's sets, after T001910.
      T001918_A683DTESii2_tbCountry = new string[] {""} ;
      // The ZZ-prefixed group mirrors the Z group, with the same string and date columns in the
      // same order. It includes ZZ683, which, unlike Z683 and A683, is left as "" at the end of
      // the method.
      ZZ683DTESii2_tbCountry = "";
      ZZ654DTESii2_FchEmis = DateTime.MinValue;
      ZZ674DTESii2_RutEmisor = "";
      ZZ677DTESii2_RznSocEmis = "";
      ZZ660DTESii2_GiroEmis = "";
      ZZ652DTESii2_DirOrigen = "";
      ZZ647DTESii2_CmnaOrigen = "";
      ZZ644DTESii2_CiudadOrigen = "";
      ZZ670DTESii2_MontoEnLetras = "";
      ZZ689DTESii2_Vendedor = "";
      ZZ675DTESii2_RutRecep = "";
      ZZ678DTESii2_RznSocRecep = "";
      ZZ661DTESii2_GiroRecep = "";
      ZZ649DTESii2_Contacto = "";
      ZZ650DTESii2_CorreoRecep = "";
      ZZ653DTESii2_DirRecep = "";
      ZZ648DTESii2_CmnaRecep = "";
      ZZ645DTESii2_CiudadRecep = "";
      ZZ672DTESii2_Patente = "";
      ZZ676DTESii2_RutTrans = "";
      ZZ673DTESii2_RutChofer = "";
      ZZ671DTESii2_NombreChofer = "";
      ZZ679DTESii2_SiiEstado = "";
      ZZ680DTESii2_SiiUsrCross = "";
      ZZ681DTESii2_SiiUsrDealer = "";
      ZZ686DTESii2_TpoMov = "";
      ZZ662DTESii2_GlosaDR = "";
      ZZ687DTESii2_TpoValor = "";
      // As in the Z and A groups, FechaEmision is the second date column and takes
      // DateTime.MinValue.
      ZZ655DTESii2_FechaEmision = DateTime.MinValue;
      ZZ643DTESii2_CiudadDest = "";
      ZZ646DTESii2_CmnaDest = "";
      ZZ651DTESii2_DirDest = "";
      ZZ663DTESii2_GuiaChasis = "";
      ZZ704DTESii2_AgenteLocal = "";
      // The T001919 and T001920 buffers are the last two pr_default sets. Both are allocated here,
      // just before the provider that captures them.
      T001919_A683DTESii2_tbCountry = new string[] {""} ;
      T001920_A683DTESii2_tbCountry = new string[] {""} ;
      // pr_default gets nine sets, each wrapping one tbCountry buffer. A set is identified only by
      // its position in the outer array, so reordering the sets changes which buffer each slot
      // receives. Because the arrays are passed by reference, later assigning a new array to one
      // of these fields would leave the provider writing into the old one.
      pr_default = new DataStoreProvider(context, new dtesii2__default(),
         new Object[][] {
             new Object[] {
            T00194_A683DTESii2_tbCountry
            }
            , new Object[] {
            T00195_A683DTESii2_tbCountry
            }
            , new Object[] {
            T00196_A683DTESii2_tbCountry
            }
            , new Object[] {
            T00198_A683DTESii2_tbCountry
            }
            , new Object[] {
            T00199_A683DTESii2_tbCountry
            }
            , new Object[] {
            T001910_A683DTESii2_tbCountry
            }
            , new Object[] {
            T001918_A683DTESii2_tbCountry
            }
            , new Object[] {
            T001919_A683DTESii2_tbCountry
            }
            , new Object[] {
            T001920_A683DTESii2_tbCountry
            }
         }
      );
      // pr_finanzas gets ten sets: three full rows (T00192, T00193, T00197), three key triples,
      // three empty sets with no buffers, and the T001917 triple. Each full-row list has 97
      // entries: TipoDTE, Folio and tbCountry alone, plus 47 value and bool pairs. Entries inside
      // a set are also matched by position, so the column order must stay the same in all three
      // full-row lists.
      pr_finanzas = new DataStoreProvider(context, new dtesii2__finanzas(),
         new Object[][] {
             new Object[] {
            T00192_A685DTESii2_TipoDTE, T00192_A657DTESii2_Folio, T00192_A654DTESii2_FchEmis, T00192_n654DTESii2_FchEmis, T00192_A684DTESii2_TipoDespacho, T00192_n684DTESii2_TipoDespacho, T00192_A665DTESii2_IndTraslado, T00192_n665DTESii2_IndTraslado, T00192_A664DTESii2_IndServicio, T00192_n664DTESii2_IndServicio,
            T00192_A656DTESii2_FmaPago, T00192_n656DTESii2_FmaPago, T00192_A674DTESii2_RutEmisor, T00192_n674DTESii2_RutEmisor, T00192_A677DTESii2_RznSocEmis, T00192_n677DTESii2_RznSocEmis, T00192_A660DTESii2_GiroEmis, T00192_n660DTESii2_GiroEmis, T00192_A642DTESii2_ActEco, T00192_n642DTESii2_ActEco,
            T00192_A652DTESii2_DirOrigen, T00192_n652DTESii2_DirOrigen, T00192_A647DTESii2_CmnaOrigen, T00192_n647DTESii2_CmnaOrigen, T00192_A644DTESii2_CiudadOrigen, T00192_n644DTESii2_CiudadOrigen, T00192_A659DTESii2_FolioInterno, T00192_n659DTESii2_FolioInterno, T00192_A670DTESii2_MontoEnLetras, T00192_n670DTESii2_MontoEnLetras,
            T00192_A689DTESii2_Vendedor, T00192_n689DTESii2_Vendedor, T00192_A675DTESii2_RutRecep, T00192_n675DTESii2_RutRecep, T00192_A678DTESii2_RznSocRecep, T00192_n678DTESii2_RznSocRecep, T00192_A661DTESii2_GiroRecep, T00192_n661DTESii2_GiroRecep, T00192_A649DTESii2_Contacto, T00192_n649DTESii2_Contacto,
            T00192_A650DTESii2_CorreoRecep, T00192_n650DTESii2_CorreoRecep, T00192_A653DTESii2_DirRecep, T00192_n653DTESii2_DirRecep, T00192_A648DTESii2_CmnaRecep, T00192_n648DTESii2_CmnaRecep, T00192_A645DTESii2_CiudadRecep, T00192_n645DTESii2_CiudadRecep, T00192_A672DTESii2_Patente, T00192_n672DTESii2_Patente,
            T00192_A676DTESii2_RutTrans, T00192_n676DTESii2_RutTrans, T00192_A673DTESii2_RutChofer, T00192_n673DTESii2_RutChofer, T00192_A671DTESii2_NombreChofer, T00192_n671DTESii2_NombreChofer, T00192_A668DTESii2_MntNeto, T00192_n668DTESii2_MntNeto, T00192_A667DTESii2_MntExe, T00192_n667DTESii2_MntExe,
            T00192_A682DTESii2_TasaIVA, T00192_n682DTESii2_TasaIVA, T00192_A666DTESii2_IVA, T00192_n666DTESii2_IVA, T00192_A669DTESii2_MntTotal, T00192_n669DTESii2_MntTotal, T00192_A679DTESii2_SiiEstado, T00192_n679DTESii2_SiiEstado, T00192_A680DTESii2_SiiUsrCross, T00192_n680DTESii2_SiiUsrCross,
            T00192_A681DTESii2_SiiUsrDealer, T00192_n681DTESii2_SiiUsrDealer, T00192_A686DTESii2_TpoMov, T00192_n686DTESii2_TpoMov, T00192_A662DTESii2_GlosaDR, T00192_n662DTESii2_GlosaDR, T00192_A687DTESii2_TpoValor, T00192_n687DTESii2_TpoValor, T00192_A688DTESii2_ValorDR, T00192_n688DTESii2_ValorDR,
            T00192_A655DTESii2_FechaEmision, T00192_n655DTESii2_FechaEmision, T00192_A643DTESii2_CiudadDest, T00192_n643DTESii2_CiudadDest, T00192_A646DTESii2_CmnaDest, T00192_n646DTESii2_CmnaDest, T00192_A651DTESii2_DirDest, T00192_n651DTESii2_DirDest, T00192_A663DTESii2_GuiaChasis, T00192_n663DTESii2_GuiaChasis,
            T00192_A658DTESii2_FolioGDMasivo, T00192_n658DTESii2_FolioGDMasivo, T00192_A683DTESii2_tbCountry, T00192_A703DTESii2_AgenteCodigo, T00192_n703DTESii2_AgenteCodigo, T00192_A704DTESii2_AgenteLocal, T00192_n704DTESii2_AgenteLocal
            }
            , new Object[] {
            T00193_A685DTESii2_TipoDTE, T00193_A657DTESii2_Folio, T00193_A654DTESii2_FchEmis, T00193_n654DTESii2_FchEmis, T00193_A684DTESii2_TipoDespacho, T00193_n684DTESii2_TipoDespacho, T00193_A665DTESii2_IndTraslado, T00193_n665DTESii2_IndTraslado, T00193_A664DTESii2_IndServicio, T00193_n664DTESii2_IndServicio,
            T00193_A656DTESii2_FmaPago, T00193_n656DTESii2_FmaPago, T00193_A674DTESii2_RutEmisor, T00193_n674DTESii2_RutEmisor, T00193_A677DTESii2_RznSocEmis, T00193_n677DTESii2_RznSocEmis, T00193_A660DTESii2_GiroEmis, T00193_n660DTESii2_GiroEmis, T00193_A642DTESii2_ActEco, T00193_n642DTESii2_ActEco,
            T00193_A652DTESii2_DirOrigen, T00193_n652DTESii2_DirOrigen, T00193_A647DTESii2_CmnaOrigen, T00193_n647DTESii2_CmnaOrigen, T00193_A644DTESii2_CiudadOrigen, T00193_n644DTESii2_CiudadOrigen, T00193_A659DTESii2_FolioInterno, T00193_n659DTESii2_FolioInterno, T00193_A670DTESii2_MontoEnLetras, T00193_n670DTESii2_MontoEnLetras,
            T00193_A689DTESii2_Vendedor, T00193_n689DTESii2_Vendedor, T00193_A675DTESii2_RutRecep, T00193_n675DTESii2_RutRecep, T00193_A678DTESii2_RznSocRecep, T00193_n678DTESii2_RznSocRecep, T00193_A661DTESii2_GiroRecep, T00193_n661DTESii2_GiroRecep, T00193_A649DTESii2_Contacto, T00193_n649DTESii2_Contacto,
            T00193_A650DTESii2_CorreoRecep, T00193_n650DTESii2_CorreoRecep, T00193_A653DTESii2_DirRecep, T00193_n653DTESii2_DirRecep, T00193_A648DTESii2_CmnaRecep, T00193_n648DTESii2_CmnaRecep, T00193_A645DTESii2_CiudadRecep, T00193_n645DTESii2_CiudadRecep, T00193_A672DTESii2_Patente, T00193_n672DTESii2_Patente,
            T00193_A676DTESii2_RutTrans, T00193_n676DTESii2_RutTrans, T00193_A673DTESii2_RutChofer, T00193_n673DTESii2_RutChofer, T00193_A671DTESii2_NombreChofer, T00193_n671DTESii2_NombreChofer, T00193_A668DTESii2_MntNeto, T00193_n668DTESii2_MntNeto, T00193_A667DTESii2_MntExe, T00193_n667DTESii2_MntExe,
            T00193_A682DTESii2_TasaIVA, T00193_n682DTESii2_TasaIVA, T00193_A666DTESii2_IVA, T00193_n666DTESii2_IVA, T00193_A669DTESii2_MntTotal, T00193_n669DTESii2_MntTotal, T00193_A679DTESii2_SiiEstado, T00193_n679DTESii2_SiiEstado, T00193_A680DTESii2_SiiUsrCross, T00193_n680DTESii2_SiiUsrCross,
            T00193_A681DTESii2_SiiUsrDealer, T00193_n681DTESii2_SiiUsrDealer, T00193_A686DTESii2_TpoMov, T00193_n686DTESii2_TpoMov, T00193_A662DTESii2_GlosaDR, T00193_n662DTESii2_GlosaDR, T00193_A687DTESii2_TpoValor, T00193_n687DTESii2_TpoValor, T00193_A688DTESii2_ValorDR, T00193_n688DTESii2_ValorDR,
            T00193_A655DTESii2_FechaEmision, T00193_n655DTESii2_FechaEmision, T00193_A643DTESii2_CiudadDest, T00193_n643DTESii2_CiudadDest, T00193_A646DTESii2_CmnaDest, T00193_n646DTESii2_CmnaDest, T00193_A651DTESii2_DirDest, T00193_n651DTESii2_DirDest, T00193_A663DTESii2_GuiaChasis, T00193_n663DTESii2_GuiaChasis,
            T00193_A658DTESii2_FolioGDMasivo, T00193_n658DTESii2_FolioGDMasivo, T00193_A683DTESii2_tbCountry, T00193_A703DTESii2_AgenteCodigo, T00193_n703DTESii2_AgenteCodigo, T00193_A704DTESii2_AgenteLocal, T00193_n704DTESii2_AgenteLocal
            }
            , new Object[] {
            T00197_A685DTESii2_TipoDTE, T00197_A657DTESii2_Folio, T00197_A654DTESii2_FchEmis, T00197_n654DTESii2_FchEmis, T00197_A684DTESii2_TipoDespacho, T00197_n684DTESii2_TipoDespacho, T00197_A665DTESii2_IndTraslado, T00197_n665DTESii2_IndTraslado, T00197_A664DTESii2_IndServicio, T00197_n664DTESii2_IndServicio,
            T00197_A656DTESii2_FmaPago, T00197_n656DTESii2_FmaPago, T00197_A674DTESii2_RutEmisor, T00197_n674DTESii2_RutEmisor, T00197_A677DTESii2_RznSocEmis, T00197_n677DTESii2_RznSocEmis, T00197_A660DTESii2_GiroEmis, T00197_n660DTESii2_GiroEmis, T00197_A642DTESii2_ActEco, T00197_n642DTESii2_ActEco,
            T00197_A652DTESii2_DirOrigen, T00197_n652DTESii2_DirOrigen, T00197_A647DTESii2_CmnaOrigen, T00197_n647DTESii2_CmnaOrigen, T00197_A644DTESii2_CiudadOrigen, T00197_n644DTESii2_CiudadOrigen, T00197_A659DTESii2_FolioInterno, T00197_n659DTESii2_FolioInterno, T00197_A670DTESii2_MontoEnLetras, T00197_n670DTESii2_MontoEnLetras,
            T00197_A689DTESii2_Vendedor, T00197_n689DTESii2_Vendedor, T00197_A675DTESii2_RutRecep, T00197_n675DTESii2_RutRecep, T00197_A678DTESii2_RznSocRecep, T00197_n678DTESii2_RznSocRecep, T00197_A661DTESii2_GiroRecep, T00197_n661DTESii2_GiroRecep, T00197_A649DTESii2_Contacto, T00197_n649DTESii2_Contacto,
            T00197_A650DTESii2_CorreoRecep, T00197_n650DTESii2_CorreoRecep, T00197_A653DTESii2_DirRecep, T00197_n653DTESii2_DirRecep, T00197_A648DTESii2_CmnaRecep, T00197_n648DTESii2_CmnaRecep, T00197_A645DTESii2_CiudadRecep, T00197_n645DTESii2_CiudadRecep, T00197_A672DTESii2_Patente, T00197_n672DTESii2_Patente,
            T00197_A676DTESii2_RutTrans, T00197_n676DTESii2_RutTrans, T00197_A673DTESii2_RutChofer, T00197_n673DTESii2_RutChofer, T00197_A671DTESii2_NombreChofer, T00197_n671DTESii2_NombreChofer, T00197_A668DTESii2_MntNeto, T00197_n668DTESii2_MntNeto, T00197_A667DTESii2_MntExe, T00197_n667DTESii2_MntExe,
            T00197_A682DTESii2_TasaIVA, T00197_n682DTESii2_TasaIVA, T00197_A666DTESii2_IVA, T00197_n666DTESii2_IVA, T00197_A669DTESii2_MntTotal, T00197_n669DTESii2_MntTotal, T00197_A679DTESii2_SiiEstado, T00197_n679DTESii2_SiiEstado, T00197_A680DTESii2_SiiUsrCross, T00197_n680DTESii2_SiiUsrCross,
            T00197_A681DTESii2_SiiUsrDealer, T00197_n681DTESii2_SiiUsrDealer, T00197_A686DTESii2_TpoMov, T00197_n686DTESii2_TpoMov, T00197_A662DTESii2_GlosaDR, T00197_n662DTESii2_GlosaDR, T00197_A687DTESii2_TpoValor, T00197_n687DTESii2_TpoValor, T00197_A688DTESii2_ValorDR, T00197_n688DTESii2_ValorDR,
            T00197_A655DTESii2_FechaEmision, T00197_n655DTESii2_FechaEmision, T00197_A643DTESii2_CiudadDest, T00197_n643DTESii2_CiudadDest, T00197_A646DTESii2_CmnaDest, T00197_n646DTESii2_CmnaDest, T00197_A651DTESii2_DirDest, T00197_n651DTESii2_DirDest, T00197_A663DTESii2_GuiaChasis, T00197_n663DTESii2_GuiaChasis,
            T00197_A658DTESii2_FolioGDMasivo, T00197_n658DTESii2_FolioGDMasivo, T00197_A683DTESii2_tbCountry, T00197_A703DTESii2_AgenteCodigo, T00197_n703DTESii2_AgenteCodigo, T00197_A704DTESii2_AgenteLocal, T00197_n704DTESii2_AgenteLocal
            }
            , new Object[] {
            T001911_A683DTESii2_tbCountry, T001911_A685DTESii2_TipoDTE, T001911_A657DTESii2_Folio
            }
            , new Object[] {
            T001912_A683DTESii2_tbCountry, T001912_A685DTESii2_TipoDTE, T001912_A657DTESii2_Folio
            }
            , new Object[] {
            T001913_A683DTESii2_tbCountry, T001913_A685DTESii2_TipoDTE, T001913_A657DTESii2_Folio
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            T001917_A683DTESii2_tbCountry, T001917_A685DTESii2_TipoDTE, T001917_A657DTESii2_Folio
            }
         }
      );
      // Z683 gets "CL", replacing the "" set earlier in the method. Moving this line above that
      // earlier assignment would leave Z683 empty.
      Z683DTESii2_tbCountry = "CL";
      // A683 also gets "CL", so Z683 and A683 match after initialization. The one-element
      // tbCountry buffers, however, keep "" until they are written.
      A683DTESii2_tbCountry = "CL";
   }

}

}
