/*
 * Part of the log_privotro GeneXus web page class, covering the server side of a posted form and
 * the grid confirmation step. Process reads the posted event name and sends button events such as
 * ENTER, FIRST or DELETE to their handlers. CONFIRM_1470 walks the posted grid rows. For each row
 * it picks insert, update or delete mode from the row flags and the key lookup, validates the row
 * and writes its values back into the post data. The button methods hide or disable toolbar
 * controls by mode, and set_caption and AfterTrn queue messages. ZM1469 copies A-prefixed values,
 * or the first element of the T00145_ arrays, into the Z-prefixed fields, while Gx_mode, AnyError,
 * IsConfirmed and trnEnded carry results between calls.
 */
using System;
using System.Diagnostics;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus;
namespace GeneXus.Programs {
   public partial class log_privotro : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Decodes the posted event name and dispatches it. Only POST requests with a non-empty
      /// "_EventName" are examined, so GET requests and empty event names leave wbHandled
      /// untouched.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The grid id and row id are read along with the name, but the dispatch below only
            // looks at the name.
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // The first character is the event type and the rest is the name. For example,
               // "EENTER." gives type "E" and name "ENTER.".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Type "M" is skipped entirely and does not set wbHandled. Every other type reaches
               // the wbHandled = 1 at the end of this block.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing "." marks a standard button event. "ENTER." loses its dot here
                     // and becomes "ENTER" before the comparisons below.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // The stripped name is matched against the fixed button names. An
                        // unmatched name calls no handler but is still marked handled further
                        // down.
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
                           // "LSCR" runs the after-key screen load rather than a button handler.
                           AfterKeyLoadScreen( ) ;
                        }
                     }
                     else
                     {
                        // Names without a trailing dot are split into a 4-character suffix and the
                        // remainder. For example, "XYZ0001" gives type "0001" and name "XYZ". No
                        // handler is called for them in this method.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Marks the request as handled for any event type other than "M", whether or not
                  // a handler ran above.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs after a transaction step. It only acts when trnEnded is 1, and it clears endTrnMsgTxt
      /// on every call so a message is shown at most once.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // The message is added only if it is non-blank after right-trimming, so a text of
            // spaces alone adds nothing.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // Resets the flag before the setup calls, so a second call without a new transaction
            // does nothing but clear the message.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the fields are reinitialized by InitAll1469. Then both standalone
            // setup steps run again, because the reset values must pass through them too.
            if ( IsIns( ) )
            {
               InitAll1469( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string, not a description of the page.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Returns no content info for this page.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null;
      }

      /// <summary>
      /// In insert mode, disables the three delete controls: the image button, its separator and
      /// the text button. Each change is set on the field and passed to AssignProp under the
      /// control's internal name and the "Enabled" property, formatted as an integer string (0
      /// becomes "0").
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
      /// Hides the navigation, select and delete controls whatever the mode. It hides the enter
      /// controls only when IsDsp() is true, so in other modes the page keeps its enter button.
      /// Each Visible field is set to 0 and passed to AssignProp as the string "0".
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
         if ( IsDsp( ) )
         {
            imgBtn_enter2_Visible = 0;
            AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
            imgBtn_enter2_separator_Visible = 0;
            AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
            bttBtn_enter_Visible = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
         }
         // After the toolbar is hidden, the form attributes themselves are disabled through
         // DisableAttributes1469.
         DisableAttributes1469( ) ;
      }

      /// <summary>
      /// Adds a message only after a confirmation that raised no error (IsConfirmed 1 and AnyError
      /// 0). Delete mode gets the "GXM_confdelete" text and any other mode gets "GXM_mustconfirm".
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
      /// Validates every posted grid row without saving it. The loop runs while nGXsfl_286_idx is
      /// below nRC_GXsfl_286, and its body never increments the index itself, so advancing to the
      /// next row depends on ReadRow1470.
      /// </summary>
      protected void CONFIRM_1470( )
      {
         nGXsfl_286_idx = 0;
         while ( nGXsfl_286_idx < nRC_GXsfl_286 )
         {
            ReadRow1470( ) ;
            // Rows that neither exist nor were modified skip validation but still get their values
            // posted back below.
            if ( ( nRcdExists_70 != 0 ) || ( nIsMod_70 != 0 ) )
            {
               GetKey1470( ) ;
               // A row that is not marked existing and not marked deleted is treated as new.
               // GetKey1470 just ran, and RcdFound70 decides whether its key is already taken.
               if ( ( nRcdExists_70 == 0 ) && ( nRcdDeleted_70 == 0 ) )
               {
                  if ( RcdFound70 == 0 )
                  {
                     // No record has this key, so the row is validated in insert mode. IsConfirmed
                     // is set only if both BeforeValidate1470 and CheckExtendedTable1470 leave
                     // AnyError at 0.
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate1470( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1470( ) ;
                        CloseExtendedTableCursors1470( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     // A new row whose key already exists is rejected with a duplicate-key error.
                     // The error is tied to that row's date control, whose id is the column name
                     // plus the row suffix sGXsfl_286_idx, and focus moves to the date field.
                     GXCCtl = "SCH_EVEESTADOFECHA_" + sGXsfl_286_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtSch_EveEstadoFecha_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // From here the row is marked existing or deleted. RcdFound70 tells whether its
                  // record can still be found.
                  if ( RcdFound70 != 0 )
                  {
                     if ( nRcdDeleted_70 != 0 )
                     {
                        // A found row flagged for deletion is reloaded by key, validated and
                        // passed to the delete checks in OnDeleteControls1470.
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey1470( ) ;
                        Load1470( ) ;
                        BeforeValidate1470( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1470( ) ;
                        }
                     }
                     else
                     {
                        // A found row that is not deleted is validated in update mode only if it
                        // was modified. An unmodified existing row gets no checks.
                        if ( nIsMod_70 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate1470( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1470( ) ;
                              CloseExtendedTableCursors1470( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // The record could not be found. A row not flagged for deletion gets a
                     // record-deleted error, for example nRcdExists_70 1 and nRcdDeleted_70 0 with
                     // RcdFound70 0. A row already flagged for deletion is passed over silently.
                     if ( nRcdDeleted_70 == 0 )
                     {
                        GXCCtl = "SCH_EVEESTADOFECHA_" + sGXsfl_286_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtSch_EveEstadoFecha_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the row's current values back into the post data under each control's
            // internal name. Dates are formatted as "99/99/9999" and the status as a 1-digit
            // number.
            ChangePostValue( edtSch_EveEstadoFecha_Internalname, context.localUtil.Format(A692Sch_EveEstadoFecha, "99/99/9999")) ;
            ChangePostValue( cmbSch_EveEstadoNombre_Internalname, StringUtil.RTrim( A693Sch_EveEstadoNombre)) ;
            ChangePostValue( edtSch_EveAgendamiento_Internalname, StringUtil.RTrim( A691Sch_EveAgendamiento)) ;
            ChangePostValue( edtSch_EveFecha_Internalname, context.localUtil.Format(A694Sch_EveFecha, "99/99/9999")) ;
            ChangePostValue( edtSch_EveHora_Internalname, StringUtil.RTrim( A695Sch_EveHora)) ;
            ChangePostValue( edtSch_EveStatus_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A726Sch_EveStatus), 1, 0, ",", ""))) ;
            ChangePostValue( edtSch_EveZona_Internalname, A793Sch_EveZona) ;
            ChangePostValue( edtSch_EveCalle_Internalname, A794Sch_EveCalle) ;
            ChangePostValue( edtSch_EvePosicion_Internalname, A795Sch_EvePosicion) ;
            ChangePostValue( edtSch_EveEstadoGP_Internalname, A796Sch_EveEstadoGP) ;
            // Z-prefixed values go under "ZT_" names with the row suffix, and their dates use "/"
            // as the separator.
            ChangePostValue( "ZT_Z692Sch_EveEstadoFecha_"+sGXsfl_286_idx, context.localUtil.DToC( Z692Sch_EveEstadoFecha, 0, "/")) ;
            ChangePostValue( "ZT_Z693Sch_EveEstadoNombre_"+sGXsfl_286_idx, StringUtil.RTrim( Z693Sch_EveEstadoNombre)) ;
            ChangePostValue( "ZT_Z726Sch_EveStatus_"+sGXsfl_286_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z726Sch_EveStatus), 1, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z691Sch_EveAgendamiento_"+sGXsfl_286_idx, StringUtil.RTrim( Z691Sch_EveAgendamiento)) ;
            ChangePostValue( "ZT_Z694Sch_EveFecha_"+sGXsfl_286_idx, context.localUtil.DToC( Z694Sch_EveFecha, 0, "/")) ;
            ChangePostValue( "ZT_Z695Sch_EveHora_"+sGXsfl_286_idx, StringUtil.RTrim( Z695Sch_EveHora)) ;
            ChangePostValue( "ZT_Z793Sch_EveZona_"+sGXsfl_286_idx, Z793Sch_EveZona) ;
            ChangePostValue( "ZT_Z794Sch_EveCalle_"+sGXsfl_286_idx, Z794Sch_EveCalle) ;
            ChangePostValue( "ZT_Z795Sch_EvePosicion_"+sGXsfl_286_idx, Z795Sch_EvePosicion) ;
            ChangePostValue( "ZT_Z796Sch_EveEstadoGP_"+sGXsfl_286_idx, Z796Sch_EveEstadoGP) ;
            // The three row flags are posted back per row, so the next request reads the same
            // existence, deletion and modification state.
            ChangePostValue( "nRcdDeleted_70_"+sGXsfl_286_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_70), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_70_"+sGXsfl_286_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_70), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_70_"+sGXsfl_286_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_70), 4, 0, ",", ""))) ;
            // The Enabled states of the row's controls are posted only for modified rows.
            if ( nIsMod_70 != 0 )
            {
               ChangePostValue( "SCH_EVEESTADOFECHA_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveEstadoFecha_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "SCH_EVEESTADONOMBRE_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbSch_EveEstadoNombre.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "SCH_EVEAGENDAMIENTO_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveAgendamiento_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "SCH_EVEFECHA_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveFecha_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "SCH_EVEHORA_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveHora_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "SCH_EVESTATUS_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveStatus_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "SCH_EVEZONA_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveZona_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "SCH_EVECALLE_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveCalle_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "SCH_EVEPOSICION_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EvePosicion_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "SCH_EVEESTADOGP_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveEstadoGP_Enabled), 5, 0, ".", ""))) ;
            }
         }
      }

      /// <summary>
      /// Empty body, so calling it has no effect.
      /// </summary>
      protected void ResetCaption140( )
      {
      }

      /// <summary>
      /// Copies field values into the Z-prefixed fields according to GX_JID. Any value other than
      /// 15, 0 or -15 copies nothing.
      /// </summary>
      protected void ZM1469( short GX_JID )
      {
         // For 15 or 0 outside insert mode, the values come from element 0 of the T00145_ arrays.
         // In insert mode they come from the matching A-prefixed fields.
         if ( ( GX_JID == 15 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z622Tgt_HDL = T00145_A622Tgt_HDL[0] ;
               Z623Tgt_FZGKOMM = T00145_A623Tgt_FZGKOMM[0] ;
               Z589Tgt_Modell = T00145_A589Tgt_Modell[0] ;
               Z590Tgt_FabFab = T00145_A590Tgt_FabFab[0] ;
               Z591Tgt_Motn = T00145_A591Tgt_Motn[0] ;
               Z592Tgt_Modbez = T00145_A592Tgt_Modbez[0] ;
               Z593Tgt_FakDat = T00145_A593Tgt_FakDat[0] ;
               Z594Tgt_Color = T00145_A594Tgt_Color[0] ;
               Z705Tgt_VKZ = T00145_A705Tgt_VKZ[0] ;
               Z595Sch_Marca = T00145_A595Sch_Marca[0] ;
               Z596Sch_Sucursal = T00145_A596Sch_Sucursal[0] ;
               Z597Sch_Modelo = T00145_A597Sch_Modelo[0] ;
               Z598Sch_Color = T00145_A598Sch_Color[0] ;
               Z599Sch_Motor = T00145_A599Sch_Motor[0] ;
               Z600Sch_DiasDispo = T00145_A600Sch_DiasDispo[0] ;
               Z601Sch_FechaSolicitudBravarex = T00145_A601Sch_FechaSolicitudBravarex[0] ;
               Z602Sch_AM_PM = T00145_A602Sch_AM_PM[0] ;
               Z603Sch_FechaArribo = T00145_A603Sch_FechaArribo[0] ;
               Z604Sch_FechaDespacho = T00145_A604Sch_FechaDespacho[0] ;
               Z641Sch_NumeroDespacho = T00145_A641Sch_NumeroDespacho[0] ;
               Z690Sch_EstadoFecha = T00145_A690Sch_EstadoFecha[0] ;
               Z606Sch_Emplazamiento = T00145_A606Sch_Emplazamiento[0] ;
               Z607Sch_StatusVenta = T00145_A607Sch_StatusVenta[0] ;
               Z608Sch_StatusCompra = T00145_A608Sch_StatusCompra[0] ;
               Z609Sch_Propietario = T00145_A609Sch_Propietario[0] ;
               Z610Sch_FechaFin = T00145_A610Sch_FechaFin[0] ;
               Z611Sch_DescripcionRepuesto = T00145_A611Sch_DescripcionRepuesto[0] ;
               Z612Sch_DescripcionPieza = T00145_A612Sch_DescripcionPieza[0] ;
               Z613Sch_TipoDanho = T00145_A613Sch_TipoDanho[0] ;
               Z614Sch_CargoDanho = T00145_A614Sch_CargoDanho[0] ;
               Z615Sch_Area = T00145_A615Sch_Area[0] ;
               Z616Sch_Cantidad = T00145_A616Sch_Cantidad[0] ;
               Z617Sch_FechaIngreso = T00145_A617Sch_FechaIngreso[0] ;
               Z618Sch_NroPedido = T00145_A618Sch_NroPedido[0] ;
               Z619Sch_FechaSolicitudRepuesto = T00145_A619Sch_FechaSolicitudRepuesto[0] ;
               Z620Sch_OT = T00145_A620Sch_OT[0] ;
               Z621Sch_FechaWS = T00145_A621Sch_FechaWS[0] ;
               Z696Sch_HoraWS = T00145_A696Sch_HoraWS[0] ;
               Z700Sch_FechaEntrega = T00145_A700Sch_FechaEntrega[0] ;
               Z701Sch_EntregaSch = T00145_A701Sch_EntregaSch[0] ;
               Z702Sch_DestinoGD = T00145_A702Sch_DestinoGD[0] ;
               Z605Sch_EstadoActual = T00145_A605Sch_EstadoActual[0] ;
               Z710Tgt_FVDTNR = T00145_A710Tgt_FVDTNR[0] ;
               Z697Sch_TipoAgendamiento = T00145_A697Sch_TipoAgendamiento[0] ;
            }
            else
            {
               Z622Tgt_HDL = A622Tgt_HDL ;
               Z623Tgt_FZGKOMM = A623Tgt_FZGKOMM ;
               Z589Tgt_Modell = A589Tgt_Modell ;
               Z590Tgt_FabFab = A590Tgt_FabFab ;
               Z591Tgt_Motn = A591Tgt_Motn ;
               Z592Tgt_Modbez = A592Tgt_Modbez ;
               Z593Tgt_FakDat = A593Tgt_FakDat ;
               Z594Tgt_Color = A594Tgt_Color ;
               Z705Tgt_VKZ = A705Tgt_VKZ ;
               Z595Sch_Marca = A595Sch_Marca ;
               Z596Sch_Sucursal = A596Sch_Sucursal ;
               Z597Sch_Modelo = A597Sch_Modelo ;
               Z598Sch_Color = A598Sch_Color ;
               Z599Sch_Motor = A599Sch_Motor ;
               Z600Sch_DiasDispo = A600Sch_DiasDispo ;
               Z601Sch_FechaSolicitudBravarex = A601Sch_FechaSolicitudBravarex ;
               Z602Sch_AM_PM = A602Sch_AM_PM ;
               Z603Sch_FechaArribo = A603Sch_FechaArribo ;
               Z604Sch_FechaDespacho = A604Sch_FechaDespacho ;
               Z641Sch_NumeroDespacho = A641Sch_NumeroDespacho ;
               Z690Sch_EstadoFecha = A690Sch_EstadoFecha ;
               Z606Sch_Emplazamiento = A606Sch_Emplazamiento ;
               Z607Sch_StatusVenta = A607Sch_StatusVenta ;
               Z608Sch_StatusCompra = A608Sch_StatusCompra ;
               Z609Sch_Propietario = A609Sch_Propietario ;
               Z610Sch_FechaFin = A610Sch_FechaFin ;
               Z611Sch_DescripcionRepuesto = A611Sch_DescripcionRepuesto ;
               Z612Sch_DescripcionPieza = A612Sch_DescripcionPieza ;
               Z613Sch_TipoDanho = A613Sch_TipoDanho ;
               Z614Sch_CargoDanho = A614Sch_CargoDanho ;
               Z615Sch_Area = A615Sch_Area ;
               Z616Sch_Cantidad = A616Sch_Cantidad ;
               Z617Sch_FechaIngreso = A617Sch_FechaIngreso ;
               Z618Sch_NroPedido = A618Sch_NroPedido ;
               Z619Sch_FechaSolicitudRepuesto = A619Sch_FechaSolicitudRepuesto ;
               Z620Sch_OT = A620Sch_OT ;
               Z621Sch_FechaWS = A621Sch_FechaWS ;
               Z696Sch_HoraWS = A696Sch_HoraWS ;
               Z700Sch_FechaEntrega = A700Sch_FechaEntrega ;
               Z701Sch_EntregaSch = A701Sch_EntregaSch ;
               Z702Sch_DestinoGD = A702Sch_DestinoGD ;
               Z605Sch_EstadoActual = A605Sch_EstadoActual ;
               Z710Tgt_FVDTNR = A710Tgt_FVDTNR ;
               Z697Sch_TipoAgendamiento = A697Sch_TipoAgendamiento ;
            }
         }
         // With -15, every listed A-prefixed field is copied. This includes Z588Sch_Vin,
         // Z723Sch_Comentario, Z732Sch_ComentarioInterno, Z179tbCountry and Z734Sch_Final, which
         // the 15 and 0 branch leaves unchanged.
         if ( GX_JID == -15 )
         {
            Z588Sch_Vin = A588Sch_Vin ;
            Z622Tgt_HDL = A622Tgt_HDL ;
            Z623Tgt_FZGKOMM = A623Tgt_FZGKOMM ;
            Z589Tgt_Modell = A589Tgt_Modell ;
            Z590Tgt_FabFab = A590Tgt_FabFab ;
            Z591Tgt_Motn = A591Tgt_Motn ;
            Z592Tgt_Modbez = A592Tgt_Modbez ;
            Z593Tgt_FakDat = A593Tgt_FakDat ;
            Z594Tgt_Color = A594Tgt_Color ;
            Z705Tgt_VKZ = A705Tgt_VKZ ;
            Z595Sch_Marca = A595Sch_Marca ;
            Z596Sch_Sucursal = A596Sch_Sucursal ;
            Z597Sch_Modelo = A597Sch_Modelo ;
            Z598Sch_Color = A598Sch_Color ;
            Z599Sch_Motor = A599Sch_Motor ;
            Z600Sch_DiasDispo = A600Sch_DiasDispo ;
            Z601Sch_FechaSolicitudBravarex = A601Sch_FechaSolicitudBravarex ;
            Z602Sch_AM_PM = A602Sch_AM_PM ;
            Z603Sch_FechaArribo = A603Sch_FechaArribo ;
            Z604Sch_FechaDespacho = A604Sch_FechaDespacho ;
            Z641Sch_NumeroDespacho = A641Sch_NumeroDespacho ;
            Z690Sch_EstadoFecha = A690Sch_EstadoFecha ;
            Z606Sch_Emplazamiento = A606Sch_Emplazamiento ;
            Z607Sch_StatusVenta = A607Sch_StatusVenta ;
            Z608Sch_StatusCompra = A608Sch_StatusCompra ;
            Z609Sch_Propietario = A609Sch_Propietario ;
            Z610Sch_FechaFin = A610Sch_FechaFin ;
            Z611Sch_DescripcionRepuesto = A611Sch_DescripcionRepuesto ;
            Z612Sch_DescripcionPieza = A612Sch_DescripcionPieza ;
            Z613Sch_TipoDanho = A613Sch_TipoDanho ;
            Z614Sch_CargoDanho = A614Sch_CargoDanho ;
            Z615Sch_Area = A615Sch_Area ;
            Z616Sch_Cantidad = A616Sch_Cantidad ;
            Z617Sch_FechaIngreso = A617Sch_FechaIngreso ;
            Z618Sch_NroPedido = A618Sch_NroPedido ;
            Z619Sch_FechaSolicitudRepuesto = A619Sch_FechaSolicitudRepuesto ;
            Z620Sch_OT = A620Sch_OT ;
            Z621Sch_FechaWS = A621Sch_FechaWS ;
            Z696Sch_HoraWS = A696Sch_HoraWS ;
            Z700Sch_FechaEntrega = A700Sch_FechaEntrega ;
            Z701Sch_EntregaSch = A701Sch_EntregaSch ;
            Z702Sch_DestinoGD = A702Sch_DestinoGD ;
            Z723Sch_Comentario = A723Sch_Comentario ;
            Z732Sch_ComentarioInterno = A732Sch_ComentarioInterno ;
            Z179tbCountry = A179tbCountry ;
            Z605Sch_EstadoActual = A605Sch_EstadoActual ;
            Z710Tgt_FVDTNR = A710Tgt_FVDTNR ;
            Z697Sch_TipoAgendamiento = A697Sch_TipoAgendamiento ;
            Z734Sch_Final = A734Sch_Final ;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0 and assigns it as the one-digit string "0". AfterTrn calls it
      /// before standaloneModal each time.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

   }

}
