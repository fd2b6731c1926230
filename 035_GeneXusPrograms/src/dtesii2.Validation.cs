/*
 * Server-side validation handlers for a web form whose record is keyed by tbCountry, TipoDTE and
 * Folio. Valid_Dtesii2_folio rebuilds the screen and sends the client every current A-prefixed
 * value, a matching set of Z-prefixed hidden fields, and the enabled state of two buttons. The two
 * agent validators each run a prepared lookup on pr_default. If no row is found and every key part
 * they check is filled in, they add a ForeignKeyNotFound error. The handlers share the class's A,
 * Z and n-prefixed fields, the pr_default provider, AnyError and GX_FocusControl.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class dtesii2 : GXDataArea,
	                       System.Web.SessionState.IRequiresSessionState
	{

      /// <summary>
      /// Handles validation of the folio field by rendering the form and then pushing the full set
      /// of attribute values and hidden fields back in one response.
      /// </summary>
      public void Valid_Dtesii2_folio( )
      {
         context.wbHandled = 1;
         // The screen is prepared and drawn first, then the integrity footer hashes and dynamic
         // actions are sent, so the outputs below carry the values as they stand after the key
         // load.
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         send_integrity_footer_hashes( ) ;
         dynload_actions( ) ;
         /*  Sending validation outputs */
         AssignAttri("", false, "A654DTESii2_FchEmis", context.localUtil.Format(A654DTESii2_FchEmis, "99/99/9999"));
         // Numeric values are turned to text with NToC using a fixed length and zero decimals, and
         // LTrim removes any leading padding, so a TipoDespacho of 42 in a length-4 field is sent
         // as 42.
         AssignAttri("", false, "A684DTESii2_TipoDespacho", StringUtil.LTrim( StringUtil.NToC( (decimal)(A684DTESii2_TipoDespacho), 4, 0, ".", "")));
         AssignAttri("", false, "A665DTESii2_IndTraslado", StringUtil.LTrim( StringUtil.NToC( (decimal)(A665DTESii2_IndTraslado), 4, 0, ".", "")));
         AssignAttri("", false, "A664DTESii2_IndServicio", StringUtil.LTrim( StringUtil.NToC( (decimal)(A664DTESii2_IndServicio), 4, 0, ".", "")));
         AssignAttri("", false, "A656DTESii2_FmaPago", StringUtil.LTrim( StringUtil.NToC( (decimal)(A656DTESii2_FmaPago), 4, 0, ".", "")));
         AssignAttri("", false, "A674DTESii2_RutEmisor", StringUtil.RTrim( A674DTESii2_RutEmisor));
         AssignAttri("", false, "A677DTESii2_RznSocEmis", StringUtil.RTrim( A677DTESii2_RznSocEmis));
         AssignAttri("", false, "A660DTESii2_GiroEmis", StringUtil.RTrim( A660DTESii2_GiroEmis));
         // ActEco uses a length of 9 rather than the 4 used for the small code fields above it.
         AssignAttri("", false, "A642DTESii2_ActEco", StringUtil.LTrim( StringUtil.NToC( (decimal)(A642DTESii2_ActEco), 9, 0, ".", "")));
         AssignAttri("", false, "A652DTESii2_DirOrigen", StringUtil.RTrim( A652DTESii2_DirOrigen));
         AssignAttri("", false, "A647DTESii2_CmnaOrigen", StringUtil.RTrim( A647DTESii2_CmnaOrigen));
         AssignAttri("", false, "A644DTESii2_CiudadOrigen", StringUtil.RTrim( A644DTESii2_CiudadOrigen));
         // FolioInterno is formatted with a length of 10, the same length used for the Folio key
         // in the hidden fields below.
         AssignAttri("", false, "A659DTESii2_FolioInterno", StringUtil.LTrim( StringUtil.NToC( (decimal)(A659DTESii2_FolioInterno), 10, 0, ".", "")));
         AssignAttri("", false, "A670DTESii2_MontoEnLetras", StringUtil.RTrim( A670DTESii2_MontoEnLetras));
         AssignAttri("", false, "A689DTESii2_Vendedor", StringUtil.RTrim( A689DTESii2_Vendedor));
         AssignAttri("", false, "A675DTESii2_RutRecep", StringUtil.RTrim( A675DTESii2_RutRecep));
         AssignAttri("", false, "A678DTESii2_RznSocRecep", StringUtil.RTrim( A678DTESii2_RznSocRecep));
         AssignAttri("", false, "A661DTESii2_GiroRecep", StringUtil.RTrim( A661DTESii2_GiroRecep));
         AssignAttri("", false, "A649DTESii2_Contacto", StringUtil.RTrim( A649DTESii2_Contacto));
         AssignAttri("", false, "A650DTESii2_CorreoRecep", StringUtil.RTrim( A650DTESii2_CorreoRecep));
         AssignAttri("", false, "A653DTESii2_DirRecep", StringUtil.RTrim( A653DTESii2_DirRecep));
         AssignAttri("", false, "A648DTESii2_CmnaRecep", StringUtil.RTrim( A648DTESii2_CmnaRecep));
         AssignAttri("", false, "A645DTESii2_CiudadRecep", StringUtil.RTrim( A645DTESii2_CiudadRecep));
         AssignAttri("", false, "A672DTESii2_Patente", StringUtil.RTrim( A672DTESii2_Patente));
         AssignAttri("", false, "A676DTESii2_RutTrans", StringUtil.RTrim( A676DTESii2_RutTrans));
         AssignAttri("", false, "A673DTESii2_RutChofer", StringUtil.RTrim( A673DTESii2_RutChofer));
         AssignAttri("", false, "A671DTESii2_NombreChofer", StringUtil.RTrim( A671DTESii2_NombreChofer));
         // Monetary amounts such as MntNeto, MntExe, IVA and MntTotal use a length of 18 with zero
         // decimals, while TasaIVA uses 9.
         AssignAttri("", false, "A668DTESii2_MntNeto", StringUtil.LTrim( StringUtil.NToC( (decimal)(A668DTESii2_MntNeto), 18, 0, ".", "")));
         AssignAttri("", false, "A667DTESii2_MntExe", StringUtil.LTrim( StringUtil.NToC( (decimal)(A667DTESii2_MntExe), 18, 0, ".", "")));
         AssignAttri("", false, "A682DTESii2_TasaIVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A682DTESii2_TasaIVA), 9, 0, ".", "")));
         AssignAttri("", false, "A666DTESii2_IVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A666DTESii2_IVA), 18, 0, ".", "")));
         AssignAttri("", false, "A669DTESii2_MntTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(A669DTESii2_MntTotal), 18, 0, ".", "")));
         AssignAttri("", false, "A679DTESii2_SiiEstado", StringUtil.RTrim( A679DTESii2_SiiEstado));
         AssignAttri("", false, "A680DTESii2_SiiUsrCross", StringUtil.RTrim( A680DTESii2_SiiUsrCross));
         AssignAttri("", false, "A681DTESii2_SiiUsrDealer", StringUtil.RTrim( A681DTESii2_SiiUsrDealer));
         AssignAttri("", false, "A686DTESii2_TpoMov", StringUtil.RTrim( A686DTESii2_TpoMov));
         AssignAttri("", false, "A662DTESii2_GlosaDR", StringUtil.RTrim( A662DTESii2_GlosaDR));
         AssignAttri("", false, "A687DTESii2_TpoValor", StringUtil.RTrim( A687DTESii2_TpoValor));
         AssignAttri("", false, "A688DTESii2_ValorDR", StringUtil.LTrim( StringUtil.NToC( (decimal)(A688DTESii2_ValorDR), 18, 0, ".", "")));
         // FechaEmision is a second date field and is formatted with the same picture as FchEmis.
         AssignAttri("", false, "A655DTESii2_FechaEmision", context.localUtil.Format(A655DTESii2_FechaEmision, "99/99/9999"));
         AssignAttri("", false, "A643DTESii2_CiudadDest", StringUtil.RTrim( A643DTESii2_CiudadDest));
         AssignAttri("", false, "A646DTESii2_CmnaDest", StringUtil.RTrim( A646DTESii2_CmnaDest));
         AssignAttri("", false, "A651DTESii2_DirDest", StringUtil.RTrim( A651DTESii2_DirDest));
         AssignAttri("", false, "A663DTESii2_GuiaChasis", StringUtil.RTrim( A663DTESii2_GuiaChasis));
         AssignAttri("", false, "A658DTESii2_FolioGDMasivo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A658DTESii2_FolioGDMasivo), 9, 0, ".", "")));
         // AgenteCodigo is formatted with a length of 6, and its paired AgenteLocal follows as
         // trimmed text; these are the two fields checked by the validators further down.
         AssignAttri("", false, "A703DTESii2_AgenteCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(A703DTESii2_AgenteCodigo), 6, 0, ".", "")));
         AssignAttri("", false, "A704DTESii2_AgenteLocal", StringUtil.RTrim( A704DTESii2_AgenteLocal));
         // Gx_mode is sent to the client along with the attributes, trimmed like the other
         // strings.
         AssignAttri("", false, "Gx_mode", StringUtil.RTrim( Gx_mode));
         // The Z-prefixed values are written as hidden form fields with gx_hidden_field, not
         // through AssignAttri. Unlike the A-prefixed list above, this list also includes the
         // three key fields tbCountry, TipoDTE and Folio.
         GxWebStd.gx_hidden_field( context, "Z683DTESii2_tbCountry", StringUtil.RTrim( Z683DTESii2_tbCountry));
         GxWebStd.gx_hidden_field( context, "Z685DTESii2_TipoDTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z685DTESii2_TipoDTE), 4, 0, ".", "")));
         // The Z copy of Folio uses a length of 10, and TipoDTE above it uses 4, matching the
         // lengths used for the A-prefixed numeric codes.
         GxWebStd.gx_hidden_field( context, "Z657DTESii2_Folio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z657DTESii2_Folio), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z654DTESii2_FchEmis", context.localUtil.Format(Z654DTESii2_FchEmis, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z684DTESii2_TipoDespacho", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z684DTESii2_TipoDespacho), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z665DTESii2_IndTraslado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z665DTESii2_IndTraslado), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z664DTESii2_IndServicio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z664DTESii2_IndServicio), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z656DTESii2_FmaPago", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z656DTESii2_FmaPago), 4, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z674DTESii2_RutEmisor", StringUtil.RTrim( Z674DTESii2_RutEmisor));
         GxWebStd.gx_hidden_field( context, "Z677DTESii2_RznSocEmis", StringUtil.RTrim( Z677DTESii2_RznSocEmis));
         GxWebStd.gx_hidden_field( context, "Z660DTESii2_GiroEmis", StringUtil.RTrim( Z660DTESii2_GiroEmis));
         GxWebStd.gx_hidden_field( context, "Z642DTESii2_ActEco", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z642DTESii2_ActEco), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z652DTESii2_DirOrigen", StringUtil.RTrim( Z652DTESii2_DirOrigen));
         GxWebStd.gx_hidden_field( context, "Z647DTESii2_CmnaOrigen", StringUtil.RTrim( Z647DTESii2_CmnaOrigen));
         GxWebStd.gx_hidden_field( context, "Z644DTESii2_CiudadOrigen", StringUtil.RTrim( Z644DTESii2_CiudadOrigen));
         GxWebStd.gx_hidden_field( context, "Z659DTESii2_FolioInterno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z659DTESii2_FolioInterno), 10, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z670DTESii2_MontoEnLetras", StringUtil.RTrim( Z670DTESii2_MontoEnLetras));
         GxWebStd.gx_hidden_field( context, "Z689DTESii2_Vendedor", StringUtil.RTrim( Z689DTESii2_Vendedor));
         GxWebStd.gx_hidden_field( context, "Z675DTESii2_RutRecep", StringUtil.RTrim( Z675DTESii2_RutRecep));
         GxWebStd.gx_hidden_field( context, "Z678DTESii2_RznSocRecep", StringUtil.RTrim( Z678DTESii2_RznSocRecep));
         GxWebStd.gx_hidden_field( context, "Z661DTESii2_GiroRecep", StringUtil.RTrim( Z661DTESii2_GiroRecep));
         GxWebStd.gx_hidden_field( context, "Z649DTESii2_Contacto", StringUtil.RTrim( Z649DTESii2_Contacto));
         GxWebStd.gx_hidden_field( context, "Z650DTESii2_CorreoRecep", StringUtil.RTrim( Z650DTESii2_CorreoRecep));
         GxWebStd.gx_hidden_field( context, "Z653DTESii2_DirRecep", StringUtil.RTrim( Z653DTESii2_DirRecep));
         GxWebStd.gx_hidden_field( context, "Z648DTESii2_CmnaRecep", StringUtil.RTrim( Z648DTESii2_CmnaRecep));
         GxWebStd.gx_hidden_field( context, "Z645DTESii2_CiudadRecep", StringUtil.RTrim( Z645DTESii2_CiudadRecep));
         GxWebStd.gx_hidden_field( context, "Z672DTESii2_Patente", StringUtil.RTrim( Z672DTESii2_Patente));
         GxWebStd.gx_hidden_field( context, "Z676DTESii2_RutTrans", StringUtil.RTrim( Z676DTESii2_RutTrans));
         GxWebStd.gx_hidden_field( context, "Z673DTESii2_RutChofer", StringUtil.RTrim( Z673DTESii2_RutChofer));
         GxWebStd.gx_hidden_field( context, "Z671DTESii2_NombreChofer", StringUtil.RTrim( Z671DTESii2_NombreChofer));
         // The Z amounts use the same lengths and zero-decimal formatting as their A counterparts,
         // so both sets of values are sent in the same text form.
         GxWebStd.gx_hidden_field( context, "Z668DTESii2_MntNeto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z668DTESii2_MntNeto), 18, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z667DTESii2_MntExe", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z667DTESii2_MntExe), 18, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z682DTESii2_TasaIVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z682DTESii2_TasaIVA), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z666DTESii2_IVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z666DTESii2_IVA), 18, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z669DTESii2_MntTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z669DTESii2_MntTotal), 18, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z679DTESii2_SiiEstado", StringUtil.RTrim( Z679DTESii2_SiiEstado));
         GxWebStd.gx_hidden_field( context, "Z680DTESii2_SiiUsrCross", StringUtil.RTrim( Z680DTESii2_SiiUsrCross));
         GxWebStd.gx_hidden_field( context, "Z681DTESii2_SiiUsrDealer", StringUtil.RTrim( Z681DTESii2_SiiUsrDealer));
         GxWebStd.gx_hidden_field( context, "Z686DTESii2_TpoMov", StringUtil.RTrim( Z686DTESii2_TpoMov));
         GxWebStd.gx_hidden_field( context, "Z662DTESii2_GlosaDR", StringUtil.RTrim( Z662DTESii2_GlosaDR));
         GxWebStd.gx_hidden_field( context, "Z687DTESii2_TpoValor", StringUtil.RTrim( Z687DTESii2_TpoValor));
         GxWebStd.gx_hidden_field( context, "Z688DTESii2_ValorDR", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z688DTESii2_ValorDR), 18, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z655DTESii2_FechaEmision", context.localUtil.Format(Z655DTESii2_FechaEmision, "99/99/9999"));
         GxWebStd.gx_hidden_field( context, "Z643DTESii2_CiudadDest", StringUtil.RTrim( Z643DTESii2_CiudadDest));
         GxWebStd.gx_hidden_field( context, "Z646DTESii2_CmnaDest", StringUtil.RTrim( Z646DTESii2_CmnaDest));
         GxWebStd.gx_hidden_field( context, "Z651DTESii2_DirDest", StringUtil.RTrim( Z651DTESii2_DirDest));
         GxWebStd.gx_hidden_field( context, "Z663DTESii2_GuiaChasis", StringUtil.RTrim( Z663DTESii2_GuiaChasis));
         GxWebStd.gx_hidden_field( context, "Z658DTESii2_FolioGDMasivo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z658DTESii2_FolioGDMasivo), 9, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z703DTESii2_AgenteCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z703DTESii2_AgenteCodigo), 6, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "Z704DTESii2_AgenteLocal", StringUtil.RTrim( Z704DTESii2_AgenteLocal));
         // The Enabled property of the delete and enter image buttons is sent as a number through
         // LTrimStr with a length of 5.
         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         // The closing form hiddens are sent last, after every hidden field above has been written
         // to the context.
         SendCloseFormHiddens( ) ;
         /* End function Valid_Dtesii2_folio */
      }

      /// <summary>
      /// Checks that the agent code points to an existing row for the current country, using
      /// prepared statement 7.
      /// </summary>
      public void Valid_Dtesii2_agentecodigo( )
      {
         // The null indicator for AgenteCodigo is cleared before the call and passed to the
         // statement next to the value, so the code is looked up as a non-null value.
         n703DTESii2_AgenteCodigo = false;
         pr_default.execute(7, new Object[] {A683DTESii2_tbCountry, n703DTESii2_AgenteCodigo, A703DTESii2_AgenteCodigo});
         // A status of 101 from the provider is the case treated here as no matching row, and it
         // is the only case that can raise an error.
         if ( (pr_default.getStatus(7) == 101) )
         {
            // A missing row is reported only when both the country and the agent code are filled
            // in. For example, a code of 0 or a blank country skips the error even though the
            // lookup found nothing.
            if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( A683DTESii2_tbCountry)) || (0==A703DTESii2_AgenteCodigo)) ) )
            {
               // The message is tied to the DTESII2_AGENTECODIGO control, and AnyError is set so
               // later processing can see the failure. Focus moves to the country field.
               GX_msglist.addItem("No existe 'glog_ Locales'.", "ForeignKeyNotFound", 1, "DTESII2_AGENTECODIGO");
               AnyError = 1;
               GX_FocusControl = edtDTESii2_tbCountry_Internalname;
            }
         }
         // Statement 7 is closed on both paths, whether or not a row was found, so the next
         // validation can execute it again.
         pr_default.close(7);
         // Dynamic actions are sent after the lookup so that they reflect the result of this
         // validation.
         dynload_actions( ) ;
         /* End function Valid_Dtesii2_agentecodigo */
      }

      /// <summary>
      /// Checks the three-part reference of country, agent code and agent local against prepared
      /// statement 8, following the same pattern as the agent code check.
      /// </summary>
      public void Valid_Dtesii2_agentelocal( )
      {
         n703DTESii2_AgenteCodigo = false;
         // Both null indicators are cleared because statement 8 takes the code and the local, each
         // passed as a null flag followed by its value.
         n704DTESii2_AgenteLocal = false;
         pr_default.execute(8, new Object[] {A683DTESii2_tbCountry, n703DTESii2_AgenteCodigo, A703DTESii2_AgenteCodigo, n704DTESii2_AgenteLocal, A704DTESii2_AgenteLocal});
         if ( (pr_default.getStatus(8) == 101) )
         {
            // All three parts must be present for a missing row to count as an error. For example,
            // with a country set, code 5 and a blank local, no error is added.
            if ( ! ( ((String.IsNullOrEmpty(StringUtil.RTrim( A683DTESii2_tbCountry)) || ( A703DTESii2_AgenteCodigo == 0 )) || String.IsNullOrEmpty(StringUtil.RTrim( A704DTESii2_AgenteLocal))) ) )
            {
               // The error text is the same as in the agent code check but is bound to the
               // DTESII2_AGENTELOCAL control, and focus again moves to the country field.
               GX_msglist.addItem("No existe 'glog_ Locales'.", "ForeignKeyNotFound", 1, "DTESII2_AGENTELOCAL");
               AnyError = 1;
               GX_FocusControl = edtDTESii2_tbCountry_Internalname;
            }
         }
         // Statement 8 is closed on both paths, just as statement 7 is in the agent code check.
         pr_default.close(8);
         dynload_actions( ) ;
         /* End function Valid_Dtesii2_agentelocal */
      }

      /// <summary>
      /// Overrides the base GXDataArea member and always returns false for SPA support on this
      /// page.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

		#pragma warning disable 162
	}


}
