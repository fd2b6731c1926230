/*
 * Reads the posted values of a web form's event grid and renders that form's page shell.
 * ReadRow1470 takes the next row from the request: each column's enabled flag, the cell values,
 * and the Z-prefixed companion values. It checks the two dates and a 0 to 9 status, and logs any
 * failure to the message list. ConfirmValues140 walks every posted row and moves each
 * "ZT_"-prefixed value back under its Z name. RenderHtmlOpenForm writes the head, scripts and
 * opening body and form tags, and RenderHtmlCloseForm writes the hidden fields before closing the
 * form. The row counter nGXsfl_286_idx and its padded text form are shared state, and every
 * row-suffixed name is built from them.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class log_privotro : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads one grid row from the post. It advances the shared row index before reading
      /// anything, so a call made with the index at 3 reads the names ending in "0004". Callers
      /// must therefore call it once per row, in row order.
      /// </summary>
      protected void ReadRow1470( )
      {
         nGXsfl_286_idx = (short)(nGXsfl_286_idx+1);
         // Turns the index into the four-character suffix used in every posted name. For example,
         // 4 becomes "4" and is then left-padded to "0004".
         sGXsfl_286_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_286_idx), 4, 0), 4, "0");
         // Called after the suffix changes and before any *_Internalname field is read, because
         // the reads below rely on the current row's names.
         SubsflControlProps_28670( ) ;
         // Each enabled flag comes from "<COLUMN>_<suffix>Enabled". It is parsed with "," and "."
         // as the separators and truncated to an int.
         edtSch_EveEstadoFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "SCH_EVEESTADOFECHA_"+sGXsfl_286_idx+"Enabled"), ",", "."));
         cmbSch_EveEstadoNombre.Enabled = (int)(context.localUtil.CToN( cgiGet( "SCH_EVEESTADONOMBRE_"+sGXsfl_286_idx+"Enabled"), ",", "."));
         edtSch_EveAgendamiento_Enabled = (int)(context.localUtil.CToN( cgiGet( "SCH_EVEAGENDAMIENTO_"+sGXsfl_286_idx+"Enabled"), ",", "."));
         edtSch_EveFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "SCH_EVEFECHA_"+sGXsfl_286_idx+"Enabled"), ",", "."));
         edtSch_EveHora_Enabled = (int)(context.localUtil.CToN( cgiGet( "SCH_EVEHORA_"+sGXsfl_286_idx+"Enabled"), ",", "."));
         edtSch_EveStatus_Enabled = (int)(context.localUtil.CToN( cgiGet( "SCH_EVESTATUS_"+sGXsfl_286_idx+"Enabled"), ",", "."));
         edtSch_EveZona_Enabled = (int)(context.localUtil.CToN( cgiGet( "SCH_EVEZONA_"+sGXsfl_286_idx+"Enabled"), ",", "."));
         edtSch_EveCalle_Enabled = (int)(context.localUtil.CToN( cgiGet( "SCH_EVECALLE_"+sGXsfl_286_idx+"Enabled"), ",", "."));
         edtSch_EvePosicion_Enabled = (int)(context.localUtil.CToN( cgiGet( "SCH_EVEPOSICION_"+sGXsfl_286_idx+"Enabled"), ",", "."));
         edtSch_EveEstadoGP_Enabled = (int)(context.localUtil.CToN( cgiGet( "SCH_EVEESTADOGP_"+sGXsfl_286_idx+"Enabled"), ",", "."));
         // VCDate returning 0 means the text is not a valid date in format 2. The error is tied to
         // this row's control, focus moves to it, and the value falls back to DateTime.MinValue.
         if ( context.localUtil.VCDate( cgiGet( edtSch_EveEstadoFecha_Internalname), 2) == 0 )
         {
            GXCCtl = "SCH_EVEESTADOFECHA_" + sGXsfl_286_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtSch_EveEstadoFecha_Internalname;
            wbErr = true;
            A692Sch_EveEstadoFecha = DateTime.MinValue;
         }
         else
         {
            A692Sch_EveEstadoFecha = context.localUtil.CToD( cgiGet( edtSch_EveEstadoFecha_Internalname), 2);
         }
         cmbSch_EveEstadoNombre.Name = cmbSch_EveEstadoNombre_Internalname;
         cmbSch_EveEstadoNombre.CurrentValue = cgiGet( cmbSch_EveEstadoNombre_Internalname);
         // The combo's text is taken as posted, with no check against its list of items.
         A693Sch_EveEstadoNombre = cgiGet( cmbSch_EveEstadoNombre_Internalname);
         A691Sch_EveAgendamiento = cgiGet( edtSch_EveAgendamiento_Internalname);
         n691Sch_EveAgendamiento = false;
         // The null flag is set when the text is empty after a right trim. For example, "   "
         // counts as null and "A" does not.
         n691Sch_EveAgendamiento = (String.IsNullOrEmpty(StringUtil.RTrim( A691Sch_EveAgendamiento)) ? true : false);
         // Same date check as above, reported under the label "Fecha WS".
         if ( context.localUtil.VCDate( cgiGet( edtSch_EveFecha_Internalname), 2) == 0 )
         {
            GXCCtl = "SCH_EVEFECHA_" + sGXsfl_286_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha WS"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtSch_EveFecha_Internalname;
            wbErr = true;
            A694Sch_EveFecha = DateTime.MinValue;
            n694Sch_EveFecha = false;
         }
         else
         {
            A694Sch_EveFecha = context.localUtil.CToD( cgiGet( edtSch_EveFecha_Internalname), 2);
            n694Sch_EveFecha = false;
         }
         // The null flag is derived from the final value, so an invalid entry and an empty one
         // both end as MinValue and are flagged null.
         n694Sch_EveFecha = (DateTime.MinValue==A694Sch_EveFecha) ;
         A695Sch_EveHora = cgiGet( edtSch_EveHora_Internalname);
         n695Sch_EveHora = false;
         n695Sch_EveHora = (String.IsNullOrEmpty(StringUtil.RTrim( A695Sch_EveHora)) ? true : false);
         // The status must lie between 0 and 9 inclusive, and the text is parsed once for each
         // bound. For example, "12" fails, logs GXM_badnum and leaves 0, while "3" passes and
         // stores 3.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtSch_EveStatus_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtSch_EveStatus_Internalname), ",", ".") <= Convert.ToDecimal( 9 )) ) )
         {
            GXCCtl = "SCH_EVESTATUS_" + sGXsfl_286_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtSch_EveStatus_Internalname;
            wbErr = true;
            A726Sch_EveStatus = 0;
            n726Sch_EveStatus = false;
         }
         else
         {
            A726Sch_EveStatus = (short)(context.localUtil.CToN( cgiGet( edtSch_EveStatus_Internalname), ",", "."));
            n726Sch_EveStatus = false;
         }
         // Zero counts as null, so a typed 0 and a rejected entry both leave the status flagged
         // null.
         n726Sch_EveStatus = ((0==A726Sch_EveStatus) ? true : false);
         A793Sch_EveZona = cgiGet( edtSch_EveZona_Internalname);
         n793Sch_EveZona = false;
         n793Sch_EveZona = (String.IsNullOrEmpty(StringUtil.RTrim( A793Sch_EveZona)) ? true : false);
         A794Sch_EveCalle = cgiGet( edtSch_EveCalle_Internalname);
         n794Sch_EveCalle = false;
         n794Sch_EveCalle = (String.IsNullOrEmpty(StringUtil.RTrim( A794Sch_EveCalle)) ? true : false);
         A795Sch_EvePosicion = cgiGet( edtSch_EvePosicion_Internalname);
         n795Sch_EvePosicion = false;
         n795Sch_EvePosicion = (String.IsNullOrEmpty(StringUtil.RTrim( A795Sch_EvePosicion)) ? true : false);
         A796Sch_EveEstadoGP = cgiGet( edtSch_EveEstadoGP_Internalname);
         n796Sch_EveEstadoGP = false;
         n796Sch_EveEstadoGP = (String.IsNullOrEmpty(StringUtil.RTrim( A796Sch_EveEstadoGP)) ? true : false);
         // The Z-prefixed companions are read by building their row-suffixed name in GXCCtl first.
         // Their dates are parsed with format 0, not the format 2 used for the visible cells.
         GXCCtl = "Z692Sch_EveEstadoFecha_" + sGXsfl_286_idx;
         Z692Sch_EveEstadoFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z693Sch_EveEstadoNombre_" + sGXsfl_286_idx;
         Z693Sch_EveEstadoNombre = cgiGet( GXCCtl);
         GXCCtl = "Z726Sch_EveStatus_" + sGXsfl_286_idx;
         Z726Sch_EveStatus = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The null flags are recomputed from the A values again, not from the Z values just read,
         // so the Z values never change them.
         n726Sch_EveStatus = ((0==A726Sch_EveStatus) ? true : false);
         GXCCtl = "Z691Sch_EveAgendamiento_" + sGXsfl_286_idx;
         Z691Sch_EveAgendamiento = cgiGet( GXCCtl);
         n691Sch_EveAgendamiento = (String.IsNullOrEmpty(StringUtil.RTrim( A691Sch_EveAgendamiento)) ? true : false);
         GXCCtl = "Z694Sch_EveFecha_" + sGXsfl_286_idx;
         Z694Sch_EveFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         n694Sch_EveFecha = (DateTime.MinValue==A694Sch_EveFecha) ;
         GXCCtl = "Z695Sch_EveHora_" + sGXsfl_286_idx;
         Z695Sch_EveHora = cgiGet( GXCCtl);
         n695Sch_EveHora = (String.IsNullOrEmpty(StringUtil.RTrim( A695Sch_EveHora)) ? true : false);
         GXCCtl = "Z793Sch_EveZona_" + sGXsfl_286_idx;
         Z793Sch_EveZona = cgiGet( GXCCtl);
         n793Sch_EveZona = (String.IsNullOrEmpty(StringUtil.RTrim( A793Sch_EveZona)) ? true : false);
         GXCCtl = "Z794Sch_EveCalle_" + sGXsfl_286_idx;
         Z794Sch_EveCalle = cgiGet( GXCCtl);
         n794Sch_EveCalle = (String.IsNullOrEmpty(StringUtil.RTrim( A794Sch_EveCalle)) ? true : false);
         GXCCtl = "Z795Sch_EvePosicion_" + sGXsfl_286_idx;
         Z795Sch_EvePosicion = cgiGet( GXCCtl);
         n795Sch_EvePosicion = (String.IsNullOrEmpty(StringUtil.RTrim( A795Sch_EvePosicion)) ? true : false);
         GXCCtl = "Z796Sch_EveEstadoGP_" + sGXsfl_286_idx;
         Z796Sch_EveEstadoGP = cgiGet( GXCCtl);
         n796Sch_EveEstadoGP = (String.IsNullOrEmpty(StringUtil.RTrim( A796Sch_EveEstadoGP)) ? true : false);
         // Three per-row state numbers (deleted, exists, modified) are read as shorts. Missing or
         // blank text goes through the same CToN parse as the other numbers.
         GXCCtl = "nRcdDeleted_70_" + sGXsfl_286_idx;
         nRcdDeleted_70 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_70_" + sGXsfl_286_idx;
         nRcdExists_70 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_70_" + sGXsfl_286_idx;
         nIsMod_70 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Runs with the current row suffix. The method sets GXKey from the session cookie.
         CheckSecurityRow14286( sGXsfl_286_idx) ;
      }

      /// <summary>
      /// Decrypts the "GX_SESSION_ID" cookie with the server key and stores the result in GXKey.
      /// Nothing else is done here.
      /// </summary>
      protected void sendsecurityrow_28670( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Sets GXKey the same way as sendsecurityrow_28670. The row suffix parameter is not used in
      /// the body.
      /// </summary>
      protected void CheckSecurityRow14286( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Saves the current enabled state of the status combo and the date edit into the def* fields
      /// as their defaults.
      /// </summary>
      protected void assign_properties_default( )
      {
         defcmbSch_EveEstadoNombre_Enabled = cmbSch_EveEstadoNombre.Enabled;
         defedtSch_EveEstadoFecha_Enabled = edtSch_EveEstadoFecha_Enabled;
      }

      /// <summary>
      /// Resets the index to 0, then loops while it is below nRC_GXsfl_286, so with a count of 2 it
      /// processes "0001" and then "0002". A count of 0 or less skips the loop.
      /// </summary>
      protected void ConfirmValues140( )
      {
         nGXsfl_286_idx = 0;
         sGXsfl_286_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_286_idx), 4, 0), 4, "0");
         SubsflControlProps_28670( ) ;
         while ( nGXsfl_286_idx < nRC_GXsfl_286 )
         {
            nGXsfl_286_idx = (short)(nGXsfl_286_idx+1);
            sGXsfl_286_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_286_idx), 4, 0), 4, "0");
            SubsflControlProps_28670( ) ;
            // For each of the ten columns, the posted "ZT_" value replaces the Z value of the same
            // row and the "ZT_" entry is deleted. Later reads of the Z name therefore see the
            // replaced value.
            ChangePostValue( "Z692Sch_EveEstadoFecha_"+sGXsfl_286_idx, cgiGet( "ZT_"+"Z692Sch_EveEstadoFecha_"+sGXsfl_286_idx)) ;
            DeletePostValue( "ZT_"+"Z692Sch_EveEstadoFecha_"+sGXsfl_286_idx);
            ChangePostValue( "Z693Sch_EveEstadoNombre_"+sGXsfl_286_idx, cgiGet( "ZT_"+"Z693Sch_EveEstadoNombre_"+sGXsfl_286_idx)) ;
            DeletePostValue( "ZT_"+"Z693Sch_EveEstadoNombre_"+sGXsfl_286_idx);
            ChangePostValue( "Z726Sch_EveStatus_"+sGXsfl_286_idx, cgiGet( "ZT_"+"Z726Sch_EveStatus_"+sGXsfl_286_idx)) ;
            DeletePostValue( "ZT_"+"Z726Sch_EveStatus_"+sGXsfl_286_idx);
            ChangePostValue( "Z691Sch_EveAgendamiento_"+sGXsfl_286_idx, cgiGet( "ZT_"+"Z691Sch_EveAgendamiento_"+sGXsfl_286_idx)) ;
            DeletePostValue( "ZT_"+"Z691Sch_EveAgendamiento_"+sGXsfl_286_idx);
            ChangePostValue( "Z694Sch_EveFecha_"+sGXsfl_286_idx, cgiGet( "ZT_"+"Z694Sch_EveFecha_"+sGXsfl_286_idx)) ;
            DeletePostValue( "ZT_"+"Z694Sch_EveFecha_"+sGXsfl_286_idx);
            ChangePostValue( "Z695Sch_EveHora_"+sGXsfl_286_idx, cgiGet( "ZT_"+"Z695Sch_EveHora_"+sGXsfl_286_idx)) ;
            DeletePostValue( "ZT_"+"Z695Sch_EveHora_"+sGXsfl_286_idx);
            ChangePostValue( "Z793Sch_EveZona_"+sGXsfl_286_idx, cgiGet( "ZT_"+"Z793Sch_EveZona_"+sGXsfl_286_idx)) ;
            DeletePostValue( "ZT_"+"Z793Sch_EveZona_"+sGXsfl_286_idx);
            ChangePostValue( "Z794Sch_EveCalle_"+sGXsfl_286_idx, cgiGet( "ZT_"+"Z794Sch_EveCalle_"+sGXsfl_286_idx)) ;
            DeletePostValue( "ZT_"+"Z794Sch_EveCalle_"+sGXsfl_286_idx);
            ChangePostValue( "Z795Sch_EvePosicion_"+sGXsfl_286_idx, cgiGet( "ZT_"+"Z795Sch_EvePosicion_"+sGXsfl_286_idx)) ;
            DeletePostValue( "ZT_"+"Z795Sch_EvePosicion_"+sGXsfl_286_idx);
            ChangePostValue( "Z796Sch_EveEstadoGP_"+sGXsfl_286_idx, cgiGet( "ZT_"+"Z796Sch_EveEstadoGP_"+sGXsfl_286_idx)) ;
            DeletePostValue( "ZT_"+"Z796Sch_EveEstadoGP_"+sGXsfl_286_idx);
         }
      }

      /// <summary>
      /// Writes the page headers using the form's meta and meta-equiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      /// <summary>
      /// Writes the document head first (title, optional base, styles, scripts, raw header HTML)
      /// and closes it. It then opens the body and the main form, so the order of these steps fixes
      /// the page structure.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE element is written only when sDynURL is non-empty. It then sets the base for
         // relative URLs in the page.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only for browser types 1 or 5 whose reported version is exactly
         // "7.0". Any other version string skips it.
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         // Each script gets the build number as its query string. The exception is gxcfg.js, which
         // uses the cache invalidation token.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body is styled with the form's colors and starts at zero opacity. A background
         // image is appended only when Form.Background is non-blank after trimming.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The main form posts back to log_privotro.aspx with autocomplete and browser validation
         // turned off.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 "+" class=\"Form\" data-gx-class=\"Form\" novalidate"+" action=\""+formatLink("log_privotro.aspx") +"\">") ;
         // These three hidden fields start empty and carry the event name, grid id and row id of a
         // posted event.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled submit input of zero height is written as the form's first input.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Saves the current JS-output setting in toggleJsOutput.
         toggleJsOutput = isJsOutputEnabled( ) ;
      }

      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Sets GXKey first and then writes the record's Z-prefixed values as hidden fields. Strings
      /// are right-trimmed, dates use format 0 with "/", and numbers use NToC with no thousands
      /// separator.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
         GxWebStd.gx_hidden_field( context, "Z588Sch_Vin", StringUtil.RTrim( Z588Sch_Vin));
         GxWebStd.gx_hidden_field( context, "Z622Tgt_HDL", StringUtil.RTrim( Z622Tgt_HDL));
         GxWebStd.gx_hidden_field( context, "Z623Tgt_FZGKOMM", StringUtil.RTrim( Z623Tgt_FZGKOMM));
         GxWebStd.gx_hidden_field( context, "Z589Tgt_Modell", StringUtil.RTrim( Z589Tgt_Modell));
         GxWebStd.gx_hidden_field( context, "Z590Tgt_FabFab", StringUtil.RTrim( Z590Tgt_FabFab));
         GxWebStd.gx_hidden_field( context, "Z591Tgt_Motn", StringUtil.RTrim( Z591Tgt_Motn));
         GxWebStd.gx_hidden_field( context, "Z592Tgt_Modbez", StringUtil.RTrim( Z592Tgt_Modbez));
         GxWebStd.gx_hidden_field( context, "Z593Tgt_FakDat", context.localUtil.DToC( Z593Tgt_FakDat, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z594Tgt_Color", StringUtil.RTrim( Z594Tgt_Color));
         GxWebStd.gx_hidden_field( context, "Z705Tgt_VKZ", StringUtil.RTrim( Z705Tgt_VKZ));
         GxWebStd.gx_hidden_field( context, "Z595Sch_Marca", StringUtil.RTrim( Z595Sch_Marca));
         GxWebStd.gx_hidden_field( context, "Z596Sch_Sucursal", StringUtil.RTrim( Z596Sch_Sucursal));
         GxWebStd.gx_hidden_field( context, "Z597Sch_Modelo", StringUtil.RTrim( Z597Sch_Modelo));
         GxWebStd.gx_hidden_field( context, "Z598Sch_Color", StringUtil.RTrim( Z598Sch_Color));
         GxWebStd.gx_hidden_field( context, "Z599Sch_Motor", StringUtil.RTrim( Z599Sch_Motor));
         GxWebStd.gx_hidden_field( context, "Z600Sch_DiasDispo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z600Sch_DiasDispo), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z601Sch_FechaSolicitudBravarex", context.localUtil.DToC( Z601Sch_FechaSolicitudBravarex, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z602Sch_AM_PM", StringUtil.RTrim( Z602Sch_AM_PM));
         GxWebStd.gx_hidden_field( context, "Z603Sch_FechaArribo", context.localUtil.DToC( Z603Sch_FechaArribo, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z604Sch_FechaDespacho", context.localUtil.DToC( Z604Sch_FechaDespacho, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z641Sch_NumeroDespacho", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z641Sch_NumeroDespacho), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z690Sch_EstadoFecha", context.localUtil.DToC( Z690Sch_EstadoFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z606Sch_Emplazamiento", StringUtil.RTrim( Z606Sch_Emplazamiento));
         GxWebStd.gx_hidden_field( context, "Z607Sch_StatusVenta", StringUtil.RTrim( Z607Sch_StatusVenta));
         GxWebStd.gx_hidden_field( context, "Z608Sch_StatusCompra", StringUtil.RTrim( Z608Sch_StatusCompra));
         GxWebStd.gx_hidden_field( context, "Z609Sch_Propietario", StringUtil.RTrim( Z609Sch_Propietario));
         GxWebStd.gx_hidden_field( context, "Z610Sch_FechaFin", context.localUtil.DToC( Z610Sch_FechaFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z611Sch_DescripcionRepuesto", StringUtil.RTrim( Z611Sch_DescripcionRepuesto));
         GxWebStd.gx_hidden_field( context, "Z612Sch_DescripcionPieza", StringUtil.RTrim( Z612Sch_DescripcionPieza));
         GxWebStd.gx_hidden_field( context, "Z613Sch_TipoDanho", StringUtil.RTrim( Z613Sch_TipoDanho));
         GxWebStd.gx_hidden_field( context, "Z614Sch_CargoDanho", StringUtil.RTrim( Z614Sch_CargoDanho));
         GxWebStd.gx_hidden_field( context, "Z615Sch_Area", StringUtil.RTrim( Z615Sch_Area));
         GxWebStd.gx_hidden_field( context, "Z616Sch_Cantidad", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z616Sch_Cantidad), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z617Sch_FechaIngreso", context.localUtil.DToC( Z617Sch_FechaIngreso, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z618Sch_NroPedido", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z618Sch_NroPedido), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z619Sch_FechaSolicitudRepuesto", StringUtil.RTrim( Z619Sch_FechaSolicitudRepuesto));
         GxWebStd.gx_hidden_field( context, "Z620Sch_OT", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z620Sch_OT), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z621Sch_FechaWS", context.localUtil.DToC( Z621Sch_FechaWS, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z696Sch_HoraWS", StringUtil.RTrim( Z696Sch_HoraWS));
         GxWebStd.gx_hidden_field( context, "Z700Sch_FechaEntrega", context.localUtil.DToC( Z700Sch_FechaEntrega, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z701Sch_EntregaSch", StringUtil.RTrim( Z701Sch_EntregaSch));
         GxWebStd.gx_hidden_field( context, "Z702Sch_DestinoGD", StringUtil.RTrim( Z702Sch_DestinoGD));
         GxWebStd.gx_hidden_field( context, "Z605Sch_EstadoActual", StringUtil.RTrim( Z605Sch_EstadoActual));
         GxWebStd.gx_hidden_field( context, "Z710Tgt_FVDTNR", StringUtil.RTrim( Z710Tgt_FVDTNR));
         GxWebStd.gx_hidden_field( context, "Z697Sch_TipoAgendamiento", StringUtil.RTrim( Z697Sch_TipoAgendamiento));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The hidden "nRC_GXsfl_286" value comes from the current row index, not from
         // nRC_GXsfl_286. It therefore reflects how far the index has advanced when the form
         // closes.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_286", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_286_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      /// <summary>
      /// Writes the closing hidden fields, the focus control, the AJAX key, the security token,
      /// components, server commands and state, all inside the form. The scripts are included only
      /// after "&lt;/form&gt;".
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken((string)(sPrefix));
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the startup work, then returns 1 when the request is an AJAX call and 0 otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps Draw's output in a div with the class "gx-ct-body &lt;Form.Class&gt;-fx". A blank
      /// form class gives "gx-ct-body Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Event dispatch is handed entirely to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process();
      }

      /// <summary>
      /// Always true, which matches the data-HasEnter="true" attribute written on the body.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Builds this page's own link in the same way as the form's action attribute.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("log_privotro.aspx") ;
      }

      /// <summary>
      /// The program name and the description (GetPgmdesc below) are both "Log_Privotro".
      /// </summary>
      public override string GetPgmname( )
      {
         return "Log_Privotro" ;
      }

      public override string GetPgmdesc( )
      {
         return "Log_Privotro" ;
      }

   }

}
