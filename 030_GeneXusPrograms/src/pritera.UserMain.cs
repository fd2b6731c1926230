/*
 * Handles one request of a transaction form over records keyed by BrwInvoice. UserMain runs
 * standaloneStartup, which loads the request state, adjusts the buttons and then dispatches any
 * posted event. On a POST, the form values become the Z fields (values as drawn) and the A fields
 * (values as typed), along with the mode and confirmation flags. On a GET, the form opens in
 * insert mode, or in display mode for one record when the first parameter is "viewer". Process
 * routes the standard button events, AfterTrn resets state after a transaction ends, and
 * set_caption queues confirmation messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class pritera : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for the request logic; all setup and event dispatch happen inside
      /// standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Order matters: the environment and transaction state are set up before UserMain reads the
      /// request, and Draw and SendCloseFormHiddens run only after events are processed, so the
      /// output reflects their result.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// Server state is loaded first because disable_std_buttons reads the mode it sets through
      /// IsIns, and Process then dispatches events against that loaded state.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// On a post, reads the values the form was drawn with (Z fields and the hidden state) and
      /// the header fields as typed; on a get, opens a new invoice, or one invoice read-only when
      /// the first parameter is "viewer".
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // The request method picks the path: a POST carries the form state back, and any other
         // method is treated as a first load.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z822BrwInvoice = cgiGet( "Z822BrwInvoice");
            Z823BrwObservacion = cgiGet( "Z823BrwObservacion");
            Z824BrwFecha = context.localUtil.CToD( cgiGet( "Z824BrwFecha"), 0);
            n824BrwFecha = ((DateTime.MinValue==A824BrwFecha) ? true : false);
            Z825BrwHora = cgiGet( "Z825BrwHora");
            n825BrwHora = (String.IsNullOrEmpty(StringUtil.RTrim( A825BrwHora)) ? true : false);
            Z831BrwEstado = cgiGet( "Z831BrwEstado");
            n831BrwEstado = (String.IsNullOrEmpty(StringUtil.RTrim( A831BrwEstado)) ? true : false);
            Z187UsrCod = cgiGet( "Z187UsrCod");
            n187UsrCod = (String.IsNullOrEmpty(StringUtil.RTrim( A187UsrCod)) ? true : false);
            // Hidden numeric fields are parsed with CToN and cast; IsConfirmed and IsModified
            // carry the confirmation and change flags across the round trip, and Gx_mode restores
            // the mode the page was drawn in.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            nRC_GXsfl_71 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_71"), ",", "."));
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            /* Read variables values. */
            A822BrwInvoice = StringUtil.Upper( cgiGet( edtBrwInvoice_Internalname));
            // Each value read is also passed to AssignAttri under its attribute name.
            AssignAttri("", false, "A822BrwInvoice", A822BrwInvoice);
            A823BrwObservacion = cgiGet( edtBrwObservacion_Internalname);
            n823BrwObservacion = false;
            AssignAttri("", false, "A823BrwObservacion", A823BrwObservacion);
            // The null flag comes from the content: an empty or all-blank observation such as "
            // " gives n823BrwObservacion = true.
            n823BrwObservacion = (String.IsNullOrEmpty(StringUtil.RTrim( A823BrwObservacion)) ? true : false);
            // VCDate returning 0 means the typed text is not a valid date for format 2. The error
            // is then queued against BRWFECHA, focus moves to the date field, and the date is
            // reset to DateTime.MinValue.
            if ( context.localUtil.VCDate( cgiGet( edtBrwFecha_Internalname), 2) == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Brw Fecha"}), 1, "BRWFECHA");
               // AnyError is the flag set_caption checks before showing any confirmation message,
               // so an invalid date suppresses it.
               AnyError = 1;
               GX_FocusControl = edtBrwFecha_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A824BrwFecha = DateTime.MinValue;
               n824BrwFecha = false;
               AssignAttri("", false, "A824BrwFecha", context.localUtil.Format(A824BrwFecha, "99/99/9999"));
            }
            else
            {
               A824BrwFecha = context.localUtil.CToD( cgiGet( edtBrwFecha_Internalname), 2);
               n824BrwFecha = false;
               AssignAttri("", false, "A824BrwFecha", context.localUtil.Format(A824BrwFecha, "99/99/9999"));
            }
            // In either branch the null flag follows the final value: an invalid or empty date
            // leaves DateTime.MinValue and so gives n824BrwFecha = true.
            n824BrwFecha = ((DateTime.MinValue==A824BrwFecha) ? true : false);
            A825BrwHora = cgiGet( edtBrwHora_Internalname);
            n825BrwHora = false;
            AssignAttri("", false, "A825BrwHora", A825BrwHora);
            n825BrwHora = (String.IsNullOrEmpty(StringUtil.RTrim( A825BrwHora)) ? true : false);
            // The combo's Name and CurrentValue are set from the same posted value as
            // A831BrwEstado, so the control's selection matches the attribute.
            cmbBrwEstado.Name = cmbBrwEstado_Internalname;
            cmbBrwEstado.CurrentValue = cgiGet( cmbBrwEstado_Internalname);
            A831BrwEstado = cgiGet( cmbBrwEstado_Internalname);
            n831BrwEstado = false;
            AssignAttri("", false, "A831BrwEstado", A831BrwEstado);
            n831BrwEstado = (String.IsNullOrEmpty(StringUtil.RTrim( A831BrwEstado)) ? true : false);
            A187UsrCod = cgiGet( edtUsrCod_Internalname);
            n187UsrCod = false;
            AssignAttri("", false, "A187UsrCod", A187UsrCod);
            n187UsrCod = (String.IsNullOrEmpty(StringUtil.RTrim( A187UsrCod)) ? true : false);
            /* Read saved values. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // "viewer" opens one record read-only. The key comes from the BrwInvoice parameter,
            // getEqualNoModal loads it, and Gx_mode is set to DSP both before and after the load.
            // Only then are the edit and navigation buttons hidden.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A822BrwInvoice = GetPar( "BrwInvoice");
               AssignAttri("", false, "A822BrwInvoice", A822BrwInvoice);
               getEqualNoModal( ) ;
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons_dsp( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // Any other GET starts a new record in INS mode.
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               standaloneModal( ) ;
            }
         }
      }

      protected void Process( )
      {
         // Dispatch runs only on a POST whose _EventName is non-empty.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Transaction buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character of the event name is its type and the rest is its name. For
               // example "EENTER." splits into type "E" and "ENTER."; the trailing "." is dropped,
               // leaving "ENTER", which calls btn_enter.
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" are skipped entirely and are not marked handled.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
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
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                     else
                     {
                        // An "E" event without a trailing "." has its last four characters split
                        // off as the type; no handler is called for it here.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Every event that is not of type "M" is marked handled here, even one that
                  // matched no button.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Acts only when trnEnded is 1. It shows the end message if there is one, clears the flag
      /// and re-runs both standalone steps. In insert mode, InitAll1L86 then clears the fields and
      /// the standalone steps run again, so the form is ready for the next entry.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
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
               InitAll1L86( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared in every case, so each message is shown at most once.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// In insert mode no stored record exists yet, so the delete image, its separator and the
      /// delete button are all disabled. In other modes their Enabled state is left unchanged.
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
      /// Hides the delete, first, previous, next, last and select controls together with their
      /// separators. The enter controls are hidden only when the mode is DSP. Finally the
      /// attributes are disabled through DisableAttributes1L86.
      /// </summary>
      protected void disable_std_buttons_dsp( )
      {
         imgBtn_delete2_Visible = 0;
         // LTrimStr of 0 with length 5 and no decimals gives "0", the value AssignProp sends for
         // the hidden state.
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
         if ( IsDsp( ) )
         {
            imgBtn_enter2_Visible = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
            imgBtn_enter2_separator_Visible = 0;
            AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
            bttBtn_enter_Visible = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
         }
         DisableAttributes1L86( ) ;
      }

      protected void set_caption( )
      {
         // A message is queued only when the user has confirmed and no error was flagged:
         // GXM_confdelete in delete mode, GXM_mustconfirm in every other mode.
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

      protected void ResetCaption1L0( )
      {
      }

   }

}
