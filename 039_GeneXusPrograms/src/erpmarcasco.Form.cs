/*
 * Serves the web form that edits one brand record, keyed by country and brand code, with two child
 * grids whose rows go back and forth as hidden fields named with a row suffix. standaloneStartup
 * drives each request: standaloneStartupServer rebuilds state from the post or loads the record
 * named by the request, then the buttons are set for the mode, and Process dispatches the posted
 * event. DrawControls writes the HTML and emits grid rows through SendRow1G7 and AddRow1G17;
 * ReadRow1G7 reads those rows back on the next post by the same suffixed names. Gx_mode, AnyError
 * and the row indexes nGXsfl_90_idx and nGXsfl_102_idx are fields these methods set and read in
 * turn, so a row's suffix must be set before its controls are named or read.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class erpmarcasco : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Posted values and mode are read first, then the buttons are set for that mode, and only
      /// then is the posted event processed.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         // Process runs last, so it sees the mode read by standaloneStartupServer; an Enter or
         // Delete posted while that mode is display is marked handled but not acted on.
         Process( ) ;
      }

      /// <summary>
      /// On a post the saved (Z) values, the mode, the row counts of both grids and the brand's
      /// fields are read back from the form. On a first request the record named by the URL is
      /// read for every mode other than insert; a key that is not found is reported on the form.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 1;
         // Defaults are assigned before any posted value, so the values read below override them
         // and not the reverse.
         assign_properties_default( ) ;
         // On a POST the Z fields are the values the record had when the page was drawn, read from
         // hidden fields, while the A fields are what the user submitted in the visible controls.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z179tbCountry = cgiGet( "Z179tbCountry");
            Z140tbFabrikat = cgiGet( "Z140tbFabrikat");
            Z184tbFabrikatName = cgiGet( "Z184tbFabrikatName");
            // Numeric hidden fields arrive as text and are parsed with CToN, then narrowed to
            // short or int; the flags and grid row counts below use the same parse.
            Z234tbFabrikatOrder = (short)(context.localUtil.CToN( cgiGet( "Z234tbFabrikatOrder"), ",", "."));
            Z236tbFabrikatNameShort = cgiGet( "Z236tbFabrikatNameShort");
            Z257tbFabrikatEstado = (short)(context.localUtil.CToN( cgiGet( "Z257tbFabrikatEstado"), ",", "."));
            Z372TbFabrikatTipo = cgiGet( "Z372TbFabrikatTipo");
            Z533TbFabrikatForum = cgiGet( "Z533TbFabrikatForum");
            // IsConfirmed carries the two-step confirm across posts: set_caption only asks for a
            // second confirm when it is 1, and CONFIRM_1G0 sets it to 1 once every check passes.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            Gx_mode = cgiGet( "Mode");
            // These are the numbers of rows each grid held when posted; after a failed confirm
            // DrawControls re-reads exactly that many rows, so a count of 3 means rows 0001 to
            // 0003 are read back.
            nRC_GXsfl_90 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_90"), ",", "."));
            nRC_GXsfl_102 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_102"), ",", "."));
            // AV7tbFabrikat comes from the vTBFABRIKAT hidden field; on a first request in display
            // mode it replaces the brand key before the lookup.
            AV7tbFabrikat = cgiGet( "vTBFABRIKAT");
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            A533TbFabrikatForum = cgiGet( "TBFABRIKATFORUM");
            // Each n flag marks its value as null: text that is empty or only spaces after RTrim
            // counts as null, so a field posted as three spaces is treated as null.
            n533TbFabrikatForum = (String.IsNullOrEmpty(StringUtil.RTrim( A533TbFabrikatForum)) ? true : false);
            A40000TbFabrikatImagen_GXI = cgiGet( "TBFABRIKATIMAGEN_GXI");
            n40000TbFabrikatImagen_GXI = (String.IsNullOrEmpty(StringUtil.RTrim( A40000TbFabrikatImagen_GXI)) ? true : false);
            /* Read variables values. */
            A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A140tbFabrikat = StringUtil.Upper( cgiGet( edttbFabrikat_Internalname));
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
            A184tbFabrikatName = cgiGet( edttbFabrikatName_Internalname);
            // The flag is cleared and then recomputed from the trimmed text, so only whether the
            // posted name is blank decides whether it is null.
            n184tbFabrikatName = false;
            AssignAttri("", false, "A184tbFabrikatName", A184tbFabrikatName);
            n184tbFabrikatName = (String.IsNullOrEmpty(StringUtil.RTrim( A184tbFabrikatName)) ? true : false);
            // The order must lie between 0 and 99. A posted "120" fails the test, adds the
            // GXM_badnum message on TBFABRIKATORDER, sets AnyError and wbErr, moves focus to the
            // field and stores 0; "45" takes the else branch and is stored as 45.
            if ( ( ( context.localUtil.CToN( cgiGet( edttbFabrikatOrder_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbFabrikatOrder_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBFABRIKATORDER");
               AnyError = 1;
               GX_FocusControl = edttbFabrikatOrder_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               // The rejected value is replaced by 0 and marked not null, so the field still has a
               // value when redrawn, while AnyError keeps the confirm from passing.
               A234tbFabrikatOrder = 0;
               n234tbFabrikatOrder = false;
               AssignAttri("", false, "A234tbFabrikatOrder", StringUtil.LTrimStr( (decimal)(A234tbFabrikatOrder), 2, 0));
            }
            else
            {
               A234tbFabrikatOrder = (short)(context.localUtil.CToN( cgiGet( edttbFabrikatOrder_Internalname), ",", "."));
               n234tbFabrikatOrder = false;
               AssignAttri("", false, "A234tbFabrikatOrder", StringUtil.LTrimStr( (decimal)(A234tbFabrikatOrder), 2, 0));
            }
            A236tbFabrikatNameShort = cgiGet( edttbFabrikatNameShort_Internalname);
            n236tbFabrikatNameShort = false;
            AssignAttri("", false, "A236tbFabrikatNameShort", A236tbFabrikatNameShort);
            n236tbFabrikatNameShort = (String.IsNullOrEmpty(StringUtil.RTrim( A236tbFabrikatNameShort)) ? true : false);
            // The combo's current value is taken from the post before the attribute is parsed, so
            // the control is redrawn with the user's choice.
            cmbtbFabrikatEstado.Name = cmbtbFabrikatEstado_Internalname;
            cmbtbFabrikatEstado.CurrentValue = cgiGet( cmbtbFabrikatEstado_Internalname);
            // The estado value is parsed with Val; a posted "1" becomes 1, and Str with one digit
            // writes it back as "1" when drawn.
            A257tbFabrikatEstado = (short)(NumberUtil.Val( cgiGet( cmbtbFabrikatEstado_Internalname), "."));
            n257tbFabrikatEstado = false;
            AssignAttri("", false, "A257tbFabrikatEstado", StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
            cmbTbFabrikatTipo.Name = cmbTbFabrikatTipo_Internalname;
            cmbTbFabrikatTipo.CurrentValue = cgiGet( cmbTbFabrikatTipo_Internalname);
            // Tipo is a character combo, so its posted text is kept as is and is null only when
            // blank.
            A372TbFabrikatTipo = cgiGet( cmbTbFabrikatTipo_Internalname);
            n372TbFabrikatTipo = false;
            AssignAttri("", false, "A372TbFabrikatTipo", A372TbFabrikatTipo);
            n372TbFabrikatTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A372TbFabrikatTipo)) ? true : false);
            // The image is shown as a picture, not as an upload field: what it holds comes back
            // in the blob field written with the form's hidden values.
            A833TbFabrikatImagen = cgiGet( "TBFABRIKATIMAGEN_gxBlob");
            n833TbFabrikatImagen = false;
            AssignAttri("", false, "A833TbFabrikatImagen", A833TbFabrikatImagen);
            n833TbFabrikatImagen = (String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? true : false);
            // GXKey is derived on each post by decrypting the GX_SESSION_ID cookie with the server
            // key; it is not carried in the form.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The same not-modal rules run on posts and on first requests, so both paths start
            // from the same derived values.
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // A request whose first parameter is "viewer" always ends in display mode: the keys
            // come from the tbCountry and tbFabrikat parameters, and Gx_mode is set to DSP both
            // before and after the lookup.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A179tbCountry = GetPar( "tbCountry");
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A140tbFabrikat = GetPar( "tbFabrikat");
               AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
               getEqualNoModal( ) ;
               if ( IsUpd( )  || IsDlt( ) )
               {
                  A140tbFabrikat = AV7tbFabrikat;
                  AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
               }
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // In display mode the mode is switched to UPD only for this test, which then always
               // holds, so the brand key is taken from AV7tbFabrikat; the saved mode in sMode6 is
               // then put back.
               if ( IsDsp( ) )
               {
                  sMode6 = Gx_mode;
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  if ( IsUpd( )  || IsDlt( ) )
                  {
                     A140tbFabrikat = AV7tbFabrikat;
                     AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
                  }
                  Gx_mode = sMode6;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
               // The modal rules run after the mode is final, so they see the mode the form will
               // be drawn in.
               standaloneModal( ) ;
               // Insert starts from an empty record; every other mode must find the record by its
               // key.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  // RcdFound6 equal to 1 means the key was found. In delete mode the confirm runs
                  // at once, so the delete checks show on the first page and focus goes to the
                  // Confirmar button only when they pass.
                  if ( RcdFound6 == 1 )
                  {
                     if ( IsDlt( ) )
                     {
                        /* Confirm record */
                        CONFIRM_1G0( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_FocusControl = bttBtn_enter_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
                  else
                  {
                     // A key that is not found adds the GXM_noinsert message on TBCOUNTRY, sets
                     // AnyError and moves focus to the country field so the user can enter another
                     // key.
                     GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Runs the event named in the posted _EventName field. The brand is opened by its key, so
      /// the navigation and select events do nothing here; confirm and delete are refused in
      /// display mode.
      /// </summary>
      protected void Process( )
      {
         // Only a POST is inspected for an event; on any other request nothing is dispatched here.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Web Panel buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" skip every branch here and are not marked handled by this
               // method.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Enter is marked handled in every mode but only calls btn_enter outside
                        // display mode, so a posted Enter on a display page changes nothing.
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
                           // Navigation and select are accepted and marked handled but do nothing,
                           // matching the toolbar images that disable_std_buttons hides.
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                        {
                           context.wbHandled = 1;
                        }
                        else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                        {
                           // Delete follows the same rule as Enter: handled always, acted on only
                           // outside display mode.
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              btn_delete( ) ;
                           }
                        }
                     }
                     else
                     {
                        // Without a final dot the last four characters are taken as a row suffix,
                        // the same four-digit form as sGXsfl_90_idx. For "EXYZ0003" the body is
                        // "XYZ0003", which splits into type "0003" and name "XYZ".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Every event of a type other than "M" ends up marked handled here, even a name
                  // that matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// After a completed transaction the end message is shown once and the screen rules are
      /// rerun; in insert mode the form is cleared for the next brand.
      /// </summary>
      protected void AfterTrn( )
      {
         // trnEnded is 1 only after a finished transaction; it is reset at once so the end message
         // is added a single time.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               // The message keeps the code set with the text and is only added when the text is
               // not blank.
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            // Both rule sets run again in the same not-modal then modal order used at startup, now
            // against the state left by the transaction.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll1G6( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The end message text is cleared on every call, even when no transaction ended, so a
         // stale text is never shown later.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Record navigation, select and the toolbar delete are hidden in every mode. Display and
      /// delete modes also lock the brand's fields, and display mode hides the confirm buttons.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // Each control is hidden twice over: the field is set to 0 for the server-side drawing
         // and AssignProp sends the same "0" as the Visible property to the page.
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
         // Delete mode keeps the confirm buttons so the deletion can still be confirmed; display
         // mode hides them as well. Both modes lock the fields.
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes1G6( ) ;
         }
      }

      /// <summary>
      /// Once the data has passed confirmation, a message asks the user to confirm again.
      /// </summary>
      protected void set_caption( )
      {
         // The message only appears after a confirm that passed with no errors; delete mode gets
         // its own message, every other mode the general one.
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
      /// Confirms the brand (its delete controls in delete mode, else its checks), then the rows
      /// of both grids; the brand's mode is restored after the rows set their own.
      /// </summary>
      protected void CONFIRM_1G0( )
      {
         // Each step runs only while AnyError is 0, so the first failure stops the later checks.
         BeforeValidate1G6( ) ;
         if ( AnyError == 0 )
         {
            // Delete mode runs the delete controls in place of the field checks; the other modes
            // check the extended table and then close its cursors.
            if ( IsDlt( ) )
            {
               OnDeleteControls1G6( ) ;
            }
            else
            {
               CheckExtendedTable1G6( ) ;
               CloseExtendedTableCursors1G6( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            /* Save parent mode. */
            sMode6 = Gx_mode;
            CONFIRM_1G7( ) ;
            if ( AnyError == 0 )
            {
               // The group grid is confirmed only when the model grid passed, so errors are
               // reported for the first grid that fails.
               CONFIRM_1G17( ) ;
               if ( AnyError == 0 )
               {
                  /* Restore parent mode. */
                  Gx_mode = sMode6;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // IsConfirmed becomes 1 only when the brand and both grids pass; on any failure
                  // it keeps the value read from the post.
                  IsConfirmed = 1;
                  AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
               }
            }
            /* Restore parent mode. */
            Gx_mode = sMode6;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Writes the form: the toolbar, the message list, one row per field of the brand with its
      /// label, the model-group grid (90) and the group grid (102), and the buttons. The grid rows
      /// are the stored ones, or the posted ones again after a failed confirm, then blank rows for
      /// new lines unless the mode is display or delete.
      /// </summary>
      protected void DrawControls( )
      {
         sStyleString = "";
         // The outer table wraps the whole form; its tags are closed at the end of this method in
         // reverse order of opening.
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         // Every toolbar image is written even when hidden; its visibility comes from the fields
         // set in disable_std_buttons, and each carries the event string Process parses.
         GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         // Button images are looked up by id within the current theme, so a theme change swaps
         // them without touching this code.
         sImgUrl = context.GetImagePath( "b9e06284-17ac-4c88-8937-5dbd84ad5d80", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_separator_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7d212604-db7b-4785-9c0d-5faffe71aa33", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_separator_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ae947cf-1354-41a9-8d59-d91daebf554f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_separator_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "29211874-e613-48e5-9011-8017d984217e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_Visible, 1, "", "Ultimo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_separator_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_separator_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "2061cf2c-bd33-4433-a13e-34af954142e9", "", context.GetTheme( ));
         // The confirm image is the only toolbar image besides delete whose enabled state comes
         // from a field; the others pass 1.
         GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_separator_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // The group holds the message list, the brand's fields, both grids and the buttons.
         GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "ERPMarcas CO", 1, 0, "px", 0, "px", "Group", "", "HLP_ERPMarcasCO.htm");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // Messages added to GX_msglist during startup, Process or confirm are written here, above
         // the fields.
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbcountry_Internalname, "País", "", "", lblTextblocktbcountry_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
         // The country field is three characters long, uses the "@!" picture and upper-cases its
         // value on change and blur, matching the Upper applied when the post is read.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A179tbCountry), StringUtil.RTrim( context.localUtil.Format( A179tbCountry, "@!")), TempTags+" onchange=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,30);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikat_Internalname, "Marca", "", "", lblTextblocktbfabrikat_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
         // The brand field follows the same upper-case rules with a length of two.
         GxWebStd.gx_single_line_edit( context, edttbFabrikat_Internalname, StringUtil.RTrim( A140tbFabrikat), StringUtil.RTrim( context.localUtil.Format( A140tbFabrikat, "@!")), TempTags+" onchange=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,35);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbFabrikat_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbFabrikat_Enabled, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikatname_Internalname, "Nombre", "", "", lblTextblocktbfabrikatname_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edttbFabrikatName_Internalname, StringUtil.RTrim( A184tbFabrikatName), StringUtil.RTrim( context.localUtil.Format( A184tbFabrikatName, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbFabrikatName_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbFabrikatName_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikatorder_Internalname, "Orden", "", "", lblTextblocktbfabrikatorder_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
         // The order field asks for numeric input and checks integers in the page; the "Z9"
         // picture with LTrim shows 7 as "7", and two digits match the 0 to 99 range checked on
         // the server.
         GxWebStd.gx_single_line_edit( context, edttbFabrikatOrder_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A234tbFabrikatOrder), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A234tbFabrikatOrder), "Z9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,45);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbFabrikatOrder_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbFabrikatOrder_Enabled, 1, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikatnameshort_Internalname, "Nombre Corto", "", "", lblTextblocktbfabrikatnameshort_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'',false,'',0)\"";
         // The short name is limited to ten characters; the name above it allows thirty.
         GxWebStd.gx_single_line_edit( context, edttbFabrikatNameShort_Internalname, StringUtil.RTrim( A236tbFabrikatNameShort), StringUtil.RTrim( context.localUtil.Format( A236tbFabrikatNameShort, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,50);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbFabrikatNameShort_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbFabrikatNameShort_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikatestado_Internalname, "Estado", "", "", lblTextblocktbfabrikatestado_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 55,'',false,'',0)\"";
         // The estado value is written as one digit, then the combo's current value and its list
         // of values are pushed to the page so the browser copy agrees.
         GxWebStd.gx_combobox_ctrl1( context, cmbtbFabrikatEstado, cmbtbFabrikatEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0)), 1, cmbtbFabrikatEstado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbtbFabrikatEstado.Enabled, 1, 0, 0, "px", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,55);\"", "", true, 1, "HLP_ERPMarcasCO.htm");
         cmbtbFabrikatEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
         AssignProp("", false, cmbtbFabrikatEstado_Internalname, "Values", (string)(cmbtbFabrikatEstado.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockt1_Internalname, "Tipo", "", "", lblTextblockt1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'',false,'',0)\"";
         GxWebStd.gx_combobox_ctrl1( context, cmbTbFabrikatTipo, cmbTbFabrikatTipo_Internalname, StringUtil.RTrim( A372TbFabrikatTipo), 1, cmbTbFabrikatTipo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbTbFabrikatTipo.Enabled, 1, 0, 0, "px", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,60);\"", "", true, 1, "HLP_ERPMarcasCO.htm");
         cmbTbFabrikatTipo.CurrentValue = StringUtil.RTrim( A372TbFabrikatTipo);
         AssignProp("", false, cmbTbFabrikatTipo_Internalname, "Values", (string)(cmbTbFabrikatTipo.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockt2_Internalname, "Imagen", "", "", lblTextblockt2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "Image";
         StyleString = "";
         // IsBlob is true when both image values are empty or when the blob value is set. With an
         // empty blob and a set GXI value the picture is shown from the GXI text; with a set blob
         // it is shown from the blob's relative URL.
         A833TbFabrikatImagen_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen))&&String.IsNullOrEmpty(StringUtil.RTrim( A40000TbFabrikatImagen_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? A40000TbFabrikatImagen_GXI : context.PathToRelativeUrl( A833TbFabrikatImagen));
         GxWebStd.gx_bitmap( context, imgTbFabrikatImagen_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, imgTbFabrikatImagen_Enabled, "", "", 0, -1, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, A833TbFabrikatImagen_IsBlob, true, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTitlemodelo_Internalname, "Modelos", "", "", lblTitlemodelo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "SubTitle", 0, "", 1, 1, 0, 0, "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /*  Grid Control  */
         StartGridControl90( ) ;
         // The index starts at 0 because AddRow and ReadRow advance it before each row, so the
         // first row gets the suffix "0001".
         nGXsfl_90_idx = 0;
         // Three cases: after a confirm that passed, the stored rows are reloaded; after one that
         // failed, the posted rows are sent back as they were; otherwise the rows of the record
         // just read are shown.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Enter key processing. */
            nBlankRcdCount7 = 5;
            if ( ! IsIns( ) )
            {
               /* Display confirmed (stored) records */
               nRcdExists_7 = 1;
               // Stored rows exist only outside insert mode; the scan sends one row per record
               // until RcdFound7 is 0.
               ScanStart1G7( ) ;
               while ( RcdFound7 != 0 )
               {
                  init_level_properties7( ) ;
                  getByPrimaryKey1G7( ) ;
                  AddRow1G7( ) ;
                  ScanNext1G7( ) ;
               }
               ScanEnd1G7( ) ;
               nBlankRcdCount7 = 5;
            }
         }
         else if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* The rows as they were posted, sent again with their errors. */
            standaloneNotModal1G7( ) ;
            standaloneModal1G7( ) ;
            sMode7 = Gx_mode;
            // Exactly nRC_GXsfl_90 posted rows are read back, each with its error state, so
            // nothing the user typed is lost.
            while ( nGXsfl_90_idx < nRC_GXsfl_90 )
            {
               bGXsfl_90_Refreshing = true;
               ReadRow1G7( ) ;
               // A posted row that was never stored is redrawn in insert mode when the brand
               // itself is not being inserted; the brand's mode is restored from sMode7 after the
               // loop.
               if ( ( nRcdExists_7 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal1G7( ) ;
               }
               SendRow1G7( ) ;
               bGXsfl_90_Refreshing = false;
            }
            Gx_mode = sMode7;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Get or get-alike key processing. */
            nBlankRcdCount7 = 5;
            nRcdExists_7 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart1G7( ) ;
               while ( RcdFound7 != 0 )
               {
                  // The suffix for the next row is computed before the record is read, so the
                  // control names match those AddRow1G7 uses for that row.
                  sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_907( ) ;
                  init_level_properties7( ) ;
                  standaloneNotModal1G7( ) ;
                  getByPrimaryKey1G7( ) ;
                  standaloneModal1G7( ) ;
                  AddRow1G7( ) ;
                  ScanNext1G7( ) ;
               }
               ScanEnd1G7( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode7 = Gx_mode;
            // Blank rows are built in insert mode and then the saved mode is restored, so the
            // brand's own mode is unchanged after the grid.
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx+1), 4, 0), 4, "0");
            SubsflControlProps_907( ) ;
            InitAll1G7( ) ;
            init_level_properties7( ) ;
            nRcdExists_7 = 0;
            nIsMod_7 = 0;
            nRcdDeleted_7 = 0;
            // The blank row count is the user's extra count plus the base of 5; with nBlankRcdUsr7
            // at 0 five blank rows are added.
            nBlankRcdCount7 = (short)(nBlankRcdUsr7+nBlankRcdCount7);
            fRowAdded = 0;
            while ( nBlankRcdCount7 > 0 )
            {
               standaloneNotModal1G7( ) ;
               standaloneModal1G7( ) ;
               AddRow1G7( ) ;
               nBlankRcdCount7 = (short)(nBlankRcdCount7-1);
            }
            Gx_mode = sMode7;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         context.WriteHtmlText( "<div id=\""+"Griderpmarcas_modeloContainer"+"Div\" "+sStyleString+">"+"</div>") ;
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Griderpmarcas_modelo", Griderpmarcas_modeloContainer, subGriderpmarcas_modelo_Internalname);
         // The grid's data is written as a hidden field only on a full page load; an Ajax or
         // single-page request gets it through the response assigned just above.
         if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Griderpmarcas_modeloContainerData", Griderpmarcas_modeloContainer.ToJavascriptSource());
         }
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         GxWebStd.gx_label_ctrl( context, lblTitlegrupo_Internalname, "Grupos", "", "", lblTitlegrupo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "SubTitle", 0, "", 1, 1, 0, 0, "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /*  Grid Control  */
         StartGridControl102( ) ;
         nGXsfl_102_idx = 0;
         // The group grid follows the same three cases as the model grid, with its own row index,
         // counters and blank row count of 5.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Enter key processing. */
            nBlankRcdCount17 = 5;
            if ( ! IsIns( ) )
            {
               /* Display confirmed (stored) records */
               nRcdExists_17 = 1;
               ScanStart1G17( ) ;
               while ( RcdFound17 != 0 )
               {
                  init_level_properties17( ) ;
                  getByPrimaryKey1G17( ) ;
                  AddRow1G17( ) ;
                  ScanNext1G17( ) ;
               }
               ScanEnd1G17( ) ;
               nBlankRcdCount17 = 5;
            }
         }
         else if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* The rows as they were posted, sent again with their errors. */
            standaloneNotModal1G17( ) ;
            standaloneModal1G17( ) ;
            sMode17 = Gx_mode;
            // Exactly nRC_GXsfl_102 posted rows are sent back after a failed confirm.
            while ( nGXsfl_102_idx < nRC_GXsfl_102 )
            {
               bGXsfl_102_Refreshing = true;
               ReadRow1G17( ) ;
               if ( ( nRcdExists_17 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal1G17( ) ;
               }
               SendRow1G17( ) ;
               bGXsfl_102_Refreshing = false;
            }
            Gx_mode = sMode17;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            /* Get or get-alike key processing. */
            nBlankRcdCount17 = 5;
            nRcdExists_17 = 1;
            if ( ! IsIns( ) )
            {
               ScanStart1G17( ) ;
               while ( RcdFound17 != 0 )
               {
                  // The suffix is computed ahead of AddRow1G17, which raises the index by one, so
                  // both refer to the same row.
                  sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_10217( ) ;
                  init_level_properties17( ) ;
                  standaloneNotModal1G17( ) ;
                  getByPrimaryKey1G17( ) ;
                  standaloneModal1G17( ) ;
                  AddRow1G17( ) ;
                  ScanNext1G17( ) ;
               }
               ScanEnd1G17( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode17 = Gx_mode;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx+1), 4, 0), 4, "0");
            SubsflControlProps_10217( ) ;
            InitAll1G17( ) ;
            init_level_properties17( ) ;
            nRcdExists_17 = 0;
            nIsMod_17 = 0;
            nRcdDeleted_17 = 0;
            // With nBlankRcdUsr17 at 0 five blank rows are added to the group grid as well.
            nBlankRcdCount17 = (short)(nBlankRcdUsr17+nBlankRcdCount17);
            fRowAdded = 0;
            while ( nBlankRcdCount17 > 0 )
            {
               standaloneNotModal1G17( ) ;
               standaloneModal1G17( ) ;
               AddRow1G17( ) ;
               nBlankRcdCount17 = (short)(nBlankRcdCount17-1);
            }
            Gx_mode = sMode17;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         context.WriteHtmlText( "<div id=\""+"Griderpmarcas_grupoContainer"+"Div\" "+sStyleString+">"+"</div>") ;
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Griderpmarcas_grupo", Griderpmarcas_grupoContainer, subGriderpmarcas_grupo_Internalname);
         if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
         {
            GxWebStd.gx_hidden_field( context, "Griderpmarcas_grupoContainerData", Griderpmarcas_grupoContainer.ToJavascriptSource());
         }
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 115,'',false,'',0)\"";
         ClassString = "BtnEnter";
         StyleString = "";
         // The Confirmar, Cancelar and Eliminar buttons post the same event strings as the toolbar
         // images; their visibility comes from disable_std_buttons.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 116,'',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_ERPMarcasCO.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 117,'',false,'',0)\"";
         ClassString = "BtnDelete";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EDELETE.'", TempTags, "", context.GetButtonType( ), "HLP_ERPMarcasCO.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Emits one row of the model-group grid (control 90) at the current nGXsfl_90_idx, with
      /// its saved values and row flags as hidden fields under the row's suffix.
      /// </summary>
      protected void SendRow1G7( )
      {
         Griderpmarcas_modeloRow = GXWebRow.GetNew(context);
         // The row style depends on Backcolorstyle: 0 uses the class with "Odd", 1 a uniform
         // colour, 2 a fixed light grey and 3 alternating rows.
         if ( subGriderpmarcas_modelo_Backcolorstyle == 0 )
         {
            subGriderpmarcas_modelo_Backstyle = 0;
            if ( StringUtil.StrCmp(subGriderpmarcas_modelo_Class, "") != 0 )
            {
               subGriderpmarcas_modelo_Linesclass = subGriderpmarcas_modelo_Class+"Odd";
            }
         }
         else if ( subGriderpmarcas_modelo_Backcolorstyle == 1 )
         {
            subGriderpmarcas_modelo_Backstyle = 0;
            subGriderpmarcas_modelo_Backcolor = subGriderpmarcas_modelo_Allbackcolor;
            if ( StringUtil.StrCmp(subGriderpmarcas_modelo_Class, "") != 0 )
            {
               subGriderpmarcas_modelo_Linesclass = subGriderpmarcas_modelo_Class+"Uniform";
            }
         }
         else if ( subGriderpmarcas_modelo_Backcolorstyle == 2 )
         {
            subGriderpmarcas_modelo_Backstyle = 1;
            if ( StringUtil.StrCmp(subGriderpmarcas_modelo_Class, "") != 0 )
            {
               subGriderpmarcas_modelo_Linesclass = subGriderpmarcas_modelo_Class+"Odd";
            }
            subGriderpmarcas_modelo_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGriderpmarcas_modelo_Backcolorstyle == 3 )
         {
            subGriderpmarcas_modelo_Backstyle = 1;
            // Rows alternate by index: row 2 gets colour 0 and the "Even" class, row 3 the light
            // grey and the "Odd" class; since indexes start at 1, the first row is odd.
            if ( ( nGXsfl_90_idx % 2 ) == 0 )
            {
               subGriderpmarcas_modelo_Backcolor = 0;
               if ( StringUtil.StrCmp(subGriderpmarcas_modelo_Class, "") != 0 )
               {
                  subGriderpmarcas_modelo_Linesclass = subGriderpmarcas_modelo_Class+"Even";
               }
            }
            else
            {
               subGriderpmarcas_modelo_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGriderpmarcas_modelo_Class, "") != 0 )
               {
                  subGriderpmarcas_modelo_Linesclass = subGriderpmarcas_modelo_Class+"Odd";
               }
            }
         }
         // The data-gxoch1 attribute carries script that sets the row's nIsMod_7 hidden field to
         // 1, which ReadRow1G7 reads back as the row's changed flag.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_7_" + sGXsfl_90_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 91,'',false,'" + sGXsfl_90_idx + "',90)\"";
         ROClassString = "Attribute";
         Griderpmarcas_modeloRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbModGrup_Internalname,StringUtil.RTrim( A139tbModGrup),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,91);\"","'"+""+"'"+",false,"+"''","","","","",(string)edttbModGrup_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(int)edttbModGrup_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)90,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_7_" + sGXsfl_90_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 92,'',false,'" + sGXsfl_90_idx + "',90)\"";
         ROClassString = "Attribute";
         Griderpmarcas_modeloRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbModGrupName_Internalname,StringUtil.RTrim( A185tbModGrupName),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,92);\"","'"+""+"'"+",false,"+"''","","","","",(string)edttbModGrupName_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(int)edttbModGrupName_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)90,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_7_" + sGXsfl_90_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 93,'',false,'" + sGXsfl_90_idx + "',90)\"";
         ROClassString = "Attribute";
         // The order column uses the "Z9" picture, two digits, matching the 0 to 99 range
         // ReadRow1G7 checks.
         Griderpmarcas_modeloRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbModGrupOrder_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A235tbModGrupOrder), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A235tbModGrupOrder), "Z9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,93);\"","'"+""+"'"+",false,"+"''","","","","",(string)edttbModGrupOrder_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(int)edttbModGrupOrder_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)90,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_7_" + sGXsfl_90_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 94,'',false,'" + sGXsfl_90_idx + "',90)\"";
         ROClassString = "Attribute";
         // The group column allows four digits with the "ZZZ9" picture, matching the 0 to 9999
         // range ReadRow1G7 checks.
         Griderpmarcas_modeloRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbModGrupGrup_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A237tbModGrupGrup), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A237tbModGrupGrup), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,94);\"","'"+""+"'"+",false,"+"''","","","","",(string)edttbModGrupGrup_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(int)edttbModGrupGrup_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)90,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_7_" + sGXsfl_90_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 95,'',false,'" + sGXsfl_90_idx + "',90)\"";
         // Each row names the combo with its own suffix and refills it with the two items, so
         // every row has the full list.
         GXCCtl = "TBMODGRUPESTADO_" + sGXsfl_90_idx;
         cmbtbModGrupEstado.Name = GXCCtl;
         cmbtbModGrupEstado.WebTags = "";
         cmbtbModGrupEstado.addItem("0", "Activo", 0);
         cmbtbModGrupEstado.addItem("1", "Bloqueado", 0);
         if ( cmbtbModGrupEstado.ItemCount > 0 )
         {
            // In insert mode a value of 0 is kept as 0 but marked not null, so a new row starts on
            // the first item.
            if ( IsIns( )  && (0==A258tbModGrupEstado) )
            {
               A258tbModGrupEstado = 0;
               n258tbModGrupEstado = false;
            }
         }
         Griderpmarcas_modeloRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbtbModGrupEstado,(string)cmbtbModGrupEstado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A258tbModGrupEstado), 1, 0)),(short)1,(string)cmbtbModGrupEstado_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",(short)-1,cmbtbModGrupEstado.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,95);\"","",true,(short)1});
         cmbtbModGrupEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A258tbModGrupEstado), 1, 0));
         // While posted rows are being sent again the refresh flag is set, and the last argument
         // becomes false for those rows.
         AssignProp("", false, cmbtbModGrupEstado_Internalname, "Values", cmbtbModGrupEstado.ToJavascriptSource(), !bGXsfl_90_Refreshing);
         context.httpAjaxContext.ajax_sending_grid_row(Griderpmarcas_modeloRow);
         send_integrity_lvl_hashes1G7( ) ;
         // The Z values go out as hidden fields named with the row suffix, such as
         // "Z139tbModGrup_0001", so ReadRow1G7 can read the row's old values back by the same
         // names.
         GXCCtl = "Z139tbModGrup_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z139tbModGrup));
         GXCCtl = "Z258tbModGrupEstado_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258tbModGrupEstado), 1, 0, ",", "")));
         GXCCtl = "Z185tbModGrupName_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z185tbModGrupName));
         GXCCtl = "Z235tbModGrupOrder_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z235tbModGrupOrder), 2, 0, ",", "")));
         GXCCtl = "Z237tbModGrupGrup_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z237tbModGrupGrup), 4, 0, ",", "")));
         // The deleted, exists and changed flags travel with the row; ReadRow1G7 reads all three
         // back by these names on the next post.
         GXCCtl = "nRcdDeleted_7_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_7), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_7_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_7), 4, 0, ",", "")));
         GXCCtl = "nIsMod_7_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_7), 4, 0, ",", "")));
         // Each row also carries the brand key and the mode it was drawn in, so blank rows built
         // in insert mode carry "INS".
         GXCCtl = "vTBFABRIKAT_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7tbFabrikat));
         GXCCtl = "vMODE_" + sGXsfl_90_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // The enabled state of each cell is written as a hidden field, and ReadRow1G7 restores it
         // from these names before reading the values.
         GxWebStd.gx_hidden_field( context, "TBMODGRUP_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrup_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBMODGRUPNAME_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupName_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBMODGRUPORDER_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupOrder_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBMODGRUPGRUP_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupGrup_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBMODGRUPESTADO_"+sGXsfl_90_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbModGrupEstado.Enabled), 5, 0, ".", "")));
         // Passing null after the hidden fields pairs with the earlier call that passed this row;
         // the row is then added to the grid container.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Griderpmarcas_modeloContainer.AddRow(Griderpmarcas_modeloRow);
      }

      /// <summary>
      /// Reads the next posted row of grid 90; it advances the row index first, so the caller
      /// resets nGXsfl_90_idx before the first row.
      /// </summary>
      protected void ReadRow1G7( )
      {
         // The index is raised first, so with nGXsfl_90_idx at 0 the first call reads the row with
         // suffix "0001".
         nGXsfl_90_idx = (int)(nGXsfl_90_idx+1);
         sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
         // Control names are rebuilt for the new suffix before any value is read, so each cgiGet
         // below reads this row's controls.
         SubsflControlProps_907( ) ;
         edttbModGrup_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUP_"+sGXsfl_90_idx+"Enabled"), ",", "."));
         edttbModGrupName_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPNAME_"+sGXsfl_90_idx+"Enabled"), ",", "."));
         edttbModGrupOrder_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPORDER_"+sGXsfl_90_idx+"Enabled"), ",", "."));
         edttbModGrupGrup_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPGRUP_"+sGXsfl_90_idx+"Enabled"), ",", "."));
         cmbtbModGrupEstado.Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPESTADO_"+sGXsfl_90_idx+"Enabled"), ",", "."));
         A139tbModGrup = cgiGet( edttbModGrup_Internalname);
         A185tbModGrupName = cgiGet( edttbModGrupName_Internalname);
         n185tbModGrupName = false;
         n185tbModGrupName = (String.IsNullOrEmpty(StringUtil.RTrim( A185tbModGrupName)) ? true : false);
         // The order must lie between 0 and 99; a posted 150 adds GXM_badnum on this row's
         // TBMODGRUPORDER field, sets AnyError and stores 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edttbModGrupOrder_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbModGrupOrder_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
         {
            GXCCtl = "TBMODGRUPORDER_" + sGXsfl_90_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edttbModGrupOrder_Internalname;
            wbErr = true;
            A235tbModGrupOrder = 0;
            n235tbModGrupOrder = false;
         }
         else
         {
            A235tbModGrupOrder = (short)(context.localUtil.CToN( cgiGet( edttbModGrupOrder_Internalname), ",", "."));
            n235tbModGrupOrder = false;
         }
         // The group must lie between 0 and 9999; an out-of-range value is handled the same way on
         // this row's TBMODGRUPGRUP field.
         if ( ( ( context.localUtil.CToN( cgiGet( edttbModGrupGrup_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbModGrupGrup_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "TBMODGRUPGRUP_" + sGXsfl_90_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edttbModGrupGrup_Internalname;
            wbErr = true;
            A237tbModGrupGrup = 0;
            n237tbModGrupGrup = false;
         }
         else
         {
            A237tbModGrupGrup = (short)(context.localUtil.CToN( cgiGet( edttbModGrupGrup_Internalname), ",", "."));
            n237tbModGrupGrup = false;
         }
         cmbtbModGrupEstado.Name = cmbtbModGrupEstado_Internalname;
         cmbtbModGrupEstado.CurrentValue = cgiGet( cmbtbModGrupEstado_Internalname);
         A258tbModGrupEstado = (short)(NumberUtil.Val( cgiGet( cmbtbModGrupEstado_Internalname), "."));
         n258tbModGrupEstado = false;
         // The old values come from the hidden fields SendRow1G7 wrote for this suffix, so a row
         // is compared with what it held when drawn.
         GXCCtl = "Z139tbModGrup_" + sGXsfl_90_idx;
         Z139tbModGrup = cgiGet( GXCCtl);
         GXCCtl = "Z258tbModGrupEstado_" + sGXsfl_90_idx;
         Z258tbModGrupEstado = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z185tbModGrupName_" + sGXsfl_90_idx;
         Z185tbModGrupName = cgiGet( GXCCtl);
         n185tbModGrupName = (String.IsNullOrEmpty(StringUtil.RTrim( A185tbModGrupName)) ? true : false);
         GXCCtl = "Z235tbModGrupOrder_" + sGXsfl_90_idx;
         Z235tbModGrupOrder = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z237tbModGrupGrup_" + sGXsfl_90_idx;
         Z237tbModGrupGrup = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The row flags are read last, so nRcdExists_7 and nRcdDeleted_7 reflect the row as drawn
         // and nIsMod_7 whether the page marked it changed.
         GXCCtl = "nRcdDeleted_7_" + sGXsfl_90_idx;
         nRcdDeleted_7 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_7_" + sGXsfl_90_idx;
         nRcdExists_7 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_7_" + sGXsfl_90_idx;
         nIsMod_7 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      protected void SubsflControlProps_10217( )
      {
         // Control names for the group grid get the current suffix; with sGXsfl_102_idx at "0003"
         // the first name becomes "TBMODGRUPO_0003".
         edttbModGrupo_Internalname = "TBMODGRUPO_"+sGXsfl_102_idx;
         edttbModGrupoName_Internalname = "TBMODGRUPONAME_"+sGXsfl_102_idx;
         edttbModGrupoOrder_Internalname = "TBMODGRUPOORDER_"+sGXsfl_102_idx;
         cmbtbModGrupoEstado_Internalname = "TBMODGRUPOESTADO_"+sGXsfl_102_idx;
      }

      protected void AddRow1G17( )
      {
         // Raising the index and rebuilding the names before SendRow1G17 means each call emits the
         // next row; from an index of 0 the first row is "0001".
         nGXsfl_102_idx = (int)(nGXsfl_102_idx+1);
         sGXsfl_102_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_102_idx), 4, 0), 4, "0");
         SubsflControlProps_10217( ) ;
         SendRow1G17( ) ;
      }

      protected int subgriderpmarcas_modelo_fnc_recordsperpage( )
      {
         return (int)(-1) ;
      }

      protected int subgriderpmarcas_grupo_fnc_recordsperpage( )
      {
         return (int)(-1) ;
      }

      private short subGriderpmarcas_modelo_Islastpage ;
      private short subGriderpmarcas_grupo_Islastpage ;
   }
}
