/*
 * Serves a web form for one Diferencias record. On a POST it reads the hidden Z values and the
 * edited A values, range-checks the numeric fields and the invoice date, and sends the posted
 * event name to a button handler. On a GET it either opens a record read-only from URL parameters
 * when the first parameter is "viewer", or starts in insert mode. standaloneStartup fixes the
 * order: read state, set the buttons, then dispatch the event. The mode lives in Gx_mode, and each
 * value read is echoed to the client through AssignAttri or AssignProp.
 */
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class diferencias : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs only the startup sequence. UserMainFullajax wraps it with environment setup and
      /// rendering.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// The order matters here. The environment and transaction must be initialised before
      /// UserMain reads the request. Draw has to come after UserMain because it renders the state
      /// that startup produced. The closing hiddens go last so they carry the final values.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens( ) ;
      }

      protected void standaloneStartup( )
      {
         // Runs before disable_std_buttons because that method tests IsIns, which depends on the
         // Gx_mode this call sets from the posted Mode field or from the GET branch.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         // Process runs last, so any button handler it calls sees field values that have already
         // been read and range-checked.
         Process();
      }

      protected void standaloneStartupServer( )
      {
         // Records that startup has run for this request.
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // A POST restores the previous response's state and the user's edits. A GET starts fresh
         // in either display or insert mode.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            Z359DiferenciasPais = cgiGet( "Z359DiferenciasPais");
            // Z values come from hidden fields of the same name, so they are the values rendered
            // on the previous response, not the user's edits.
            Z271DiferenciasCHASIS = cgiGet( "Z271DiferenciasCHASIS");
            Z262DiferenciasCodDealer = cgiGet( "Z262DiferenciasCodDealer");
            // The result of CToN is cast to long, so any fractional part is dropped.
            Z275DiferenciasPrecioMayor = (long)(context.localUtil.CToN( cgiGet( "Z275DiferenciasPrecioMayor"), ",", "."));
            Z274DiferenciasPrecioMenor = (long)(context.localUtil.CToN( cgiGet( "Z274DiferenciasPrecioMenor"), ",", "."));
            Z263DiferenciasRutDealer = (long)(context.localUtil.CToN( cgiGet( "Z263DiferenciasRutDealer"), ",", "."));
            Z264DiferenciasDealer = cgiGet( "Z264DiferenciasDealer");
            Z261DiferenciasComision = cgiGet( "Z261DiferenciasComision");
            Z269DiferenciasCodColor = cgiGet( "Z269DiferenciasCodColor");
            Z270DiferenciasColor = cgiGet( "Z270DiferenciasColor");
            Z267DiferenciasCodigoModelo = cgiGet( "Z267DiferenciasCodigoModelo");
            Z268DiferenciasModelo = cgiGet( "Z268DiferenciasModelo");
            Z265DiferenciasFactura = cgiGet( "Z265DiferenciasFactura");
            Z266DiferenciasFechaFactura = context.localUtil.CToD( cgiGet( "Z266DiferenciasFechaFactura"), 0);
            Z273DiferenciasYearVehiculo = cgiGet( "Z273DiferenciasYearVehiculo");
            Z272DiferenciasMotor = cgiGet( "Z272DiferenciasMotor");
            Z260DiferenciasMarca = cgiGet( "Z260DiferenciasMarca");
            // IsConfirmed survives the round trip as a short, and set_caption tests it for 1.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // The mode comes from the page, so a POST continues in whatever mode the last response
            // rendered.
            Gx_mode = cgiGet( "Mode");
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            // The country is upper-cased on read, so "cl" typed by a user is stored as "CL", the
            // same value standaloneModal uses as its default.
            A359DiferenciasPais = StringUtil.Upper( cgiGet( edtDiferenciasPais_Internalname));
            AssignAttri("", false, "A359DiferenciasPais", A359DiferenciasPais);
            A271DiferenciasCHASIS = cgiGet( edtDiferenciasCHASIS_Internalname);
            AssignAttri("", false, "A271DiferenciasCHASIS", A271DiferenciasCHASIS);
            A262DiferenciasCodDealer = cgiGet( edtDiferenciasCodDealer_Internalname);
            AssignAttri("", false, "A262DiferenciasCodDealer", A262DiferenciasCodDealer);
            // Accepts only 0 to 9999999999. For example, "-5" or "12345678901" adds the GXM_badnum
            // message, sets AnyError to 1, moves focus to the field and stores 0. Reading then
            // continues, so every bad field is reported in one pass.
            if ( ( ( context.localUtil.CToN( cgiGet( edtDiferenciasRutDealer_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDiferenciasRutDealer_Internalname), ",", ".") > Convert.ToDecimal( 9999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DIFERENCIASRUTDEALER");
               AnyError = 1;
               GX_FocusControl = edtDiferenciasRutDealer_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // Zero keeps a valid number in the attribute so later code can format it. The
               // failure itself is recorded in AnyError and wbErr.
               A263DiferenciasRutDealer = 0;
               AssignAttri("", false, "A263DiferenciasRutDealer", StringUtil.LTrimStr( (decimal)(A263DiferenciasRutDealer), 10, 0));
            }
            else
            {
               A263DiferenciasRutDealer = (long)(context.localUtil.CToN( cgiGet( edtDiferenciasRutDealer_Internalname), ",", "."));
               AssignAttri("", false, "A263DiferenciasRutDealer", StringUtil.LTrimStr( (decimal)(A263DiferenciasRutDealer), 10, 0));
            }
            A264DiferenciasDealer = cgiGet( edtDiferenciasDealer_Internalname);
            AssignAttri("", false, "A264DiferenciasDealer", A264DiferenciasDealer);
            A261DiferenciasComision = cgiGet( edtDiferenciasComision_Internalname);
            AssignAttri("", false, "A261DiferenciasComision", A261DiferenciasComision);
            A269DiferenciasCodColor = cgiGet( edtDiferenciasCodColor_Internalname);
            AssignAttri("", false, "A269DiferenciasCodColor", A269DiferenciasCodColor);
            A270DiferenciasColor = cgiGet( edtDiferenciasColor_Internalname);
            AssignAttri("", false, "A270DiferenciasColor", A270DiferenciasColor);
            A267DiferenciasCodigoModelo = cgiGet( edtDiferenciasCodigoModelo_Internalname);
            AssignAttri("", false, "A267DiferenciasCodigoModelo", A267DiferenciasCodigoModelo);
            A268DiferenciasModelo = cgiGet( edtDiferenciasModelo_Internalname);
            AssignAttri("", false, "A268DiferenciasModelo", A268DiferenciasModelo);
            A265DiferenciasFactura = cgiGet( edtDiferenciasFactura_Internalname);
            AssignAttri("", false, "A265DiferenciasFactura", A265DiferenciasFactura);
            // VCDate returns 0 for text that is not a valid date. In that case the date becomes
            // DateTime.MinValue and is sent back formatted with the "99/99/99" picture.
            if ( context.localUtil.VCDate( cgiGet( edtDiferenciasFechaFactura_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Diferencias Fecha Factura"}), 1, "DIFERENCIASFECHAFACTURA");
               AnyError = 1;
               GX_FocusControl = edtDiferenciasFechaFactura_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A266DiferenciasFechaFactura = DateTime.MinValue;
               AssignAttri("", false, "A266DiferenciasFechaFactura", context.localUtil.Format(A266DiferenciasFechaFactura, "99/99/99"));
            }
            else
            {
               // Passes the same format argument, 2, that VCDate used, so the text is parsed the
               // same way it was validated.
               A266DiferenciasFechaFactura = context.localUtil.CToD( cgiGet( edtDiferenciasFechaFactura_Internalname), 2);
               AssignAttri("", false, "A266DiferenciasFechaFactura", context.localUtil.Format(A266DiferenciasFechaFactura, "99/99/99"));
            }
            A273DiferenciasYearVehiculo = cgiGet( edtDiferenciasYearVehiculo_Internalname);
            AssignAttri("", false, "A273DiferenciasYearVehiculo", A273DiferenciasYearVehiculo);
            // The brand is upper-cased on read, like the country.
            A260DiferenciasMarca = StringUtil.Upper( cgiGet( edtDiferenciasMarca_Internalname));
            AssignAttri("", false, "A260DiferenciasMarca", A260DiferenciasMarca);
            A272DiferenciasMotor = cgiGet( edtDiferenciasMotor_Internalname);
            AssignAttri("", false, "A272DiferenciasMotor", A272DiferenciasMotor);
            // Accepts 0 to 999999999999, twelve digits, which matches the width of 12 that
            // LTrimStr uses to echo the value.
            if ( ( ( context.localUtil.CToN( cgiGet( edtDiferenciasPrecioMayor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDiferenciasPrecioMayor_Internalname), ",", ".") > Convert.ToDecimal( 999999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DIFERENCIASPRECIOMAYOR");
               AnyError = 1;
               GX_FocusControl = edtDiferenciasPrecioMayor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A275DiferenciasPrecioMayor = 0;
               AssignAttri("", false, "A275DiferenciasPrecioMayor", StringUtil.LTrimStr( (decimal)(A275DiferenciasPrecioMayor), 12, 0));
            }
            else
            {
               A275DiferenciasPrecioMayor = (long)(context.localUtil.CToN( cgiGet( edtDiferenciasPrecioMayor_Internalname), ",", "."));
               AssignAttri("", false, "A275DiferenciasPrecioMayor", StringUtil.LTrimStr( (decimal)(A275DiferenciasPrecioMayor), 12, 0));
            }
            // Uses the same twelve-digit range and zero fallback as PrecioMayor.
            if ( ( ( context.localUtil.CToN( cgiGet( edtDiferenciasPrecioMenor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDiferenciasPrecioMenor_Internalname), ",", ".") > Convert.ToDecimal( 999999999999L )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DIFERENCIASPRECIOMENOR");
               AnyError = 1;
               GX_FocusControl = edtDiferenciasPrecioMenor_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A274DiferenciasPrecioMenor = 0;
               AssignAttri("", false, "A274DiferenciasPrecioMenor", StringUtil.LTrimStr( (decimal)(A274DiferenciasPrecioMenor), 12, 0));
            }
            else
            {
               A274DiferenciasPrecioMenor = (long)(context.localUtil.CToN( cgiGet( edtDiferenciasPrecioMenor_Internalname), ",", "."));
               AssignAttri("", false, "A274DiferenciasPrecioMenor", StringUtil.LTrimStr( (decimal)(A274DiferenciasPrecioMenor), 12, 0));
            }
            // Unlike the two prices above, this value is not range-checked before the cast to
            // long.
            A363DiferenciasPrecios = (long)(context.localUtil.CToN( cgiGet( edtDiferenciasPrecios_Internalname), ",", "."));
            AssignAttri("", false, "A363DiferenciasPrecios", StringUtil.LTrimStr( (decimal)(A363DiferenciasPrecios), 12, 0));
            A360DiferenciasMarcaName = cgiGet( edtDiferenciasMarcaName_Internalname);
            // Clearing the n flag marks MarcaName as having a value rather than being null.
            n360DiferenciasMarcaName = false;
            AssignAttri("", false, "A360DiferenciasMarcaName", A360DiferenciasMarcaName);
            A361DiferenciasMes = cgiGet( edtDiferenciasMes_Internalname);
            AssignAttri("", false, "A361DiferenciasMes", A361DiferenciasMes);
            // Cast to short and echoed with a width of 4.
            A362DiferenciasYear = (short)(context.localUtil.CToN( cgiGet( edtDiferenciasYear_Internalname), ",", "."));
            AssignAttri("", false, "A362DiferenciasYear", StringUtil.LTrimStr( (decimal)(A362DiferenciasYear), 4, 0));
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Resets Gx_BScreen to 0, so the vGXBSCREEN value read above does not carry past this
            // point.
            standaloneNotModal( ) ;
         }
         else
         {
            // The GET path resets the screen flag first, so the checks on Gx_BScreen == 0 below
            // hold.
            standaloneNotModal( ) ;
            // A first URL parameter of "viewer" opens an existing record read-only. Any other GET
            // starts a new record.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               // Display mode is set before the key parameters are read.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A359DiferenciasPais = GetPar( "DiferenciasPais");
               AssignAttri("", false, "A359DiferenciasPais", A359DiferenciasPais);
               A271DiferenciasCHASIS = GetPar( "DiferenciasCHASIS");
               AssignAttri("", false, "A271DiferenciasCHASIS", A271DiferenciasCHASIS);
               A262DiferenciasCodDealer = GetPar( "DiferenciasCodDealer");
               AssignAttri("", false, "A262DiferenciasCodDealer", A262DiferenciasCodDealer);
               // Key prices arrive as plain URL text parsed with "." as the decimal point and then
               // cast to long.
               A275DiferenciasPrecioMayor = (long)(NumberUtil.Val( GetPar( "DiferenciasPrecioMayor"), "."));
               AssignAttri("", false, "A275DiferenciasPrecioMayor", StringUtil.LTrimStr( (decimal)(A275DiferenciasPrecioMayor), 12, 0));
               A274DiferenciasPrecioMenor = (long)(NumberUtil.Val( GetPar( "DiferenciasPrecioMenor"), "."));
               AssignAttri("", false, "A274DiferenciasPrecioMenor", StringUtil.LTrimStr( (decimal)(A274DiferenciasPrecioMenor), 12, 0));
               // Runs with the five key values just assigned from the URL.
               getEqualNoModal( ) ;
               // The country default is applied only in insert mode, when the country is blank
               // after trimming and Gx_BScreen is 0.
               if ( (IsIns( )&&String.IsNullOrEmpty(StringUtil.RTrim( A359DiferenciasPais))) && ( Gx_BScreen == 0 ) )
               {
                  A359DiferenciasPais = "CL";
                  AssignAttri("", false, "A359DiferenciasPais", A359DiferenciasPais);
               }
               // Display mode is set again after getEqualNoModal, so the page stays read-only
               // whatever that call did to Gx_mode.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // Hides the navigation, select and delete controls, then disables the fields,
               // before standaloneModal sets the enabled state.
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // Any GET without "viewer" opens an empty form for a new record.
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               standaloneModal( ) ;
            }
         }
      }

      /// <summary>
      /// Event names have a one-character type prefix. For "EENTER.", the type is "E", the rest is
      /// "ENTER.", the trailing "." is stripped and btn_enter runs. Events of type "M" are left
      /// alone, and an empty name does nothing.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Check if any event was raised. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // sEvtType is reused here to hold the last character, which must be "." for
                     // any handler to run.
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
                           // LSCR is dispatched to AfterKeyLoadScreen rather than to a btn_
                           // method.
                           context.wbHandled = 1;
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                  }
                  // Every non-M event is marked handled, including unknown names and names without
                  // the trailing ".", even though no handler ran for them.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Acts only after a transaction has ended (trnEnded == 1). It shows the end message, resets
      /// the state, and in insert mode clears the fields and re-applies the defaults so the next
      /// record starts clean.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // A message that is blank after trimming is not shown.
            if ( StringUtil.StrCmp(StringUtil.RTrim( endTrnMsgTxt), "") != 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // Cleared at once so a later call does not repeat this block.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               // InitAll0K29 runs before the second standalone pass, so defaults such as the
               // country are set again on the cleared record.
               InitAll0K29( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message is cleared on every call, whether or not a transaction ended.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Always returns an empty string.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Always returns null.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null ;
      }

      /// <summary>
      /// In insert mode, disables the three delete controls, since there is no stored record to
      /// delete. In other modes it leaves them as they are, and standaloneModal sets imgBtn_delete2
      /// again from Gx_mode.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsIns( ) )
         {
            imgBtn_delete2_Enabled = 0;
            // AssignProp sends the new Enabled value to the client as text, here "0".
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
      /// Used only in the viewer path. It hides navigation, select and delete unconditionally,
      /// hides the enter controls only in display mode, and then disables the field editors.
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
         imgBtn_delete2_Visible = 0;
         AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
         imgBtn_delete2_separator_Visible = 0;
         AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
         bttBtn_delete_Visible = 0;
         AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
         // The enter controls are hidden only in display mode, so saving is not offered there.
         if ( IsDsp() )
         {
            imgBtn_enter2_Visible = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
            imgBtn_enter2_separator_Visible = 0;
            AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
            bttBtn_enter_Visible = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
         }
         // Runs after the buttons are hidden, so the whole form becomes read-only.
         DisableAttributes0K29( ) ;
      }

      /// <summary>
      /// Adds a message only when the request is confirmed (IsConfirmed == 1) and no read error
      /// occurred (AnyError == 0). Delete mode gets GXM_confdelete, and every other mode gets
      /// GXM_mustconfirm.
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

      protected void ResetCaption0K0( )
      {
      }

      /// <summary>
      /// With GX_JID 6 or 0, it fills the non-key Z fields from the first element of the T000K3
      /// arrays, or from the current A values in insert mode. With -6, it copies every A value,
      /// including the keys, the country and MarcaName, into Z. Other values of GX_JID change
      /// nothing.
      /// </summary>
      protected void ZM0K29( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               // Index 0 is the only row read, so the T000K3 arrays must already hold the row for
               // this record.
               Z263DiferenciasRutDealer = T000K3_A263DiferenciasRutDealer[0];
               Z264DiferenciasDealer = T000K3_A264DiferenciasDealer[0];
               Z261DiferenciasComision = T000K3_A261DiferenciasComision[0];
               Z269DiferenciasCodColor = T000K3_A269DiferenciasCodColor[0];
               Z270DiferenciasColor = T000K3_A270DiferenciasColor[0];
               Z267DiferenciasCodigoModelo = T000K3_A267DiferenciasCodigoModelo[0];
               Z268DiferenciasModelo = T000K3_A268DiferenciasModelo[0];
               Z265DiferenciasFactura = T000K3_A265DiferenciasFactura[0];
               Z266DiferenciasFechaFactura = T000K3_A266DiferenciasFechaFactura[0];
               Z273DiferenciasYearVehiculo = T000K3_A273DiferenciasYearVehiculo[0];
               Z272DiferenciasMotor = T000K3_A272DiferenciasMotor[0];
               Z260DiferenciasMarca = T000K3_A260DiferenciasMarca[0];
            }
            else
            {
               // In insert mode there is no stored row, so the Z fields take the current A values
               // instead.
               Z263DiferenciasRutDealer = A263DiferenciasRutDealer;
               Z264DiferenciasDealer = A264DiferenciasDealer;
               Z261DiferenciasComision = A261DiferenciasComision;
               Z269DiferenciasCodColor = A269DiferenciasCodColor;
               Z270DiferenciasColor = A270DiferenciasColor;
               Z267DiferenciasCodigoModelo = A267DiferenciasCodigoModelo;
               Z268DiferenciasModelo = A268DiferenciasModelo;
               Z265DiferenciasFactura = A265DiferenciasFactura;
               Z266DiferenciasFechaFactura = A266DiferenciasFechaFactura;
               Z273DiferenciasYearVehiculo = A273DiferenciasYearVehiculo;
               Z272DiferenciasMotor = A272DiferenciasMotor;
               Z260DiferenciasMarca = A260DiferenciasMarca;
            }
         }
         // This branch is the only one that sets the key Z fields, Z359DiferenciasPais and
         // Z360DiferenciasMarcaName.
         if ( GX_JID == -6 )
         {
            Z271DiferenciasCHASIS = A271DiferenciasCHASIS;
            Z262DiferenciasCodDealer = A262DiferenciasCodDealer;
            Z275DiferenciasPrecioMayor = A275DiferenciasPrecioMayor;
            Z274DiferenciasPrecioMenor = A274DiferenciasPrecioMenor;
            Z263DiferenciasRutDealer = A263DiferenciasRutDealer;
            Z264DiferenciasDealer = A264DiferenciasDealer;
            Z261DiferenciasComision = A261DiferenciasComision;
            Z269DiferenciasCodColor = A269DiferenciasCodColor;
            Z270DiferenciasColor = A270DiferenciasColor;
            Z267DiferenciasCodigoModelo = A267DiferenciasCodigoModelo;
            Z268DiferenciasModelo = A268DiferenciasModelo;
            Z265DiferenciasFactura = A265DiferenciasFactura;
            Z266DiferenciasFechaFactura = A266DiferenciasFechaFactura;
            Z273DiferenciasYearVehiculo = A273DiferenciasYearVehiculo;
            Z272DiferenciasMotor = A272DiferenciasMotor;
            Z359DiferenciasPais = A359DiferenciasPais;
            Z260DiferenciasMarca = A260DiferenciasMarca;
            Z360DiferenciasMarcaName = A360DiferenciasMarcaName;
         }
      }

      /// <summary>
      /// Resets the screen flag to 0 and sends it to the client as a one-character string.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

      /// <summary>
      /// Applies the country default and sets the enabled state of the delete and enter images from
      /// Gx_mode. Delete is disabled only in "INS", and enter is disabled only in "DSP".
      /// </summary>
      protected void standaloneModal( )
      {
         // At every shown call site, standaloneNotModal has set Gx_BScreen to 0 just before this,
         // so the default "CL" applies whenever the mode is insert and the country is blank.
         if ( (IsIns( )&&(String.IsNullOrEmpty(StringUtil.RTrim( A359DiferenciasPais)))) && ( Gx_BScreen == 0 ) )
         {
            A359DiferenciasPais = "CL";
            AssignAttri("", false, "A359DiferenciasPais", A359DiferenciasPais);
         }
         // Compares the mode string directly rather than calling IsIns. Any mode other than "INS"
         // enables the delete image.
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
         // Any mode other than "DSP" enables the enter image, so an insert or update can be
         // submitted.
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
