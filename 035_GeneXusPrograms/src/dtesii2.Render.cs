/*
 * Renders the HTML shell of the dtesii2 web page and sets its controls' state as part of a partial
 * class based on GXDataArea. RenderHtmlOpenForm writes the title, styles and script references,
 * opens the body and the MAINFORM form, and adds the first hidden event fields. RenderHtmlContent
 * then wraps Draw in a styled div. RenderHtmlCloseForm writes the Z-prefixed hidden snapshot
 * fields, the mode and state values and the security data, then closes the form and includes
 * scripts. DisableAttributes1967 switches every listed edit control to read-only on the server and
 * sends each change to the client. The remaining overrides give the framework the form, links,
 * names and the start-event result.
 */
using System;
using System.Web.SessionState;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class dtesii2 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Makes every listed input read-only by setting its Enabled field to 0 and then calling
      /// AssignProp with the same value as text. The field is set before each call because the
      /// string passed to AssignProp is built from that field; the reverse order would send the old
      /// value. LTrimStr(0, 5, 0) gives "0", so each control receives the property Enabled = "0". A
      /// new editable attribute on this page stays enabled unless a matching pair of lines is added
      /// here.
      /// </summary>
      protected void DisableAttributes1967( )
      {
         // Each pair has the same shape (field assignment, then AssignProp with the control's
         // internal name), so the pairs can be reordered or extended one at a time without
         // touching the others.
         edtDTESii2_tbCountry_Enabled = 0;
         AssignProp("", false, edtDTESii2_tbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_tbCountry_Enabled), 5, 0), true);
         edtDTESii2_TipoDTE_Enabled = 0;
         AssignProp("", false, edtDTESii2_TipoDTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_TipoDTE_Enabled), 5, 0), true);
         edtDTESii2_Folio_Enabled = 0;
         AssignProp("", false, edtDTESii2_Folio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_Folio_Enabled), 5, 0), true);
         edtDTESii2_FchEmis_Enabled = 0;
         AssignProp("", false, edtDTESii2_FchEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_FchEmis_Enabled), 5, 0), true);
         edtDTESii2_TipoDespacho_Enabled = 0;
         AssignProp("", false, edtDTESii2_TipoDespacho_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_TipoDespacho_Enabled), 5, 0), true);
         edtDTESii2_IndTraslado_Enabled = 0;
         AssignProp("", false, edtDTESii2_IndTraslado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_IndTraslado_Enabled), 5, 0), true);
         edtDTESii2_IndServicio_Enabled = 0;
         AssignProp("", false, edtDTESii2_IndServicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_IndServicio_Enabled), 5, 0), true);
         edtDTESii2_FmaPago_Enabled = 0;
         AssignProp("", false, edtDTESii2_FmaPago_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_FmaPago_Enabled), 5, 0), true);
         edtDTESii2_RutEmisor_Enabled = 0;
         AssignProp("", false, edtDTESii2_RutEmisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_RutEmisor_Enabled), 5, 0), true);
         edtDTESii2_RznSocEmis_Enabled = 0;
         AssignProp("", false, edtDTESii2_RznSocEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_RznSocEmis_Enabled), 5, 0), true);
         edtDTESii2_GiroEmis_Enabled = 0;
         AssignProp("", false, edtDTESii2_GiroEmis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_GiroEmis_Enabled), 5, 0), true);
         edtDTESii2_ActEco_Enabled = 0;
         AssignProp("", false, edtDTESii2_ActEco_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_ActEco_Enabled), 5, 0), true);
         edtDTESii2_DirOrigen_Enabled = 0;
         AssignProp("", false, edtDTESii2_DirOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_DirOrigen_Enabled), 5, 0), true);
         edtDTESii2_CmnaOrigen_Enabled = 0;
         AssignProp("", false, edtDTESii2_CmnaOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_CmnaOrigen_Enabled), 5, 0), true);
         edtDTESii2_CiudadOrigen_Enabled = 0;
         AssignProp("", false, edtDTESii2_CiudadOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_CiudadOrigen_Enabled), 5, 0), true);
         edtDTESii2_FolioInterno_Enabled = 0;
         AssignProp("", false, edtDTESii2_FolioInterno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_FolioInterno_Enabled), 5, 0), true);
         edtDTESii2_MontoEnLetras_Enabled = 0;
         AssignProp("", false, edtDTESii2_MontoEnLetras_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_MontoEnLetras_Enabled), 5, 0), true);
         edtDTESii2_Vendedor_Enabled = 0;
         AssignProp("", false, edtDTESii2_Vendedor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_Vendedor_Enabled), 5, 0), true);
         edtDTESii2_RutRecep_Enabled = 0;
         AssignProp("", false, edtDTESii2_RutRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_RutRecep_Enabled), 5, 0), true);
         edtDTESii2_RznSocRecep_Enabled = 0;
         AssignProp("", false, edtDTESii2_RznSocRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_RznSocRecep_Enabled), 5, 0), true);
         edtDTESii2_GiroRecep_Enabled = 0;
         AssignProp("", false, edtDTESii2_GiroRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_GiroRecep_Enabled), 5, 0), true);
         edtDTESii2_Contacto_Enabled = 0;
         AssignProp("", false, edtDTESii2_Contacto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_Contacto_Enabled), 5, 0), true);
         edtDTESii2_CorreoRecep_Enabled = 0;
         AssignProp("", false, edtDTESii2_CorreoRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_CorreoRecep_Enabled), 5, 0), true);
         edtDTESii2_DirRecep_Enabled = 0;
         AssignProp("", false, edtDTESii2_DirRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_DirRecep_Enabled), 5, 0), true);
         edtDTESii2_CmnaRecep_Enabled = 0;
         AssignProp("", false, edtDTESii2_CmnaRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_CmnaRecep_Enabled), 5, 0), true);
         edtDTESii2_CiudadRecep_Enabled = 0;
         AssignProp("", false, edtDTESii2_CiudadRecep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_CiudadRecep_Enabled), 5, 0), true);
         edtDTESii2_Patente_Enabled = 0;
         AssignProp("", false, edtDTESii2_Patente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_Patente_Enabled), 5, 0), true);
         edtDTESii2_RutTrans_Enabled = 0;
         AssignProp("", false, edtDTESii2_RutTrans_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_RutTrans_Enabled), 5, 0), true);
         edtDTESii2_RutChofer_Enabled = 0;
         AssignProp("", false, edtDTESii2_RutChofer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_RutChofer_Enabled), 5, 0), true);
         edtDTESii2_NombreChofer_Enabled = 0;
         AssignProp("", false, edtDTESii2_NombreChofer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_NombreChofer_Enabled), 5, 0), true);
         // The amount fields (net, exempt, rate, tax, total) are locked like the text fields; this
         // method makes no exception for computed values.
         edtDTESii2_MntNeto_Enabled = 0;
         AssignProp("", false, edtDTESii2_MntNeto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_MntNeto_Enabled), 5, 0), true);
         edtDTESii2_MntExe_Enabled = 0;
         AssignProp("", false, edtDTESii2_MntExe_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_MntExe_Enabled), 5, 0), true);
         edtDTESii2_TasaIVA_Enabled = 0;
         AssignProp("", false, edtDTESii2_TasaIVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_TasaIVA_Enabled), 5, 0), true);
         edtDTESii2_IVA_Enabled = 0;
         AssignProp("", false, edtDTESii2_IVA_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_IVA_Enabled), 5, 0), true);
         edtDTESii2_MntTotal_Enabled = 0;
         AssignProp("", false, edtDTESii2_MntTotal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_MntTotal_Enabled), 5, 0), true);
         edtDTESii2_SiiEstado_Enabled = 0;
         AssignProp("", false, edtDTESii2_SiiEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_SiiEstado_Enabled), 5, 0), true);
         edtDTESii2_SiiUsrCross_Enabled = 0;
         AssignProp("", false, edtDTESii2_SiiUsrCross_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_SiiUsrCross_Enabled), 5, 0), true);
         edtDTESii2_SiiUsrDealer_Enabled = 0;
         AssignProp("", false, edtDTESii2_SiiUsrDealer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_SiiUsrDealer_Enabled), 5, 0), true);
         edtDTESii2_TpoMov_Enabled = 0;
         AssignProp("", false, edtDTESii2_TpoMov_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_TpoMov_Enabled), 5, 0), true);
         edtDTESii2_GlosaDR_Enabled = 0;
         AssignProp("", false, edtDTESii2_GlosaDR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_GlosaDR_Enabled), 5, 0), true);
         edtDTESii2_TpoValor_Enabled = 0;
         AssignProp("", false, edtDTESii2_TpoValor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_TpoValor_Enabled), 5, 0), true);
         edtDTESii2_ValorDR_Enabled = 0;
         AssignProp("", false, edtDTESii2_ValorDR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_ValorDR_Enabled), 5, 0), true);
         edtDTESii2_FechaEmision_Enabled = 0;
         AssignProp("", false, edtDTESii2_FechaEmision_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_FechaEmision_Enabled), 5, 0), true);
         edtDTESii2_CiudadDest_Enabled = 0;
         AssignProp("", false, edtDTESii2_CiudadDest_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_CiudadDest_Enabled), 5, 0), true);
         edtDTESii2_CmnaDest_Enabled = 0;
         AssignProp("", false, edtDTESii2_CmnaDest_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_CmnaDest_Enabled), 5, 0), true);
         edtDTESii2_DirDest_Enabled = 0;
         AssignProp("", false, edtDTESii2_DirDest_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_DirDest_Enabled), 5, 0), true);
         edtDTESii2_GuiaChasis_Enabled = 0;
         AssignProp("", false, edtDTESii2_GuiaChasis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_GuiaChasis_Enabled), 5, 0), true);
         edtDTESii2_FolioGDMasivo_Enabled = 0;
         AssignProp("", false, edtDTESii2_FolioGDMasivo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_FolioGDMasivo_Enabled), 5, 0), true);
         // The agent code and local fields are the last pair, which keeps this list in step with
         // the Z703/Z704 hidden fields written at the end of SendCloseFormHiddens.
         edtDTESii2_AgenteCodigo_Enabled = 0;
         AssignProp("", false, edtDTESii2_AgenteCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_AgenteCodigo_Enabled), 5, 0), true);
         edtDTESii2_AgenteLocal_Enabled = 0;
         AssignProp("", false, edtDTESii2_AgenteLocal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDTESii2_AgenteLocal_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes1967( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues190( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the page's standard header tags, passing the meta and meta-equiv collections
         // held on Form.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Builds everything from the title up to the opening of MAINFORM, so it has to run before
      /// RenderHtmlContent and RenderHtmlCloseForm. The order inside matters: styles and scripts go
      /// before CloseHtmlHeader, and the body tag must be complete before the form tag is written.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         // The caption goes through SendWebValue rather than WriteHtmlText, so it is written as a
         // value and not as raw markup.
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL has at least one character; when it is empty,
         // relative URLs resolve against the request URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only when the browser type code is 1 or 5 and the reported version
         // string is exactly "7.0". Any other version, such as "7.1", skips it.
         if ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) )
         {
            if ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
            {
               context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
            }
         }
         // Each script URL gets a query string, so the URL changes whenever the appended value
         // changes. gxcfg.js uses GetCacheInvalidationToken instead of the build number, which
         // lets it change on its own schedule.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
         // The form's raw header HTML is written last, just before the header closes, so it can
         // add to or override anything emitted above.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // These data attributes go on the body tag. HasEnter "true" matches HasEnterEvent, which
         // returns true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The inline body style is built from Form's back and text colors. For example, with both
         // colors converted to "#FFFFFF" and "#000000" it reads
         // background-color:#FFFFFF;color:#000000;-moz-opacity:0;opacity:0;.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // Both opacity properties are set to 0, so the body starts fully transparent as far as
         // this style is concerned.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // A background image is added only when Form.Background is non-blank after trailing
         // spaces are trimmed. Its URL goes through convertURL first.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         // The style is wrapped in single quotes, so a single quote inside a color or background
         // URL would end the attribute early.
         context.WriteHtmlText( " class=\"Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to dtesii2.aspx, the same address that GetSelfLink returns, so the
         // two have to change together.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 "+" class=\"Form\""+" data-gx-class=\"Form\""+" novalidate"+" action=\""+formatLink("dtesii2.aspx") +"\">") ;
         // These three empty hidden fields carry the name, grid and row of an event on postback;
         // they start empty on every render.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // The hidden, zero-height submit input is disabled, so it renders but cannot itself
         // submit the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" "+" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // The JavaScript output flag is cached here, after the header and form opening have been
         // written.
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Reads the GX_SESSION_ID cookie and decrypts it with the server key through Decrypt64,
      /// keeping the result in GXKey. It runs at the start of SendCloseFormHiddens, before any
      /// hidden field is written.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes one hidden field per Z-prefixed value, followed by the confirmation, modification,
      /// mode and screen values. Because RenderHtmlCloseForm calls this before "&lt;/form&gt;",
      /// these fields lie inside MAINFORM and are posted back with it.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // Text values are right-trimmed before they are written, so trailing padding is not sent
         // to the client.
         GxWebStd.gx_hidden_field( context, "Z683DTESii2_tbCountry", StringUtil.RTrim( Z683DTESii2_tbCountry));
         // Numeric values are formatted by NToC with the given width and zero decimals, and LTrim
         // removes any leading padding. For example, TipoDTE 33 with width 4 is written as "33".
         GxWebStd.gx_hidden_field( context, "Z685DTESii2_TipoDTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z685DTESii2_TipoDTE), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z657DTESii2_Folio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z657DTESii2_Folio), 10, 0, ",", "")));
         // Dates are written by DToC with "/" as the separator, in the context's local date
         // format.
         GxWebStd.gx_hidden_field( context, "Z654DTESii2_FchEmis", context.localUtil.DToC( Z654DTESii2_FchEmis, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z684DTESii2_TipoDespacho", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z684DTESii2_TipoDespacho), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z665DTESii2_IndTraslado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z665DTESii2_IndTraslado), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z664DTESii2_IndServicio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z664DTESii2_IndServicio), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z656DTESii2_FmaPago", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z656DTESii2_FmaPago), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z674DTESii2_RutEmisor", StringUtil.RTrim( Z674DTESii2_RutEmisor));
         GxWebStd.gx_hidden_field( context, "Z677DTESii2_RznSocEmis", StringUtil.RTrim( Z677DTESii2_RznSocEmis));
         GxWebStd.gx_hidden_field( context, "Z660DTESii2_GiroEmis", StringUtil.RTrim( Z660DTESii2_GiroEmis));
         GxWebStd.gx_hidden_field( context, "Z642DTESii2_ActEco", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z642DTESii2_ActEco), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z652DTESii2_DirOrigen", StringUtil.RTrim( Z652DTESii2_DirOrigen));
         GxWebStd.gx_hidden_field( context, "Z647DTESii2_CmnaOrigen", StringUtil.RTrim( Z647DTESii2_CmnaOrigen));
         GxWebStd.gx_hidden_field( context, "Z644DTESii2_CiudadOrigen", StringUtil.RTrim( Z644DTESii2_CiudadOrigen));
         GxWebStd.gx_hidden_field( context, "Z659DTESii2_FolioInterno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z659DTESii2_FolioInterno), 10, 0, ",", "")));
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
         // The amount fields use width 18 and the rate uses width 9, all with zero decimals, so
         // any fractional part is not written.
         GxWebStd.gx_hidden_field( context, "Z668DTESii2_MntNeto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z668DTESii2_MntNeto), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z667DTESii2_MntExe", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z667DTESii2_MntExe), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z682DTESii2_TasaIVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z682DTESii2_TasaIVA), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z666DTESii2_IVA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z666DTESii2_IVA), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z669DTESii2_MntTotal", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z669DTESii2_MntTotal), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z679DTESii2_SiiEstado", StringUtil.RTrim( Z679DTESii2_SiiEstado));
         GxWebStd.gx_hidden_field( context, "Z680DTESii2_SiiUsrCross", StringUtil.RTrim( Z680DTESii2_SiiUsrCross));
         GxWebStd.gx_hidden_field( context, "Z681DTESii2_SiiUsrDealer", StringUtil.RTrim( Z681DTESii2_SiiUsrDealer));
         GxWebStd.gx_hidden_field( context, "Z686DTESii2_TpoMov", StringUtil.RTrim( Z686DTESii2_TpoMov));
         GxWebStd.gx_hidden_field( context, "Z662DTESii2_GlosaDR", StringUtil.RTrim( Z662DTESii2_GlosaDR));
         GxWebStd.gx_hidden_field( context, "Z687DTESii2_TpoValor", StringUtil.RTrim( Z687DTESii2_TpoValor));
         GxWebStd.gx_hidden_field( context, "Z688DTESii2_ValorDR", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z688DTESii2_ValorDR), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z655DTESii2_FechaEmision", context.localUtil.DToC( Z655DTESii2_FechaEmision, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z643DTESii2_CiudadDest", StringUtil.RTrim( Z643DTESii2_CiudadDest));
         GxWebStd.gx_hidden_field( context, "Z646DTESii2_CmnaDest", StringUtil.RTrim( Z646DTESii2_CmnaDest));
         GxWebStd.gx_hidden_field( context, "Z651DTESii2_DirDest", StringUtil.RTrim( Z651DTESii2_DirDest));
         GxWebStd.gx_hidden_field( context, "Z663DTESii2_GuiaChasis", StringUtil.RTrim( Z663DTESii2_GuiaChasis));
         GxWebStd.gx_hidden_field( context, "Z658DTESii2_FolioGDMasivo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z658DTESii2_FolioGDMasivo), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z703DTESii2_AgenteCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z703DTESii2_AgenteCodigo), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z704DTESii2_AgenteLocal", StringUtil.RTrim( Z704DTESii2_AgenteLocal));
         // IsConfirmed and IsModified are written as whole numbers with width 4, so they post back
         // as plain digit strings such as "0" or "1".
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Mode carries the current Gx_mode text so that a postback can restore the same mode.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Gx_BScreen is formatted with width 1, so only a single-digit value fits this field.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      /// <summary>
      /// Closes the page in a fixed order: the Z snapshot and state fields first, then the focus
      /// control, the Ajax encryption key, the security token, component objects, server commands
      /// and state. Only after all of these does it write "&lt;/form&gt;" and then include scripts,
      /// so every hidden value is inside the form and the scripts come after it.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         // GX_FocusControl is written as its own hidden field after the snapshot fields.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         // The security token is written with sPrefix, so its field name depends on that prefix.
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // Scripts are included after the form is closed, so they come after every form element in
         // the page.
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs standaloneStartup and then reports whether the request is an Ajax call: 1 if
      /// isAjaxCallMode is true, otherwise 0. The same value is also stored in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the output of Draw in one div. Its class is "gx-ct-body" plus the form class with
      /// "-fx" appended. For example, a blank Form.Class gives "gx-ct-body Form-fx", and a
      /// Form.Class of "Main" gives "gx-ct-body Main-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Passes event dispatch to Process with no extra handling.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      /// <summary>
      /// Always returns true, which matches data-HasEnter="true" written on the body in
      /// RenderHtmlOpenForm.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns the same Form instance whose caption, colors, class and header HTML the render
      /// methods read.
      /// </summary>
      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds this page's link from dtesii2.aspx with formatLink, the same target used for the
      /// form action.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("dtesii2.aspx") ;
      }

      /// <summary>
      /// Returns the fixed program name "DTESii2", which is the same text GetPgmdesc returns.
      /// </summary>
      public override String GetPgmname( )
      {
         return "DTESii2" ;
      }

      /// <summary>
      /// The description is the fixed text "DTESii2", the same as the program name.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "DTESii2" ;
      }

   }

}
