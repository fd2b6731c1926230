/*
 * Runs the web form for one garantia record, from an incoming request to the rendered page.
 * standaloneStartup first reads the request. On a POST it copies the posted fields into the
 * current A values and the hidden Z values, checking dates and numbers as it goes. On a GET it
 * picks display mode for a "viewer" call and insert mode otherwise. It then sets which buttons are
 * enabled and visible for that mode and dispatches any posted event to its btn_ handler. The
 * fields Gx_mode, Gx_BScreen, AnyError and the A/Z values are shared by every method here, so the
 * mode has to be settled before the button and default logic runs.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using GeneXus.Utils;
   using GeneXus.Http;
   using GeneXus.Db;
   using GeneXus.Encryption;
   using System.Web.SessionState;
   using System.Web;
   using System.Xml.Serialization;
   public partial class garantia : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for a normal request. It delegates all the work to standaloneStartup, which
      /// reads the request, fixes the mode, adjusts the buttons and handles the event.
      /// </summary>
      protected void UserMain( )
      {
         #region Execute
         standaloneStartup( ) ;
         #endregion
      }

      /// <summary>
      /// Full-ajax entry point. The environment and transaction state are initialised before
      /// UserMain reads the request, and Draw runs only after the event has been processed so the
      /// page reflects the result. SendCloseFormHiddens comes last to close the form's hidden
      /// fields.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV();
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens();
      }

      /// <summary>
      /// The order matters here. standaloneStartupServer sets Gx_mode and the field values, and
      /// disable_std_buttons and enableDisable depend on that mode. Process runs last so event
      /// handlers see fully loaded and validated values.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Loads the form state for this request. A POST is read back from the submitted fields and a
      /// GET is set up from the URL parameters.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         #region Default Optimized Params
         // Marks the global start as done and applies the default control properties before any
         // request value is read.
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         #endregion
         // Postback path. The hidden Z fields carry the previously held record values through the
         // round trip, and the visible controls supply the new A values.
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            #region Postback receive html
            Z355GarantiaPais = cgiGet( "Z355GarantiaPais");
            Z336GarantiaCHASIS = cgiGet( "Z336GarantiaCHASIS");
            // Z dates are parsed with format argument 0, while the visible date controls below use
            // 2.
            Z342GarantiaAaK = context.localUtil.CToD( cgiGet( "Z342GarantiaAaK"), 0);
            Z334GarantiaCodColor = cgiGet( "Z334GarantiaCodColor");
            Z327GarantiaCodDealer = cgiGet( "Z327GarantiaCodDealer");
            Z332GarantiaCodigoModelo = cgiGet( "Z332GarantiaCodigoModelo");
            Z335GarantiaColor = cgiGet( "Z335GarantiaColor");
            Z326GarantiaComision = cgiGet( "Z326GarantiaComision");
            Z329GarantiaDealer = cgiGet( "Z329GarantiaDealer");
            Z330GarantiaFactura = cgiGet( "Z330GarantiaFactura");
            Z331GarantiaFechaFactura = context.localUtil.CToD( cgiGet( "Z331GarantiaFechaFactura"), 0);
            // Numbers are parsed with "," and "." passed as the separator arguments and then cast
            // to long.
            Z341GarantiaHomologado = (long)(context.localUtil.CToN( cgiGet( "Z341GarantiaHomologado"), ",", "."));
            Z338GarantiaMJGI = cgiGet( "Z338GarantiaMJGI");
            Z333GarantiaModelo = cgiGet( "Z333GarantiaModelo");
            Z337GarantiaMotor = cgiGet( "Z337GarantiaMotor");
            Z328GarantiaRutDealer = (long)(context.localUtil.CToN( cgiGet( "Z328GarantiaRutDealer"), ",", "."));
            Z339GarantiaValorAproximado = (long)(context.localUtil.CToN( cgiGet( "Z339GarantiaValorAproximado"), ",", "."));
            Z340GarantiaValorFacturado = (long)(context.localUtil.CToN( cgiGet( "Z340GarantiaValorFacturado"), ",", "."));
            Z325GarantiaMarca = cgiGet( "Z325GarantiaMarca");
            // IsConfirmed and IsModified come back from hidden fields. set_caption reads
            // IsConfirmed when it decides which confirmation message to show.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // This posted value is overwritten with 0 by the standaloneNotModal call at the end of
            // this branch.
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            // The country value is upper-cased before it is stored, so any casing the user typed
            // is normalised. Each AssignAttri call echoes the value back to the client.
            A355GarantiaPais = StringUtil.Upper( cgiGet( edtGarantiaPais_Internalname));
            AssignAttri("", false, "A355GarantiaPais", A355GarantiaPais);
            A336GarantiaCHASIS = cgiGet( edtGarantiaCHASIS_Internalname);
            AssignAttri("", false, "A336GarantiaCHASIS", A336GarantiaCHASIS);
            // An invalid date does not throw. It queues a GXM_faildate message tied to the field,
            // sets AnyError and wbErr, moves focus to the control and resets the value to
            // DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtGarantiaAaK_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Garantia Aa K"}), 1, "GARANTIAAAK");
               AnyError = 1;
               GX_FocusControl = edtGarantiaAaK_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A342GarantiaAaK = DateTime.MinValue;
               AssignAttri("", false, "A342GarantiaAaK", context.localUtil.Format(A342GarantiaAaK, "99/99/99"));
            }
            else
            {
               // Valid input is parsed with the same format argument 2 used in the check, then
               // echoed back in the "99/99/99" layout.
               A342GarantiaAaK = context.localUtil.CToD( cgiGet( edtGarantiaAaK_Internalname), 2);
               AssignAttri("", false, "A342GarantiaAaK", context.localUtil.Format(A342GarantiaAaK, "99/99/99"));
            }
            A334GarantiaCodColor = cgiGet( edtGarantiaCodColor_Internalname);
            AssignAttri("", false, "A334GarantiaCodColor", A334GarantiaCodColor);
            A327GarantiaCodDealer = cgiGet( edtGarantiaCodDealer_Internalname);
            AssignAttri("", false, "A327GarantiaCodDealer", A327GarantiaCodDealer);
            A332GarantiaCodigoModelo = cgiGet( edtGarantiaCodigoModelo_Internalname);
            AssignAttri("", false, "A332GarantiaCodigoModelo", A332GarantiaCodigoModelo);
            A335GarantiaColor = cgiGet( edtGarantiaColor_Internalname);
            AssignAttri("", false, "A335GarantiaColor", A335GarantiaColor);
            A326GarantiaComision = cgiGet( edtGarantiaComision_Internalname);
            AssignAttri("", false, "A326GarantiaComision", A326GarantiaComision);
            A329GarantiaDealer = cgiGet( edtGarantiaDealer_Internalname);
            AssignAttri("", false, "A329GarantiaDealer", A329GarantiaDealer);
            A330GarantiaFactura = cgiGet( edtGarantiaFactura_Internalname);
            AssignAttri("", false, "A330GarantiaFactura", A330GarantiaFactura);
            // The invoice date is checked the same way as the field above: on failure it gets a
            // message, the error flags, focus and DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtGarantiaFechaFactura_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Garantia Fecha Factura"}), 1, "GARANTIAFECHAFACTURA");
               AnyError = 1;
               GX_FocusControl = edtGarantiaFechaFactura_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A331GarantiaFechaFactura = DateTime.MinValue;
               AssignAttri("", false, "A331GarantiaFechaFactura", context.localUtil.Format(A331GarantiaFechaFactura, "99/99/99"));
            }
            else
            {
               A331GarantiaFechaFactura = context.localUtil.CToD( cgiGet( edtGarantiaFechaFactura_Internalname), 2);
               AssignAttri("", false, "A331GarantiaFechaFactura", context.localUtil.Format(A331GarantiaFechaFactura, "99/99/99"));
            }
            // The range check runs on the decimal before the cast to long, so out-of-range text
            // never reaches the cast. For example, "-5" fails the lower bound, adds GXM_badnum,
            // sets AnyError and stores 0. "12345" passes and is stored as 12345. The upper bound
            // of 9999999999 allows at most ten digits, which matches the width of 10 used to echo
            // it.
            if ( ( context.localUtil.CToN( cgiGet( edtGarantiaHomologado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtGarantiaHomologado_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "GARANTIAHOMOLOGADO");
               AnyError = 1;
               GX_FocusControl = edtGarantiaHomologado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A341GarantiaHomologado = 0;
               AssignAttri("", false, "A341GarantiaHomologado", StringUtil.LTrimStr( (decimal)(A341GarantiaHomologado), 10, 0));
            }
            else
            {
               A341GarantiaHomologado = (long)(context.localUtil.CToN( cgiGet( edtGarantiaHomologado_Internalname), ",", "."));
               AssignAttri("", false, "A341GarantiaHomologado", StringUtil.LTrimStr( (decimal)(A341GarantiaHomologado), 10, 0));
            }
            // The brand value is upper-cased like the country value.
            A325GarantiaMarca = StringUtil.Upper( cgiGet( edtGarantiaMarca_Internalname));
            AssignAttri("", false, "A325GarantiaMarca", A325GarantiaMarca);
            A338GarantiaMJGI = cgiGet( edtGarantiaMJGI_Internalname);
            AssignAttri("", false, "A338GarantiaMJGI", A338GarantiaMJGI);
            A333GarantiaModelo = cgiGet( edtGarantiaModelo_Internalname);
            AssignAttri("", false, "A333GarantiaModelo", A333GarantiaModelo);
            A337GarantiaMotor = cgiGet( edtGarantiaMotor_Internalname);
            AssignAttri("", false, "A337GarantiaMotor", A337GarantiaMotor);
            // The dealer number uses the same 0 to 9999999999 range check. A failure stores 0 and
            // flags the error.
            if ( ( context.localUtil.CToN( cgiGet( edtGarantiaRutDealer_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtGarantiaRutDealer_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "GARANTIARUTDEALER");
               AnyError = 1;
               GX_FocusControl = edtGarantiaRutDealer_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A328GarantiaRutDealer = 0;
               AssignAttri("", false, "A328GarantiaRutDealer", StringUtil.LTrimStr( (decimal)(A328GarantiaRutDealer), 10, 0));
            }
            else
            {
               A328GarantiaRutDealer = (long)(context.localUtil.CToN( cgiGet( edtGarantiaRutDealer_Internalname), ",", "."));
               AssignAttri("", false, "A328GarantiaRutDealer", StringUtil.LTrimStr( (decimal)(A328GarantiaRutDealer), 10, 0));
            }
            // Both monetary values allow up to twelve digits (0 to 999999999999) and are echoed
            // with width 12. Negative or larger input is replaced by 0 with a GXM_badnum message.
            if ( ( context.localUtil.CToN( cgiGet( edtGarantiaValorAproximado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtGarantiaValorAproximado_Internalname), ",", ".") > Convert.ToDecimal( 999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "GARANTIAVALORAPROXIMADO");
               AnyError = 1;
               GX_FocusControl = edtGarantiaValorAproximado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A339GarantiaValorAproximado = 0;
               AssignAttri("", false, "A339GarantiaValorAproximado", StringUtil.LTrimStr( (decimal)(A339GarantiaValorAproximado), 12, 0));
            }
            else
            {
               A339GarantiaValorAproximado = (long)(context.localUtil.CToN( cgiGet( edtGarantiaValorAproximado_Internalname), ",", "."));
               AssignAttri("", false, "A339GarantiaValorAproximado", StringUtil.LTrimStr( (decimal)(A339GarantiaValorAproximado), 12, 0));
            }
            if ( ( context.localUtil.CToN( cgiGet( edtGarantiaValorFacturado_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtGarantiaValorFacturado_Internalname), ",", ".") > Convert.ToDecimal( 999999999999L )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "GARANTIAVALORFACTURADO");
               AnyError = 1;
               GX_FocusControl = edtGarantiaValorFacturado_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A340GarantiaValorFacturado = 0;
               AssignAttri("", false, "A340GarantiaValorFacturado", StringUtil.LTrimStr( (decimal)(A340GarantiaValorFacturado), 12, 0));
            }
            else
            {
               A340GarantiaValorFacturado = (long)(context.localUtil.CToN( cgiGet( edtGarantiaValorFacturado_Internalname), ",", "."));
               AssignAttri("", false, "A340GarantiaValorFacturado", StringUtil.LTrimStr( (decimal)(A340GarantiaValorFacturado), 12, 0));
            }
            // The year is cast straight to short with no range check in this method, and is echoed
            // with width 4.
            A356GarantiaYear = (short)(context.localUtil.CToN( cgiGet( edtGarantiaYear_Internalname), ",", "."));
            AssignAttri("", false, "A356GarantiaYear", StringUtil.LTrimStr( (decimal)(A356GarantiaYear), 4, 0));
            A357GarantiaMes = cgiGet( edtGarantiaMes_Internalname);
            AssignAttri("", false, "A357GarantiaMes", A357GarantiaMes);
            A358GarantiaMarcaName = cgiGet( edtGarantiaMarcaName_Internalname);
            // The companion flag is cleared right after the brand name is assigned from the form.
            n358GarantiaMarcaName = false;
            AssignAttri("", false, "A358GarantiaMarcaName", A358GarantiaMarcaName);
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Resets Gx_BScreen to 0 after all fields are read. This is the state that the insert
            // default in standaloneModal checks for.
            standaloneNotModal( ) ;
            #endregion
         }
         else
         {
            // GET path. Gx_BScreen is reset first, then the mode is chosen from the first URL
            // parameter.
            standaloneNotModal( ) ;
            // A "viewer" request opens the record read-only. Its three key values come from URL
            // parameters and the rest is loaded by getEqualNoModal.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               #region Read variables from GXState for table garantia
               A355GarantiaPais = GetPar( "GarantiaPais");
               AssignAttri("", false, "A355GarantiaPais", A355GarantiaPais);
               A336GarantiaCHASIS = GetPar( "GarantiaCHASIS");
               AssignAttri("", false, "A336GarantiaCHASIS", A336GarantiaCHASIS);
               // The key date is parsed from the parameter with ParseDateParm rather than CToD,
               // and shown in the "99/99/99" layout.
               A342GarantiaAaK = context.localUtil.ParseDateParm(GetPar( "GarantiaAaK"));
               AssignAttri("", false, "A342GarantiaAaK", context.localUtil.Format(A342GarantiaAaK, "99/99/99"));
               getEqualNoModal( ) ;
               // Applies the "CL" country default only when the mode check passes, the country is
               // empty or blank after right-trimming, and Gx_BScreen is 0.
               if ( IsIns() && (String.IsNullOrEmpty(StringUtil.RTrim( A355GarantiaPais))) && ( Gx_BScreen == 0 ) )
               {
                  A355GarantiaPais = "CL";
                  AssignAttri("", false, "A355GarantiaPais", A355GarantiaPais);
               }
               #endregion
               // Display mode is set again after the record load, then the navigation, delete and
               // entry buttons are hidden before standaloneModal adjusts the enabled states.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // Any other GET opens an empty form in insert mode. standaloneModal then fills in
               // the default country.
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Dispatches the posted event. The first character of _EventName is the event type and the
      /// rest is the event name.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // An empty event name means nothing is dispatched and wbHandled is left unchanged.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               // Strips the type character. For example, "EENTER." becomes type "E" with "ENTER."
               // remaining.
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Type "M" events are skipped completely, and wbHandled is not set for them.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // Only names ending in "." are dispatched. Continuing the example, "ENTER."
                     // passes this check and is trimmed to "ENTER", which calls btn_enter.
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
                           // LSCR runs AfterKeyLoadScreen instead of a btn_ handler.
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                  }
                  // Every event type other than "M" marks the request handled, even when no name
                  // matched.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Post-transaction cleanup runs only when trnEnded is 1. It reports the end message and
      /// resets the flag, then reapplies the standalone defaults. In insert mode it also clears
      /// every field with InitAll0J28 and reapplies the defaults again, so the new blank record
      /// gets the default country too. endTrnMsgTxt is cleared in every case, so a message is shown
      /// at most once.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( ( trnEnded == 1 ) )
         {
            // A message that is empty or made only of trailing spaces is not queued.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll0J28( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string rather than describing the form state.
      /// </summary>
      public override String ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Returns null, so callers get no content information from this form.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null;
      }

      /// <summary>
      /// In insert mode the delete image, its separator and the delete button are each disabled,
      /// and every change is sent to the client with AssignProp. In other modes nothing here
      /// changes them.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsIns( ) )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         if ( IsIns( ) )
         {
            imgBtn_delete2_separator_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Enabled), 5, 0), true);
         }
         if ( IsIns( ) )
         {
            bttBtn_delete_Enabled = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Used for viewer requests. It hides every navigation, select and delete control. The enter
      /// controls are hidden only when IsDsp holds. DisableAttributes0J28 is called last to turn
      /// off the input fields.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         imgBtn_first_Visible = 0;
         AssignProp("", false, imgBtn_first_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_Visible), 5, 0), true);
         imgBtn_first_separator_Visible = 0;
         AssignProp("", false, imgBtn_first_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_first_separator_Visible), 5, 0), true);
         imgBtn_previous_Visible = 0;
         AssignProp("", false, imgBtn_previous_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_Visible), 5, 0), true);
         imgBtn_previous_separator_Visible = 0;
         AssignProp("", false, imgBtn_previous_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_previous_separator_Visible), 5, 0), true);
         imgBtn_next_Visible = 0;
         AssignProp("", false, imgBtn_next_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_Visible), 5, 0), true);
         imgBtn_next_separator_Visible = 0;
         AssignProp("", false, imgBtn_next_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_next_separator_Visible), 5, 0), true);
         imgBtn_last_Visible = 0;
         AssignProp("", false, imgBtn_last_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_Visible), 5, 0), true);
         imgBtn_last_separator_Visible = 0;
         AssignProp("", false, imgBtn_last_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_last_separator_Visible), 5, 0), true);
         imgBtn_select_Visible = 0;
         AssignProp("", false, imgBtn_select_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_Visible), 5, 0), true);
         imgBtn_select_separator_Visible = 0;
         AssignProp("", false, imgBtn_select_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_select_separator_Visible), 5, 0), true);
         // These three delete controls are set hidden here a second time, with the same values as
         // above.
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         if ( IsDsp() )
         {
            imgBtn_enter2_Visible = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
            imgBtn_enter2_separator_Visible = 0;
            AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
            bttBtn_enter_Visible = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
         }
         DisableAttributes0J28( ) ;
      }

      /// <summary>
      /// Queues a confirmation message only when the user has confirmed and there are no errors.
      /// Delete mode gets GXM_confdelete and every other mode gets GXM_mustconfirm.
      /// </summary>
      protected void set_caption( )
      {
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

      /// <summary>
      /// Empty, so calling it changes nothing.
      /// </summary>
      protected void ResetCaption0J0( )
      {
      }

      /// <summary>
      /// Fills the Z values from a source chosen by GX_JID. For 6 or 0 outside insert mode, the
      /// non-key Z fields are copied from the first row of the T000J3 buffers. For 6 or 0 in insert
      /// mode, they are copied from the current A values. For -6, every Z field is copied from its
      /// A value, including the two keys, the country and the brand name. Any other GX_JID leaves
      /// the Z values unchanged.
      /// </summary>
      protected void ZM0J28( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode this reads index 0 of the T000J3 arrays, so those buffers must
            // already hold the fetched row.
            if ( ! IsIns( ) )
            {
               Z334GarantiaCodColor = T000J3_A334GarantiaCodColor[0];
               Z327GarantiaCodDealer = T000J3_A327GarantiaCodDealer[0];
               Z332GarantiaCodigoModelo = T000J3_A332GarantiaCodigoModelo[0];
               Z335GarantiaColor = T000J3_A335GarantiaColor[0];
               Z326GarantiaComision = T000J3_A326GarantiaComision[0];
               Z329GarantiaDealer = T000J3_A329GarantiaDealer[0];
               Z330GarantiaFactura = T000J3_A330GarantiaFactura[0];
               Z331GarantiaFechaFactura = T000J3_A331GarantiaFechaFactura[0];
               Z341GarantiaHomologado = T000J3_A341GarantiaHomologado[0];
               Z338GarantiaMJGI = T000J3_A338GarantiaMJGI[0];
               Z333GarantiaModelo = T000J3_A333GarantiaModelo[0];
               Z337GarantiaMotor = T000J3_A337GarantiaMotor[0];
               Z328GarantiaRutDealer = T000J3_A328GarantiaRutDealer[0];
               Z339GarantiaValorAproximado = T000J3_A339GarantiaValorAproximado[0];
               Z340GarantiaValorFacturado = T000J3_A340GarantiaValorFacturado[0];
               Z325GarantiaMarca = T000J3_A325GarantiaMarca[0];
            }
            else
            {
               Z334GarantiaCodColor = A334GarantiaCodColor;
               Z327GarantiaCodDealer = A327GarantiaCodDealer;
               Z332GarantiaCodigoModelo = A332GarantiaCodigoModelo;
               Z335GarantiaColor = A335GarantiaColor;
               Z326GarantiaComision = A326GarantiaComision;
               Z329GarantiaDealer = A329GarantiaDealer;
               Z330GarantiaFactura = A330GarantiaFactura;
               Z331GarantiaFechaFactura = A331GarantiaFechaFactura;
               Z341GarantiaHomologado = A341GarantiaHomologado;
               Z338GarantiaMJGI = A338GarantiaMJGI;
               Z333GarantiaModelo = A333GarantiaModelo;
               Z337GarantiaMotor = A337GarantiaMotor;
               Z328GarantiaRutDealer = A328GarantiaRutDealer;
               Z339GarantiaValorAproximado = A339GarantiaValorAproximado;
               Z340GarantiaValorFacturado = A340GarantiaValorFacturado;
               Z325GarantiaMarca = A325GarantiaMarca;
            }
         }
         if ( GX_JID == -6 )
         {
            Z336GarantiaCHASIS = A336GarantiaCHASIS;
            Z342GarantiaAaK = A342GarantiaAaK;
            Z334GarantiaCodColor = A334GarantiaCodColor;
            Z327GarantiaCodDealer = A327GarantiaCodDealer;
            Z332GarantiaCodigoModelo = A332GarantiaCodigoModelo;
            Z335GarantiaColor = A335GarantiaColor;
            Z326GarantiaComision = A326GarantiaComision;
            Z329GarantiaDealer = A329GarantiaDealer;
            Z330GarantiaFactura = A330GarantiaFactura;
            Z331GarantiaFechaFactura = A331GarantiaFechaFactura;
            Z341GarantiaHomologado = A341GarantiaHomologado;
            Z338GarantiaMJGI = A338GarantiaMJGI;
            Z333GarantiaModelo = A333GarantiaModelo;
            Z337GarantiaMotor = A337GarantiaMotor;
            Z328GarantiaRutDealer = A328GarantiaRutDealer;
            Z339GarantiaValorAproximado = A339GarantiaValorAproximado;
            Z340GarantiaValorFacturado = A340GarantiaValorFacturado;
            // Only the -6 case copies the country and the brand name. The 6 and 0 cases leave them
            // as they are.
            Z355GarantiaPais = A355GarantiaPais;
            Z325GarantiaMarca = A325GarantiaMarca;
            Z358GarantiaMarcaName = A358GarantiaMarcaName;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0 and sends it to the client. standaloneModal applies its country
      /// default only while Gx_BScreen is 0.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

      /// <summary>
      /// Applies the mode-dependent defaults. An empty country in insert mode becomes "CL". The
      /// delete image is disabled only in INS mode and the enter image only in DSP mode, and both
      /// are re-enabled in any other mode. Because each is set in both directions, calling this
      /// again after the mode changes brings them back in line.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( ) && (String.IsNullOrEmpty(StringUtil.RTrim( A355GarantiaPais))) && ( Gx_BScreen == 0 ) )
         {
            A355GarantiaPais = "CL";
            AssignAttri("", false, "A355GarantiaPais", A355GarantiaPais);
         }
         // Reads Gx_mode directly, while disable_std_buttons uses IsIns for the same decision.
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
   }
}
