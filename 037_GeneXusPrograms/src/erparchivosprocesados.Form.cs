/*
 * Serves an edit form for one processed-file record, keyed by the integer line ArchivosLinea, with
 * its name, processed flag, country, date, method, data and body, plus an events grid (81) and a
 * VIN grid (93). A request enters through ExecuteStartEvent: standaloneStartupServer reads the
 * posted current (A) and saved (Z) values, then Process sends the posted event to the confirm,
 * delete, browse or key-load handlers, which share the A and Z fields, Gx_mode, RcdFound20 and
 * AnyError. Rendering writes the page head, DrawControls emits the fields and grids, and
 * RenderHtmlCloseForm posts the Z values, mode and row counts back for the next request.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class erparchivosprocesados : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the page's meta tags from Form.Meta and Form.Metaequiv through gx_html_headers;
      /// nothing else is added to the head here.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         // Builds the head and opens the body and the form: title, optional base URL, styles, the
         // script includes, any raw header HTML, then the body tag and the MAINFORM form with the
         // hidden event fields Process reads on the next post.
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The base tag is written only when sDynURL is non-empty; with an empty value no base
         // element is emitted and relative URLs resolve against the page itself.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only when the browser type is 1 or 5 and the version string is
         // exactly "7.0"; any other type or version, such as "7.1", skips it.
         if ( ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType() == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         // Each script URL gets "?" plus the build number as its query string, so the URL changes
         // whenever that number changes; gxcfg.js uses GetCacheInvalidationToken instead.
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
         // The body style takes its background and text colours from the form, converted by
         // BuildHTMLColor into HTML colour values.
         bodyStyle = "" + "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body is written fully transparent, with both the -moz- prefixed and the standard
         // opacity property set to 0.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // A background image is appended only when Form.Background is non-blank after
         // right-trimming; its URL passes through convertURL first.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         // FormProcess, set just above, adds the data-HasEnter and data-Skiponenter attributes to
         // the body tag.
         context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'"+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to erparchivosprocesados.aspx itself, so every event raised in the
         // page returns to Process in this same class.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+"action=\""+formatLink("erparchivosprocesados.aspx")+"\">") ;
         // The three event fields start empty; the client fills _EventName with strings such as
         // "EENTER." that Process splits into type and name.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A zero-height, disabled submit input is placed at the start of the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         // Records whether JavaScript output is enabled at the moment the form was opened.
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // Only decrypts the GX_SESSION_ID cookie with the server key into GXKey; it writes no
         // field itself, and standaloneStartupServer repeats the same step on a post.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// The values as they were read (Z), the mode and the row counts of both grids travel back
      /// with the form.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z245ArchivosLinea", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z245ArchivosLinea), 6, 0, ",", "")));
         // Strings are right-trimmed before they are sent, so trailing blanks do not travel with
         // the saved values.
         GxWebStd.gx_hidden_field( context, "Z246ArchivoNombre", StringUtil.RTrim( Z246ArchivoNombre));
         // The processed flag is written as a single digit, matching the one-digit width used when
         // it is shown in the combo.
         GxWebStd.gx_hidden_field( context, "Z247ArchivoProcesado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z247ArchivoProcesado), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z250ArchivoCountry", StringUtil.RTrim( Z250ArchivoCountry));
         // The saved date goes out through DToC with "/" as separator and format 0;
         // standaloneStartupServer reads it back with CToD using the same format 0.
         GxWebStd.gx_hidden_field( context, "Z514ArchivoFecha", context.localUtil.DToC( Z514ArchivoFecha, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z515ArchivoMetodo", StringUtil.RTrim( Z515ArchivoMetodo));
         GxWebStd.gx_hidden_field( context, "Z517ArchivoDato", StringUtil.RTrim( Z517ArchivoDato));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // The mode travels with the form so that a post resumes in the same mode (for example
         // "UPD" after a record was loaded).
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The row count sent is nGXsfl_81_idx, the index left after DrawControls drew the last
         // events row; it returns as nRC_GXsfl_81 and bounds the row loops in ConfirmValues0F0 and
         // DrawControls.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_81", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_81_idx), 8, 0, ",", "")));
         // Same for the VIN grid: nGXsfl_93_idx after drawing becomes nRC_GXsfl_93 on the next
         // post.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_93", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_93_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The saved values and row counts are written first, then the focus control, the Ajax
         // key, the security token, component objects, server commands and state, and only then is
         // the form closed and the scripts included.
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendSecurityToken(sPrefix);
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs the whole start-up sequence and returns 1 when the request is an Ajax call, 0
      /// otherwise.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      protected void standaloneStartup( )
      {
         // The order matters: posted values and Gx_mode are read first, so disable_std_buttons can
         // test IsIns against the posted mode, and Process then runs its handlers on the values
         // already read.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// On a post the saved (Z) values, the mode, the row counts of both grids and the file's
      /// fields are read back from the form; a first request opens an empty form for a new file.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // Marks the global start as done before any value is read.
         context.wbGlbDoneStart = 1;
         // Only a POST carries saved values; any other method is treated as a first request for a
         // new record.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z245ArchivosLinea = (int)(context.localUtil.CToN( cgiGet( "Z245ArchivosLinea"), ",", "."));
            Z246ArchivoNombre = cgiGet( "Z246ArchivoNombre");
            Z247ArchivoProcesado = (short)(context.localUtil.CToN( cgiGet( "Z247ArchivoProcesado"), ",", "."));
            Z250ArchivoCountry = cgiGet( "Z250ArchivoCountry");
            Z514ArchivoFecha = context.localUtil.CToD( cgiGet( "Z514ArchivoFecha"), 0);
            Z515ArchivoMetodo = cgiGet( "Z515ArchivoMetodo");
            Z517ArchivoDato = cgiGet( "Z517ArchivoDato");
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            nRC_GXsfl_81 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_81"), ",", "."));
            nRC_GXsfl_93 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_93"), ",", "."));
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            /* Read variables values. */
            if ( ( ( context.localUtil.CToN( cgiGet( edtArchivosLinea_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtArchivosLinea_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
            {
               // Reached when the typed line is below 0 or above 999999, for example 1000000 or
               // -5; the error is attached to ARCHIVOSLINEA, focus moves to that edit and the line
               // is reset to 0 so later steps work on a defined key.
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ARCHIVOSLINEA");
               AnyError = 1;
               GX_FocusControl = edtArchivosLinea_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A245ArchivosLinea = 0;
               AssignAttri("", false, "A245ArchivosLinea", StringUtil.LTrimStr( (decimal)(A245ArchivosLinea), 6, 0));
            }
            else
            {
               // In range, the parsed value is cast to int, which drops any fractional part.
               A245ArchivosLinea = (int)(context.localUtil.CToN( cgiGet( edtArchivosLinea_Internalname), ",", "."));
               AssignAttri("", false, "A245ArchivosLinea", StringUtil.LTrimStr( (decimal)(A245ArchivosLinea), 6, 0));
            }
            cmbArchivoProcesado.Name = cmbArchivoProcesado_Internalname;
            cmbArchivoProcesado.CurrentValue = cgiGet( cmbArchivoProcesado_Internalname);
            // The processed flag is parsed from the combo's posted value with "." as separator,
            // and its null flag is cleared unconditionally, so a posted flag is never treated as
            // null.
            A247ArchivoProcesado = (short)(NumberUtil.Val( cgiGet( cmbArchivoProcesado_Internalname), "."));
            n247ArchivoProcesado = false;
            AssignAttri("", false, "A247ArchivoProcesado", StringUtil.Str( (decimal)(A247ArchivoProcesado), 1, 0));
            // VCDate with format 2 returning 0 means the posted text is not a valid date; the
            // field is then set to DateTime.MinValue and an error is raised for ARCHIVOFECHA.
            if ( context.localUtil.VCDate( cgiGet( edtArchivoFecha_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha"}), 1, "ARCHIVOFECHA");
               AnyError = 1;
               GX_FocusControl = edtArchivoFecha_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A514ArchivoFecha = DateTime.MinValue;
               n514ArchivoFecha = false;
               AssignAttri("", false, "A514ArchivoFecha", context.localUtil.Format(A514ArchivoFecha, "99/99/9999"));
            }
            else
            {
               A514ArchivoFecha = context.localUtil.CToD( cgiGet( edtArchivoFecha_Internalname), 2);
               n514ArchivoFecha = false;
               AssignAttri("", false, "A514ArchivoFecha", context.localUtil.Format(A514ArchivoFecha, "99/99/9999"));
            }
            // The null flag is recomputed from the value itself: a MinValue date, whether from a
            // bad or an empty entry, is marked null, overriding the false set in either branch
            // above.
            n514ArchivoFecha = ((DateTime.MinValue==A514ArchivoFecha) ? true : false);
            A246ArchivoNombre = cgiGet( edtArchivoNombre_Internalname);
            n246ArchivoNombre = false;
            AssignAttri("", false, "A246ArchivoNombre", A246ArchivoNombre);
            // A name that is empty or only blanks is marked null; the same pattern follows for
            // country, method, data and body, each first set non-null and then recomputed from the
            // right-trimmed text.
            n246ArchivoNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A246ArchivoNombre)) ? true : false);
            A250ArchivoCountry = cgiGet( edtArchivoCountry_Internalname);
            n250ArchivoCountry = false;
            AssignAttri("", false, "A250ArchivoCountry", A250ArchivoCountry);
            n250ArchivoCountry = (String.IsNullOrEmpty(StringUtil.RTrim( A250ArchivoCountry)) ? true : false);
            A515ArchivoMetodo = cgiGet( edtArchivoMetodo_Internalname);
            n515ArchivoMetodo = false;
            AssignAttri("", false, "A515ArchivoMetodo", A515ArchivoMetodo);
            n515ArchivoMetodo = (String.IsNullOrEmpty(StringUtil.RTrim( A515ArchivoMetodo)) ? true : false);
            A517ArchivoDato = cgiGet( edtArchivoDato_Internalname);
            n517ArchivoDato = false;
            AssignAttri("", false, "A517ArchivoDato", A517ArchivoDato);
            n517ArchivoDato = (String.IsNullOrEmpty(StringUtil.RTrim( A517ArchivoDato)) ? true : false);
            A792ArchivoCuerpo = cgiGet( edtArchivoCuerpo_Internalname);
            n792ArchivoCuerpo = false;
            AssignAttri("", false, "A792ArchivoCuerpo", A792ArchivoCuerpo);
            n792ArchivoCuerpo = (String.IsNullOrEmpty(StringUtil.RTrim( A792ArchivoCuerpo)) ? true : false);
            // GXKey is decrypted from the session cookie again on each post, as in
            // send_integrity_footer_hashes.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Resets Gx_BScreen to 0 after the posted value was read, so standaloneModal may apply
            // defaults later in this request.
            standaloneNotModal( ) ;
         }
         else
         {
            // On a first request the mode is set to INS between standaloneNotModal and
            // standaloneModal, so standaloneModal sees insert mode, fills the default country and
            // disables the delete image.
            standaloneNotModal( ) ;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
         }
      }

      /// <summary>
      /// Runs the event named in the posted _EventName field: confirm, the toolbar's browsing and
      /// delete, or the load of the file whose line was typed (LSCR).
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // Event name, grid id and row id come from the hidden fields written in
            // RenderHtmlOpenForm.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the rest the name; for "EENTER." the
               // type is "E" and sEvt becomes "ENTER.".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" are skipped entirely and leave wbHandled untouched.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // Only names ending in "." are dispatched; the dot is stripped so "ENTER."
                     // becomes "ENTER" before the comparisons below.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_enter( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_first( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_previous( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_next( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_last( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_select( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           context.wbHandled = 1;
                           btn_delete( ) ;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                        {
                           context.wbHandled = 1;
                           // LSCR loads the record for the key typed, through AfterKeyLoadScreen.
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                  }
                  // Any event of a type other than "M" is marked handled, including names that
                  // matched no branch above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Inserts a new file (its line comes from the insert), or updates or deletes the file that
      /// was read; a changed line is refused.
      /// </summary>
      protected void btn_enter( )
      {
         // nKeyPressed = 1 tells DrawControls to take its confirm branches when it draws the two
         // grids.
         nKeyPressed = 1;
         // Checks only whether a row with the current line exists; the result lands in RcdFound20
         // and decides the branches below when not inserting.
         GetKey0F20( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtArchivosLinea_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0F20( ) ;
            // After a failed insert the focus is cleared, so the message list rather than the line
            // edit takes focus.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound20 == 1 )
            {
               if ( ( A245ArchivosLinea != Z245ArchivosLinea ) )
               {
                  A245ArchivosLinea = Z245ArchivosLinea;
                  AssignAttri("", false, "A245ArchivosLinea", StringUtil.LTrimStr( (decimal)(A245ArchivosLinea), 6, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "ARCHIVOSLINEA");
                  AnyError = 1;
                  GX_FocusControl = edtArchivosLinea_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  // The record is deleted and AfterTrn runs at once; the second AfterTrn at the
                  // end of the method then finds trnEnded already reset and only clears
                  // endTrnMsgTxt.
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtArchivosLinea_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // A found record that is not being deleted is always updated, with the mode
                  // forced to UPD first.
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  /* Update record */
                  Update0F20( ) ;
                  GX_FocusControl = edtArchivosLinea_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // In UPD mode a missing row means it no longer exists, so GXM_recdeleted is raised
               // instead of inserting.
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "ARCHIVOSLINEA");
                  AnyError = 1;
                  GX_FocusControl = edtArchivosLinea_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // Outside UPD mode a missing row is inserted, with the mode switched to INS
                  // first.
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtArchivosLinea_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  /* Insert record */
                  Insert0F20( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // Finishes the transaction, showing any end message and, after an insert, clearing the
         // form for the next record.
         AfterTrn( ) ;
      }

      protected void btn_delete( )
      {
         // As in btn_enter, a line that differs from the one read is restored and the delete is
         // refused, here with GXM_getbeforedlt.
         if ( ( A245ArchivosLinea != Z245ArchivosLinea ) )
         {
            A245ArchivosLinea = Z245ArchivosLinea;
            AssignAttri("", false, "A245ArchivosLinea", StringUtil.LTrimStr( (decimal)(A245ArchivosLinea), 6, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "ARCHIVOSLINEA");
            AnyError = 1;
            GX_FocusControl = edtArchivosLinea_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtArchivosLinea_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // On any error the mode falls back to UPD, so the form stays on the record that was read.
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // After a successful delete the key is re-read; if the row is gone, getByPrimaryKey
            // sets RcdFound20 to 0 and clears the non-key fields.
            getByPrimaryKey( ) ;
         }
         // Closes the cursors still open after the delete and the re-read.
         CloseOpenCursors();
      }

      protected void btn_first( )
      {
         // nKeyPressed = 2 sends DrawControls down its get branch, and IsConfirmed is reset so a
         // pending confirmation is dropped when browsing.
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // The outcome of ScanStart0F20 is judged by RcdFound20; 0 means there are no records to
         // browse and the mode is left as it was.
         ScanStart0F20( ) ;
         if ( RcdFound20 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         ScanEnd0F20( ) ;
         GX_FocusControl = edtArchivoNombre_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // Loads whatever key A245ArchivosLinea holds now, then standaloneNotModal and
         // standaloneModal reset Gx_BScreen and the toolbar images for the mode in effect.
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // move_previous looks for the nearest line below the current one and changes
         // A245ArchivosLinea only when it finds one.
         move_previous( ) ;
         if ( RcdFound20 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtArchivoNombre_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // move_next looks for the nearest line above the current one and changes
         // A245ArchivosLinea only when it finds one.
         move_next( ) ;
         if ( RcdFound20 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtArchivoNombre_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart0F20( ) ;
         if ( RcdFound20 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            // Reads forward until RcdFound20 drops to 0; the key loaded afterwards is whatever
            // A245ArchivosLinea holds when the loop ends.
            while ( RcdFound20 != 0 )
            {
               ScanNext0F20( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         ScanEnd0F20( ) ;
         GX_FocusControl = edtArchivoNombre_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_select( )
      {
         // Sets the mode from whether the typed line exists and loads it.
         getEqualNoModal( ) ;
      }

      protected void AfterTrn( )
      {
         // Runs only when trnEnded is 1; otherwise the method just clears the end message.
         if ( trnEnded == 1 )
         {
            // The end-of-transaction message is shown only when it is non-blank.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert the fields are cleared and the defaults applied again, so the form
            // is ready for another new record.
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0F20( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message is always cleared, so it cannot be shown twice.
         endTrnMsgTxt = "";
      }

      protected void disable_std_buttons( )
      {
         // In insert mode the toolbar delete image, its separator and the delete button are all
         // disabled, since there is no stored record to delete.
         if ( IsIns( ) )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
            imgBtn_delete2_separator_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Enabled), 5, 0), true);
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
      }

      protected void set_caption( )
      {
         // Confirmation messages are shown only when the record is confirmed and no error is
         // pending: GXM_confdelete in delete mode, GXM_mustconfirm otherwise.
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      protected void ResetCaption0F0( )
      {
      }

      protected void ZM0F20( short GX_JID )
      {
         // JID 7 or 0 fills the saved values: from the row just read by cursor T000F7 when not
         // inserting, or from the current values when inserting.
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               // Only the non-key fields are set here; getByPrimaryKey sets Z245ArchivosLinea
               // itself after loading.
               Z246ArchivoNombre = T000F7_A246ArchivoNombre[0];
               Z247ArchivoProcesado = T000F7_A247ArchivoProcesado[0];
               Z250ArchivoCountry = T000F7_A250ArchivoCountry[0];
               Z514ArchivoFecha = T000F7_A514ArchivoFecha[0];
               Z515ArchivoMetodo = T000F7_A515ArchivoMetodo[0];
               Z517ArchivoDato = T000F7_A517ArchivoDato[0];
            }
            else
            {
               Z246ArchivoNombre = A246ArchivoNombre;
               Z247ArchivoProcesado = A247ArchivoProcesado;
               Z250ArchivoCountry = A250ArchivoCountry;
               Z514ArchivoFecha = A514ArchivoFecha;
               Z515ArchivoMetodo = A515ArchivoMetodo;
               Z517ArchivoDato = A517ArchivoDato;
            }
         }
         // JID -7 copies every current value, body and line included, into the saved values;
         // Load0F20 calls it right after filling the fields.
         if ( GX_JID == -7 )
         {
            Z246ArchivoNombre = A246ArchivoNombre;
            Z247ArchivoProcesado = A247ArchivoProcesado;
            Z250ArchivoCountry = A250ArchivoCountry;
            Z514ArchivoFecha = A514ArchivoFecha;
            Z515ArchivoMetodo = A515ArchivoMetodo;
            Z517ArchivoDato = A517ArchivoDato;
            Z792ArchivoCuerpo = A792ArchivoCuerpo;
            Z245ArchivosLinea = A245ArchivosLinea;
         }
      }

      protected void standaloneNotModal( )
      {
         // Gx_BScreen 0 allows standaloneModal to apply defaults; CheckExtendedTable0F20 sets it
         // to 1 to stop that during validation.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

      protected void standaloneModal( )
      {
         // The country defaults to "CL" only in insert mode, with a blank country and Gx_BScreen
         // 0; an entered country or a validation pass keeps the value as it is.
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A250ArchivoCountry)) && ( Gx_BScreen == 0 ) )
         {
            A250ArchivoCountry = "CL";
            n250ArchivoCountry = false;
            AssignAttri("", false, "A250ArchivoCountry", A250ArchivoCountry);
         }
         // The delete image is disabled in INS mode and enabled in every other mode.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_delete2_Enabled = 1;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         // The enter image is disabled only in DSP mode.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            imgBtn_enter2_Enabled = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_enter2_Enabled = 1;
            AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
         }
      }

      protected void Load0F20( )
      {
         /* Using cursor T000F8 */
         pr_default.execute(6, new Object[] {A245ArchivosLinea});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound20 = 1;
            A246ArchivoNombre = T000F8_A246ArchivoNombre[0];
            n246ArchivoNombre = T000F8_n246ArchivoNombre[0];
            AssignAttri("", false, "A246ArchivoNombre", A246ArchivoNombre);
            A247ArchivoProcesado = T000F8_A247ArchivoProcesado[0];
            n247ArchivoProcesado = T000F8_n247ArchivoProcesado[0];
            AssignAttri("", false, "A247ArchivoProcesado", StringUtil.Str( (decimal)(A247ArchivoProcesado), 1, 0));
            A250ArchivoCountry = T000F8_A250ArchivoCountry[0];
            n250ArchivoCountry = T000F8_n250ArchivoCountry[0];
            AssignAttri("", false, "A250ArchivoCountry", A250ArchivoCountry);
            A514ArchivoFecha = T000F8_A514ArchivoFecha[0];
            n514ArchivoFecha = T000F8_n514ArchivoFecha[0];
            AssignAttri("", false, "A514ArchivoFecha", context.localUtil.Format(A514ArchivoFecha, "99/99/9999"));
            A515ArchivoMetodo = T000F8_A515ArchivoMetodo[0];
            n515ArchivoMetodo = T000F8_n515ArchivoMetodo[0];
            AssignAttri("", false, "A515ArchivoMetodo", A515ArchivoMetodo);
            A517ArchivoDato = T000F8_A517ArchivoDato[0];
            n517ArchivoDato = T000F8_n517ArchivoDato[0];
            AssignAttri("", false, "A517ArchivoDato", A517ArchivoDato);
            A792ArchivoCuerpo = T000F8_A792ArchivoCuerpo[0];
            n792ArchivoCuerpo = T000F8_n792ArchivoCuerpo[0];
            AssignAttri("", false, "A792ArchivoCuerpo", A792ArchivoCuerpo);
            // The saved values are taken from the loaded row, so a later confirm compares against
            // exactly what was read.
            ZM0F20( -7) ;
         }
         // The cursor is closed whether or not a row was found, and the on-load actions run in
         // both cases.
         pr_default.close(6);
         OnLoadActions0F20( ) ;
      }

      protected void OnLoadActions0F20( )
      {
      }

      /// <summary>
      /// No other file may have the same country and name.
      /// </summary>
      protected void CheckExtendedTable0F20( )
      {
         // Gx_BScreen = 1 makes standaloneModal skip the country default, so validation checks the
         // values as entered.
         nIsDirty_20 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T000F9 */
         pr_default.execute(7, new Object[] {n250ArchivoCountry, A250ArchivoCountry, n246ArchivoNombre, A246ArchivoNombre, A245ArchivosLinea});
         if ( (pr_default.getStatus(7) != 101) )
         {
            // The error is attached to ARCHIVOCOUNTRY and focus moves to the country edit.
            GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {"Country,Nombre"}), 1, "ARCHIVOCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edtArchivoCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(7);
      }

      protected void CloseExtendedTableCursors0F20( )
      {
      }

      protected void enableDisable( )
      {
      }

      protected void GetKey0F20( )
      {
         /* Using cursor T000F10 */
         pr_default.execute(8, new Object[] {A245ArchivosLinea});
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound20 = 1;
         }
         else
         {
            RcdFound20 = 0;
         }
         pr_default.close(8);
      }

      protected void getByPrimaryKey( )
      {
         /* Using cursor T000F7 */
         pr_default.execute(5, new Object[] {A245ArchivosLinea});
         if ( (pr_default.getStatus(5) != 101) )
         {
            // The saved values are taken from the cursor row before the current fields are
            // overwritten.
            ZM0F20( 7) ;
            RcdFound20 = 1;
            A245ArchivosLinea = T000F7_A245ArchivosLinea[0];
            AssignAttri("", false, "A245ArchivosLinea", StringUtil.LTrimStr( (decimal)(A245ArchivosLinea), 6, 0));
            A246ArchivoNombre = T000F7_A246ArchivoNombre[0];
            n246ArchivoNombre = T000F7_n246ArchivoNombre[0];
            AssignAttri("", false, "A246ArchivoNombre", A246ArchivoNombre);
            A247ArchivoProcesado = T000F7_A247ArchivoProcesado[0];
            n247ArchivoProcesado = T000F7_n247ArchivoProcesado[0];
            AssignAttri("", false, "A247ArchivoProcesado", StringUtil.Str( (decimal)(A247ArchivoProcesado), 1, 0));
            A250ArchivoCountry = T000F7_A250ArchivoCountry[0];
            n250ArchivoCountry = T000F7_n250ArchivoCountry[0];
            AssignAttri("", false, "A250ArchivoCountry", A250ArchivoCountry);
            A514ArchivoFecha = T000F7_A514ArchivoFecha[0];
            n514ArchivoFecha = T000F7_n514ArchivoFecha[0];
            AssignAttri("", false, "A514ArchivoFecha", context.localUtil.Format(A514ArchivoFecha, "99/99/9999"));
            A515ArchivoMetodo = T000F7_A515ArchivoMetodo[0];
            n515ArchivoMetodo = T000F7_n515ArchivoMetodo[0];
            AssignAttri("", false, "A515ArchivoMetodo", A515ArchivoMetodo);
            A517ArchivoDato = T000F7_A517ArchivoDato[0];
            n517ArchivoDato = T000F7_n517ArchivoDato[0];
            AssignAttri("", false, "A517ArchivoDato", A517ArchivoDato);
            A792ArchivoCuerpo = T000F7_A792ArchivoCuerpo[0];
            n792ArchivoCuerpo = T000F7_n792ArchivoCuerpo[0];
            AssignAttri("", false, "A792ArchivoCuerpo", A792ArchivoCuerpo);
            Z245ArchivosLinea = A245ArchivosLinea;
            // The caller's mode is kept in sMode20 while the mode is DSP for standaloneModal and
            // Load0F20, and restored afterwards.
            sMode20 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            // Load0F20 reads the row again through cursor 6 and resets every saved value from the
            // loaded fields.
            Load0F20( ) ;
            // If the load raised an error the record is treated as not found and its non-key
            // fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound20 = 0;
               InitializeNonKey0F20( ) ;
            }
            Gx_mode = sMode20;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // When no row exists the non-key fields are cleared and the toolbar images are set as
            // for DSP mode, then the caller's mode is restored.
            RcdFound20 = 0;
            InitializeNonKey0F20( ) ;
            sMode20 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode20;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(5);
      }

      protected void getEqualNoModal( )
      {
         // The mode follows existence: INS when the typed line is missing, UPD when it exists, and
         // then the row or blank fields are loaded.
         GetKey0F20( ) ;
         if ( RcdFound20 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      protected void move_next( )
      {
         // RcdFound20 starts at 0 and becomes 1 only when a higher line is found.
         RcdFound20 = 0;
         /* Using cursor T000F11 */
         pr_default.execute(9, new Object[] {A245ArchivosLinea});
         if ( (pr_default.getStatus(9) != 101) )
         {
            while ( (pr_default.getStatus(9) != 101) && ( T000F11_A245ArchivosLinea[0] < A245ArchivosLinea ) )
            {
               pr_default.readNext(9);
            }
            if ( (pr_default.getStatus(9) != 101) && ( T000F11_A245ArchivosLinea[0] > A245ArchivosLinea ) )
            {
               A245ArchivosLinea = T000F11_A245ArchivosLinea[0];
               AssignAttri("", false, "A245ArchivosLinea", StringUtil.LTrimStr( (decimal)(A245ArchivosLinea), 6, 0));
               RcdFound20 = 1;
            }
         }
         pr_default.close(9);
      }

      protected void move_previous( )
      {
         // Mirror of move_next: RcdFound20 becomes 1 only when a lower line is found.
         RcdFound20 = 0;
         /* Using cursor T000F12 */
         pr_default.execute(10, new Object[] {A245ArchivosLinea});
         if ( (pr_default.getStatus(10) != 101) )
         {
            while ( (pr_default.getStatus(10) != 101) && ( T000F12_A245ArchivosLinea[0] > A245ArchivosLinea ) )
            {
               pr_default.readNext(10);
            }
            if ( (pr_default.getStatus(10) != 101) && ( T000F12_A245ArchivosLinea[0] < A245ArchivosLinea ) )
            {
               A245ArchivosLinea = T000F12_A245ArchivosLinea[0];
               AssignAttri("", false, "A245ArchivosLinea", StringUtil.LTrimStr( (decimal)(A245ArchivosLinea), 6, 0));
               RcdFound20 = 1;
            }
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Before values are confirmed, the original values posted for the rows of both grids (ZT_)
      /// become their saved values (Z).
      /// </summary>
      protected void ConfirmValues0F0( )
      {
         // The index starts at 0 and is advanced before each row, so rows are numbered from 1 up
         // to nRC_GXsfl_81.
         nGXsfl_81_idx = 0;
         while ( nGXsfl_81_idx < nRC_GXsfl_81 )
         {
            nGXsfl_81_idx = (int)(nGXsfl_81_idx+1);
            // The suffix is the row number padded to four digits: row 3 gives "0003", so the
            // posted name read is "ZT_Z813ArchivoEventoLinea_0003".
            sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx), 4, 0), 4, "0");
            SubsflControlProps_8184( ) ;
            // Each posted ZT_ value replaces the matching Z value, and the ZT_ entry is then
            // removed from the posted values.
            ChangePostValue( "Z813ArchivoEventoLinea_"+sGXsfl_81_idx, cgiGet( "ZT_Z813ArchivoEventoLinea_"+sGXsfl_81_idx)) ;
            DeletePostValue( "ZT_Z813ArchivoEventoLinea_"+sGXsfl_81_idx);
            ChangePostValue( "Z814ArchivoEventoFecha_"+sGXsfl_81_idx, cgiGet( "ZT_Z814ArchivoEventoFecha_"+sGXsfl_81_idx)) ;
            DeletePostValue( "ZT_Z814ArchivoEventoFecha_"+sGXsfl_81_idx);
            ChangePostValue( "Z815ArchivoEventoHora_"+sGXsfl_81_idx, cgiGet( "ZT_Z815ArchivoEventoHora_"+sGXsfl_81_idx)) ;
            DeletePostValue( "ZT_Z815ArchivoEventoHora_"+sGXsfl_81_idx);
            ChangePostValue( "Z816ArchivoEventoMotivo_"+sGXsfl_81_idx, cgiGet( "ZT_Z816ArchivoEventoMotivo_"+sGXsfl_81_idx)) ;
            DeletePostValue( "ZT_Z816ArchivoEventoMotivo_"+sGXsfl_81_idx);
            ChangePostValue( "Z817ArchivoEventoUsuario_"+sGXsfl_81_idx, cgiGet( "ZT_Z817ArchivoEventoUsuario_"+sGXsfl_81_idx)) ;
            DeletePostValue( "ZT_Z817ArchivoEventoUsuario_"+sGXsfl_81_idx);
         }
         // The VIN grid follows the same steps, bounded by nRC_GXsfl_93.
         nGXsfl_93_idx = 0;
         while ( nGXsfl_93_idx < nRC_GXsfl_93 )
         {
            nGXsfl_93_idx = (int)(nGXsfl_93_idx+1);
            sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx), 4, 0), 4, "0");
            SubsflControlProps_9385( ) ;
            ChangePostValue( "Z818ArchivoEventoVIN_"+sGXsfl_93_idx, cgiGet( "ZT_Z818ArchivoEventoVIN_"+sGXsfl_93_idx)) ;
            DeletePostValue( "ZT_Z818ArchivoEventoVIN_"+sGXsfl_93_idx);
            ChangePostValue( "Z819ArchivoEventoVINFecha_"+sGXsfl_93_idx, cgiGet( "ZT_Z819ArchivoEventoVINFecha_"+sGXsfl_93_idx)) ;
            DeletePostValue( "ZT_Z819ArchivoEventoVINFecha_"+sGXsfl_93_idx);
            ChangePostValue( "Z820ArchivoEventoVINHora_"+sGXsfl_93_idx, cgiGet( "ZT_Z820ArchivoEventoVINHora_"+sGXsfl_93_idx)) ;
            DeletePostValue( "ZT_Z820ArchivoEventoVINHora_"+sGXsfl_93_idx);
            ChangePostValue( "Z821ArchivoEventoVINMotivo_"+sGXsfl_93_idx, cgiGet( "ZT_Z821ArchivoEventoVINMotivo_"+sGXsfl_93_idx)) ;
            DeletePostValue( "ZT_Z821ArchivoEventoVINMotivo_"+sGXsfl_93_idx);
         }
      }

      /// <summary>
      /// Writes the form: the toolbar, the message list, one row per field of the file with its
      /// label, the events grid (81) and the VIN grid (93), and the buttons. The grid rows are the
      /// stored ones, or the posted ones again after a failed confirm, then blank rows for new
      /// lines unless the mode is display or delete.
      /// </summary>
      protected void DrawControls( )
      {
         // The page is a main table holding the toolbar table, then a group whose table holds the
         // message list, the field table, the two grid tables and the button row.
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_div_start( context, divSectiontoolbar_Internalname, 1, 0, "px", 0, "px", "ToolbarMain", "left", "top", "", "WHITE-SPACE: nowrap;", "div");
         // Each toolbar image raises an event string such as 'EFIRST.', in the format Process
         // expects: type "E", name, trailing dot.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         // Image URLs come from GetImagePath for the current theme; every separator image uses the
         // same image id.
         sImgUrl = context.GetImagePath( "b9e06284-17ac-4c88-8937-5dbd84ad5d80", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_separator_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7d212604-db7b-4785-9c0d-5faffe71aa33", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_separator_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ae947cf-1354-41a9-8d59-d91daebf554f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_separator_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "29211874-e613-48e5-9011-8017d984217e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_Visible, 1, "", "Ultimo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_separator_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_separator_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "2061cf2c-bd33-4433-a13e-34af954142e9", "", context.GetTheme( ));
         // The enter image uses imgBtn_enter2_Enabled, which standaloneModal sets to 0 in DSP
         // mode.
         GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_separator_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         // The delete image uses imgBtn_delete2_Enabled, which standaloneModal and
         // disable_std_buttons set to 0 in insert mode.
         GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPArchivosProcesados.htm");
         GxWebStd.gx_div_end( context, "left", "top", "div");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "Archivos Procesados", 1, 0, "px", 0, "px", "Group", "", "HLP_ERPArchivosProcesados.htm");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // Messages added during the request, such as date or key errors, are written here inside
         // the group.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockarchivoslinea_Internalname, "Línea", "", "", lblTextblockarchivoslinea_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
         // The line edit holds six characters with format ZZZZZ9 and numeric input, and the client
         // runs valid_integer on change and blur; the server still checks the range 0 to 999999
         // when reading the post.
         GxWebStd.gx_single_line_edit( context, edtArchivosLinea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A245ArchivosLinea), 6, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A245ArchivosLinea), "ZZZZZ9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,30);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtArchivosLinea_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtArchivosLinea_Enabled, 1, "text", "1", 6, "chr", 1, "row", 6, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockarchivonombre_Internalname, "Nombre", "", "", lblTextblockarchivonombre_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtArchivoNombre_Internalname, StringUtil.RTrim( A246ArchivoNombre), StringUtil.RTrim( context.localUtil.Format( A246ArchivoNombre, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,45);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtArchivoNombre_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtArchivoNombre_Enabled, 0, "text", "", 60, "chr", 1, "row", 151, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockarchivoprocesado_Internalname, "Procesado", "", "", lblTextblockarchivoprocesado_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
         // The combo shows the processed flag as a one-digit string; its current value and value
         // list are then also sent to the client.
         GxWebStd.gx_combobox_ctrl1( context, cmbArchivoProcesado, cmbArchivoProcesado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A247ArchivoProcesado), 1, 0)), 1, cmbArchivoProcesado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbArchivoProcesado.Enabled, 1, 0, 0, "px", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,35);\"", "", true, 1, "HLP_ERPArchivosProcesados.htm");
         cmbArchivoProcesado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A247ArchivoProcesado), 1, 0));
         AssignProp("", false, cmbArchivoProcesado_Internalname, "Values", (string)(cmbArchivoProcesado.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockarchivocountry_Internalname, "País", "", "", lblTextblockarchivocountry_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtArchivoCountry_Internalname, StringUtil.RTrim( A250ArchivoCountry), StringUtil.RTrim( context.localUtil.Format( A250ArchivoCountry, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,50);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtArchivoCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtArchivoCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockarchivofecha_Internalname, "Fecha", "", "", lblTextblockarchivofecha_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
         context.WriteHtmlText( "<div id=\""+edtArchivoFecha_Internalname+"_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">") ;
         // The date edit uses format 99/99/9999 and DMY validation on the client; the server reads
         // it back with CToD format 2.
         GxWebStd.gx_single_line_edit( context, edtArchivoFecha_Internalname, context.localUtil.Format(A514ArchivoFecha, "99/99/9999"), context.localUtil.Format( A514ArchivoFecha, "99/99/9999"), TempTags+" onchange=\""+"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.date.valid_date(this, 10,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtArchivoFecha_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtArchivoFecha_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlTextNl( "</div>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockarchivometodo_Internalname, "Método", "", "", lblTextblockarchivometodo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 55,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtArchivoMetodo_Internalname, StringUtil.RTrim( A515ArchivoMetodo), StringUtil.RTrim( context.localUtil.Format( A515ArchivoMetodo, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,55);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtArchivoMetodo_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtArchivoMetodo_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockarchivodato_Internalname, "Dato", "", "", lblTextblockarchivodato_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edtArchivoDato_Internalname, StringUtil.RTrim( A517ArchivoDato), StringUtil.RTrim( context.localUtil.Format( A517ArchivoDato, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,60);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edtArchivoDato_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtArchivoDato_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockarchivocuerpo_Internalname, "Cuerpo", "", "", lblTextblockarchivocuerpo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "WHITE-SPACE: nowrap;")+"\">") ;
         ClassString = "Attribute";
         StyleString = "";
         // The body is written as a multi-line text area rather than a single-line edit.
         GxWebStd.gx_html_textarea( context, edtArchivoCuerpo_Internalname, A792ArchivoCuerpo, "", "", 0, 1, edtArchivoCuerpo_Enabled, 0, 80, "chr", 10, "row", 0, StyleString, ClassString, "", "", "2097152", -1, 0, "", "", -1, true, "", "'"+""+"'"+",false,"+"''", 0, "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTitleevento_Internalname, "Eventos", "", "", lblTitleevento_Jsonclick, "'"+""+"'"+",false,"+"''", "", "SubTitle", 0, "", 1, 1, 0, 0, "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /*  Grid Control  */
         StartGridControl81( ) ;
         // The index is reset before drawing; the branch below is chosen by nKeyPressed and
         // AnyError.
         nGXsfl_81_idx = 0;
         // A successful confirm: outside insert mode the stored event rows are read again from the
         // database and drawn, and the blank-row count is set to 5.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Enter key processing. */
            nBlankRcdCount84 = 5;
            if ( ! IsIns( ) )
            {
               /* Display confirmed (stored) records */
               nRcdExists_84 = 1;
               ScanStart0F84( ) ;
               while ( RcdFound84 != 0 )
               {
                  init_level_properties84( ) ;
                  getByPrimaryKey0F84( ) ;
                  AddRow0F84( ) ;
                  ScanNext0F84( ) ;
               }
               ScanEnd0F84( ) ;
               nBlankRcdCount84 = 5;
            }
         }
         else if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* The rows as they were posted, sent again with their errors. */
            standaloneNotModal0F84( ) ;
            standaloneModal0F84( ) ;
            sMode84 = Gx_mode;
            // After a failed confirm the rows are redrawn from the post, bounded by the posted row
            // count; ReadRow0F84 advances the index itself.
            while ( nGXsfl_81_idx < nRC_GXsfl_81 )
            {
               bGXsfl_81_Refreshing = true;
               ReadRow0F84( ) ;
               // A posted row that did not exist is drawn in INS mode when the form is not
               // inserting, and the form's mode is restored after the loop.
               if ( ( nRcdExists_84 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0F84( ) ;
               }
               SendRow0F84( ) ;
               bGXsfl_81_Refreshing = false;
            }
            Gx_mode = sMode84;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Get or get-alike key processing. */
            nBlankRcdCount84 = 5;
            nRcdExists_84 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart0F84( ) ;
               while ( RcdFound84 != 0 )
               {
                  // Browsing or a first load: the suffix is computed as the next index before the
                  // row's control names are set and the stored row is loaded and added.
                  sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_8184( ) ;
                  init_level_properties84( ) ;
                  standaloneNotModal0F84( ) ;
                  getByPrimaryKey0F84( ) ;
                  standaloneModal0F84( ) ;
                  AddRow0F84( ) ;
                  ScanNext0F84( ) ;
               }
               ScanEnd0F84( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode84 = Gx_mode;
            // Blank rows are drawn in INS mode, and the saved mode is put back after the loop.
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_81_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_81_idx+1), 4, 0), 4, "0");
            SubsflControlProps_8184( ) ;
            InitAll0F84( ) ;
            init_level_properties84( ) ;
            // The blank rows carry existence, modified and deleted flags of 0, so they post back
            // as new and unchanged.
            nRcdExists_84 = 0;
            nIsMod_84 = 0;
            nRcdDeleted_84 = 0;
            // The number of blank rows is the user count plus the base count; with nBlankRcdUsr84
            // at 0 and the base at 5, five blank rows are drawn.
            nBlankRcdCount84 = (short)(nBlankRcdUsr84+nBlankRcdCount84);
            fRowAdded = 0;
            while ( nBlankRcdCount84 > 0 )
            {
               standaloneNotModal0F84( ) ;
               standaloneModal0F84( ) ;
               AddRow0F84( ) ;
               nBlankRcdCount84 = (short)(nBlankRcdCount84-1);
            }
            Gx_mode = sMode84;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         context.WriteHtmlText( "<div id=\""+"Griderparchivosprocesados_eventoContainer"+"Div\" "+sStyleString+">"+"</div>") ;
         // The grid container is registered for the Ajax response under the name with a leading
         // underscore.
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Griderparchivosprocesados_evento", Griderparchivosprocesados_eventoContainer, subGriderparchivosprocesados_evento_Internalname);
         // The grid's data is written as a hidden field only on a full page request, not on an
         // Ajax call or a SPA request.
         if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Griderparchivosprocesados_eventoContainerData", Griderparchivosprocesados_eventoContainer.ToJavascriptSource());
         }
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTitlevin_Internalname, "VIN", "", "", lblTitlevin_Jsonclick, "'"+""+"'"+",false,"+"''", "", "SubTitle", 0, "", 1, 1, 0, 0, "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /*  Grid Control  */
         StartGridControl93( ) ;
         nGXsfl_93_idx = 0;
         // The VIN grid repeats the same three branches and blank-row logic with its own counters
         // and flags.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Enter key processing. */
            nBlankRcdCount85 = 5;
            if ( ! IsIns( ) )
            {
               /* Display confirmed (stored) records */
               nRcdExists_85 = 1;
               ScanStart0F85( ) ;
               while ( RcdFound85 != 0 )
               {
                  init_level_properties85( ) ;
                  getByPrimaryKey0F85( ) ;
                  AddRow0F85( ) ;
                  ScanNext0F85( ) ;
               }
               ScanEnd0F85( ) ;
               nBlankRcdCount85 = 5;
            }
         }
         else if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* The rows as they were posted, sent again with their errors. */
            standaloneNotModal0F85( ) ;
            standaloneModal0F85( ) ;
            sMode85 = Gx_mode;
            while ( nGXsfl_93_idx < nRC_GXsfl_93 )
            {
               bGXsfl_93_Refreshing = true;
               ReadRow0F85( ) ;
               if ( ( nRcdExists_85 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0F85( ) ;
               }
               SendRow0F85( ) ;
               bGXsfl_93_Refreshing = false;
            }
            Gx_mode = sMode85;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Get or get-alike key processing. */
            nBlankRcdCount85 = 5;
            nRcdExists_85 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart0F85( ) ;
               while ( RcdFound85 != 0 )
               {
                  sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_9385( ) ;
                  init_level_properties85( ) ;
                  standaloneNotModal0F85( ) ;
                  getByPrimaryKey0F85( ) ;
                  standaloneModal0F85( ) ;
                  AddRow0F85( ) ;
                  ScanNext0F85( ) ;
               }
               ScanEnd0F85( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode85 = Gx_mode;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx+1), 4, 0), 4, "0");
            SubsflControlProps_9385( ) ;
            InitAll0F85( ) ;
            init_level_properties85( ) ;
            nRcdExists_85 = 0;
            nIsMod_85 = 0;
            nRcdDeleted_85 = 0;
            nBlankRcdCount85 = (short)(nBlankRcdUsr85+nBlankRcdCount85);
            fRowAdded = 0;
            while ( nBlankRcdCount85 > 0 )
            {
               standaloneNotModal0F85( ) ;
               standaloneModal0F85( ) ;
               AddRow0F85( ) ;
               nBlankRcdCount85 = (short)(nBlankRcdCount85-1);
            }
            Gx_mode = sMode85;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         context.WriteHtmlText( "<div id=\""+"Griderparchivosprocesados_vinContainer"+"Div\" "+sStyleString+">"+"</div>") ;
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Griderparchivosprocesados_vin", Griderparchivosprocesados_vinContainer, subGriderparchivosprocesados_vin_Internalname);
         if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Griderparchivosprocesados_vinContainerData", Griderparchivosprocesados_vinContainer.ToJavascriptSource());
         }
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 120,'',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         // The confirm button raises 'EENTER.', the same event as the toolbar's enter image.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 121,'',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_ERPArchivosProcesados.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 122,'',false,'',0)\"";
         ClassString = "BtnDelete";
         StyleString = "";
         // The delete button uses bttBtn_delete_Enabled, which disable_std_buttons sets to 0 in
         // insert mode.
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, bttBtn_delete_Enabled, "rounded", "'"+""+"'"+",false,"+"'EDELETE.'", TempTags, "", context.GetButtonType( ), "HLP_ERPArchivosProcesados.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // Closes the fieldset of the group opened after the toolbar.
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }
      /// <summary>
      /// Emits one row of the VIN grid (control 93) at the current nGXsfl_93_idx, with its saved
      /// values and row flags as hidden fields under the row's suffix.
      /// </summary>
      protected void SendRow0F85( )
      {
         Griderparchivosprocesados_vinRow = GXWebRow.GetNew(context);
         // Style 0 gives the class plus "Odd" with no background; style 1 uses the grid's single
         // background colour and "Uniform"; style 2 a light grey background with "Odd".
         if ( ( subGriderparchivosprocesados_vin_Backcolorstyle == 0 ) )
         {
            /* None style subfile background logic. */
            subGriderparchivosprocesados_vin_Backstyle = 0;
            if ( StringUtil.StrCmp(subGriderparchivosprocesados_vin_Class, "") != 0 )
            {
               subGriderparchivosprocesados_vin_Linesclass = subGriderparchivosprocesados_vin_Class+"Odd";
            }
         }
         else if ( ( subGriderparchivosprocesados_vin_Backcolorstyle == 1 ) )
         {
            /* Uniform style subfile background logic. */
            subGriderparchivosprocesados_vin_Backstyle = 0;
            subGriderparchivosprocesados_vin_Backcolor = subGriderparchivosprocesados_vin_Allbackcolor;
            if ( StringUtil.StrCmp(subGriderparchivosprocesados_vin_Class, "") != 0 )
            {
               subGriderparchivosprocesados_vin_Linesclass = subGriderparchivosprocesados_vin_Class+"Uniform";
            }
         }
         else if ( ( subGriderparchivosprocesados_vin_Backcolorstyle == 2 ) )
         {
            /* Header style subfile background logic. */
            subGriderparchivosprocesados_vin_Backstyle = 1;
            if ( StringUtil.StrCmp(subGriderparchivosprocesados_vin_Class, "") != 0 )
            {
               subGriderparchivosprocesados_vin_Linesclass = subGriderparchivosprocesados_vin_Class+"Odd";
            }
            subGriderparchivosprocesados_vin_Backcolor = (int)(0xF0F0F0);
         }
         else if ( ( subGriderparchivosprocesados_vin_Backcolorstyle == 3 ) )
         {
            /* Report style subfile background logic. */
            subGriderparchivosprocesados_vin_Backstyle = 1;
            // In report style the row index decides: row 2 is even and gets colour 0 and the
            // "Even" class, row 3 is odd and gets the light grey and "Odd". A class suffix is
            // added only when the grid class is non-empty.
            if ( ((int)((nGXsfl_93_idx) % (2))) == 0 )
            {
               subGriderparchivosprocesados_vin_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGriderparchivosprocesados_vin_Class, "") != 0 )
               {
                  subGriderparchivosprocesados_vin_Linesclass = subGriderparchivosprocesados_vin_Class+"Even";
               }
            }
            else
            {
               subGriderparchivosprocesados_vin_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGriderparchivosprocesados_vin_Class, "") != 0 )
               {
                  subGriderparchivosprocesados_vin_Linesclass = subGriderparchivosprocesados_vin_Class+"Odd";
               }
            }
         }
         /* Render Control row. */
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_85_" + sGXsfl_93_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 94,'',false,'"+sGXsfl_93_idx+"',93)\"";
         ROClassString = "Attribute";
         Griderparchivosprocesados_vinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtArchivoEventoVIN_Internalname,StringUtil.RTrim( A818ArchivoEventoVIN),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,94);\"",""+"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtArchivoEventoVIN_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtArchivoEventoVIN_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)17,(short)0,(short)0,(short)93,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_85_" + sGXsfl_93_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 95,'',false,'"+sGXsfl_93_idx+"',93)\"";
         ROClassString = "Attribute";
         // The VIN date column uses the short format 99/99/99 with DMY validation over 8
         // characters; ReadRow0F85 reads it with CToD format 2.
         Griderparchivosprocesados_vinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtArchivoEventoVINFecha_Internalname,context.localUtil.Format(A819ArchivoEventoVINFecha, "99/99/99"),context.localUtil.Format( A819ArchivoEventoVINFecha, "99/99/99"),TempTags+" onchange=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onchange(this, event)\" "+" onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'spa',false,0);"+";gx.evt.onblur(this,95);\"",""+"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtArchivoEventoVINFecha_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtArchivoEventoVINFecha_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)93,(short)1,(short)-1,(short)0,true,"","right",false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_85_" + sGXsfl_93_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 96,'',false,'"+sGXsfl_93_idx+"',93)\"";
         ROClassString = "Attribute";
         Griderparchivosprocesados_vinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtArchivoEventoVINHora_Internalname,StringUtil.RTrim( A820ArchivoEventoVINHora),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,96);\"",""+"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtArchivoEventoVINHora_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtArchivoEventoVINHora_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)8,(short)0,(short)0,(short)93,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_85_" + sGXsfl_93_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 97,'',false,'"+sGXsfl_93_idx+"',93)\"";
         ROClassString = "Attribute";
         Griderparchivosprocesados_vinRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtArchivoEventoVINMotivo_Internalname,StringUtil.RTrim( A821ArchivoEventoVINMotivo),"",TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,97);\"",""+"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtArchivoEventoVINMotivo_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)-1,edtArchivoEventoVINMotivo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)240,(short)0,(short)0,(short)93,(short)1,(short)-1,(short)-1,true,"","left",true,""});
         // The hidden fields written between this call and the one with null are bound to this
         // row.
         context.httpAjaxContext.ajax_sending_grid_row(Griderparchivosprocesados_vinRow);
         send_integrity_lvl_hashes0F85( ) ;
         // The saved values go out under the row suffix, for example "Z818ArchivoEventoVIN_0003",
         // the same names ReadRow0F85 reads back.
         GXCCtl = "Z818ArchivoEventoVIN_" + sGXsfl_93_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z818ArchivoEventoVIN));
         GXCCtl = "Z819ArchivoEventoVINFecha_" + sGXsfl_93_idx;
         // The saved date is written with DToC format 0 and "/", matching the CToD format 0 used
         // when reading it back.
         GxWebStd.gx_hidden_field( context, GXCCtl, context.localUtil.DToC( Z819ArchivoEventoVINFecha, 0, "/"));
         GXCCtl = "Z820ArchivoEventoVINHora_" + sGXsfl_93_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z820ArchivoEventoVINHora));
         GXCCtl = "Z821ArchivoEventoVINMotivo_" + sGXsfl_93_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z821ArchivoEventoVINMotivo));
         // Deleted, existence and modified flags travel with each row so the next post knows each
         // row's state.
         GXCCtl = "nRcdDeleted_85_" + sGXsfl_93_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_85), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_85_" + sGXsfl_93_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_85), 4, 0, ",", "")));
         GXCCtl = "nIsMod_85_" + sGXsfl_93_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_85), 4, 0, ",", "")));
         // Each column's enabled state is posted with the row, so ReadRow0F85 can restore it.
         GxWebStd.gx_hidden_field( context, "ARCHIVOEVENTOVIN_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoVIN_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ARCHIVOEVENTOVINFECHA_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoVINFecha_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ARCHIVOEVENTOVINHORA_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoVINHora_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "ARCHIVOEVENTOVINMOTIVO_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoVINMotivo_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the grid container only after all its columns and hidden fields are
         // written.
         Griderparchivosprocesados_vinContainer.AddRow(Griderparchivosprocesados_vinRow);
      }

      /// <summary>
      /// Reads the next posted row of grid 93; it advances the row index first, so the caller
      /// resets nGXsfl_93_idx before the first row.
      /// </summary>
      protected void ReadRow0F85( )
      {
         nGXsfl_93_idx = (int)(nGXsfl_93_idx+1);
         sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx), 4, 0), 4, "0");
         SubsflControlProps_9385( ) ;
         // The enabled state of each column is restored from the hidden fields written by
         // SendRow0F85.
         edtArchivoEventoVIN_Enabled = (int)(context.localUtil.CToN( cgiGet( "ARCHIVOEVENTOVIN_"+sGXsfl_93_idx+"Enabled"), ",", "."));
         edtArchivoEventoVINFecha_Enabled = (int)(context.localUtil.CToN( cgiGet( "ARCHIVOEVENTOVINFECHA_"+sGXsfl_93_idx+"Enabled"), ",", "."));
         edtArchivoEventoVINHora_Enabled = (int)(context.localUtil.CToN( cgiGet( "ARCHIVOEVENTOVINHORA_"+sGXsfl_93_idx+"Enabled"), ",", "."));
         edtArchivoEventoVINMotivo_Enabled = (int)(context.localUtil.CToN( cgiGet( "ARCHIVOEVENTOVINMOTIVO_"+sGXsfl_93_idx+"Enabled"), ",", "."));
         A818ArchivoEventoVIN = cgiGet( edtArchivoEventoVIN_Internalname);
         // An invalid date raises an error named after the row's control, such as
         // "ARCHIVOEVENTOVINFECHA_0003", and sets the date to MinValue.
         if ( context.localUtil.VCDate( cgiGet(edtArchivoEventoVINFecha_Internalname), 2) == 0 )
         {
            GXCCtl = "ARCHIVOEVENTOVINFECHA_" + sGXsfl_93_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   Object[]  {"VIN Fecha"}), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtArchivoEventoVINFecha_Internalname;
            wbErr = true;
            A819ArchivoEventoVINFecha = DateTime.MinValue;
            n819ArchivoEventoVINFecha = false;
         }
         else
         {
            A819ArchivoEventoVINFecha = context.localUtil.CToD( cgiGet(edtArchivoEventoVINFecha_Internalname), 2);
            n819ArchivoEventoVINFecha = false;
         }
         // The null flag is recomputed from the value, so an empty or invalid date is marked null.
         n819ArchivoEventoVINFecha = ((DateTime.MinValue==A819ArchivoEventoVINFecha) ? true : false);
         A820ArchivoEventoVINHora = cgiGet( edtArchivoEventoVINHora_Internalname);
         n820ArchivoEventoVINHora = false;
         // Time and reason are marked null when empty or only blanks after right-trimming.
         n820ArchivoEventoVINHora = (String.IsNullOrEmpty(StringUtil.RTrim( A820ArchivoEventoVINHora)) ? true : false);
         A821ArchivoEventoVINMotivo = cgiGet( edtArchivoEventoVINMotivo_Internalname);
         n821ArchivoEventoVINMotivo = false;
         n821ArchivoEventoVINMotivo = (String.IsNullOrEmpty(StringUtil.RTrim( A821ArchivoEventoVINMotivo)) ? true : false);
         // The saved values are read back under the same row suffix that SendRow0F85 used.
         GXCCtl = "Z818ArchivoEventoVIN_" + sGXsfl_93_idx;
         Z818ArchivoEventoVIN = cgiGet( GXCCtl);
         GXCCtl = "Z819ArchivoEventoVINFecha_" + sGXsfl_93_idx;
         // The saved date is parsed with CToD format 0, matching the DToC format 0 used when it
         // was sent.
         Z819ArchivoEventoVINFecha = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z820ArchivoEventoVINHora_" + sGXsfl_93_idx;
         Z820ArchivoEventoVINHora = cgiGet( GXCCtl);
         GXCCtl = "Z821ArchivoEventoVINMotivo_" + sGXsfl_93_idx;
         Z821ArchivoEventoVINMotivo = cgiGet( GXCCtl);
         // The row flags are restored last, so the caller can test nRcdExists_85 right after the
         // read.
         GXCCtl = "nRcdDeleted_85_" + sGXsfl_93_idx;
         nRcdDeleted_85 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_85_" + sGXsfl_93_idx;
         nRcdExists_85 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_85_" + sGXsfl_93_idx;
         nIsMod_85 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }
   }
}
