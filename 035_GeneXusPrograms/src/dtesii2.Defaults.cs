/*
 * Resets the transaction form's record attributes to their defaults and registers the stylesheets
 * and scripts the page loads. InitAll1967 sets the three key attributes and then calls
 * InitializeNonKey1967. That method walks every non-key attribute in the same fixed pattern: reset
 * the value, push its formatted text to the client through AssignAttri, then derive the matching
 * n-prefixed flag from the reset value. It finishes by clearing the Z-prefixed counterparts.
 * define_styles and include_jscripts add CSS and JavaScript sources, each tagged with a query
 * string so a browser fetches a new copy when that string changes.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class dtesii2 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Every non-key attribute goes through four steps: reset the value, set its n-flag to false,
      /// send the value to the client, then recompute the n-flag from the value. The recompute
      /// overwrites the false, so after this method every n-flag is true. For example,
      /// A684DTESii2_TipoDespacho becomes 0, so 0==0 makes n684DTESii2_TipoDespacho true, and an
      /// empty string likewise makes its flag true. Because the flag is derived from the value, any
      /// new attribute added here must keep the same step order or its flag will not match the
      /// value shown.
      /// </summary>
      protected void InitializeNonKey1967( )
      {
         A654DTESii2_FchEmis = DateTime.MinValue;
         n654DTESii2_FchEmis = false;
         // The date goes to the client formatted with the "99/99/9999" picture through
         // context.localUtil. DateTime.MinValue serves as the "no date" value that the next line
         // tests for.
         AssignAttri("", false, "A654DTESii2_FchEmis", context.localUtil.Format(A654DTESii2_FchEmis, "99/99/9999"));
         n654DTESii2_FchEmis = ((DateTime.MinValue==A654DTESii2_FchEmis) ? true : false);
         A684DTESii2_TipoDespacho = 0;
         n684DTESii2_TipoDespacho = false;
         // Numeric attributes are sent as left-trimmed text of a fixed length with zero decimals;
         // here the length is 4, so 0 is sent as "0".
         AssignAttri("", false, "A684DTESii2_TipoDespacho", StringUtil.LTrimStr((decimal)(A684DTESii2_TipoDespacho), 4, 0));
         n684DTESii2_TipoDespacho = ((0==A684DTESii2_TipoDespacho) ? true : false);
         A665DTESii2_IndTraslado = 0;
         n665DTESii2_IndTraslado = false;
         AssignAttri("", false, "A665DTESii2_IndTraslado", StringUtil.LTrimStr((decimal)(A665DTESii2_IndTraslado), 4, 0));
         n665DTESii2_IndTraslado = ((0==A665DTESii2_IndTraslado) ? true : false);
         A664DTESii2_IndServicio = 0;
         n664DTESii2_IndServicio = false;
         AssignAttri("", false, "A664DTESii2_IndServicio", StringUtil.LTrimStr((decimal)(A664DTESii2_IndServicio), 4, 0));
         n664DTESii2_IndServicio = ((0==A664DTESii2_IndServicio) ? true : false);
         A656DTESii2_FmaPago = 0;
         n656DTESii2_FmaPago = false;
         AssignAttri("", false, "A656DTESii2_FmaPago", StringUtil.LTrimStr((decimal)(A656DTESii2_FmaPago), 4, 0));
         n656DTESii2_FmaPago = ((0==A656DTESii2_FmaPago) ? true : false);
         A674DTESii2_RutEmisor = "";
         n674DTESii2_RutEmisor = false;
         AssignAttri("", false, "A674DTESii2_RutEmisor", A674DTESii2_RutEmisor);
         // String attributes count as empty after RTrim, so a value made only of spaces would also
         // set the n-flag to true, not just "".
         n674DTESii2_RutEmisor = (String.IsNullOrEmpty(StringUtil.RTrim( A674DTESii2_RutEmisor)) ? true : false);
         A677DTESii2_RznSocEmis = "";
         n677DTESii2_RznSocEmis = false;
         AssignAttri("", false, "A677DTESii2_RznSocEmis", A677DTESii2_RznSocEmis);
         n677DTESii2_RznSocEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A677DTESii2_RznSocEmis)) ? true : false);
         A660DTESii2_GiroEmis = "";
         n660DTESii2_GiroEmis = false;
         AssignAttri("", false, "A660DTESii2_GiroEmis", A660DTESii2_GiroEmis);
         n660DTESii2_GiroEmis = (String.IsNullOrEmpty(StringUtil.RTrim( A660DTESii2_GiroEmis)) ? true : false);
         A642DTESii2_ActEco = 0;
         n642DTESii2_ActEco = false;
         // This numeric attribute is formatted with a length of 9, wider than the 4 used for the
         // indicator fields above.
         AssignAttri("", false, "A642DTESii2_ActEco", StringUtil.LTrimStr((decimal)(A642DTESii2_ActEco), 9, 0));
         n642DTESii2_ActEco = ((0==A642DTESii2_ActEco) ? true : false);
         A652DTESii2_DirOrigen = "";
         n652DTESii2_DirOrigen = false;
         AssignAttri("", false, "A652DTESii2_DirOrigen", A652DTESii2_DirOrigen);
         n652DTESii2_DirOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A652DTESii2_DirOrigen)) ? true : false);
         A647DTESii2_CmnaOrigen = "";
         n647DTESii2_CmnaOrigen = false;
         AssignAttri("", false, "A647DTESii2_CmnaOrigen", A647DTESii2_CmnaOrigen);
         n647DTESii2_CmnaOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A647DTESii2_CmnaOrigen)) ? true : false);
         A644DTESii2_CiudadOrigen = "";
         n644DTESii2_CiudadOrigen = false;
         AssignAttri("", false, "A644DTESii2_CiudadOrigen", A644DTESii2_CiudadOrigen);
         n644DTESii2_CiudadOrigen = (String.IsNullOrEmpty(StringUtil.RTrim( A644DTESii2_CiudadOrigen)) ? true : false);
         A659DTESii2_FolioInterno = 0;
         n659DTESii2_FolioInterno = false;
         // The internal folio is formatted with a length of 10, the same width used for the key
         // folio in InitAll1967.
         AssignAttri("", false, "A659DTESii2_FolioInterno", StringUtil.LTrimStr((decimal)(A659DTESii2_FolioInterno), 10, 0));
         n659DTESii2_FolioInterno = ((0==A659DTESii2_FolioInterno) ? true : false);
         A670DTESii2_MontoEnLetras = "";
         n670DTESii2_MontoEnLetras = false;
         AssignAttri("", false, "A670DTESii2_MontoEnLetras", A670DTESii2_MontoEnLetras);
         n670DTESii2_MontoEnLetras = (String.IsNullOrEmpty(StringUtil.RTrim( A670DTESii2_MontoEnLetras)) ? true : false);
         A689DTESii2_Vendedor = "";
         n689DTESii2_Vendedor = false;
         AssignAttri("", false, "A689DTESii2_Vendedor", A689DTESii2_Vendedor);
         n689DTESii2_Vendedor = (String.IsNullOrEmpty(StringUtil.RTrim( A689DTESii2_Vendedor)) ? true : false);
         A675DTESii2_RutRecep = "";
         n675DTESii2_RutRecep = false;
         AssignAttri("", false, "A675DTESii2_RutRecep", A675DTESii2_RutRecep);
         n675DTESii2_RutRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A675DTESii2_RutRecep)) ? true : false);
         A678DTESii2_RznSocRecep = "";
         n678DTESii2_RznSocRecep = false;
         AssignAttri("", false, "A678DTESii2_RznSocRecep", A678DTESii2_RznSocRecep);
         n678DTESii2_RznSocRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A678DTESii2_RznSocRecep)) ? true : false);
         A661DTESii2_GiroRecep = "";
         n661DTESii2_GiroRecep = false;
         AssignAttri("", false, "A661DTESii2_GiroRecep", A661DTESii2_GiroRecep);
         n661DTESii2_GiroRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A661DTESii2_GiroRecep)) ? true : false);
         A649DTESii2_Contacto = "";
         n649DTESii2_Contacto = false;
         AssignAttri("", false, "A649DTESii2_Contacto", A649DTESii2_Contacto);
         n649DTESii2_Contacto = (String.IsNullOrEmpty(StringUtil.RTrim( A649DTESii2_Contacto)) ? true : false);
         A650DTESii2_CorreoRecep = "";
         n650DTESii2_CorreoRecep = false;
         AssignAttri("", false, "A650DTESii2_CorreoRecep", A650DTESii2_CorreoRecep);
         n650DTESii2_CorreoRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A650DTESii2_CorreoRecep)) ? true : false);
         A653DTESii2_DirRecep = "";
         n653DTESii2_DirRecep = false;
         AssignAttri("", false, "A653DTESii2_DirRecep", A653DTESii2_DirRecep);
         n653DTESii2_DirRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A653DTESii2_DirRecep)) ? true : false);
         A648DTESii2_CmnaRecep = "";
         n648DTESii2_CmnaRecep = false;
         AssignAttri("", false, "A648DTESii2_CmnaRecep", A648DTESii2_CmnaRecep);
         n648DTESii2_CmnaRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A648DTESii2_CmnaRecep)) ? true : false);
         A645DTESii2_CiudadRecep = "";
         n645DTESii2_CiudadRecep = false;
         AssignAttri("", false, "A645DTESii2_CiudadRecep", A645DTESii2_CiudadRecep);
         n645DTESii2_CiudadRecep = (String.IsNullOrEmpty(StringUtil.RTrim( A645DTESii2_CiudadRecep)) ? true : false);
         A672DTESii2_Patente = "";
         n672DTESii2_Patente = false;
         AssignAttri("", false, "A672DTESii2_Patente", A672DTESii2_Patente);
         n672DTESii2_Patente = (String.IsNullOrEmpty(StringUtil.RTrim( A672DTESii2_Patente)) ? true : false);
         A676DTESii2_RutTrans = "";
         n676DTESii2_RutTrans = false;
         AssignAttri("", false, "A676DTESii2_RutTrans", A676DTESii2_RutTrans);
         n676DTESii2_RutTrans = (String.IsNullOrEmpty(StringUtil.RTrim( A676DTESii2_RutTrans)) ? true : false);
         A673DTESii2_RutChofer = "";
         n673DTESii2_RutChofer = false;
         AssignAttri("", false, "A673DTESii2_RutChofer", A673DTESii2_RutChofer);
         n673DTESii2_RutChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A673DTESii2_RutChofer)) ? true : false);
         A671DTESii2_NombreChofer = "";
         n671DTESii2_NombreChofer = false;
         AssignAttri("", false, "A671DTESii2_NombreChofer", A671DTESii2_NombreChofer);
         n671DTESii2_NombreChofer = (String.IsNullOrEmpty(StringUtil.RTrim( A671DTESii2_NombreChofer)) ? true : false);
         A668DTESii2_MntNeto = 0;
         n668DTESii2_MntNeto = false;
         // The amount fields (net, exempt, tax, total and ValorDR) are formatted with a length of
         // 18 and no decimals, so they are sent as whole numbers.
         AssignAttri("", false, "A668DTESii2_MntNeto", StringUtil.LTrimStr((decimal)(A668DTESii2_MntNeto), 18, 0));
         n668DTESii2_MntNeto = ((0==A668DTESii2_MntNeto) ? true : false);
         A667DTESii2_MntExe = 0;
         n667DTESii2_MntExe = false;
         AssignAttri("", false, "A667DTESii2_MntExe", StringUtil.LTrimStr((decimal)(A667DTESii2_MntExe), 18, 0));
         n667DTESii2_MntExe = ((0==A667DTESii2_MntExe) ? true : false);
         A682DTESii2_TasaIVA = 0;
         n682DTESii2_TasaIVA = false;
         // The rate is formatted with a length of 9 and zero decimals, so only its integer part
         // would show in the text sent to the client.
         AssignAttri("", false, "A682DTESii2_TasaIVA", StringUtil.LTrimStr((decimal)(A682DTESii2_TasaIVA), 9, 0));
         n682DTESii2_TasaIVA = ((0==A682DTESii2_TasaIVA) ? true : false);
         A666DTESii2_IVA = 0;
         n666DTESii2_IVA = false;
         AssignAttri("", false, "A666DTESii2_IVA", StringUtil.LTrimStr((decimal)(A666DTESii2_IVA), 18, 0));
         n666DTESii2_IVA = ((0==A666DTESii2_IVA) ? true : false);
         A669DTESii2_MntTotal = 0;
         n669DTESii2_MntTotal = false;
         AssignAttri("", false, "A669DTESii2_MntTotal", StringUtil.LTrimStr((decimal)(A669DTESii2_MntTotal), 18, 0));
         n669DTESii2_MntTotal = ((0==A669DTESii2_MntTotal) ? true : false);
         A679DTESii2_SiiEstado = "";
         n679DTESii2_SiiEstado = false;
         AssignAttri("", false, "A679DTESii2_SiiEstado", A679DTESii2_SiiEstado);
         n679DTESii2_SiiEstado = (String.IsNullOrEmpty(StringUtil.RTrim( A679DTESii2_SiiEstado)) ? true : false);
         A680DTESii2_SiiUsrCross = "";
         n680DTESii2_SiiUsrCross = false;
         AssignAttri("", false, "A680DTESii2_SiiUsrCross", A680DTESii2_SiiUsrCross);
         n680DTESii2_SiiUsrCross = (String.IsNullOrEmpty(StringUtil.RTrim( A680DTESii2_SiiUsrCross)) ? true : false);
         A681DTESii2_SiiUsrDealer = "";
         n681DTESii2_SiiUsrDealer = false;
         AssignAttri("", false, "A681DTESii2_SiiUsrDealer", A681DTESii2_SiiUsrDealer);
         n681DTESii2_SiiUsrDealer = (String.IsNullOrEmpty(StringUtil.RTrim( A681DTESii2_SiiUsrDealer)) ? true : false);
         A686DTESii2_TpoMov = "";
         n686DTESii2_TpoMov = false;
         AssignAttri("", false, "A686DTESii2_TpoMov", A686DTESii2_TpoMov);
         n686DTESii2_TpoMov = (String.IsNullOrEmpty(StringUtil.RTrim( A686DTESii2_TpoMov)) ? true : false);
         A662DTESii2_GlosaDR = "";
         n662DTESii2_GlosaDR = false;
         AssignAttri("", false, "A662DTESii2_GlosaDR", A662DTESii2_GlosaDR);
         n662DTESii2_GlosaDR = (String.IsNullOrEmpty(StringUtil.RTrim( A662DTESii2_GlosaDR)) ? true : false);
         A687DTESii2_TpoValor = "";
         n687DTESii2_TpoValor = false;
         AssignAttri("", false, "A687DTESii2_TpoValor", A687DTESii2_TpoValor);
         n687DTESii2_TpoValor = (String.IsNullOrEmpty(StringUtil.RTrim( A687DTESii2_TpoValor)) ? true : false);
         A688DTESii2_ValorDR = 0;
         n688DTESii2_ValorDR = false;
         AssignAttri("", false, "A688DTESii2_ValorDR", StringUtil.LTrimStr((decimal)(A688DTESii2_ValorDR), 18, 0));
         n688DTESii2_ValorDR = ((0==A688DTESii2_ValorDR) ? true : false);
         A655DTESii2_FechaEmision = DateTime.MinValue;
         n655DTESii2_FechaEmision = false;
         // The second date attribute follows the same MinValue-as-empty rule and picture as
         // A654DTESii2_FchEmis above.
         AssignAttri("", false, "A655DTESii2_FechaEmision", context.localUtil.Format(A655DTESii2_FechaEmision, "99/99/9999"));
         n655DTESii2_FechaEmision = ((DateTime.MinValue==A655DTESii2_FechaEmision) ? true : false);
         A643DTESii2_CiudadDest = "";
         n643DTESii2_CiudadDest = false;
         AssignAttri("", false, "A643DTESii2_CiudadDest", A643DTESii2_CiudadDest);
         n643DTESii2_CiudadDest = (String.IsNullOrEmpty(StringUtil.RTrim( A643DTESii2_CiudadDest)) ? true : false);
         A646DTESii2_CmnaDest = "";
         n646DTESii2_CmnaDest = false;
         AssignAttri("", false, "A646DTESii2_CmnaDest", A646DTESii2_CmnaDest);
         n646DTESii2_CmnaDest = (String.IsNullOrEmpty(StringUtil.RTrim( A646DTESii2_CmnaDest)) ? true : false);
         A651DTESii2_DirDest = "";
         n651DTESii2_DirDest = false;
         AssignAttri("", false, "A651DTESii2_DirDest", A651DTESii2_DirDest);
         n651DTESii2_DirDest = (String.IsNullOrEmpty(StringUtil.RTrim( A651DTESii2_DirDest)) ? true : false);
         A663DTESii2_GuiaChasis = "";
         n663DTESii2_GuiaChasis = false;
         AssignAttri("", false, "A663DTESii2_GuiaChasis", A663DTESii2_GuiaChasis);
         n663DTESii2_GuiaChasis = (String.IsNullOrEmpty(StringUtil.RTrim( A663DTESii2_GuiaChasis)) ? true : false);
         A658DTESii2_FolioGDMasivo = 0;
         n658DTESii2_FolioGDMasivo = false;
         // This folio uses a length of 9, unlike the length-10 folio fields.
         AssignAttri("", false, "A658DTESii2_FolioGDMasivo", StringUtil.LTrimStr((decimal)(A658DTESii2_FolioGDMasivo), 9, 0));
         n658DTESii2_FolioGDMasivo = ((0==A658DTESii2_FolioGDMasivo) ? true : false);
         A703DTESii2_AgenteCodigo = 0;
         n703DTESii2_AgenteCodigo = false;
         // The agent code is formatted with a length of 6.
         AssignAttri("", false, "A703DTESii2_AgenteCodigo", StringUtil.LTrimStr((decimal)(A703DTESii2_AgenteCodigo), 6, 0));
         n703DTESii2_AgenteCodigo = ((0==A703DTESii2_AgenteCodigo) ? true : false);
         A704DTESii2_AgenteLocal = "";
         n704DTESii2_AgenteLocal = false;
         AssignAttri("", false, "A704DTESii2_AgenteLocal", A704DTESii2_AgenteLocal);
         n704DTESii2_AgenteLocal = (String.IsNullOrEmpty(StringUtil.RTrim( A704DTESii2_AgenteLocal)) ? true : false);
         // The Z-prefixed counterparts are reset to the same defaults as the A-prefixed
         // attributes. They are not sent through AssignAttri and have no n-flags, so the client is
         // not told about them.
         Z654DTESii2_FchEmis = DateTime.MinValue;
         Z684DTESii2_TipoDespacho = 0;
         Z665DTESii2_IndTraslado = 0;
         Z664DTESii2_IndServicio = 0;
         Z656DTESii2_FmaPago = 0;
         Z674DTESii2_RutEmisor = "";
         Z677DTESii2_RznSocEmis = "";
         Z660DTESii2_GiroEmis = "";
         Z642DTESii2_ActEco = 0;
         Z652DTESii2_DirOrigen = "";
         Z647DTESii2_CmnaOrigen = "";
         Z644DTESii2_CiudadOrigen = "";
         Z659DTESii2_FolioInterno = 0;
         Z670DTESii2_MontoEnLetras = "";
         Z689DTESii2_Vendedor = "";
         Z675DTESii2_RutRecep = "";
         Z678DTESii2_RznSocRecep = "";
         Z661DTESii2_GiroRecep = "";
         Z649DTESii2_Contacto = "";
         Z650DTESii2_CorreoRecep = "";
         Z653DTESii2_DirRecep = "";
         Z648DTESii2_CmnaRecep = "";
         Z645DTESii2_CiudadRecep = "";
         Z672DTESii2_Patente = "";
         Z676DTESii2_RutTrans = "";
         Z673DTESii2_RutChofer = "";
         Z671DTESii2_NombreChofer = "";
         Z668DTESii2_MntNeto = 0;
         Z667DTESii2_MntExe = 0;
         Z682DTESii2_TasaIVA = 0;
         Z666DTESii2_IVA = 0;
         Z669DTESii2_MntTotal = 0;
         Z679DTESii2_SiiEstado = "";
         Z680DTESii2_SiiUsrCross = "";
         Z681DTESii2_SiiUsrDealer = "";
         Z686DTESii2_TpoMov = "";
         Z662DTESii2_GlosaDR = "";
         Z687DTESii2_TpoValor = "";
         Z688DTESii2_ValorDR = 0;
         Z655DTESii2_FechaEmision = DateTime.MinValue;
         Z643DTESii2_CiudadDest = "";
         Z646DTESii2_CmnaDest = "";
         Z651DTESii2_DirDest = "";
         Z663DTESii2_GuiaChasis = "";
         Z658DTESii2_FolioGDMasivo = 0;
         Z703DTESii2_AgenteCodigo = 0;
         Z704DTESii2_AgenteLocal = "";
      }

      /// <summary>
      /// Resets the whole record. The key attributes are set and sent to the client first, then
      /// InitializeNonKey1967 resets everything else. As a result, a single call leaves every
      /// attribute, flag and Z counterpart at its default.
      /// </summary>
      protected void InitAll1967( )
      {
         // Unlike every other attribute, the country key defaults to the non-empty literal "CL"
         // rather than an empty string. It has no n-flag to derive.
         A683DTESii2_tbCountry = "CL";
         AssignAttri("", false, "A683DTESii2_tbCountry", A683DTESii2_tbCountry);
         // The document-type key defaults to 0 and is sent with a length of 4, like the other
         // indicator fields.
         A685DTESii2_TipoDTE = 0;
         AssignAttri("", false, "A685DTESii2_TipoDTE", StringUtil.LTrimStr((decimal)(A685DTESii2_TipoDTE), 4, 0));
         // The folio key is a long, so its zero is written 0L. It is formatted with a length of
         // 10, matching A659DTESii2_FolioInterno.
         A657DTESii2_Folio = 0L;
         AssignAttri("", false, "A657DTESii2_Folio", StringUtil.LTrimStr((decimal)(A657DTESii2_Folio), 10, 0));
         InitializeNonKey1967( ) ;
      }

      /// <summary>
      /// Has an empty body, so calling it changes no state.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Adds the calendar stylesheet, then the stylesheet of the current theme, named from
      /// context.GetTheme() plus ".css". The theme file gets the cache-invalidation token as its
      /// query string. After that, the method adds every script source listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // The collection is walked with a 1-based index from 1 through Count inclusive. An empty
         // collection therefore adds no scripts.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each listed source is right-trimmed before it is added and gets the same fixed query
            // string as dtesii2.js in include_jscripts. Changing that string in one place but not
            // the other would leave the two versioned differently.
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2025122217214732", true, true);
            // The index is advanced explicitly. The while condition re-reads Count on each pass.
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      /// <summary>
      /// Adds three scripts in a fixed order: the messages file, gxdec.js, then the form's own
      /// dtesii2.js. The order is kept in case the later files use what the earlier ones define.
      /// Each script gets a different query string: the cache-invalidation token, the build number
      /// returned by context.GetBuildNumber for the given argument, and a fixed literal.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gxdec.js", "?"+context.GetBuildNumber( 2148160), false, true);
         // The form script's query string is the same literal used in define_styles, so both must
         // be changed together to force browsers to refetch.
         context.AddJavascriptSource("dtesii2.js", "?2025122217214732", false, true);
      }
   }
}
