/*
 * Rebuilds the server-side state of the dtesii2 data-entry page at the start of each request, and
 * chooses between two paths by HTTP method. On a POST it first restores the Z-prefixed snapshot
 * values from posted fields of the same name. It then reads every visible control into its
 * A-prefixed attribute, range-checking numbers and validating dates, and keeps an n-prefixed flag
 * that marks a zero, a minimum date or blank text as null. Bad input never stops the pass: each
 * failure queues a message, raises AnyError and wbErr, moves focus and zeroes the value, so later
 * fields are still read. On any other request it picks display mode for a "viewer" call, taking
 * the key from URL parameters, or insert mode otherwise.
 */
using System;
using System.Drawing.Imaging;
using System.Management;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web.SessionState;
#nullable disable
namespace GeneXus.Programs {
	public partial class dtesii2 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Must run before page logic that reads attributes. It sets the start flag, applies
		/// property defaults and then fills attributes from the request. It ends with
		/// standaloneNotModal on the POST path and with standaloneModal on the non-POST path, which
		/// also runs standaloneNotModal first.
		/// </summary>
		protected void standaloneStartupServer( )
		{
			// Marks the global start step as done for this request; it is set before anything
			// else, so every call made from this method sees it already raised.
			context.wbGlbDoneStart = 1;
			// Defaults are applied first so that the request values read below overwrite them, not
			// the other way round.
			assign_properties_default( ) ;
			// The double negation reads as "the request method equals POST", since StrCmp returns
			// 0 on a match. A posted form carries control values; any other request carries at
			// most URL parameters.
			if ( ! ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 ) )
			{
				// Z-prefixed values are read back from hidden posted fields of the same name and
				// are not range-checked; text is taken exactly as posted, with no upper-casing,
				// unlike the visible country control below.
				Z683DTESii2_tbCountry = cgiGet( "Z683DTESii2_tbCountry");
				// Numeric Z values go through CToN with "," and "." as the separator arguments and
				// are then narrowed to the attribute's integer type by an explicit cast.
				Z685DTESii2_TipoDTE = (short)(context.localUtil.CToN( cgiGet( "Z685DTESii2_TipoDTE"), ",", "."));
				// Folio's snapshot is a long because the visible Folio control allows up to ten
				// digits, more than an int holds.
				Z657DTESii2_Folio = (long)(context.localUtil.CToN( cgiGet( "Z657DTESii2_Folio"), ",", "."));
				// Snapshot dates are parsed with CToD format code 0, whereas the visible date
				// controls below are validated and parsed with code 2.
				Z654DTESii2_FchEmis = context.localUtil.CToD( cgiGet( "Z654DTESii2_FchEmis"), 0);
				n654DTESii2_FchEmis = (DateTime.MinValue==A654DTESii2_FchEmis) ? true : false;
				Z684DTESii2_TipoDespacho = (short)(context.localUtil.CToN( cgiGet( "Z684DTESii2_TipoDespacho"), ",", "."));
				n684DTESii2_TipoDespacho = ((0==A684DTESii2_TipoDespacho) ? true : false);
				Z665DTESii2_IndTraslado = (short)(context.localUtil.CToN( cgiGet( "Z665DTESii2_IndTraslado"), ",", "."));
				n665DTESii2_IndTraslado = ((0==A665DTESii2_IndTraslado) ? true : false);
				Z664DTESii2_IndServicio = (short)(context.localUtil.CToN( cgiGet( "Z664DTESii2_IndServicio"), ",", "."));
				n664DTESii2_IndServicio = ((0==A664DTESii2_IndServicio) ? true : false);
				Z656DTESii2_FmaPago = (short)(context.localUtil.CToN( cgiGet( "Z656DTESii2_FmaPago"), ",", "."));
				n656DTESii2_FmaPago = ((0==A656DTESii2_FmaPago) ? true : false);
				Z674DTESii2_RutEmisor = cgiGet( "Z674DTESii2_RutEmisor");
				n674DTESii2_RutEmisor = (String.IsNullOrEmpty(StringUtil.RTrim( A674DTESii2_RutEmisor)) ? true : false);
				Z677DTESii2_RznSocEmis = cgiGet( "Z677DTESii2_RznSocEmis");
				n677DTESii2_RznSocEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A677DTESii2_RznSocEmis)) ? true : false);
				Z660DTESii2_GiroEmis = cgiGet( "Z660DTESii2_GiroEmis");
				n660DTESii2_GiroEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A660DTESii2_GiroEmis)) ? true : false);
				// ActEco's snapshot is cast to int, matching the nine-digit bound checked later
				// for its visible control.
				Z642DTESii2_ActEco = (int)(context.localUtil.CToN( cgiGet( "Z642DTESii2_ActEco"), ",", "."));
				n642DTESii2_ActEco = ((0==A642DTESii2_ActEco) ? true : false);
				Z652DTESii2_DirOrigen = cgiGet( "Z652DTESii2_DirOrigen");
				n652DTESii2_DirOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A652DTESii2_DirOrigen)) ? true : false);
				Z647DTESii2_CmnaOrigen = cgiGet( "Z647DTESii2_CmnaOrigen");
				n647DTESii2_CmnaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A647DTESii2_CmnaOrigen)) ? true : false);
				Z644DTESii2_CiudadOrigen = cgiGet( "Z644DTESii2_CiudadOrigen");
				n644DTESii2_CiudadOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A644DTESii2_CiudadOrigen)) ? true : false);
				Z659DTESii2_FolioInterno = (long)(context.localUtil.CToN( cgiGet( "Z659DTESii2_FolioInterno"), ",", "."));
				n659DTESii2_FolioInterno = ((0==A659DTESii2_FolioInterno) ? true : false);
				Z670DTESii2_MontoEnLetras = cgiGet( "Z670DTESii2_MontoEnLetras");
				n670DTESii2_MontoEnLetras = (String.IsNullOrEmpty(StringUtil.RTrim( A670DTESii2_MontoEnLetras)) ? true : false);
				Z689DTESii2_Vendedor = cgiGet( "Z689DTESii2_Vendedor");
				n689DTESii2_Vendedor = (String.IsNullOrEmpty(StringUtil.RTrim( A689DTESii2_Vendedor)) ? true : false);
				Z675DTESii2_RutRecep = cgiGet( "Z675DTESii2_RutRecep");
				n675DTESii2_RutRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A675DTESii2_RutRecep)) ? true : false);
				Z678DTESii2_RznSocRecep = cgiGet( "Z678DTESii2_RznSocRecep");
				n678DTESii2_RznSocRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A678DTESii2_RznSocRecep)) ? true : false);
				Z661DTESii2_GiroRecep = cgiGet( "Z661DTESii2_GiroRecep");
				n661DTESii2_GiroRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A661DTESii2_GiroRecep)) ? true : false);
				Z649DTESii2_Contacto = cgiGet( "Z649DTESii2_Contacto");
				n649DTESii2_Contacto = (String.IsNullOrEmpty(StringUtil.RTrim( A649DTESii2_Contacto)) ? true : false);
				Z650DTESii2_CorreoRecep = cgiGet( "Z650DTESii2_CorreoRecep");
				n650DTESii2_CorreoRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A650DTESii2_CorreoRecep)) ? true : false);
				Z653DTESii2_DirRecep = cgiGet( "Z653DTESii2_DirRecep");
				n653DTESii2_DirRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A653DTESii2_DirRecep)) ? true : false);
				Z648DTESii2_CmnaRecep = cgiGet( "Z648DTESii2_CmnaRecep");
				n648DTESii2_CmnaRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A648DTESii2_CmnaRecep)) ? true : false);
				Z645DTESii2_CiudadRecep = cgiGet( "Z645DTESii2_CiudadRecep");
				n645DTESii2_CiudadRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A645DTESii2_CiudadRecep)) ? true : false);
				Z672DTESii2_Patente = cgiGet( "Z672DTESii2_Patente");
				n672DTESii2_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A672DTESii2_Patente)) ? true : false);
				Z676DTESii2_RutTrans = cgiGet( "Z676DTESii2_RutTrans");
				n676DTESii2_RutTrans = (String.IsNullOrEmpty(StringUtil.RTrim( A676DTESii2_RutTrans)) ? true : false);
				Z673DTESii2_RutChofer = cgiGet( "Z673DTESii2_RutChofer");
				n673DTESii2_RutChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A673DTESii2_RutChofer)) ? true : false);
				Z671DTESii2_NombreChofer = cgiGet( "Z671DTESii2_NombreChofer");
				n671DTESii2_NombreChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A671DTESii2_NombreChofer)) ? true : false);
				// Amount snapshots are cast to long, matching the 18-digit bound checked for the
				// visible amount controls.
				Z668DTESii2_MntNeto = (long)(context.localUtil.CToN( cgiGet( "Z668DTESii2_MntNeto"), ",", "."));
				n668DTESii2_MntNeto = ((0==A668DTESii2_MntNeto) ? true : false);
				Z667DTESii2_MntExe = (long)(context.localUtil.CToN( cgiGet( "Z667DTESii2_MntExe"), ",", "."));
				n667DTESii2_MntExe = ((0==A667DTESii2_MntExe) ? true : false);
				Z682DTESii2_TasaIVA = (int)(context.localUtil.CToN( cgiGet( "Z682DTESii2_TasaIVA"), ",", "."));
				n682DTESii2_TasaIVA = ((0==A682DTESii2_TasaIVA) ? true : false);
				Z666DTESii2_IVA = (long)(context.localUtil.CToN( cgiGet( "Z666DTESii2_IVA"), ",", "."));
				n666DTESii2_IVA = ((0==A666DTESii2_IVA) ? true : false);
				Z669DTESii2_MntTotal = (long)(context.localUtil.CToN( cgiGet( "Z669DTESii2_MntTotal"), ",", "."));
				n669DTESii2_MntTotal = ((0==A669DTESii2_MntTotal) ? true : false);
				Z679DTESii2_SiiEstado = cgiGet( "Z679DTESii2_SiiEstado");
				n679DTESii2_SiiEstado = (String.IsNullOrEmpty(StringUtil.RTrim( A679DTESii2_SiiEstado)) ? true : false);
				Z680DTESii2_SiiUsrCross = cgiGet( "Z680DTESii2_SiiUsrCross");
				n680DTESii2_SiiUsrCross = (String.IsNullOrEmpty(StringUtil.RTrim( A680DTESii2_SiiUsrCross)) ? true : false);
				Z681DTESii2_SiiUsrDealer = cgiGet( "Z681DTESii2_SiiUsrDealer");
				n681DTESii2_SiiUsrDealer = (String.IsNullOrEmpty(StringUtil.RTrim( A681DTESii2_SiiUsrDealer)) ? true : false);
				Z686DTESii2_TpoMov = cgiGet( "Z686DTESii2_TpoMov");
				n686DTESii2_TpoMov = (String.IsNullOrEmpty(StringUtil.RTrim( A686DTESii2_TpoMov)) ? true : false);
				Z662DTESii2_GlosaDR = cgiGet( "Z662DTESii2_GlosaDR");
				n662DTESii2_GlosaDR = (String.IsNullOrEmpty(StringUtil.RTrim( A662DTESii2_GlosaDR)) ? true : false);
				Z687DTESii2_TpoValor = cgiGet( "Z687DTESii2_TpoValor");
				n687DTESii2_TpoValor = (String.IsNullOrEmpty(StringUtil.RTrim( A687DTESii2_TpoValor)) ? true : false);
				Z688DTESii2_ValorDR = (long)(context.localUtil.CToN( cgiGet( "Z688DTESii2_ValorDR"), ",", "."));
				n688DTESii2_ValorDR = ((0==A688DTESii2_ValorDR) ? true : false);
				// The second date snapshot also uses CToD code 0, like FchEmis.
				Z655DTESii2_FechaEmision = context.localUtil.CToD( cgiGet( "Z655DTESii2_FechaEmision"), 0);
				n655DTESii2_FechaEmision = (DateTime.MinValue==A655DTESii2_FechaEmision) ? true : false;
				Z643DTESii2_CiudadDest = cgiGet( "Z643DTESii2_CiudadDest");
				n643DTESii2_CiudadDest = (String.IsNullOrEmpty(StringUtil.RTrim( A643DTESii2_CiudadDest)) ? true : false);
				Z646DTESii2_CmnaDest = cgiGet( "Z646DTESii2_CmnaDest");
				n646DTESii2_CmnaDest = (String.IsNullOrEmpty(StringUtil.RTrim( A646DTESii2_CmnaDest)) ? true : false);
				Z651DTESii2_DirDest = cgiGet( "Z651DTESii2_DirDest");
				n651DTESii2_DirDest = (String.IsNullOrEmpty(StringUtil.RTrim( A651DTESii2_DirDest)) ? true : false);
				Z663DTESii2_GuiaChasis = cgiGet( "Z663DTESii2_GuiaChasis");
				n663DTESii2_GuiaChasis = (String.IsNullOrEmpty(StringUtil.RTrim( A663DTESii2_GuiaChasis)) ? true : false);
				Z658DTESii2_FolioGDMasivo = (int)(context.localUtil.CToN( cgiGet( "Z658DTESii2_FolioGDMasivo"), ",", "."));
				n658DTESii2_FolioGDMasivo = ((0==A658DTESii2_FolioGDMasivo) ? true : false);
				Z703DTESii2_AgenteCodigo = (int)(context.localUtil.CToN( cgiGet( "Z703DTESii2_AgenteCodigo"), ",", "."));
				n703DTESii2_AgenteCodigo = ((0==A703DTESii2_AgenteCodigo) ? true : false);
				Z704DTESii2_AgenteLocal = cgiGet( "Z704DTESii2_AgenteLocal");
				n704DTESii2_AgenteLocal = (String.IsNullOrEmpty(StringUtil.RTrim( A704DTESii2_AgenteLocal)) ? true : false);
				// IsConfirmed and IsModified come back from the page as numbers. They are read
				// before the visible controls, so they hold what the client posted, not anything
				// computed on this request.
				IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
				IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
				// Gx_mode is taken from the posted "Mode" field, so the POST path keeps whatever
				// mode the page was rendered in; only the non-POST branch sets the mode itself.
				Gx_mode = cgiGet( "Mode");
				// Gx_BScreen comes from the hidden vGXBSCREEN field; the non-POST branch tests
				// this same variable for 0 before it applies the country default.
				Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
				// The country key is upper-cased before use, so a posted "cl" is stored as "CL";
				// AssignAttri then records the normalised value under the attribute's name.
				A683DTESii2_tbCountry = StringUtil.Upper( cgiGet( edtDTESii2_tbCountry_Internalname));
				AssignAttri("", false, "A683DTESii2_tbCountry", A683DTESii2_tbCountry);
				// Range check for a four-digit field. The posted text is converted twice, once per
				// bound, and anything below 0 or above 9999 is rejected. Example: "12345" exceeds
				// 9999 and takes the error branch, while "42" becomes 42. Every numeric control
				// below has this shape, each with its own upper bound.
				if ( ( ( context.localUtil.CToN( cgiGet( edtDTESii2_TipoDTE_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTESii2_TipoDTE_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
				{
					// Queues the localised "GXM_badnum" message with severity 1, tagged with the
					// control's upper-case id so the message can be tied to this field.
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTESII2_TIPODTE");
					AnyError = 1;
					// Each failing field overwrites GX_FocusControl, so when several fields fail,
					// focus ends on the last one checked in this method; for example a bad
					// MntTotal takes focus over a bad Folio.
					GX_FocusControl = edtDTESii2_TipoDTE_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected number is replaced by 0, not by the bad text, so after this
					// if/else the attribute holds a value inside the checked range.
					A685DTESii2_TipoDTE = 0;
					// LTrimStr renders the value left-trimmed with length 4 and 0 decimals; the
					// length matches the four digits of the 9999 bound.
					AssignAttri("", false, "A685DTESii2_TipoDTE", StringUtil.LTrimStr( (decimal)(A685DTESii2_TipoDTE), 4, 0));
				}
				else
				{
					// A value that passed the 0–9999 check fits a short, so this cast keeps every
					// digit that was accepted.
					A685DTESii2_TipoDTE = (short)(context.localUtil.CToN( cgiGet( edtDTESii2_TipoDTE_Internalname), ",", "."));
					AssignAttri("", false, "A685DTESii2_TipoDTE", StringUtil.LTrimStr( (decimal)(A685DTESii2_TipoDTE), 4, 0));
				}
				// Folio allows up to ten digits (9999999999), beyond the int range, hence the long
				// attribute and the L suffix on the bound.
				if ( ( ( context.localUtil.CToN( cgiGet( edtDTESii2_Folio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTESii2_Folio_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTESII2_FOLIO");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_Folio_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A657DTESii2_Folio = 0;
					AssignAttri("", false, "A657DTESii2_Folio", StringUtil.LTrimStr( (decimal)(A657DTESii2_Folio), 10, 0));
				}
				else
				{
					// Stored as a long and formatted with length 10, matching the ten-digit bound.
					A657DTESii2_Folio = (long)(context.localUtil.CToN( cgiGet( edtDTESii2_Folio_Internalname), ",", "."));
					AssignAttri("", false, "A657DTESii2_Folio", StringUtil.LTrimStr( (decimal)(A657DTESii2_Folio), 10, 0));
				}
				// VCDate with format code 2 returns 0 for text it cannot accept as a date, and
				// only then is the error branch taken.
				if ( context.localUtil.VCDate( cgiGet( edtDTESii2_FchEmis_Internalname), 2) == 0 )
				{
					// Unlike the numeric message, the date message takes the field's display label
					// as an argument.
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DTESii2_Fch Emis"}), 1, "DTESII2_FCHEMIS");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_FchEmis_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// A rejected date becomes DateTime.MinValue; the line after the if/else turns
					// that into a null flag.
					A654DTESii2_FchEmis = DateTime.MinValue;
					// The null flag is cleared in both branches and recomputed after the if/else,
					// so its final value depends only on the resulting date.
					n654DTESii2_FchEmis = false;
					AssignAttri("", false, "A654DTESii2_FchEmis", context.localUtil.Format(A654DTESii2_FchEmis, "99/99/9999"));
				}
				else
				{
					// Parsed with the same code 2 used for validation, so text that VCDate
					// accepted is the text converted here.
					A654DTESii2_FchEmis = context.localUtil.CToD( cgiGet( edtDTESii2_FchEmis_Internalname), 2);
					n654DTESii2_FchEmis = false;
					// The echoed date uses the "99/99/9999" picture: two digits, two digits and
					// four digits, separated by slashes.
					AssignAttri("", false, "A654DTESii2_FchEmis", context.localUtil.Format(A654DTESii2_FchEmis, "99/99/9999"));
				}
				// Final null flag for the date: true exactly when the date equals
				// DateTime.MinValue, which covers a rejected entry and any parse that produced the
				// minimum date.
				n654DTESii2_FchEmis = ((DateTime.MinValue==A654DTESii2_FchEmis) ? true : false);
				// TipoDespacho, IndTraslado, IndServicio and FmaPago share the 0–9999 short range
				// and the nullable pattern that follows.
				if ( ( ( context.localUtil.CToN( cgiGet( edtDTESii2_TipoDespacho_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTESii2_TipoDespacho_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTESII2_TIPODESPACHO");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_TipoDespacho_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A684DTESii2_TipoDespacho = 0;
					n684DTESii2_TipoDespacho = false;
					AssignAttri("", false, "A684DTESii2_TipoDespacho", StringUtil.LTrimStr( (decimal)(A684DTESii2_TipoDespacho), 4, 0));
				}
				else
				{
					A684DTESii2_TipoDespacho = (short)(context.localUtil.CToN( cgiGet( edtDTESii2_TipoDespacho_Internalname), ",", "."));
					n684DTESii2_TipoDespacho = false;
					AssignAttri("", false, "A684DTESii2_TipoDespacho", StringUtil.LTrimStr( (decimal)(A684DTESii2_TipoDespacho), 4, 0));
				}
				// For these nullable numeric fields 0 means null. The flag is recomputed from the
				// value after the if/else, so a rejected entry (stored as 0) or a posted 0 ends up
				// flagged null, while 7 leaves it false.
				n684DTESii2_TipoDespacho = ((0==A684DTESii2_TipoDespacho) ? true : false);
				if ( ( ( context.localUtil.CToN( cgiGet( edtDTESii2_IndTraslado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTESii2_IndTraslado_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTESII2_INDTRASLADO");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_IndTraslado_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A665DTESii2_IndTraslado = 0;
					n665DTESii2_IndTraslado = false;
					AssignAttri("", false, "A665DTESii2_IndTraslado", StringUtil.LTrimStr( (decimal)(A665DTESii2_IndTraslado), 4, 0));
				}
				else
				{
					A665DTESii2_IndTraslado = (short)(context.localUtil.CToN( cgiGet( edtDTESii2_IndTraslado_Internalname), ",", "."));
					n665DTESii2_IndTraslado = false;
					AssignAttri("", false, "A665DTESii2_IndTraslado", StringUtil.LTrimStr( (decimal)(A665DTESii2_IndTraslado), 4, 0));
				}
				n665DTESii2_IndTraslado = ((0==A665DTESii2_IndTraslado) ? true : false);
				if ( ( ( context.localUtil.CToN( cgiGet( edtDTESii2_IndServicio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTESii2_IndServicio_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTESII2_INDSERVICIO");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_IndServicio_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A664DTESii2_IndServicio = 0;
					n664DTESii2_IndServicio = false;
					AssignAttri("", false, "A664DTESii2_IndServicio", StringUtil.LTrimStr( (decimal)(A664DTESii2_IndServicio), 4, 0));
				}
				else
				{
					A664DTESii2_IndServicio = (short)(context.localUtil.CToN( cgiGet( edtDTESii2_IndServicio_Internalname), ",", "."));
					n664DTESii2_IndServicio = false;
					AssignAttri("", false, "A664DTESii2_IndServicio", StringUtil.LTrimStr( (decimal)(A664DTESii2_IndServicio), 4, 0));
				}
				n664DTESii2_IndServicio = ((0==A664DTESii2_IndServicio) ? true : false);
				if ( ( ( context.localUtil.CToN( cgiGet( edtDTESii2_FmaPago_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTESii2_FmaPago_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTESII2_FMAPAGO");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_FmaPago_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A656DTESii2_FmaPago = 0;
					n656DTESii2_FmaPago = false;
					AssignAttri("", false, "A656DTESii2_FmaPago", StringUtil.LTrimStr( (decimal)(A656DTESii2_FmaPago), 4, 0));
				}
				else
				{
					A656DTESii2_FmaPago = (short)(context.localUtil.CToN( cgiGet( edtDTESii2_FmaPago_Internalname), ",", "."));
					n656DTESii2_FmaPago = false;
					AssignAttri("", false, "A656DTESii2_FmaPago", StringUtil.LTrimStr( (decimal)(A656DTESii2_FmaPago), 4, 0));
				}
				n656DTESii2_FmaPago = ((0==A656DTESii2_FmaPago) ? true : false);
				// Text controls get no validation: the posted string is stored as it is, trailing
				// spaces included, and echoed through AssignAttri.
				A674DTESii2_RutEmisor = cgiGet( edtDTESii2_RutEmisor_Internalname);
				n674DTESii2_RutEmisor = false;
				AssignAttri("", false, "A674DTESii2_RutEmisor", A674DTESii2_RutEmisor);
				// Whitespace-only text counts as null, because RTrim strips trailing spaces before
				// the empty check: "   " sets the flag, while " a" does not.
				n674DTESii2_RutEmisor = (String.IsNullOrEmpty(StringUtil.RTrim( A674DTESii2_RutEmisor)) ? true : false);
				A677DTESii2_RznSocEmis = cgiGet( edtDTESii2_RznSocEmis_Internalname);
				n677DTESii2_RznSocEmis = false;
				AssignAttri("", false, "A677DTESii2_RznSocEmis", A677DTESii2_RznSocEmis);
				n677DTESii2_RznSocEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A677DTESii2_RznSocEmis)) ? true : false);
				A660DTESii2_GiroEmis = cgiGet( edtDTESii2_GiroEmis_Internalname);
				n660DTESii2_GiroEmis = false;
				AssignAttri("", false, "A660DTESii2_GiroEmis", A660DTESii2_GiroEmis);
				n660DTESii2_GiroEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A660DTESii2_GiroEmis)) ? true : false);
				// ActEco is checked against 999999999, nine digits, which still fits an int; hence
				// the int cast and the length 9 used when formatting.
				if ( ( ( context.localUtil.CToN( cgiGet( edtDTESii2_ActEco_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTESii2_ActEco_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTESII2_ACTECO");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_ActEco_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A642DTESii2_ActEco = 0;
					n642DTESii2_ActEco = false;
					AssignAttri("", false, "A642DTESii2_ActEco", StringUtil.LTrimStr( (decimal)(A642DTESii2_ActEco), 9, 0));
				}
				else
				{
					A642DTESii2_ActEco = (int)(context.localUtil.CToN( cgiGet( edtDTESii2_ActEco_Internalname), ",", "."));
					n642DTESii2_ActEco = false;
					AssignAttri("", false, "A642DTESii2_ActEco", StringUtil.LTrimStr( (decimal)(A642DTESii2_ActEco), 9, 0));
				}
				n642DTESii2_ActEco = ((0==A642DTESii2_ActEco) ? true : false);
				A652DTESii2_DirOrigen = cgiGet( edtDTESii2_DirOrigen_Internalname);
				n652DTESii2_DirOrigen = false;
				AssignAttri("", false, "A652DTESii2_DirOrigen", A652DTESii2_DirOrigen);
				n652DTESii2_DirOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A652DTESii2_DirOrigen)) ? true : false);
				A647DTESii2_CmnaOrigen = cgiGet( edtDTESii2_CmnaOrigen_Internalname);
				n647DTESii2_CmnaOrigen = false;
				AssignAttri("", false, "A647DTESii2_CmnaOrigen", A647DTESii2_CmnaOrigen);
				n647DTESii2_CmnaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A647DTESii2_CmnaOrigen)) ? true : false);
				A644DTESii2_CiudadOrigen = cgiGet( edtDTESii2_CiudadOrigen_Internalname);
				n644DTESii2_CiudadOrigen = false;
				AssignAttri("", false, "A644DTESii2_CiudadOrigen", A644DTESii2_CiudadOrigen);
				n644DTESii2_CiudadOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A644DTESii2_CiudadOrigen)) ? true : false);
				// FolioInterno repeats Folio's ten-digit long range but, unlike Folio, it carries
				// a null flag recomputed from the value.
				if ( ( ( context.localUtil.CToN( cgiGet( edtDTESii2_FolioInterno_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTESii2_FolioInterno_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTESII2_FOLIOINTERNO");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_FolioInterno_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A659DTESii2_FolioInterno = 0;
					n659DTESii2_FolioInterno = false;
					AssignAttri("", false, "A659DTESii2_FolioInterno", StringUtil.LTrimStr( (decimal)(A659DTESii2_FolioInterno), 10, 0));
				}
				else
				{
					A659DTESii2_FolioInterno = (long)(context.localUtil.CToN( cgiGet( edtDTESii2_FolioInterno_Internalname), ",", "."));
					n659DTESii2_FolioInterno = false;
					AssignAttri("", false, "A659DTESii2_FolioInterno", StringUtil.LTrimStr( (decimal)(A659DTESii2_FolioInterno), 10, 0));
				}
				n659DTESii2_FolioInterno = ((0==A659DTESii2_FolioInterno) ? true : false);
				// From here a run of text fields goes through the same store, echo and
				// blank-means-null steps; none is trimmed or length-checked before storage.
				A670DTESii2_MontoEnLetras = cgiGet( edtDTESii2_MontoEnLetras_Internalname);
				n670DTESii2_MontoEnLetras = false;
				AssignAttri("", false, "A670DTESii2_MontoEnLetras", A670DTESii2_MontoEnLetras);
				n670DTESii2_MontoEnLetras = (String.IsNullOrEmpty(StringUtil.RTrim( A670DTESii2_MontoEnLetras)) ? true : false);
				A689DTESii2_Vendedor = cgiGet( edtDTESii2_Vendedor_Internalname);
				n689DTESii2_Vendedor = false;
				AssignAttri("", false, "A689DTESii2_Vendedor", A689DTESii2_Vendedor);
				n689DTESii2_Vendedor = (String.IsNullOrEmpty(StringUtil.RTrim( A689DTESii2_Vendedor)) ? true : false);
				A675DTESii2_RutRecep = cgiGet( edtDTESii2_RutRecep_Internalname);
				n675DTESii2_RutRecep = false;
				AssignAttri("", false, "A675DTESii2_RutRecep", A675DTESii2_RutRecep);
				n675DTESii2_RutRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A675DTESii2_RutRecep)) ? true : false);
				A678DTESii2_RznSocRecep = cgiGet( edtDTESii2_RznSocRecep_Internalname);
				n678DTESii2_RznSocRecep = false;
				AssignAttri("", false, "A678DTESii2_RznSocRecep", A678DTESii2_RznSocRecep);
				n678DTESii2_RznSocRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A678DTESii2_RznSocRecep)) ? true : false);
				A661DTESii2_GiroRecep = cgiGet( edtDTESii2_GiroRecep_Internalname);
				n661DTESii2_GiroRecep = false;
				AssignAttri("", false, "A661DTESii2_GiroRecep", A661DTESii2_GiroRecep);
				n661DTESii2_GiroRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A661DTESii2_GiroRecep)) ? true : false);
				A649DTESii2_Contacto = cgiGet( edtDTESii2_Contacto_Internalname);
				n649DTESii2_Contacto = false;
				AssignAttri("", false, "A649DTESii2_Contacto", A649DTESii2_Contacto);
				n649DTESii2_Contacto = (String.IsNullOrEmpty(StringUtil.RTrim( A649DTESii2_Contacto)) ? true : false);
				A650DTESii2_CorreoRecep = cgiGet( edtDTESii2_CorreoRecep_Internalname);
				n650DTESii2_CorreoRecep = false;
				AssignAttri("", false, "A650DTESii2_CorreoRecep", A650DTESii2_CorreoRecep);
				n650DTESii2_CorreoRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A650DTESii2_CorreoRecep)) ? true : false);
				A653DTESii2_DirRecep = cgiGet( edtDTESii2_DirRecep_Internalname);
				n653DTESii2_DirRecep = false;
				AssignAttri("", false, "A653DTESii2_DirRecep", A653DTESii2_DirRecep);
				n653DTESii2_DirRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A653DTESii2_DirRecep)) ? true : false);
				A648DTESii2_CmnaRecep = cgiGet( edtDTESii2_CmnaRecep_Internalname);
				n648DTESii2_CmnaRecep = false;
				AssignAttri("", false, "A648DTESii2_CmnaRecep", A648DTESii2_CmnaRecep);
				n648DTESii2_CmnaRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A648DTESii2_CmnaRecep)) ? true : false);
				A645DTESii2_CiudadRecep = cgiGet( edtDTESii2_CiudadRecep_Internalname);
				n645DTESii2_CiudadRecep = false;
				AssignAttri("", false, "A645DTESii2_CiudadRecep", A645DTESii2_CiudadRecep);
				n645DTESii2_CiudadRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A645DTESii2_CiudadRecep)) ? true : false);
				A672DTESii2_Patente = cgiGet( edtDTESii2_Patente_Internalname);
				n672DTESii2_Patente = false;
				AssignAttri("", false, "A672DTESii2_Patente", A672DTESii2_Patente);
				n672DTESii2_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A672DTESii2_Patente)) ? true : false);
				A676DTESii2_RutTrans = cgiGet( edtDTESii2_RutTrans_Internalname);
				n676DTESii2_RutTrans = false;
				AssignAttri("", false, "A676DTESii2_RutTrans", A676DTESii2_RutTrans);
				n676DTESii2_RutTrans = (String.IsNullOrEmpty(StringUtil.RTrim( A676DTESii2_RutTrans)) ? true : false);
				A673DTESii2_RutChofer = cgiGet( edtDTESii2_RutChofer_Internalname);
				n673DTESii2_RutChofer = false;
				AssignAttri("", false, "A673DTESii2_RutChofer", A673DTESii2_RutChofer);
				n673DTESii2_RutChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A673DTESii2_RutChofer)) ? true : false);
				A671DTESii2_NombreChofer = cgiGet( edtDTESii2_NombreChofer_Internalname);
				n671DTESii2_NombreChofer = false;
				AssignAttri("", false, "A671DTESii2_NombreChofer", A671DTESii2_NombreChofer);
				n671DTESii2_NombreChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A671DTESii2_NombreChofer)) ? true : false);
				// Amount fields allow up to eighteen nines, 999999999999999999, which is below
				// long.MaxValue (about 9.22e18), so any value that passes the check fits the long
				// attribute.
				if ( ( ( context.localUtil.CToN( cgiGet( edtDTESii2_MntNeto_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTESii2_MntNeto_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTESII2_MNTNETO");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_MntNeto_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A668DTESii2_MntNeto = 0;
					n668DTESii2_MntNeto = false;
					AssignAttri("", false, "A668DTESii2_MntNeto", StringUtil.LTrimStr( (decimal)(A668DTESii2_MntNeto), 18, 0));
				}
				else
				{
					A668DTESii2_MntNeto = (long)(context.localUtil.CToN( cgiGet( edtDTESii2_MntNeto_Internalname), ",", "."));
					n668DTESii2_MntNeto = false;
					AssignAttri("", false, "A668DTESii2_MntNeto", StringUtil.LTrimStr( (decimal)(A668DTESii2_MntNeto), 18, 0));
				}
				// A posted amount of 0 cannot be told apart from no amount: both leave the
				// attribute at 0 and the flag true.
				n668DTESii2_MntNeto = ((0==A668DTESii2_MntNeto) ? true : false);
				if ( ( ( context.localUtil.CToN( cgiGet( edtDTESii2_MntExe_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTESii2_MntExe_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTESII2_MNTEXE");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_MntExe_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A667DTESii2_MntExe = 0;
					n667DTESii2_MntExe = false;
					AssignAttri("", false, "A667DTESii2_MntExe", StringUtil.LTrimStr( (decimal)(A667DTESii2_MntExe), 18, 0));
				}
				else
				{
					A667DTESii2_MntExe = (long)(context.localUtil.CToN( cgiGet( edtDTESii2_MntExe_Internalname), ",", "."));
					n667DTESii2_MntExe = false;
					AssignAttri("", false, "A667DTESii2_MntExe", StringUtil.LTrimStr( (decimal)(A667DTESii2_MntExe), 18, 0));
				}
				n667DTESii2_MntExe = ((0==A667DTESii2_MntExe) ? true : false);
				// TasaIVA uses the nine-digit int bound, like ActEco, although the fields around
				// it are 18-digit longs.
				if ( ( ( context.localUtil.CToN( cgiGet( edtDTESii2_TasaIVA_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTESii2_TasaIVA_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTESII2_TASAIVA");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_TasaIVA_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A682DTESii2_TasaIVA = 0;
					n682DTESii2_TasaIVA = false;
					AssignAttri("", false, "A682DTESii2_TasaIVA", StringUtil.LTrimStr( (decimal)(A682DTESii2_TasaIVA), 9, 0));
				}
				else
				{
					A682DTESii2_TasaIVA = (int)(context.localUtil.CToN( cgiGet( edtDTESii2_TasaIVA_Internalname), ",", "."));
					n682DTESii2_TasaIVA = false;
					AssignAttri("", false, "A682DTESii2_TasaIVA", StringUtil.LTrimStr( (decimal)(A682DTESii2_TasaIVA), 9, 0));
				}
				n682DTESii2_TasaIVA = ((0==A682DTESii2_TasaIVA) ? true : false);
				// IVA and MntTotal are read independently of each other; nothing in this method
				// compares them with MntNeto or MntExe.
				if ( ( ( context.localUtil.CToN( cgiGet( edtDTESii2_IVA_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTESii2_IVA_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTESII2_IVA");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_IVA_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A666DTESii2_IVA = 0;
					n666DTESii2_IVA = false;
					AssignAttri("", false, "A666DTESii2_IVA", StringUtil.LTrimStr( (decimal)(A666DTESii2_IVA), 18, 0));
				}
				else
				{
					A666DTESii2_IVA = (long)(context.localUtil.CToN( cgiGet( edtDTESii2_IVA_Internalname), ",", "."));
					n666DTESii2_IVA = false;
					AssignAttri("", false, "A666DTESii2_IVA", StringUtil.LTrimStr( (decimal)(A666DTESii2_IVA), 18, 0));
				}
				n666DTESii2_IVA = ((0==A666DTESii2_IVA) ? true : false);
				if ( ( ( context.localUtil.CToN( cgiGet( edtDTESii2_MntTotal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTESii2_MntTotal_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTESII2_MNTTOTAL");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_MntTotal_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A669DTESii2_MntTotal = 0;
					n669DTESii2_MntTotal = false;
					AssignAttri("", false, "A669DTESii2_MntTotal", StringUtil.LTrimStr( (decimal)(A669DTESii2_MntTotal), 18, 0));
				}
				else
				{
					A669DTESii2_MntTotal = (long)(context.localUtil.CToN( cgiGet( edtDTESii2_MntTotal_Internalname), ",", "."));
					n669DTESii2_MntTotal = false;
					AssignAttri("", false, "A669DTESii2_MntTotal", StringUtil.LTrimStr( (decimal)(A669DTESii2_MntTotal), 18, 0));
				}
				n669DTESii2_MntTotal = ((0==A669DTESii2_MntTotal) ? true : false);
				// SiiEstado, the two SiiUsr fields and the TpoMov, GlosaDR and TpoValor fields
				// that follow are plain text with the same unchecked pattern.
				A679DTESii2_SiiEstado = cgiGet( edtDTESii2_SiiEstado_Internalname);
				n679DTESii2_SiiEstado = false;
				AssignAttri("", false, "A679DTESii2_SiiEstado", A679DTESii2_SiiEstado);
				n679DTESii2_SiiEstado = (String.IsNullOrEmpty(StringUtil.RTrim( A679DTESii2_SiiEstado)) ? true : false);
				A680DTESii2_SiiUsrCross = cgiGet( edtDTESii2_SiiUsrCross_Internalname);
				n680DTESii2_SiiUsrCross = false;
				AssignAttri("", false, "A680DTESii2_SiiUsrCross", A680DTESii2_SiiUsrCross);
				n680DTESii2_SiiUsrCross = (String.IsNullOrEmpty(StringUtil.RTrim( A680DTESii2_SiiUsrCross)) ? true : false);
				A681DTESii2_SiiUsrDealer = cgiGet( edtDTESii2_SiiUsrDealer_Internalname);
				n681DTESii2_SiiUsrDealer = false;
				AssignAttri("", false, "A681DTESii2_SiiUsrDealer", A681DTESii2_SiiUsrDealer);
				n681DTESii2_SiiUsrDealer = (String.IsNullOrEmpty(StringUtil.RTrim( A681DTESii2_SiiUsrDealer)) ? true : false);
				A686DTESii2_TpoMov = cgiGet( edtDTESii2_TpoMov_Internalname);
				n686DTESii2_TpoMov = false;
				AssignAttri("", false, "A686DTESii2_TpoMov", A686DTESii2_TpoMov);
				n686DTESii2_TpoMov = (String.IsNullOrEmpty(StringUtil.RTrim( A686DTESii2_TpoMov)) ? true : false);
				A662DTESii2_GlosaDR = cgiGet( edtDTESii2_GlosaDR_Internalname);
				n662DTESii2_GlosaDR = false;
				AssignAttri("", false, "A662DTESii2_GlosaDR", A662DTESii2_GlosaDR);
				n662DTESii2_GlosaDR = (String.IsNullOrEmpty(StringUtil.RTrim( A662DTESii2_GlosaDR)) ? true : false);
				A687DTESii2_TpoValor = cgiGet( edtDTESii2_TpoValor_Internalname);
				n687DTESii2_TpoValor = false;
				AssignAttri("", false, "A687DTESii2_TpoValor", A687DTESii2_TpoValor);
				n687DTESii2_TpoValor = (String.IsNullOrEmpty(StringUtil.RTrim( A687DTESii2_TpoValor)) ? true : false);
				// ValorDR shares the 18-digit long bound of the amount fields.
				if ( ( ( context.localUtil.CToN( cgiGet( edtDTESii2_ValorDR_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTESii2_ValorDR_Internalname), ",", ".") > Convert.ToDecimal( 999999999999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTESII2_VALORDR");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_ValorDR_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A688DTESii2_ValorDR = 0;
					n688DTESii2_ValorDR = false;
					AssignAttri("", false, "A688DTESii2_ValorDR", StringUtil.LTrimStr( (decimal)(A688DTESii2_ValorDR), 18, 0));
				}
				else
				{
					A688DTESii2_ValorDR = (long)(context.localUtil.CToN( cgiGet( edtDTESii2_ValorDR_Internalname), ",", "."));
					n688DTESii2_ValorDR = false;
					AssignAttri("", false, "A688DTESii2_ValorDR", StringUtil.LTrimStr( (decimal)(A688DTESii2_ValorDR), 18, 0));
				}
				n688DTESii2_ValorDR = ((0==A688DTESii2_ValorDR) ? true : false);
				// The second date follows the FchEmis pattern: code 2 validation, MinValue on
				// failure and a flag recomputed after the if/else.
				if ( context.localUtil.VCDate( cgiGet( edtDTESii2_FechaEmision_Internalname), 2) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"DTESii2_Fecha Emision"}), 1, "DTESII2_FECHAEMISION");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_FechaEmision_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A655DTESii2_FechaEmision = DateTime.MinValue;
					n655DTESii2_FechaEmision = false;
					AssignAttri("", false, "A655DTESii2_FechaEmision", context.localUtil.Format(A655DTESii2_FechaEmision, "99/99/9999"));
				}
				else
				{
					A655DTESii2_FechaEmision = context.localUtil.CToD( cgiGet( edtDTESii2_FechaEmision_Internalname), 2);
					n655DTESii2_FechaEmision = false;
					AssignAttri("", false, "A655DTESii2_FechaEmision", context.localUtil.Format(A655DTESii2_FechaEmision, "99/99/9999"));
				}
				n655DTESii2_FechaEmision = ((DateTime.MinValue==A655DTESii2_FechaEmision) ? true : false);
				A643DTESii2_CiudadDest = cgiGet( edtDTESii2_CiudadDest_Internalname);
				n643DTESii2_CiudadDest = false;
				AssignAttri("", false, "A643DTESii2_CiudadDest", A643DTESii2_CiudadDest);
				n643DTESii2_CiudadDest = (String.IsNullOrEmpty(StringUtil.RTrim( A643DTESii2_CiudadDest)) ? true : false);
				A646DTESii2_CmnaDest = cgiGet( edtDTESii2_CmnaDest_Internalname);
				n646DTESii2_CmnaDest = false;
				AssignAttri("", false, "A646DTESii2_CmnaDest", A646DTESii2_CmnaDest);
				n646DTESii2_CmnaDest = (String.IsNullOrEmpty(StringUtil.RTrim( A646DTESii2_CmnaDest)) ? true : false);
				A651DTESii2_DirDest = cgiGet( edtDTESii2_DirDest_Internalname);
				n651DTESii2_DirDest = false;
				AssignAttri("", false, "A651DTESii2_DirDest", A651DTESii2_DirDest);
				n651DTESii2_DirDest = (String.IsNullOrEmpty(StringUtil.RTrim( A651DTESii2_DirDest)) ? true : false);
				A663DTESii2_GuiaChasis = cgiGet( edtDTESii2_GuiaChasis_Internalname);
				n663DTESii2_GuiaChasis = false;
				AssignAttri("", false, "A663DTESii2_GuiaChasis", A663DTESii2_GuiaChasis);
				n663DTESii2_GuiaChasis = (String.IsNullOrEmpty(StringUtil.RTrim( A663DTESii2_GuiaChasis)) ? true : false);
				// FolioGDMasivo is an int with a nine-digit bound, unlike the ten-digit long
				// folios above.
				if ( ( ( context.localUtil.CToN( cgiGet( edtDTESii2_FolioGDMasivo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTESii2_FolioGDMasivo_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTESII2_FOLIOGDMASIVO");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_FolioGDMasivo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A658DTESii2_FolioGDMasivo = 0;
					n658DTESii2_FolioGDMasivo = false;
					AssignAttri("", false, "A658DTESii2_FolioGDMasivo", StringUtil.LTrimStr( (decimal)(A658DTESii2_FolioGDMasivo), 9, 0));
				}
				else
				{
					A658DTESii2_FolioGDMasivo = (int)(context.localUtil.CToN( cgiGet( edtDTESii2_FolioGDMasivo_Internalname), ",", "."));
					n658DTESii2_FolioGDMasivo = false;
					AssignAttri("", false, "A658DTESii2_FolioGDMasivo", StringUtil.LTrimStr( (decimal)(A658DTESii2_FolioGDMasivo), 9, 0));
				}
				n658DTESii2_FolioGDMasivo = ((0==A658DTESii2_FolioGDMasivo) ? true : false);
				// AgenteCodigo has a six-digit bound, 999999, and is formatted with length 6. A
				// posted 1000000 is rejected and stored as 0, which then flags it null.
				if ( ( ( context.localUtil.CToN( cgiGet( edtDTESii2_AgenteCodigo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDTESii2_AgenteCodigo_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DTESII2_AGENTECODIGO");
					AnyError = 1;
					GX_FocusControl = edtDTESii2_AgenteCodigo_Internalname;
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					A703DTESii2_AgenteCodigo = 0;
					n703DTESii2_AgenteCodigo = false;
					AssignAttri("", false, "A703DTESii2_AgenteCodigo", StringUtil.LTrimStr( (decimal)(A703DTESii2_AgenteCodigo), 6, 0));
				}
				else
				{
					A703DTESii2_AgenteCodigo = (int)(context.localUtil.CToN( cgiGet( edtDTESii2_AgenteCodigo_Internalname), ",", "."));
					n703DTESii2_AgenteCodigo = false;
					AssignAttri("", false, "A703DTESii2_AgenteCodigo", StringUtil.LTrimStr( (decimal)(A703DTESii2_AgenteCodigo), 6, 0));
				}
				n703DTESii2_AgenteCodigo = ((0==A703DTESii2_AgenteCodigo) ? true : false);
				// AgenteLocal is the last control read; after it, every visible control has been
				// copied into its attribute.
				A704DTESii2_AgenteLocal = cgiGet( edtDTESii2_AgenteLocal_Internalname);
				n704DTESii2_AgenteLocal = false;
				AssignAttri("", false, "A704DTESii2_AgenteLocal", A704DTESii2_AgenteLocal);
				n704DTESii2_AgenteLocal = (String.IsNullOrEmpty(StringUtil.RTrim( A704DTESii2_AgenteLocal)) ? true : false);
				// GXKey is derived by decrypting the GX_SESSION_ID cookie with the server key from
				// GeneXus.Encryption.Crypto. It is set only on the POST path, after all fields are
				// read.
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
				// standaloneNotModal runs last on the POST path, once the attributes hold the
				// posted values, so it sees the user's input along with any zeroed rejects.
				standaloneNotModal( ) ;
			}
			else
			{
				// On non-POST requests standaloneNotModal runs first, before the mode is chosen,
				// which is the reverse of the POST order.
				standaloneNotModal( ) ;
				// Another negated inequality: this branch is taken when the first web parameter
				// equals "viewer".
				if ( ! ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 ) )
				{
					// Display mode is set before the key is read and set again after
					// getEqualNoModal, so this branch ends in "DSP" whatever happens in between.
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					// The three key parts come from named request parameters, not from form
					// controls, and are not range-checked; the country is not upper-cased here,
					// unlike on the POST path.
					A683DTESii2_tbCountry = GetPar( "DTESii2_tbCountry");
					AssignAttri("", false, "A683DTESii2_tbCountry", A683DTESii2_tbCountry);
					// NumberUtil.Val parses with "." as the separator argument, and the result is
					// cast to the key's type: short for TipoDTE, long for Folio.
					A685DTESii2_TipoDTE = (short)(NumberUtil.Val( GetPar( "DTESii2_TipoDTE"), "."));
					AssignAttri("", false, "A685DTESii2_TipoDTE", StringUtil.LTrimStr( (decimal)(A685DTESii2_TipoDTE), 4, 0));
					A657DTESii2_Folio = (long)(NumberUtil.Val( GetPar( "DTESii2_Folio"), "."));
					AssignAttri("", false, "A657DTESii2_Folio", StringUtil.LTrimStr( (decimal)(A657DTESii2_Folio), 10, 0));
					// getEqualNoModal is called only once all three key attributes hold the values
					// from the request.
					getEqualNoModal( ) ;
					// The "CL" default applies only when IsIns reports insert mode, the country is
					// blank after RTrim and Gx_BScreen is 0; otherwise the country keeps the
					// parameter value.
					if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A683DTESii2_tbCountry))) && ( Gx_BScreen == 0 ) )
					{
						A683DTESii2_tbCountry = "CL";
						AssignAttri("", false, "A683DTESii2_tbCountry", A683DTESii2_tbCountry);
					}
					Gx_mode = "DSP";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					// Standard buttons are disabled for display mode before standaloneModal runs.
					disable_std_buttons_dsp( ) ;
					standaloneModal( ) ;
				}
				else
				{
					// A non-POST request without the "viewer" parameter opens the form in insert
					// mode, and no key is read from the request.
					Gx_mode = "INS";
					AssignAttri("", false, "Gx_mode", Gx_mode);
					// standaloneModal closes both non-POST branches, and in each it runs after
					// Gx_mode has been fixed.
					standaloneModal( ) ;
				}
			}
		}
	}
}
