/*
 * Loads one DTESii2 row, keyed by tbCountry, TipoDTE and Folio, from the pr_finanzas store into
 * the form's attribute fields, checks its references and dates, and answers single-field reference
 * lookups. Load1967 copies every column value and its null flag into fields and pushes a formatted
 * copy to the client through AssignAttri. CheckExtendedTable1967 checks the referenced rows
 * through pr_default cursors 0 to 2 and checks two dates, recording each failure in GX_msglist and
 * AnyError. gxLoad_5, gxLoad_6 and gxLoad_7 repeat those reference checks on cursors 3 to 5 and
 * write a small bracketed reply. In all of them a cursor status of 101 means no row was found, and
 * each cursor is closed once its status has been read.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure ;
using GeneXus.Utils ;
using GeneXus.Http ;
using GeneXus.Http.Server;
using GeneXus.WebControls ;
using GeneXus.Encryption;
using GeneXus.Http.Client ;
using System.Web.SessionState ;

namespace GeneXus.Programs {
   public partial class dtesii2 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The three key fields must be set before this runs. Only a found row sets RcdFound67, to 1,
      /// and replaces the fields; when no row comes back, RcdFound67 and every field keep their
      /// earlier values.
      /// </summary>
      protected void Load1967( )
      {
         /* Using cursor T00197 */
         pr_finanzas.execute(2, new Object[] {A683DTESii2_tbCountry, A685DTESii2_TipoDTE, A657DTESii2_Folio});
         // Status 101 from the cursor means the key matched no row, so the copy block runs only on
         // a hit.
         if ( (pr_finanzas.getStatus(2) != 101) )
         {
            RcdFound67 = 1;
            // Each column follows the same three steps: take element 0 of the fetched buffer, copy
            // its null flag into the matching n field, then send a display string to the client.
            A654DTESii2_FchEmis = T00197_A654DTESii2_FchEmis[0];
            n654DTESii2_FchEmis = T00197_n654DTESii2_FchEmis[0];
            // Dates are sent formatted with the "99/99/9999" picture, and not as raw DateTime
            // values.
            AssignAttri("", false, "A654DTESii2_FchEmis", context.localUtil.Format(A654DTESii2_FchEmis, "99/99/9999"));
            A684DTESii2_TipoDespacho = T00197_A684DTESii2_TipoDespacho[0];
            n684DTESii2_TipoDespacho = T00197_n684DTESii2_TipoDespacho[0];
            // LTrimStr turns a number into left-trimmed text with a width and 0 decimals; here the
            // width is 4, so a value of 12 is sent as "12".
            AssignAttri("", false, "A684DTESii2_TipoDespacho", StringUtil.LTrimStr( (decimal)(A684DTESii2_TipoDespacho), 4, 0));
            A665DTESii2_IndTraslado = T00197_A665DTESii2_IndTraslado[0];
            n665DTESii2_IndTraslado = T00197_n665DTESii2_IndTraslado[0];
            AssignAttri("", false, "A665DTESii2_IndTraslado", StringUtil.LTrimStr( (decimal)(A665DTESii2_IndTraslado), 4, 0));
            A664DTESii2_IndServicio = T00197_A664DTESii2_IndServicio[0];
            n664DTESii2_IndServicio = T00197_n664DTESii2_IndServicio[0];
            AssignAttri("", false, "A664DTESii2_IndServicio", StringUtil.LTrimStr( (decimal)(A664DTESii2_IndServicio), 4, 0));
            A656DTESii2_FmaPago = T00197_A656DTESii2_FmaPago[0];
            n656DTESii2_FmaPago = T00197_n656DTESii2_FmaPago[0];
            AssignAttri("", false, "A656DTESii2_FmaPago", StringUtil.LTrimStr( (decimal)(A656DTESii2_FmaPago), 4, 0));
            A674DTESii2_RutEmisor = T00197_A674DTESii2_RutEmisor[0];
            n674DTESii2_RutEmisor = T00197_n674DTESii2_RutEmisor[0];
            // String columns are sent to the client as they are, with no formatting.
            AssignAttri("", false, "A674DTESii2_RutEmisor", A674DTESii2_RutEmisor);
            A677DTESii2_RznSocEmis = T00197_A677DTESii2_RznSocEmis[0];
            n677DTESii2_RznSocEmis = T00197_n677DTESii2_RznSocEmis[0];
            AssignAttri("", false, "A677DTESii2_RznSocEmis", A677DTESii2_RznSocEmis);
            A660DTESii2_GiroEmis = T00197_A660DTESii2_GiroEmis[0];
            n660DTESii2_GiroEmis = T00197_n660DTESii2_GiroEmis[0];
            AssignAttri("", false, "A660DTESii2_GiroEmis", A660DTESii2_GiroEmis);
            A642DTESii2_ActEco = T00197_A642DTESii2_ActEco[0];
            n642DTESii2_ActEco = T00197_n642DTESii2_ActEco[0];
            // Width 9 with no decimals is used for this code and, further down, for the VAT rate
            // and the mass folio.
            AssignAttri("", false, "A642DTESii2_ActEco", StringUtil.LTrimStr( (decimal)(A642DTESii2_ActEco), 9, 0));
            A652DTESii2_DirOrigen = T00197_A652DTESii2_DirOrigen[0];
            n652DTESii2_DirOrigen = T00197_n652DTESii2_DirOrigen[0];
            AssignAttri("", false, "A652DTESii2_DirOrigen", A652DTESii2_DirOrigen);
            A647DTESii2_CmnaOrigen = T00197_A647DTESii2_CmnaOrigen[0];
            n647DTESii2_CmnaOrigen = T00197_n647DTESii2_CmnaOrigen[0];
            AssignAttri("", false, "A647DTESii2_CmnaOrigen", A647DTESii2_CmnaOrigen);
            A644DTESii2_CiudadOrigen = T00197_A644DTESii2_CiudadOrigen[0];
            n644DTESii2_CiudadOrigen = T00197_n644DTESii2_CiudadOrigen[0];
            AssignAttri("", false, "A644DTESii2_CiudadOrigen", A644DTESii2_CiudadOrigen);
            A659DTESii2_FolioInterno = T00197_A659DTESii2_FolioInterno[0];
            n659DTESii2_FolioInterno = T00197_n659DTESii2_FolioInterno[0];
            // The internal folio uses width 10.
            AssignAttri("", false, "A659DTESii2_FolioInterno", StringUtil.LTrimStr( (decimal)(A659DTESii2_FolioInterno), 10, 0));
            A670DTESii2_MontoEnLetras = T00197_A670DTESii2_MontoEnLetras[0];
            n670DTESii2_MontoEnLetras = T00197_n670DTESii2_MontoEnLetras[0];
            AssignAttri("", false, "A670DTESii2_MontoEnLetras", A670DTESii2_MontoEnLetras);
            A689DTESii2_Vendedor = T00197_A689DTESii2_Vendedor[0];
            n689DTESii2_Vendedor = T00197_n689DTESii2_Vendedor[0];
            AssignAttri("", false, "A689DTESii2_Vendedor", A689DTESii2_Vendedor);
            A675DTESii2_RutRecep = T00197_A675DTESii2_RutRecep[0];
            n675DTESii2_RutRecep = T00197_n675DTESii2_RutRecep[0];
            AssignAttri("", false, "A675DTESii2_RutRecep", A675DTESii2_RutRecep);
            A678DTESii2_RznSocRecep = T00197_A678DTESii2_RznSocRecep[0];
            n678DTESii2_RznSocRecep = T00197_n678DTESii2_RznSocRecep[0];
            AssignAttri("", false, "A678DTESii2_RznSocRecep", A678DTESii2_RznSocRecep);
            A661DTESii2_GiroRecep = T00197_A661DTESii2_GiroRecep[0];
            n661DTESii2_GiroRecep = T00197_n661DTESii2_GiroRecep[0];
            AssignAttri("", false, "A661DTESii2_GiroRecep", A661DTESii2_GiroRecep);
            A649DTESii2_Contacto = T00197_A649DTESii2_Contacto[0];
            n649DTESii2_Contacto = T00197_n649DTESii2_Contacto[0];
            AssignAttri("", false, "A649DTESii2_Contacto", A649DTESii2_Contacto);
            A650DTESii2_CorreoRecep = T00197_A650DTESii2_CorreoRecep[0];
            n650DTESii2_CorreoRecep = T00197_n650DTESii2_CorreoRecep[0];
            AssignAttri("", false, "A650DTESii2_CorreoRecep", A650DTESii2_CorreoRecep);
            A653DTESii2_DirRecep = T00197_A653DTESii2_DirRecep[0];
            n653DTESii2_DirRecep = T00197_n653DTESii2_DirRecep[0];
            AssignAttri("", false, "A653DTESii2_DirRecep", A653DTESii2_DirRecep);
            A648DTESii2_CmnaRecep = T00197_A648DTESii2_CmnaRecep[0];
            n648DTESii2_CmnaRecep = T00197_n648DTESii2_CmnaRecep[0];
            AssignAttri("", false, "A648DTESii2_CmnaRecep", A648DTESii2_CmnaRecep);
            A645DTESii2_CiudadRecep = T00197_A645DTESii2_CiudadRecep[0];
            n645DTESii2_CiudadRecep = T00197_n645DTESii2_CiudadRecep[0];
            AssignAttri("", false, "A645DTESii2_CiudadRecep", A645DTESii2_CiudadRecep);
            A672DTESii2_Patente = T00197_A672DTESii2_Patente[0];
            n672DTESii2_Patente = T00197_n672DTESii2_Patente[0];
            AssignAttri("", false, "A672DTESii2_Patente", A672DTESii2_Patente);
            A676DTESii2_RutTrans = T00197_A676DTESii2_RutTrans[0];
            n676DTESii2_RutTrans = T00197_n676DTESii2_RutTrans[0];
            AssignAttri("", false, "A676DTESii2_RutTrans", A676DTESii2_RutTrans);
            A673DTESii2_RutChofer = T00197_A673DTESii2_RutChofer[0];
            n673DTESii2_RutChofer = T00197_n673DTESii2_RutChofer[0];
            AssignAttri("", false, "A673DTESii2_RutChofer", A673DTESii2_RutChofer);
            A671DTESii2_NombreChofer = T00197_A671DTESii2_NombreChofer[0];
            n671DTESii2_NombreChofer = T00197_n671DTESii2_NombreChofer[0];
            AssignAttri("", false, "A671DTESii2_NombreChofer", A671DTESii2_NombreChofer);
            A668DTESii2_MntNeto = T00197_A668DTESii2_MntNeto[0];
            n668DTESii2_MntNeto = T00197_n668DTESii2_MntNeto[0];
            // Every money amount (net, exempt, VAT, total and ValorDR) uses width 18 with 0
            // decimals, so any fractional part is not shown.
            AssignAttri("", false, "A668DTESii2_MntNeto", StringUtil.LTrimStr( (decimal)(A668DTESii2_MntNeto), 18, 0));
            A667DTESii2_MntExe = T00197_A667DTESii2_MntExe[0];
            n667DTESii2_MntExe = T00197_n667DTESii2_MntExe[0];
            AssignAttri("", false, "A667DTESii2_MntExe", StringUtil.LTrimStr( (decimal)(A667DTESii2_MntExe), 18, 0));
            A682DTESii2_TasaIVA = T00197_A682DTESii2_TasaIVA[0];
            n682DTESii2_TasaIVA = T00197_n682DTESii2_TasaIVA[0];
            AssignAttri("", false, "A682DTESii2_TasaIVA", StringUtil.LTrimStr( (decimal)(A682DTESii2_TasaIVA), 9, 0));
            A666DTESii2_IVA = T00197_A666DTESii2_IVA[0];
            n666DTESii2_IVA = T00197_n666DTESii2_IVA[0];
            AssignAttri("", false, "A666DTESii2_IVA", StringUtil.LTrimStr( (decimal)(A666DTESii2_IVA), 18, 0));
            A669DTESii2_MntTotal = T00197_A669DTESii2_MntTotal[0];
            n669DTESii2_MntTotal = T00197_n669DTESii2_MntTotal[0];
            AssignAttri("", false, "A669DTESii2_MntTotal", StringUtil.LTrimStr( (decimal)(A669DTESii2_MntTotal), 18, 0));
            A679DTESii2_SiiEstado = T00197_A679DTESii2_SiiEstado[0];
            n679DTESii2_SiiEstado = T00197_n679DTESii2_SiiEstado[0];
            AssignAttri("", false, "A679DTESii2_SiiEstado", A679DTESii2_SiiEstado);
            A680DTESii2_SiiUsrCross = T00197_A680DTESii2_SiiUsrCross[0];
            n680DTESii2_SiiUsrCross = T00197_n680DTESii2_SiiUsrCross[0];
            AssignAttri("", false, "A680DTESii2_SiiUsrCross", A680DTESii2_SiiUsrCross);
            A681DTESii2_SiiUsrDealer = T00197_A681DTESii2_SiiUsrDealer[0];
            n681DTESii2_SiiUsrDealer = T00197_n681DTESii2_SiiUsrDealer[0];
            AssignAttri("", false, "A681DTESii2_SiiUsrDealer", A681DTESii2_SiiUsrDealer);
            A686DTESii2_TpoMov = T00197_A686DTESii2_TpoMov[0];
            n686DTESii2_TpoMov = T00197_n686DTESii2_TpoMov[0];
            AssignAttri("", false, "A686DTESii2_TpoMov", A686DTESii2_TpoMov);
            A662DTESii2_GlosaDR = T00197_A662DTESii2_GlosaDR[0];
            n662DTESii2_GlosaDR = T00197_n662DTESii2_GlosaDR[0];
            AssignAttri("", false, "A662DTESii2_GlosaDR", A662DTESii2_GlosaDR);
            A687DTESii2_TpoValor = T00197_A687DTESii2_TpoValor[0];
            n687DTESii2_TpoValor = T00197_n687DTESii2_TpoValor[0];
            AssignAttri("", false, "A687DTESii2_TpoValor", A687DTESii2_TpoValor);
            A688DTESii2_ValorDR = T00197_A688DTESii2_ValorDR[0];
            n688DTESii2_ValorDR = T00197_n688DTESii2_ValorDR[0];
            AssignAttri("", false, "A688DTESii2_ValorDR", StringUtil.LTrimStr( (decimal)(A688DTESii2_ValorDR), 18, 0));
            A655DTESii2_FechaEmision = T00197_A655DTESii2_FechaEmision[0];
            n655DTESii2_FechaEmision = T00197_n655DTESii2_FechaEmision[0];
            // This second date uses the same "99/99/9999" picture as FchEmis.
            AssignAttri("", false, "A655DTESii2_FechaEmision", context.localUtil.Format(A655DTESii2_FechaEmision, "99/99/9999"));
            A643DTESii2_CiudadDest = T00197_A643DTESii2_CiudadDest[0];
            n643DTESii2_CiudadDest = T00197_n643DTESii2_CiudadDest[0];
            AssignAttri("", false, "A643DTESii2_CiudadDest", A643DTESii2_CiudadDest);
            A646DTESii2_CmnaDest = T00197_A646DTESii2_CmnaDest[0];
            n646DTESii2_CmnaDest = T00197_n646DTESii2_CmnaDest[0];
            AssignAttri("", false, "A646DTESii2_CmnaDest", A646DTESii2_CmnaDest);
            A651DTESii2_DirDest = T00197_A651DTESii2_DirDest[0];
            n651DTESii2_DirDest = T00197_n651DTESii2_DirDest[0];
            AssignAttri("", false, "A651DTESii2_DirDest", A651DTESii2_DirDest);
            A663DTESii2_GuiaChasis = T00197_A663DTESii2_GuiaChasis[0];
            n663DTESii2_GuiaChasis = T00197_n663DTESii2_GuiaChasis[0];
            AssignAttri("", false, "A663DTESii2_GuiaChasis", A663DTESii2_GuiaChasis);
            A658DTESii2_FolioGDMasivo = T00197_A658DTESii2_FolioGDMasivo[0];
            n658DTESii2_FolioGDMasivo = T00197_n658DTESii2_FolioGDMasivo[0];
            // The mass-dispatch folio is sent with width 9.
            AssignAttri("", false, "A658DTESii2_FolioGDMasivo", StringUtil.LTrimStr( (decimal)(A658DTESii2_FolioGDMasivo), 9, 0));
            A703DTESii2_AgenteCodigo = T00197_A703DTESii2_AgenteCodigo[0];
            n703DTESii2_AgenteCodigo = T00197_n703DTESii2_AgenteCodigo[0];
            // AgenteCodigo uses width 6; it is also part of the reference that
            // CheckExtendedTable1967 checks.
            AssignAttri("", false, "A703DTESii2_AgenteCodigo", StringUtil.LTrimStr( (decimal)(A703DTESii2_AgenteCodigo), 6, 0));
            A704DTESii2_AgenteLocal = T00197_A704DTESii2_AgenteLocal[0];
            n704DTESii2_AgenteLocal = T00197_n704DTESii2_AgenteLocal[0];
            AssignAttri("", false, "A704DTESii2_AgenteLocal", A704DTESii2_AgenteLocal);
            // ZM1967 is called with -4 only on a found row, after every column has been copied.
            ZM1967( -4) ;
         }
         // The cursor is closed and OnLoadActions1967 is called whether or not a row was found.
         pr_finanzas.close(2);
         OnLoadActions1967( ) ;
      }

      /// <summary>
      /// The body is empty, so no derived values are computed after a load.
      /// </summary>
      protected void OnLoadActions1967( )
      {
      }

      /// <summary>
      /// Checks do not stop at the first failure: each one adds its own message and sets AnyError,
      /// so several errors can be reported together, and the last failure to run sets the focus.
      /// </summary>
      protected void CheckExtendedTable1967( )
      {
         // The dirty flag is cleared and Gx_BScreen is set to 1 and sent to the client before
         // standaloneModal runs and the checks begin.
         nIsDirty_67 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         // The country reference has no empty-value exemption: any tbCountry value with no
         // matching row, blank included, is reported.
         pr_default.execute(0, new Object[] {A683DTESii2_tbCountry});
         if ( (pr_default.getStatus(0) == 101) )
         {
            GX_msglist.addItem("No existe 'glog_ Locales'.", "ForeignKeyNotFound", 1, "DTESII2_TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edtDTESii2_tbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(0);
         // The null flag of AgenteCodigo is passed together with its value, so the cursor can tell
         // a null code apart from a stored one.
         pr_default.execute(1, new Object[] {A683DTESii2_tbCountry, n703DTESii2_AgenteCodigo, A703DTESii2_AgenteCodigo});
         if ( (pr_default.getStatus(1) == 101) )
         {
            // A missing row counts as an error only when both parts are filled: with a blank
            // tbCountry or an AgenteCodigo of 0, the reference is treated as unset and no message
            // is added.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A683DTESii2_tbCountry)) || (0==A703DTESii2_AgenteCodigo)) ) )
            {
               GX_msglist.addItem("No existe 'glog_ Locales'.", "ForeignKeyNotFound", 1, "DTESII2_AGENTECODIGO");
               AnyError = 1;
               // The message is tagged DTESII2_AGENTECODIGO, but the focus goes to the tbCountry
               // control.
               GX_FocusControl = edtDTESii2_tbCountry_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(1);
         // The three-part reference adds AgenteLocal with its null flag to the country and agent
         // code.
         pr_default.execute(2, new Object[] {A683DTESii2_tbCountry, n703DTESii2_AgenteCodigo, A703DTESii2_AgenteCodigo, n704DTESii2_AgenteLocal, A704DTESii2_AgenteLocal});
         if ( (pr_default.getStatus(2) == 101) )
         {
            // Blank or zero in any of the three parts skips the error. For example, a filled
            // country and code 5 with a blank AgenteLocal is accepted even though no row matched.
            if ( ! ( ((String.IsNullOrEmpty(StringUtil.RTrim( A683DTESii2_tbCountry)) || (0==A703DTESii2_AgenteCodigo)) || String.IsNullOrEmpty(StringUtil.RTrim( A704DTESii2_AgenteLocal))) ) )
            {
               GX_msglist.addItem("No existe 'glog_ Locales'.", "ForeignKeyNotFound", 1, "DTESII2_AGENTELOCAL");
               AnyError = 1;
               GX_FocusControl = edtDTESii2_tbCountry_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         pr_default.close(2);
         // A date equal to DateTime.MinValue counts as empty and passes. Any other date has its
         // time stripped and must be on or after 1753-01-01, so 1752-12-31 fails and 1753-01-01
         // passes.
         if ( ! ( (DateTime.MinValue==A654DTESii2_FchEmis) || ( DateTimeUtil.ResetTime ( A654DTESii2_FchEmis ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo DTESii2_Fch Emis fuera de rango", "OutOfRange", 1, "DTESII2_FCHEMIS");
            AnyError = 1;
            GX_FocusControl = edtDTESii2_FchEmis_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // FechaEmision is checked against the same lower bound as FchEmis.
         if ( ! ( (DateTime.MinValue==A655DTESii2_FechaEmision) || ( DateTimeUtil.ResetTime ( A655DTESii2_FechaEmision ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo DTESii2_Fecha Emision fuera de rango", "OutOfRange", 1, "DTESII2_FECHAEMISION");
            AnyError = 1;
            GX_FocusControl = edtDTESii2_FechaEmision_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Releases the three pr_default cursors that CheckExtendedTable1967 uses, by the same
      /// indexes.
      /// </summary>
      protected void CloseExtendedTableCursors1967( )
      {
         pr_default.close(0);
         pr_default.close(1);
         pr_default.close(2);
      }

      /// <summary>
      /// The body is empty, so no control's enabled state is changed here.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// The parameter hides the field of the same name, so the lookup uses the value the request
      /// sends and not the form's current value.
      /// </summary>
      protected void gxLoad_5( string A683DTESii2_tbCountry )
      {
         pr_default.execute(3, new Object[] {A683DTESii2_tbCountry});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("No existe 'glog_ Locales'.", "ForeignKeyNotFound", 1, "DTESII2_TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edtDTESii2_tbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Headers are set before any body text is written.
         GxWebStd.set_html_headers( context, 0, "", "");
         // The reply is "[[]]" when the row exists and "[[],101]" when it does not, built piece by
         // piece: "[[", "]", then ",101" only on a miss, then "]".
         AddString( "[[") ;
         AddString( "]") ;
         // The cursor status is read again here, which is why the cursor is closed only at the
         // end.
         if ( (pr_default.getStatus(3) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(3);
      }

      /// <summary>
      /// The country and agent code come from the parameters, but the null flag
      /// n703DTESii2_AgenteCodigo passed to the cursor is the form's field, not a parameter.
      /// </summary>
      protected void gxLoad_6( string A683DTESii2_tbCountry ,
                               int A703DTESii2_AgenteCodigo )
      {
         pr_default.execute(4, new Object[] {A683DTESii2_tbCountry, n703DTESii2_AgenteCodigo, A703DTESii2_AgenteCodigo});
         if ( (pr_default.getStatus(4) == 101) )
         {
            // As in CheckExtendedTable1967, a blank country or an agent code of 0 means no error,
            // but the reply still gets ",101" when no row exists.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A683DTESii2_tbCountry)) || (0==A703DTESii2_AgenteCodigo)) ) )
            {
               GX_msglist.addItem("No existe 'glog_ Locales'.", "ForeignKeyNotFound", 1, "DTESII2_AGENTECODIGO");
               AnyError = 1;
               GX_FocusControl = edtDTESii2_tbCountry_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // This writes the same "[[]]" or "[[],101]" reply shape as gxLoad_5.
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(4) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(4);
      }

      protected void gxLoad_7( string A683DTESii2_tbCountry ,
                               int A703DTESii2_AgenteCodigo ,
                               string A704DTESii2_AgenteLocal )
      {
         // Both null flags, n703 and n704, come from the form's fields, while the three values
         // come from the parameters.
         pr_default.execute(5, new Object[] {A683DTESii2_tbCountry, n703DTESii2_AgenteCodigo, A703DTESii2_AgenteCodigo, n704DTESii2_AgenteLocal, A704DTESii2_AgenteLocal});
         if ( (pr_default.getStatus(5) == 101) )
         {
            // Any blank or zero part suppresses the message, but the status is still 101 and is
            // still sent in the reply below.
            if ( ! ( ((String.IsNullOrEmpty(StringUtil.RTrim( A683DTESii2_tbCountry)) || (0==A703DTESii2_AgenteCodigo)) || String.IsNullOrEmpty(StringUtil.RTrim( A704DTESii2_AgenteLocal))) ) )
            {
               GX_msglist.addItem("No existe 'glog_ Locales'.", "ForeignKeyNotFound", 1, "DTESII2_AGENTELOCAL");
               AnyError = 1;
               GX_FocusControl = edtDTESii2_tbCountry_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         // This writes the same reply shape, with ",101" appended only when cursor 5 found no row.
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(5) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(5);
      }

      /// <summary>
      /// This checks only whether a row exists for the current key, using cursor 3 of pr_finanzas;
      /// no columns are copied.
      /// </summary>
      protected void GetKey1967( )
      {
         pr_finanzas.execute(3, new Object[] {A683DTESii2_tbCountry, A685DTESii2_TipoDTE, A657DTESii2_Folio});
         if ( (pr_finanzas.getStatus(3) != 101) )
         {
            RcdFound67 = 1;
         }
         else
         {
            // Unlike Load1967, a miss here resets RcdFound67 to 0, so callers can rely on it being
            // current after this call.
            RcdFound67 = 0;
         }
         // The cursor is closed on both paths, after its status has been read.
         pr_finanzas.close(3);
      }
   }
}
