using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class erpmarcas : GXDataArea, System.Web.SessionState.IRequiresSessionState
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
         // assign_properties_default copies the current enabled flags of the key cells of both
         // grids into their def fields, so it runs before anything below can change them.
         assign_properties_default( ) ;
         // A POST is a round trip of this form, so its values come from the posted fields; any
         // other request starts from the URL parameters and the database.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z179tbCountry = cgiGet( "Z179tbCountry");
            // The Z fields hold the values the form was drawn with. btn_enter and btn_delete
            // compare the Z keys with the current ones to detect an edited key.
            // CheckOptimisticConcurrency056 compares the Z data fields with the stored row to
            // detect changes made elsewhere since the form was drawn.
            Z140tbFabrikat = cgiGet( "Z140tbFabrikat");
            Z184tbFabrikatName = cgiGet( "Z184tbFabrikatName");
            Z234tbFabrikatOrder = (short)(context.localUtil.CToN( cgiGet( "Z234tbFabrikatOrder"), ",", "."));
            Z236tbFabrikatNameShort = cgiGet( "Z236tbFabrikatNameShort");
            Z257tbFabrikatEstado = (short)(context.localUtil.CToN( cgiGet( "Z257tbFabrikatEstado"), ",", "."));
            Z372TbFabrikatTipo = cgiGet( "Z372TbFabrikatTipo");
            Z533TbFabrikatForum = cgiGet( "Z533TbFabrikatForum");
            // IsConfirmed comes back from the previous response; set_caption asks for the
            // confirming click only while it is 1, and CONFIRM_050 is what sets it to 1.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // The mode is carried in the hidden Mode field rather than recomputed, so every later
            // decision in this post uses the mode the form was drawn in.
            Gx_mode = cgiGet( "Mode");
            // The posted row counts bound every loop over posted grid rows: ProcessNestedLevel057,
            // ProcessNestedLevel0517, the error redraw in DrawControls and ConfirmValues050. A
            // count of 0 makes each of them skip its grid.
            nRC_GXsfl_92 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_92"), ",", "."));
            nRC_GXsfl_104 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_104"), ",", "."));
            // AV7tbFabrikat is the brand code the page was opened with. The form action in
            // RenderHtmlOpenForm and every grid row carry it back, and the display path below
            // copies it into A140tbFabrikat.
            AV7tbFabrikat = cgiGet( "vTBFABRIKAT");
            // Gx_BScreen tells standaloneModal057 whether the first-pass default may still be
            // applied; CheckExtendedTable057 sets it to 1.
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            A40000TbFabrikatImagen_GXI = cgiGet( "TBFABRIKATIMAGEN_GXI");
            // An image URL that is empty after trimming trailing blanks sets its null flag. That
            // flag is passed to the insert and update cursors next to the value.
            n40000TbFabrikatImagen_GXI = (String.IsNullOrEmpty(StringUtil.RTrim( A40000TbFabrikatImagen_GXI)) ? true : false);
            /* Read variables values. */
            A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
            // Key fields are upper-cased on the server as well as by the client scripts written in
            // DrawControls, so a code typed as "ab" is stored and compared as "AB". AssignAttri
            // sends the normalised value back.
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A140tbFabrikat = StringUtil.Upper( cgiGet( edttbFabrikat_Internalname));
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
            A184tbFabrikatName = cgiGet( edttbFabrikatName_Internalname);
            n184tbFabrikatName = false;
            AssignAttri("", false, "A184tbFabrikatName", A184tbFabrikatName);
            // The null flag is first cleared and then set again from the trimmed text. A name
            // posted as three blanks trims to empty, so n184tbFabrikatName ends true.
            n184tbFabrikatName = (String.IsNullOrEmpty(StringUtil.RTrim( A184tbFabrikatName)) ? true : false);
            // The order must lie between 0 and 99. A posted "150" fails the test: the bad-number
            // message is tied to the order field, focus moves there, AnyError stops the save and
            // the field is reset to 0. A posted "7" passes and is cast to short.
            if ( ( ( context.localUtil.CToN( cgiGet( edttbFabrikatOrder_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbFabrikatOrder_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TBFABRIKATORDER");
               AnyError = 1;
               GX_FocusControl = edttbFabrikatOrder_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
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
            // The combobox keeps the raw posted text as its current value, while the attribute
            // gets the number; a posted "1" gives A257tbFabrikatEstado = 1.
            cmbtbFabrikatEstado.Name = cmbtbFabrikatEstado_Internalname;
            cmbtbFabrikatEstado.CurrentValue = cgiGet( cmbtbFabrikatEstado_Internalname);
            A257tbFabrikatEstado = (short)(NumberUtil.Val( cgiGet( cmbtbFabrikatEstado_Internalname), "."));
            n257tbFabrikatEstado = false;
            AssignAttri("", false, "A257tbFabrikatEstado", StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
            cmbTbFabrikatTipo.Name = cmbTbFabrikatTipo_Internalname;
            cmbTbFabrikatTipo.CurrentValue = cgiGet( cmbTbFabrikatTipo_Internalname);
            // The type and forum combos post their text value unchanged; an empty selection sets
            // the matching null flag once the text is trimmed.
            A372TbFabrikatTipo = cgiGet( cmbTbFabrikatTipo_Internalname);
            n372TbFabrikatTipo = false;
            AssignAttri("", false, "A372TbFabrikatTipo", A372TbFabrikatTipo);
            n372TbFabrikatTipo = (String.IsNullOrEmpty(StringUtil.RTrim( A372TbFabrikatTipo)) ? true : false);
            cmbTbFabrikatForum.Name = cmbTbFabrikatForum_Internalname;
            cmbTbFabrikatForum.CurrentValue = cgiGet( cmbTbFabrikatForum_Internalname);
            A533TbFabrikatForum = cgiGet( cmbTbFabrikatForum_Internalname);
            n533TbFabrikatForum = false;
            AssignAttri("", false, "A533TbFabrikatForum", A533TbFabrikatForum);
            n533TbFabrikatForum = (String.IsNullOrEmpty(StringUtil.RTrim( A533TbFabrikatForum)) ? true : false);
            // The image is shown as a picture, not as an upload field: what it holds comes back
            // in the blob field written with the form's hidden values.
            A833TbFabrikatImagen = cgiGet( "TBFABRIKATIMAGEN_gxBlob");
            n833TbFabrikatImagen = false;
            AssignAttri("", false, "A833TbFabrikatImagen", A833TbFabrikatImagen);
            n833TbFabrikatImagen = (String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? true : false);
            // GXKey is rebuilt on every post by decrypting the GX_SESSION_ID cookie with the
            // server key; the grid row routines recompute it the same way.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // In this branch the non-modal rules run after the posted values are read; on a first
            // request they run before the key is taken from the URL.
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // A first parameter of "viewer" opens the record read-only. The mode is forced to DSP,
            // and the key comes from the tbCountry and tbFabrikat request parameters.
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
               // DSP is set again after the lookup and the key copy, so the viewer always ends in
               // display mode with the standard buttons disabled.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // In display mode the mode is switched to UPD only for the test below, so the brand
               // code from AV7tbFabrikat is copied into A140tbFabrikat. sMode6 then restores DSP.
               // Example: "DSP" is saved, the mode becomes "UPD", the code is copied, and the mode
               // is "DSP" again.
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
               standaloneModal( ) ;
               // Insert mode has nothing to load; every other mode reads the keyed record and then
               // tests RcdFound6.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound6 == 1 )
                  {
                     // Delete mode runs the full confirmation on the first request. This lets the
                     // reference checks in OnDeleteControls056 report blocking rows before the
                     // user presses confirm. On success focus goes to the confirm button.
                     if ( IsDlt( ) )
                     {
                        /* Confirm record */
                        CONFIRM_050( ) ;
                        if ( AnyError == 0 )
                        {
                           GX_FocusControl = bttBtn_enter_Internalname;
                           AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                        }
                     }
                  }
                  else
                  {
                     // When the key is not found, the error is attached to the country field,
                     // which also receives focus.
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
         // Events only arrive with a POST; any other request leaves the event fields unread and
         // dispatches nothing.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Web Panel buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // _EventName holds a type letter followed by the name. For example "EENTER." gives
            // type "E" and, once the trailing dot is removed, "ENTER". The toolbar images and
            // buttons written by DrawControls post exactly these strings.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               // Events of type "M" are passed over completely and, unlike every other type, do
               // not set wbHandled.
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // A trailing dot marks a standard event. The dot is stripped and the name is
                     // matched against the fixed list below.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // btn_enter also sets nKeyPressed, which makes DrawControls draw the
                           // grids from the confirm paths instead of the first-load path.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                        {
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
                           context.wbHandled = 1;
                           if ( ! IsDsp( ) )
                           {
                              btn_delete( ) ;
                           }
                        }
                     }
                     else
                     {
                        // Without a trailing dot, the last four characters are split off into
                        // sEvtType and the rest stays in sEvt; no branch in this method acts on
                        // them.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Every event that is not of type "M" is marked handled, including names that
                  // matched nothing, such as "ECANCEL." from the cancel controls.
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
         // Only EndLevel056 sets trnEnded to 1, after a save or delete that raised no error.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               // Insert056 fills endTrnMsgTxt with the added message; when the text is empty, no
               // message is added.
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // Resetting the flag first makes a second call harmless. btn_enter calls AfterTrn
            // right after delete and again at its end, and only the first call shows the message
            // and reruns the rules.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll056( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared even when no transaction ended, so it never carries over to
         // a later call.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Record navigation, select and the toolbar delete are hidden in every mode. Display and
      /// delete modes also lock the brand's fields, and display mode hides the confirm buttons.
      /// </summary>
      protected void disable_std_buttons( )
      {
         imgBtn_delete2_Visible = 0;
         // Each visibility change is made twice. The field drives the HTML that DrawControls
         // writes, and AssignProp sends the same value to the client so an Ajax response hides the
         // control too.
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
         // Delete mode keeps the confirm controls visible, because btn_enter is what runs delete
         // in that mode. Like display mode, it locks every brand field through
         // DisableAttributes056.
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
            DisableAttributes056( ) ;
         }
      }

      /// <summary>
      /// Once the data has passed confirmation, a message asks the user to confirm again.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            // The same confirmed state yields GXM_confdelete in delete mode and GXM_mustconfirm in
            // every other mode.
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
      protected void CONFIRM_050( )
      {
         // BeforeValidate056 is an empty rule hook. Each check below runs only while AnyError is
         // still 0, so the first failure skips the rest.
         BeforeValidate056( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               // Delete mode checks the tables that still reference this brand instead of
               // validating field values.
               OnDeleteControls056( ) ;
            }
            else
            {
               // Other modes validate the record's extended data and then close the cursors that
               // check opened.
               CheckExtendedTable056( ) ;
               CloseExtendedTableCursors056( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            /* Save parent mode. */
            sMode6 = Gx_mode;
            // The model-group rows are confirmed first; the group rows are confirmed only when the
            // first grid raised no error.
            CONFIRM_057( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_0517( ) ;
               if ( AnyError == 0 )
               {
                  /* Restore parent mode. */
                  Gx_mode = sMode6;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  // IsConfirmed becomes 1 only when the brand and both grids pass; set_caption
                  // then asks for the confirming click.
                  IsConfirmed = 1;
                  AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
               }
            }
            /* Restore parent mode. */
            Gx_mode = sMode6;
            // This second restore also covers the paths where a grid confirmation failed, so
            // Gx_mode is the brand's own mode whatever happened above.
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Writes the form: the toolbar, the message list, one row per field of the brand with its
      /// label, the model-group grid (92) and the group grid (104), and the buttons. The grid rows
      /// are the stored ones, or the posted ones again after a failed confirm, then blank rows for
      /// new lines unless the mode is display or delete.
      /// </summary>
      protected void DrawControls( )
      {
         sStyleString = "";
         // The page is a set of nested tables: the outer table, the toolbar table, then a group
         // holding the messages, the brand fields, both grids side by side, and the buttons row.
         GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableBorder100x100", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTabletoolbar_Internalname, tblTabletoolbar_Internalname, "", "ViewTable", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         // Each control gets its own onfocus tag with a distinct control number; the same pattern
         // repeats for every toolbar image below.
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         // Toolbar images are resolved by identifier and the current theme through GetImagePath;
         // all separator images share one identifier.
         sImgUrl = context.GetImagePath( "b9e06284-17ac-4c88-8937-5dbd84ad5d80", "", context.GetTheme( ));
         // Visibility comes from imgBtn_first_Visible, which disable_std_buttons sets to 0, so the
         // record-navigation images are written hidden. A click would post "EFIRST.", which
         // Process acknowledges without acting on it.
         GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_Visible, 1, "", "Primero", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 10,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         // Each separator image posts the same event as the button it follows.
         GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_first_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_first_separator_Jsonclick, "'"+""+"'"+",false,"+"'EFIRST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7d212604-db7b-4785-9c0d-5faffe71aa33", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_Visible, 1, "", "Anterior", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 12,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_previous_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_previous_separator_Jsonclick, "'"+""+"'"+",false,"+"'EPREVIOUS.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 13,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ae947cf-1354-41a9-8d59-d91daebf554f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_Visible, 1, "", "Siguiente", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 14,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_next_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_next_separator_Jsonclick, "'"+""+"'"+",false,"+"'ENEXT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 15,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "29211874-e613-48e5-9011-8017d984217e", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_Visible, 1, "", "Ultimo", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 16,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_last_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_last_separator_Jsonclick, "'"+""+"'"+",false,"+"'ELAST.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 17,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_Visible, 1, "", "Seleccionar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_select_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_select_separator_Jsonclick, "'"+""+"'"+",false,"+"'ESELECT.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "2061cf2c-bd33-4433-a13e-34af954142e9", "", context.GetTheme( ));
         // The confirm image has an enabled flag as well as its visibility. It posts "EENTER." and
         // is hidden only in display mode.
         GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_Visible, imgBtn_enter2_Enabled, "", "Confirmar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_enter2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_enter2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EENTER.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( ));
         // Cancel posts "ECANCEL.", which matches none of the names in Process, so the server only
         // marks it handled.
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_Visible, 1, "", "Cancelar", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_cancel2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 1, imgBtn_cancel2_separator_Jsonclick, "'"+""+"'"+",false,"+"'ECANCEL.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
         ClassString = "ImageHandCenter";
         StyleString = "";
         sImgUrl = context.GetImagePath( "7695fe89-52c9-4b7e-871e-0e11548f823e", "", context.GetTheme( ));
         // disable_std_buttons always hides the toolbar delete image; deletion goes through delete
         // mode and the confirm control.
         GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_Visible, imgBtn_delete2_Enabled, "", "Eliminar", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 24,'',false,'',0)\"";
         ClassString = "ImageTop";
         StyleString = "";
         sImgUrl = context.GetImagePath( "ea7811ba-4fa2-42da-8591-e6cb10669f1f", "", context.GetTheme( ));
         GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgBtn_delete2_separator_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, imgBtn_delete2_separator_Jsonclick, "'"+""+"'"+",false,"+"'EDELETE.'", StyleString, ClassString, "", "", "", "", TempTags+"", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         GxWebStd.gx_group_start( context, grpGroupdata_Internalname, "ERPMarcas", 1, 0, "px", 0, "px", "Group", "", "HLP_ERPMarcas.htm");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "ErrorViewer";
         StyleString = "";
         // Messages added to GX_msglist during the request are rendered here, such as range errors
         // or failed reference checks.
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
         GxWebStd.gx_label_ctrl( context, lblTextblocktbcountry_Internalname, "País", "", "", lblTextblocktbcountry_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'',false,'',0)\"";
         // The country code is shown right-trimmed and formatted with "@!". The client upper-cases
         // it on change and blur, matching the Upper call applied on post. Its enabled flag is
         // cleared in display and delete modes.
         GxWebStd.gx_single_line_edit( context, edttbCountry_Internalname, StringUtil.RTrim( A179tbCountry), StringUtil.RTrim( context.localUtil.Format( A179tbCountry, "@!")), TempTags+" onchange=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,30);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbCountry_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbCountry_Enabled, 0, "text", "", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikat_Internalname, "Marca", "", "", lblTextblocktbfabrikat_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'',false,'',0)\"";
         // The brand code gets the same upper-case handling. Together with the country it forms
         // the key that btn_enter and btn_delete compare with their Z copies.
         GxWebStd.gx_single_line_edit( context, edttbFabrikat_Internalname, StringUtil.RTrim( A140tbFabrikat), StringUtil.RTrim( context.localUtil.Format( A140tbFabrikat, "@!")), TempTags+" onchange=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"this.value=this.value.toUpperCase();"+";gx.evt.onblur(this,35);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbFabrikat_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbFabrikat_Enabled, 0, "text", "", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikatname_Internalname, "Nombre", "", "", lblTextblocktbfabrikatname_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edttbFabrikatName_Internalname, StringUtil.RTrim( A184tbFabrikatName), StringUtil.RTrim( context.localUtil.Format( A184tbFabrikatName, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,40);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbFabrikatName_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbFabrikatName_Enabled, 0, "text", "", 30, "chr", 1, "row", 30, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikatorder_Internalname, "Orden", "", "", lblTextblocktbfabrikatorder_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
         // The order is shown with picture "Z9", and the client rejects non-integers; the 0 to 99
         // range is enforced on the server when the form is posted.
         GxWebStd.gx_single_line_edit( context, edttbFabrikatOrder_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A234tbFabrikatOrder), 2, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A234tbFabrikatOrder), "Z9")), " inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onchange(this, event)\" "+" onblur=\""+"gx.num.valid_integer( this,'.');"+";gx.evt.onblur(this,45);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbFabrikatOrder_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbFabrikatOrder_Enabled, 1, "text", "1", 2, "chr", 1, "row", 2, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikatnameshort_Internalname, "Nombre Corto", "", "", lblTextblocktbfabrikatnameshort_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'',false,'',0)\"";
         GxWebStd.gx_single_line_edit( context, edttbFabrikatNameShort_Internalname, StringUtil.RTrim( A236tbFabrikatNameShort), StringUtil.RTrim( context.localUtil.Format( A236tbFabrikatNameShort, "")), TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,50);\"", "'"+""+"'"+",false,"+"''", "", "", "", "", edttbFabrikatNameShort_Jsonclick, 0, "Attribute", "", "", "", "", 1, edttbFabrikatNameShort_Enabled, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikatestado_Internalname, "Estado", "", "", lblTextblocktbfabrikatestado_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 55,'',false,'',0)\"";
         // The state combo is written from A257tbFabrikatEstado as a one-digit string. Its current
         // value and full value list are then sent to the client.
         GxWebStd.gx_combobox_ctrl1( context, cmbtbFabrikatEstado, cmbtbFabrikatEstado_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0)), 1, cmbtbFabrikatEstado_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "int", "", 1, cmbtbFabrikatEstado.Enabled, 1, 0, 0, "px", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,55);\"", "", true, 1, "HLP_ERPMarcas.htm");
         cmbtbFabrikatEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
         AssignProp("", false, cmbtbFabrikatEstado_Internalname, "Values", (string)(cmbtbFabrikatEstado.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockt1_Internalname, "Tipo", "", "", lblTextblockt1_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 60,'',false,'',0)\"";
         GxWebStd.gx_combobox_ctrl1( context, cmbTbFabrikatTipo, cmbTbFabrikatTipo_Internalname, StringUtil.RTrim( A372TbFabrikatTipo), 1, cmbTbFabrikatTipo_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbTbFabrikatTipo.Enabled, 1, 0, 0, "px", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,60);\"", "", true, 1, "HLP_ERPMarcas.htm");
         cmbTbFabrikatTipo.CurrentValue = StringUtil.RTrim( A372TbFabrikatTipo);
         AssignProp("", false, cmbTbFabrikatTipo_Internalname, "Values", (string)(cmbTbFabrikatTipo.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocktbfabrikatestado2_Internalname, "Forum", "", "", lblTextblocktbfabrikatestado2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 62,'',false,'',0)\"";
         GxWebStd.gx_combobox_ctrl1( context, cmbTbFabrikatForum, cmbTbFabrikatForum_Internalname, StringUtil.RTrim( A533TbFabrikatForum), 1, cmbTbFabrikatForum_Jsonclick, 0, "'"+""+"'"+",false,"+"''", "char", "", 1, cmbTbFabrikatForum.Enabled, 1, 0, 0, "px", 0, "", "", "Attribute", "", "", TempTags+" onchange=\""+""+";gx.evt.onchange(this, event)\" "+" onblur=\""+""+";gx.evt.onblur(this,62);\"", "", true, 1, "HLP_ERPMarcas.htm");
         cmbTbFabrikatForum.CurrentValue = StringUtil.RTrim( A533TbFabrikatForum);
         AssignProp("", false, cmbTbFabrikatForum_Internalname, "Values", (string)(cmbTbFabrikatForum.ToJavascriptSource()), true);
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td class='td5'"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockt2_Internalname, "Imagen", "", "", lblTextblockt2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "<td>") ;
         ClassString = "Image";
         StyleString = "";
         // The image counts as a blob when a blob file is set, or when neither blob nor URL is
         // set. Example: an empty blob with TBFABRIKATIMAGEN_GXI holding a URL gives false and
         // uses that URL as the source; a blob path gives true and uses its relative URL.
         A833TbFabrikatImagen_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen))&&String.IsNullOrEmpty(StringUtil.RTrim( A40000TbFabrikatImagen_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)));
         sImgUrl = (String.IsNullOrEmpty(StringUtil.RTrim( A833TbFabrikatImagen)) ? A40000TbFabrikatImagen_GXI : context.PathToRelativeUrl( A833TbFabrikatImagen));
         GxWebStd.gx_bitmap( context, imgTbFabrikatImagen_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, imgTbFabrikatImagen_Enabled, "", "", 0, -1, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, A833TbFabrikatImagen_IsBlob, true, context.GetImageSrcSet( sImgUrl), "HLP_ERPMarcas.htm");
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
         GxWebStd.gx_label_ctrl( context, lblTitlemodelo_Internalname, "Modelos", "", "", lblTitlemodelo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "SubTitle", 0, "", 1, 1, 0, 0, "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /*  Grid Control  */
         StartGridControl92( ) ;
         // The index starts at 0 because ReadRow057 advances it before reading and the stored-row
         // loop computes its suffix from index plus one, so the first row gets suffix "0001".
         nGXsfl_92_idx = 0;
         // nKeyPressed is 1 only after btn_enter. Three cases follow: a confirm without errors
         // redraws the stored rows, a confirm with errors resends the rows exactly as posted, and
         // any other request loads the stored rows for the record.
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Enter key processing. */
            nBlankRcdCount7 = 5;
            // In insert mode the brand has no stored rows yet, so the scan is skipped.
            if ( ! IsIns( ) )
            {
               /* Display confirmed (stored) records */
               nRcdExists_7 = 1;
               // ScanStart057 and ScanNext057 supply only the row key. getByPrimaryKey057 loads
               // the rest before the row is added, and the loop stops when RcdFound7 drops to 0.
               ScanStart057( ) ;
               while ( RcdFound7 != 0 )
               {
                  init_level_properties7( ) ;
                  getByPrimaryKey057( ) ;
                  AddRow057( ) ;
                  ScanNext057( ) ;
               }
               ScanEnd057( ) ;
               nBlankRcdCount7 = 5;
            }
         }
         else if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* The rows as they were posted, sent again with their errors. */
            standaloneNotModal057( ) ;
            standaloneModal057( ) ;
            sMode7 = Gx_mode;
            // ReadRow057 increments nGXsfl_92_idx, so the loop stops after exactly nRC_GXsfl_92
            // rows, and SendRow057 writes each row back under the suffix it was read from.
            while ( nGXsfl_92_idx < nRC_GXsfl_92 )
            {
               bGXsfl_92_Refreshing = true;
               ReadRow057( ) ;
               // When the brand is not in insert mode, a row that was never stored switches the
               // mode to INS so that standaloneModal057 enables its key cell. The mode is not
               // reset between rows; sMode7 restores it after the loop.
               if ( ( nRcdExists_7 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal057( ) ;
               }
               SendRow057( ) ;
               bGXsfl_92_Refreshing = false;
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
               ScanStart057( ) ;
               while ( RcdFound7 != 0 )
               {
                  // The suffix is computed for the row about to be added, so
                  // SubsflControlProps_927 points the control names at it before
                  // getByPrimaryKey057 and the modal rules run.
                  sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_92_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_927( ) ;
                  init_level_properties7( ) ;
                  standaloneNotModal057( ) ;
                  getByPrimaryKey057( ) ;
                  standaloneModal057( ) ;
                  AddRow057( ) ;
                  ScanNext057( ) ;
               }
               ScanEnd057( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode7 = Gx_mode;
            // Blank rows are built in insert mode so their key cells are editable. Their row flags
            // are zeroed, so ProcessNestedLevel057 skips a blank row that is left untouched.
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_92_idx+1), 4, 0), 4, "0");
            SubsflControlProps_927( ) ;
            InitAll057( ) ;
            init_level_properties7( ) ;
            nRcdExists_7 = 0;
            nIsMod_7 = 0;
            nRcdDeleted_7 = 0;
            // The blank row count is the user setting plus the count chosen above. With
            // nBlankRcdUsr7 at 0 and the count at 5, five blank rows follow the stored ones.
            nBlankRcdCount7 = (short)(nBlankRcdUsr7+nBlankRcdCount7);
            fRowAdded = 0;
            // Each pass reapplies the standalone rules before adding the row, so every blank row
            // starts with the same defaults.
            while ( nBlankRcdCount7 > 0 )
            {
               standaloneNotModal057( ) ;
               standaloneModal057( ) ;
               AddRow057( ) ;
               nBlankRcdCount7 = (short)(nBlankRcdCount7-1);
            }
            Gx_mode = sMode7;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         sStyleString = "";
         // The grid renders into this empty container div. Its contents go out through the Ajax
         // grid assignment and, on a full page load, through the hidden ContainerData field.
         context.WriteHtmlText( "<div id=\""+"Griderpmarcas_modeloContainer"+"Div\" "+sStyleString+">"+"</div>") ;
         context.httpAjaxContext.ajax_rsp_assign_grid("_"+"Griderpmarcas_modelo", Griderpmarcas_modeloContainer, subGriderpmarcas_modelo_Internalname);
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
         GxWebStd.gx_label_ctrl( context, lblTitlegrupo_Internalname, "Grupos", "", "", lblTitlegrupo_Jsonclick, "'"+""+"'"+",false,"+"''", "", "SubTitle", 0, "", 1, 1, 0, 0, "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "<tr>") ;
         context.WriteHtmlText( "<td>") ;
         /*  Grid Control  */
         StartGridControl104( ) ;
         // The group grid follows the same three cases, blank rows and container output as the
         // model-group grid above, with its own counters and row routines.
         nGXsfl_104_idx = 0;
         if ( ( nKeyPressed == 1 ) && ( AnyError == 0 ) )
         {
            /* Enter key processing. */
            nBlankRcdCount17 = 5;
            if ( ! IsIns( ) )
            {
               /* Display confirmed (stored) records */
               nRcdExists_17 = 1;
               ScanStart0517( ) ;
               while ( RcdFound17 != 0 )
               {
                  init_level_properties17( ) ;
                  getByPrimaryKey0517( ) ;
                  AddRow0517( ) ;
                  ScanNext0517( ) ;
               }
               ScanEnd0517( ) ;
               nBlankRcdCount17 = 5;
            }
         }
         else if ( ( nKeyPressed == 1 ) && ( AnyError != 0 ) )
         {
            /* The rows as they were posted, sent again with their errors. */
            standaloneNotModal0517( ) ;
            standaloneModal0517( ) ;
            sMode17 = Gx_mode;
            // ReadRow0517 advances nGXsfl_104_idx, so exactly nRC_GXsfl_104 posted rows are resent
            // with their errors.
            while ( nGXsfl_104_idx < nRC_GXsfl_104 )
            {
               bGXsfl_104_Refreshing = true;
               ReadRow0517( ) ;
               if ( ( nRcdExists_17 == 0 ) && ! IsIns( ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  standaloneModal0517( ) ;
               }
               SendRow0517( ) ;
               bGXsfl_104_Refreshing = false;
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
               ScanStart0517( ) ;
               while ( RcdFound17 != 0 )
               {
                  // AddRow0517 increments the index to this same value, so the precomputed suffix
                  // matches the one used to send the row; the third row is "0003" in both.
                  sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_104_idx+1), 4, 0), 4, "0");
                  SubsflControlProps_10417( ) ;
                  init_level_properties17( ) ;
                  standaloneNotModal0517( ) ;
                  getByPrimaryKey0517( ) ;
                  standaloneModal0517( ) ;
                  AddRow0517( ) ;
                  ScanNext0517( ) ;
               }
               ScanEnd0517( ) ;
            }
         }
         /* Initialize fields for 'new' records and send them. */
         if ( ! IsDsp( ) && ! IsDlt( ) )
         {
            sMode17 = Gx_mode;
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // As in the model-group grid, blank rows go out in insert mode with zeroed row flags.
            sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_104_idx+1), 4, 0), 4, "0");
            SubsflControlProps_10417( ) ;
            InitAll0517( ) ;
            init_level_properties17( ) ;
            nRcdExists_17 = 0;
            nIsMod_17 = 0;
            nRcdDeleted_17 = 0;
            nBlankRcdCount17 = (short)(nBlankRcdUsr17+nBlankRcdCount17);
            fRowAdded = 0;
            while ( nBlankRcdCount17 > 0 )
            {
               standaloneNotModal0517( ) ;
               standaloneModal0517( ) ;
               AddRow0517( ) ;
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
         // The confirm button posts "EENTER."; disable_std_buttons hides it only in display mode.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 116,'',false,'',0)\"";
         ClassString = "BtnCancel";
         StyleString = "";
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cancelar", bttBtn_cancel_Jsonclick, 1, "Cancelar", "", StyleString, ClassString, bttBtn_cancel_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'ECANCEL.'", TempTags, "", context.GetButtonType( ), "HLP_ERPMarcas.htm");
         TempTags = "  onfocus=\"gx.evt.onfocus(this, 117,'',false,'',0)\"";
         ClassString = "BtnDelete";
         StyleString = "";
         // disable_std_buttons always hides the bottom delete button.
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "", "Eliminar", bttBtn_delete_Jsonclick, 5, "Eliminar", "", StyleString, ClassString, bttBtn_delete_Visible, 1, "rounded", "'"+""+"'"+",false,"+"'EDELETE.'", TempTags, "", context.GetButtonType( ), "HLP_ERPMarcas.htm");
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
         // Closes the group opened by gx_group_start before the message list.
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td>") ;
         context.WriteHtmlText( "</tr>") ;
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Emits one row of the model-group grid (control 92) at the current nGXsfl_92_idx, with
      /// its saved values and row flags as hidden fields under the row's suffix.
      /// </summary>
      protected void SendRow057( )
      {
         Griderpmarcas_modeloRow = GXWebRow.GetNew(context);
         // The back color style selects the row look. Style 0 uses the class plus "Odd", 1 a
         // uniform color, 2 the fixed color 0xF0F0F0, and 3 alternates by row index: row 1 gets
         // 0xF0F0F0 with "Odd" and row 2 gets 0 with "Even". The class suffix is added only when a
         // class name is set.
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
            if ( ( nGXsfl_92_idx % 2 ) == 0 )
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
         // Every editable cell carries a data-gxoch1 hook that sets the row's hidden nIsMod_7
         // field to 1 on change. This is how ProcessNestedLevel057 learns that a row was edited.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_7_" + sGXsfl_92_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 91,'',false,'" + sGXsfl_92_idx + "',92)\"";
         ROClassString = "Attribute";
         // The key cell uses edttbModGrup_Enabled, which standaloneModal057 sets to 1 only in
         // insert mode, so the key of a stored row cannot be edited.
         Griderpmarcas_modeloRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbModGrup_Internalname,StringUtil.RTrim( A139tbModGrup),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,91);\"","'"+""+"'"+",false,"+"''","","","","",(string)edttbModGrup_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(int)edttbModGrup_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)3,(short)0,(short)0,(short)92,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_7_" + sGXsfl_92_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 92,'',false,'" + sGXsfl_92_idx + "',92)\"";
         ROClassString = "Attribute";
         Griderpmarcas_modeloRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbModGrupName_Internalname,StringUtil.RTrim( A185tbModGrupName),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,92);\"","'"+""+"'"+",false,"+"''","","","","",(string)edttbModGrupName_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(int)edttbModGrupName_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)92,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_7_" + sGXsfl_92_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 93,'',false,'" + sGXsfl_92_idx + "',92)\"";
         ROClassString = "Attribute";
         // The order is shown with picture "Z9" and the grouping code with "ZZZ9"; ReadRow057
         // enforces 0 to 99 and 0 to 9999 on post.
         Griderpmarcas_modeloRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbModGrupOrder_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A235tbModGrupOrder), 2, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A235tbModGrupOrder), "Z9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,93);\"","'"+""+"'"+",false,"+"''","","","","",(string)edttbModGrupOrder_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(int)edttbModGrupOrder_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)92,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_7_" + sGXsfl_92_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 94,'',false,'" + sGXsfl_92_idx + "',92)\"";
         ROClassString = "Attribute";
         Griderpmarcas_modeloRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbModGrupGrup_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A237tbModGrupGrup), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A237tbModGrupGrup), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,94);\"","'"+""+"'"+",false,"+"''","","","","",(string)edttbModGrupGrup_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(int)edttbModGrupGrup_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)92,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_7_" + sGXsfl_92_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 95,'',false,'" + sGXsfl_92_idx + "',92)\"";
         // The combo is named per row, for example TBMODGRUPESTADO_0002. Its two items, 0 and 1,
         // are added before its value is written.
         GXCCtl = "TBMODGRUPESTADO_" + sGXsfl_92_idx;
         cmbtbModGrupEstado.Name = GXCCtl;
         cmbtbModGrupEstado.WebTags = "";
         cmbtbModGrupEstado.addItem("0", "Activo", 0);
         cmbtbModGrupEstado.addItem("1", "Bloqueado", 0);
         if ( cmbtbModGrupEstado.ItemCount > 0 )
         {
            if ( IsIns( )  && (0==A258tbModGrupEstado) )
            {
               A258tbModGrupEstado = 0;
               n258tbModGrupEstado = false;
            }
         }
         Griderpmarcas_modeloRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbtbModGrupEstado,(string)cmbtbModGrupEstado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A258tbModGrupEstado), 1, 0)),(short)1,(string)cmbtbModGrupEstado_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",(short)-1,cmbtbModGrupEstado.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,95);\"","",true,(short)1});
         cmbtbModGrupEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A258tbModGrupEstado), 1, 0));
         // The value list is sent with the last argument false while DrawControls resends posted
         // rows after an error, because bGXsfl_92_Refreshing is true only then.
         AssignProp("", false, cmbtbModGrupEstado_Internalname, "Values", cmbtbModGrupEstado.ToJavascriptSource(), !bGXsfl_92_Refreshing);
         context.httpAjaxContext.ajax_sending_grid_row(Griderpmarcas_modeloRow);
         send_integrity_lvl_hashes057( ) ;
         // The Z values go out as hidden fields under the row suffix. ReadRow057 reads them back,
         // so Update057 and Delete057 compare against what this row showed.
         GXCCtl = "Z139tbModGrup_" + sGXsfl_92_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z139tbModGrup));
         GXCCtl = "Z258tbModGrupEstado_" + sGXsfl_92_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258tbModGrupEstado), 1, 0, ",", "")));
         GXCCtl = "Z185tbModGrupName_" + sGXsfl_92_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z185tbModGrupName));
         GXCCtl = "Z235tbModGrupOrder_" + sGXsfl_92_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z235tbModGrupOrder), 2, 0, ",", "")));
         GXCCtl = "Z237tbModGrupGrup_" + sGXsfl_92_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z237tbModGrupGrup), 4, 0, ",", "")));
         // The row flags (deleted, exists, modified) travel with the row. ProcessNestedLevel057
         // uses them to decide whether the row is inserted, updated, deleted or skipped.
         GXCCtl = "nRcdDeleted_7_" + sGXsfl_92_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_7), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_7_" + sGXsfl_92_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_7), 4, 0, ",", "")));
         GXCCtl = "nIsMod_7_" + sGXsfl_92_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_7), 4, 0, ",", "")));
         GXCCtl = "vTBFABRIKAT_" + sGXsfl_92_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7tbFabrikat));
         // The current mode is stored per row, so a blank row sent in insert mode carries INS.
         GXCCtl = "vMODE_" + sGXsfl_92_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // Each cell's enabled state is posted back so ReadRow057 can restore it rather than
         // recompute it.
         GxWebStd.gx_hidden_field( context, "TBMODGRUP_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrup_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBMODGRUPNAME_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupName_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBMODGRUPORDER_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupOrder_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBMODGRUPGRUP_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupGrup_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TBMODGRUPESTADO_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbModGrupEstado.Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row joins the container only after all of its hidden fields are written.
         Griderpmarcas_modeloContainer.AddRow(Griderpmarcas_modeloRow);
      }

      /// <summary>
      /// Reads the next posted row of grid 92; it advances the row index first, so the caller
      /// resets nGXsfl_92_idx before the first row.
      /// </summary>
      protected void ReadRow057( )
      {
         nGXsfl_92_idx = (int)(nGXsfl_92_idx+1);
         sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_92_idx), 4, 0), 4, "0");
         SubsflControlProps_927( ) ;
         // Enabled states are restored from the post first, matching what SendRow057 wrote.
         edttbModGrup_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUP_"+sGXsfl_92_idx+"Enabled"), ",", "."));
         edttbModGrupName_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPNAME_"+sGXsfl_92_idx+"Enabled"), ",", "."));
         edttbModGrupOrder_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPORDER_"+sGXsfl_92_idx+"Enabled"), ",", "."));
         edttbModGrupGrup_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPGRUP_"+sGXsfl_92_idx+"Enabled"), ",", "."));
         cmbtbModGrupEstado.Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPESTADO_"+sGXsfl_92_idx+"Enabled"), ",", "."));
         // The key is taken as posted, with no upper-casing or range check.
         A139tbModGrup = cgiGet( edttbModGrup_Internalname);
         A185tbModGrupName = cgiGet( edttbModGrupName_Internalname);
         n185tbModGrupName = false;
         // An empty or blank name sets the null flag; the same test repeats after the Z values are
         // read.
         n185tbModGrupName = (String.IsNullOrEmpty(StringUtil.RTrim( A185tbModGrupName)) ? true : false);
         // The order must be 0 to 99. Outside that range the error is tied to this row's control,
         // for example TBMODGRUPORDER_0003, and the value becomes 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edttbModGrupOrder_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbModGrupOrder_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
         {
            GXCCtl = "TBMODGRUPORDER_" + sGXsfl_92_idx;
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
         // The grouping code must be 0 to 9999; "10000" fails, the error is tied to this row's
         // control, and the value becomes 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edttbModGrupGrup_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbModGrupGrup_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GXCCtl = "TBMODGRUPGRUP_" + sGXsfl_92_idx;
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
         // The state combo's posted text becomes the number; for example "1" gives 1.
         A258tbModGrupEstado = (short)(NumberUtil.Val( cgiGet( cmbtbModGrupEstado_Internalname), "."));
         n258tbModGrupEstado = false;
         GXCCtl = "Z139tbModGrup_" + sGXsfl_92_idx;
         // These are the values the row was drawn with, as written by SendRow057.
         Z139tbModGrup = cgiGet( GXCCtl);
         GXCCtl = "Z258tbModGrupEstado_" + sGXsfl_92_idx;
         Z258tbModGrupEstado = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z185tbModGrupName_" + sGXsfl_92_idx;
         Z185tbModGrupName = cgiGet( GXCCtl);
         n185tbModGrupName = (String.IsNullOrEmpty(StringUtil.RTrim( A185tbModGrupName)) ? true : false);
         GXCCtl = "Z235tbModGrupOrder_" + sGXsfl_92_idx;
         Z235tbModGrupOrder = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z237tbModGrupGrup_" + sGXsfl_92_idx;
         Z237tbModGrupGrup = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdDeleted_7_" + sGXsfl_92_idx;
         // The flags read last drive the insert, update or delete choice in ProcessNestedLevel057.
         nRcdDeleted_7 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_7_" + sGXsfl_92_idx;
         nRcdExists_7 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_7_" + sGXsfl_92_idx;
         nIsMod_7 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Builds the control names of grid 104 for the row suffix in sGXsfl_104_idx, for example
      /// TBMODGRUPO_0003. Every routine that changes the suffix calls it before touching a cell.
      /// </summary>
      protected void SubsflControlProps_10417( )
      {
         edttbModGrupo_Internalname = "TBMODGRUPO_"+sGXsfl_104_idx;
         edttbModGrupoName_Internalname = "TBMODGRUPONAME_"+sGXsfl_104_idx;
         edttbModGrupoOrder_Internalname = "TBMODGRUPOORDER_"+sGXsfl_104_idx;
         cmbtbModGrupoEstado_Internalname = "TBMODGRUPOESTADO_"+sGXsfl_104_idx;
      }

      /// <summary>
      /// Advances nGXsfl_104_idx before sending, so with the index at 0 the first row is sent as
      /// "0001". Callers reset the index to 0 before the first row.
      /// </summary>
      protected void AddRow0517( )
      {
         nGXsfl_104_idx = (int)(nGXsfl_104_idx+1);
         sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_104_idx), 4, 0), 4, "0");
         SubsflControlProps_10417( ) ;
         SendRow0517( ) ;
      }

      protected int subgriderpmarcas_modelo_fnc_recordsperpage( )
      {
         return (int)(-1) ;
      }

      protected int subgriderpmarcas_grupo_fnc_recordsperpage( )
      {
         return (int)(-1) ;
      }

      /// <summary>
      /// This routine is used to create all of the objects that will be
      /// used by this object (or child objects).
      /// </summary>
      protected override void createObjects( )
      {
         cmbtbFabrikatEstado = new GXCombobox();
         cmbTbFabrikatTipo = new GXCombobox();
         cmbTbFabrikatForum = new GXCombobox();
         cmbtbModGrupEstado = new GXCombobox();
         cmbtbModGrupoEstado = new GXCombobox();
      }

      /// <summary>
      /// Runs the web panel inside its master page and answers Ajax requests.
      /// </summary>
      /// <returns>void</returns>
      public override void webExecute()
      {
         // Objects are created once per instance; the combos must exist before the request is read
         // into them.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITENV();
         INITTRN();
         if ( ! ( ( GxWebError != 0 ) || this.isAjaxCallMode( ) ) )
         {
            // When no web error is pending and this is not an Ajax call, the page runs inside the
            // masterhome master page. The master page gets a new context that shares this
            // request's handle, data stores and HTTP context, with this panel as its data area.
            MasterPageObj = (GXMasterPage) ClassLoader.GetInstance( "masterhome", "GeneXus.Programs.masterhome", new Object[] {new GxContext( context.handle, context.DataStores, context.HttpContext )} );
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // After an Ajax request the response is the JSON built during the request, or, when a
            // redirect is pending, the headers followed by the redirect and the dispatched
            // commands.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               if ( ! context.WillRedirect( ) )
               {
                  AddString( context.getJSONResponse( )) ;
               }
               else
               {
                  if ( context.isAjaxRequest( ) )
                  {
                     disableOutput();
                  }
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         // cleanup runs on every path, including errors and Ajax calls.
         cleanup();
      }

      /// <summary>
      /// Runs after DrawControls in Draw. Each combo that has items replaces its attribute with
      /// getValidValue of the current value and pushes the result with AssignAttri, so the HTML
      /// already written keeps the earlier value.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         if ( cmbtbFabrikatEstado.ItemCount > 0 )
         {
            A257tbFabrikatEstado = (short)(NumberUtil.Val( cmbtbFabrikatEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0))), "."));
            n257tbFabrikatEstado = false;
            AssignAttri("", false, "A257tbFabrikatEstado", StringUtil.Str( (decimal)(A257tbFabrikatEstado), 1, 0));
         }
         if ( cmbTbFabrikatTipo.ItemCount > 0 )
         {
            A372TbFabrikatTipo = cmbTbFabrikatTipo.getValidValue(A372TbFabrikatTipo);
            n372TbFabrikatTipo = false;
            AssignAttri("", false, "A372TbFabrikatTipo", A372TbFabrikatTipo);
         }
         if ( cmbTbFabrikatForum.ItemCount > 0 )
         {
            A533TbFabrikatForum = cmbTbFabrikatForum.getValidValue(A533TbFabrikatForum);
            n533TbFabrikatForum = false;
            AssignAttri("", false, "A533TbFabrikatForum", A533TbFabrikatForum);
         }
      }

      /// <summary>
      /// This routine is used to draw the contents of the web panel using
      /// html and css definitions.
      /// </summary>
      /// <returns>void</returns>
      protected void Draw()
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         // A pending redirect ends drawing before any control is written.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // Buttons and enabled states are set before set_caption and DrawControls, because
         // DrawControls writes those flags into the HTML.
         disable_std_buttons( ) ;
         enableDisable();
         set_caption( ) ;
         DrawControls( ) ;
         fix_multi_value_controls( ) ;
      }

		/// <summary>
		/// Looks for the brand code just before the current one in the same country, using cursor
		/// 10. Rows whose code sorts after the current code are skipped, and the first following
		/// row in the same country that sorts before it becomes A140tbFabrikat. Example: current
		/// "BB" with rows "CC" then "AA" gives "AA" and RcdFound6 = 1; if the country changes
		/// first, RcdFound6 stays 0.
		/// </summary>
		protected void move_previous( )
		{
			RcdFound6 = 0;
			/* Using cursor T000512 */
			pr_default.execute(10, new Object[] {A140tbFabrikat, A179tbCountry});
			while ( (pr_default.getStatus(10) != 101) && ( StringUtil.StrCmp(T000512_A140tbFabrikat[0], A140tbFabrikat) > 0 ) && ( StringUtil.StrCmp(T000512_A179tbCountry[0], A179tbCountry) == 0 ) )
			{
				pr_default.readNext(10);
			}
			if ( (pr_default.getStatus(10) != 101) && ( StringUtil.StrCmp(T000512_A140tbFabrikat[0], A140tbFabrikat) < 0 ) && ( StringUtil.StrCmp(T000512_A179tbCountry[0], A179tbCountry) == 0 ) )
			{
				A140tbFabrikat = T000512_A140tbFabrikat[0];
				AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
				RcdFound6 = 1;
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Handles the confirm button: inserts, updates or deletes depending on the mode and on
		/// whether the keyed record was found by GetKey056.
		/// </summary>
		protected void btn_enter( )
		{
			// nKeyPressed tells DrawControls that a confirm was pressed, which switches its grid
			// drawing to the confirm paths.
			nKeyPressed = 1;
			// GetKey056 is the lookup whose result the tests below read through RcdFound6.
			GetKey056( ) ;
			if ( IsIns( )  )
			{
				// Focus is set to the brand field before the insert and cleared if the insert
				// fails.
				GX_FocusControl = edttbFabrikat_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				/* Insert record */
				Insert056( ) ;
				if ( AnyError == 1 )
				{
					GX_FocusControl = "";
					AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
				}
			}
			else
			{
				if ( RcdFound6 == 1 )
				{
					// Updating or deleting requires the key the form was loaded with. Example: the
					// record was loaded as "AB" and the user edits the code to "AC" in update
					// mode; the code is put back to "AB" and GXM_getbeforeupd is raised on the
					// country field.
					if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 ) )
					{
						A140tbFabrikat = Z140tbFabrikat;
						AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
						AnyError = 1;
						GX_FocusControl = edttbCountry_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else if ( IsDlt( )  )
					{
						// A delete is followed by AfterTrn here and again at the end; the second
						// call finds trnEnded already reset.
						delete( ) ;
						AfterTrn( ) ;
						GX_FocusControl = edttbFabrikat_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						Update056( ) ;
						GX_FocusControl = edttbFabrikat_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The stored record was not found and the key was changed, so the new key is
					// inserted.
					if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 ) )
					{
						GX_FocusControl = edttbFabrikat_Internalname;
						AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						/* Insert record */
						Insert056( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
					else
					{
						// Not found with an unchanged key in update mode means the record
						// disappeared after it was loaded, so GXM_recdeleted is reported; any
						// other mode inserts it.
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
							AnyError = 1;
							GX_FocusControl = edttbCountry_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							GX_FocusControl = edttbFabrikat_Internalname;
							AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							/* Insert record */
							Insert056( ) ;
							if ( AnyError == 1 )
							{
								GX_FocusControl = "";
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
			}
			AfterTrn( ) ;
			// nUserReturn is raised only for a successful update or delete; an insert leaves it as
			// it was.
			if ( IsUpd( ) || IsDlt( ) )
			{
				if ( AnyError == 0 )
				{
					context.nUserReturn = 1;
				}
			}
		}

		protected void btn_delete( )
		{
			// Deletion needs the loaded key. A changed country or brand code restores the brand
			// code from Z140tbFabrikat and raises GXM_getbeforedlt, with focus on the country
			// field.
			if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 ) )
			{
				A140tbFabrikat = Z140tbFabrikat;
				AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
				AnyError = 1;
				GX_FocusControl = edttbCountry_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete( ) ;
				AfterTrn( ) ;
				GX_FocusControl = edttbFabrikat_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}

		protected void CheckOptimisticConcurrency056( )
		{
			// Only stored records are checked; in insert mode this method does nothing.
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T00056 */
				pr_default.execute(4, new Object[] {A179tbCountry, A140tbFabrikat});
				// Cursor 4 rereads the stored row and stays open until EndLevel056 closes it.
				// Status 103 is reported as a locked record.
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"Marcas"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					// The row counts as changed when cursor 4 finds nothing (status 101) or when
					// name, order, short name, state or type differs from its Z copy; forum is
					// tested in the next condition. The image fields take no part.
					if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z184tbFabrikatName, T00056_A184tbFabrikatName[0]) != 0 ) || ( Z234tbFabrikatOrder != T00056_A234tbFabrikatOrder[0] ) || ( StringUtil.StrCmp(Z236tbFabrikatNameShort, T00056_A236tbFabrikatNameShort[0]) != 0 ) || ( Z257tbFabrikatEstado != T00056_A257tbFabrikatEstado[0] ) || ( StringUtil.StrCmp(Z372TbFabrikatTipo, T00056_A372TbFabrikatTipo[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z533TbFabrikatForum, T00056_A533TbFabrikatForum[0]) != 0 ) )
					{
						// Every differing field is logged with its old (Z) and current stored
						// value before the single GXM_waschg error. Example: Z234tbFabrikatOrder 3
						// against a stored 5 logs tbFabrikatOrder with Old 3 and Current 5.
						if ( StringUtil.StrCmp(Z184tbFabrikatName, T00056_A184tbFabrikatName[0]) != 0 )
						{
							GXUtil.WriteLog("erpmarcas:[seudo value changed for attri]"+"tbFabrikatName");
							GXUtil.WriteLogRaw("Old: ",Z184tbFabrikatName);
							GXUtil.WriteLogRaw("Current: ",T00056_A184tbFabrikatName[0]);
						}
						if ( Z234tbFabrikatOrder != T00056_A234tbFabrikatOrder[0] )
						{
							GXUtil.WriteLog("erpmarcas:[seudo value changed for attri]"+"tbFabrikatOrder");
							GXUtil.WriteLogRaw("Old: ",Z234tbFabrikatOrder);
							GXUtil.WriteLogRaw("Current: ",T00056_A234tbFabrikatOrder[0]);
						}
						if ( StringUtil.StrCmp(Z236tbFabrikatNameShort, T00056_A236tbFabrikatNameShort[0]) != 0 )
						{
							GXUtil.WriteLog("erpmarcas:[seudo value changed for attri]"+"tbFabrikatNameShort");
							GXUtil.WriteLogRaw("Old: ",Z236tbFabrikatNameShort);
							GXUtil.WriteLogRaw("Current: ",T00056_A236tbFabrikatNameShort[0]);
						}
						if ( Z257tbFabrikatEstado != T00056_A257tbFabrikatEstado[0] )
						{
							GXUtil.WriteLog("erpmarcas:[seudo value changed for attri]"+"tbFabrikatEstado");
							GXUtil.WriteLogRaw("Old: ",Z257tbFabrikatEstado);
							GXUtil.WriteLogRaw("Current: ",T00056_A257tbFabrikatEstado[0]);
						}
						if ( StringUtil.StrCmp(Z372TbFabrikatTipo, T00056_A372TbFabrikatTipo[0]) != 0 )
						{
							GXUtil.WriteLog("erpmarcas:[seudo value changed for attri]"+"TbFabrikatTipo");
							GXUtil.WriteLogRaw("Old: ",Z372TbFabrikatTipo);
							GXUtil.WriteLogRaw("Current: ",T00056_A372TbFabrikatTipo[0]);
						}
						if ( StringUtil.StrCmp(Z533TbFabrikatForum, T00056_A533TbFabrikatForum[0]) != 0 )
						{
							GXUtil.WriteLog("erpmarcas:[seudo value changed for attri]"+"TbFabrikatForum");
							GXUtil.WriteLogRaw("Old: ",Z533TbFabrikatForum);
							GXUtil.WriteLogRaw("Current: ",T00056_A533TbFabrikatForum[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"Marcas"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		protected void Insert056( )
		{
			// Validation, the concurrency check and the rule hooks run in that order, each only
			// while AnyError is still 0.
			BeforeValidate056( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable056( ) ;
			}
			if ( AnyError == 0 )
			{
				// ZM056(0) takes the Z snapshot before the concurrency check.
				ZM056( 0) ;
				CheckOptimisticConcurrency056( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm056( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert056( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000513 */
							pr_default.execute(11, new Object[] {A140tbFabrikat, n184tbFabrikatName, A184tbFabrikatName, n234tbFabrikatOrder, A234tbFabrikatOrder, n236tbFabrikatNameShort, A236tbFabrikatNameShort, n257tbFabrikatEstado, A257tbFabrikatEstado, n372TbFabrikatTipo, A372TbFabrikatTipo, n533TbFabrikatForum, A533TbFabrikatForum, n833TbFabrikatImagen, A833TbFabrikatImagen, n40000TbFabrikatImagen_GXI, A40000TbFabrikatImagen_GXI, A179tbCountry});
							// The insert (cursor 11) passes each nullable value after its null
							// flag. The cursor is closed before its status is read, and the Marcas
							// cache entry is marked updated before that status is tested.
							pr_default.close(11);
							dsDefault.SmartCacheProvider.SetUpdated("Marcas");
							// Status 1 from the insert is reported as a duplicate primary key.
							if ( (pr_default.getStatus(11) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// The grid rows are written through ProcessLevel056 only after
									// the brand row exists.
									ProcessLevel056( ) ;
									if ( AnyError == 0 )
									{
										// The success text is stored for AfterTrn only when the
										// grid rows also succeeded.
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
										ResetCaption050( ) ;
									}
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check reports an error, Load056 rereads the record.
					Load056( ) ;
				}
				// EndLevel056 runs whenever validation passed, whether or not the write succeeded,
				// and cursor cleanup follows in every case.
				EndLevel056( ) ;
			}
			CloseExtendedTableCursors056( ) ;
		}

		protected void Update056( )
		{
			BeforeValidate056( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable056( ) ;
			}
			if ( AnyError == 0 )
			{
				// Updates run the concurrency check against the Z values, so a row changed
				// elsewhere after loading is refused.
				CheckOptimisticConcurrency056( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm056( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate056( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000514 */
							pr_default.execute(12, new Object[] {n184tbFabrikatName, A184tbFabrikatName, n234tbFabrikatOrder, A234tbFabrikatOrder, n236tbFabrikatNameShort, A236tbFabrikatNameShort, n257tbFabrikatEstado, A257tbFabrikatEstado, n372TbFabrikatTipo, A372TbFabrikatTipo, n533TbFabrikatForum, A533TbFabrikatForum, A179tbCountry, A140tbFabrikat});
							// The update (cursor 12) writes the data fields but not the image;
							// DeferredUpdate056 writes the image fields separately.
							pr_default.close(12);
							dsDefault.SmartCacheProvider.SetUpdated("Marcas");
							// A lock raises the error but DeferredUpdate056 is still called; it
							// writes nothing, because it checks AnyError first.
							if ( (pr_default.getStatus(12) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"Marcas"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate056( ) ;
							// When an error is pending here, such as a lock, GXM_unexp is added as
							// well and the grid rows are not processed.
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// Grid rows are processed only after the brand update
									// succeeds; a fully successful update then raises nUserReturn.
									ProcessLevel056( ) ;
									if ( AnyError == 0 )
									{
										if ( IsUpd() || IsDlt() )
										{
											if ( AnyError == 0 )
											{
												context.nUserReturn = 1;
											}
										}
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel056( ) ;
			}
			CloseExtendedTableCursors056( ) ;
		}

		/// <summary>
		/// Writes the image blob and its URL with cursor 13, keyed by country and brand, and only
		/// when no error is pending.
		/// </summary>
		protected void DeferredUpdate056( )
		{
			if ( AnyError == 0 )
			{
				/* Using cursor T000515 */
				pr_default.execute(13, new Object[] {n833TbFabrikatImagen, A833TbFabrikatImagen, n40000TbFabrikatImagen_GXI, A40000TbFabrikatImagen_GXI, A179tbCountry, A140tbFabrikat});
				pr_default.close(13);
				dsDefault.SmartCacheProvider.SetUpdated("Marcas");
			}
		}

		protected void delete( )
		{
			BeforeValidate056( ) ;
			if ( AnyError == 0 )
			{
				// Delete checks concurrency against the Z values. OnDeleteControls056 then refuses
				// the delete if other tables still reference the brand.
				CheckOptimisticConcurrency056( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls056( ) ;
				AfterConfirm056( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete056( ) ;
					if ( AnyError == 0 )
					{
						// Child rows go first: every stored group row, then every stored
						// model-group row, each passed to its getByPrimaryKey and Delete routine.
						// Delete057 sets Gx_mode to DLT and leaves it there.
						ScanStart0517( ) ;
						while ( RcdFound17 != 0 )
						{
							getByPrimaryKey0517( ) ;
							Delete0517( ) ;
							ScanNext0517( ) ;
						}
						ScanEnd0517( ) ;
						ScanStart057( ) ;
						while ( RcdFound7 != 0 )
						{
							getByPrimaryKey057( ) ;
							Delete057( ) ;
							ScanNext057( ) ;
						}
						ScanEnd057( ) ;
						// The brand row is deleted with cursor 14 only if no child deletion raised
						// an error.
						if ( AnyError == 0 )
						{
							/* Using cursor T000516 */
							pr_default.execute(14, new Object[] {A179tbCountry, A140tbFabrikat});
							pr_default.close(14);
							dsDefault.SmartCacheProvider.SetUpdated("Marcas");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									if ( IsUpd() || IsDlt() )
									{
										if ( AnyError == 0 )
										{
											context.nUserReturn = 1;
										}
									}
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
			}
			// EndLevel056 is run with the mode forced to DLT so it treats this as a delete. The
			// caller's mode is restored afterwards even when the delete failed.
			sMode6 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel056( ) ;
			Gx_mode = sMode6;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Runs nine existence checks, cursors 15 to 23, each keyed by country and brand. A status
		/// other than 101 means a referencing row exists and adds GXM_del naming that table. All
		/// nine run even after a failure, so every blocking table is reported at once.
		/// </summary>
		protected void OnDeleteControls056( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000517 */
				pr_default.execute(15, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(15) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Diferencias"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(15);
				/* Using cursor T000518 */
				pr_default.execute(16, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(16) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Garantia"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(16);
				/* Using cursor T000519 */
				pr_default.execute(17, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(17) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Facturados"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(17);
				/* Using cursor T000520 */
				pr_default.execute(18, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(18) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Homologados"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(18);
				/* Using cursor T000521 */
				pr_default.execute(19, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Forum"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
				/* Using cursor T000522 */
				pr_default.execute(20, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(20) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Marca"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(20);
				/* Using cursor T000523 */
				pr_default.execute(21, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(21) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"tb"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(21);
				/* Using cursor T000524 */
				pr_default.execute(22, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(22) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"Lineas con Correos"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(22);
				/* Using cursor T000525 */
				pr_default.execute(23, new Object[] {A179tbCountry, A140tbFabrikat});
				if ( (pr_default.getStatus(23) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {"bericht"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(23);
			}
		}

		/// <summary>
		/// Walks all nRC_GXsfl_92 posted grid rows. Untouched rows that are not stored are skipped,
		/// and each remaining row is inserted, deleted or updated depending on its existence and
		/// delete flags.
		/// </summary>
		protected void ProcessNestedLevel057( )
		{
			// The index is reset because ReadRow057 increments it before reading.
			nGXsfl_92_idx = 0;
			while ( nGXsfl_92_idx < nRC_GXsfl_92 )
			{
				ReadRow057( ) ;
				if ( ( nRcdExists_7 != 0 ) || ( nIsMod_7 != 0 ) )
				{
					standaloneNotModal057( ) ;
					// GetKey057 tells whether the row's key exists in the database now, which can
					// differ from the posted nRcdExists_7.
					GetKey057( ) ;
					// A row that was never stored and is not marked deleted is inserted.
					if ( ( nRcdExists_7 == 0 ) && ( nRcdDeleted_7 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert057( ) ;
					}
					else
					{
						if ( RcdFound7 != 0 )
						{
							// A stored row marked deleted is deleted, and a stored unmarked row is
							// updated. Update057 writes only when nIsMod_7 or nIsDirty_7 is set.
							if ( ( nRcdDeleted_7 != 0 ) && ( nRcdExists_7 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete057( ) ;
							}
							else
							{
								if ( nRcdExists_7 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update057( ) ;
								}
							}
						}
						else
						{
							// The key is gone from the database although the row was stored:
							// unless the user deleted the row, GXM_recdeleted is reported on its
							// key cell. A new row marked deleted before saving falls through every
							// branch and is dropped.
							if ( nRcdDeleted_7 == 0 )
							{
								GXCCtl = "TBMODGRUP_" + sGXsfl_92_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edttbModGrup_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// The processed values go back into the post under the row's names, and the
				// originals go under ZT_ names that ConfirmValues050 later moves into the Z
				// fields. A redraw therefore reads the values as processed.
				ChangePostValue(edttbModGrup_Internalname, StringUtil.RTrim( A139tbModGrup)) ;
				ChangePostValue(edttbModGrupName_Internalname, StringUtil.RTrim( A185tbModGrupName)) ;
				ChangePostValue(edttbModGrupOrder_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A235tbModGrupOrder), 2, 0, ",", ""))) ;
				ChangePostValue(edttbModGrupGrup_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A237tbModGrupGrup), 4, 0, ",", ""))) ;
				ChangePostValue(cmbtbModGrupEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A258tbModGrupEstado), 1, 0, ".", ""))) ;
				ChangePostValue("ZT_Z139tbModGrup_"+sGXsfl_92_idx, StringUtil.RTrim( Z139tbModGrup)) ;
				ChangePostValue("ZT_Z258tbModGrupEstado_"+sGXsfl_92_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258tbModGrupEstado), 1, 0, ",", ""))) ;
				ChangePostValue("ZT_Z185tbModGrupName_"+sGXsfl_92_idx, StringUtil.RTrim( Z185tbModGrupName)) ;
				ChangePostValue("ZT_Z235tbModGrupOrder_"+sGXsfl_92_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z235tbModGrupOrder), 2, 0, ",", ""))) ;
				ChangePostValue("ZT_Z237tbModGrupGrup_"+sGXsfl_92_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z237tbModGrupGrup), 4, 0, ",", ""))) ;
				ChangePostValue("nRcdDeleted_7_"+sGXsfl_92_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_7), 4, 0, ",", ""))) ;
				ChangePostValue("nRcdExists_7_"+sGXsfl_92_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_7), 4, 0, ",", ""))) ;
				ChangePostValue("nIsMod_7_"+sGXsfl_92_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_7), 4, 0, ",", ""))) ;
				// Enabled states are rewritten only for modified rows.
				if ( nIsMod_7 != 0 )
				{
					ChangePostValue("TBMODGRUP_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrup_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue("TBMODGRUPNAME_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupName_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue("TBMODGRUPORDER_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupOrder_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue("TBMODGRUPGRUP_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupGrup_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue("TBMODGRUPESTADO_"+sGXsfl_92_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbModGrupEstado.Enabled), 5, 0, ".", ""))) ;
				}
			}
			// After the loop the row fields and flags are reset so that later code does not see
			// the last row's state.
			InitAll057( ) ;
			nRcdExists_7 = 0;
			nIsMod_7 = 0;
			nRcdDeleted_7 = 0;
		}

      /// <summary>
      /// Same row walk as ProcessNestedLevel057, for the group grid. Posted rows 1 to nRC_GXsfl_104
      /// are read, untouched unstored rows are skipped, and every other row is inserted, deleted or
      /// updated according to its flags and GetKey0517.
      /// </summary>
      protected void ProcessNestedLevel0517( )
      {
         nGXsfl_104_idx = 0;
         while ( nGXsfl_104_idx < nRC_GXsfl_104 )
         {
            ReadRow0517( ) ;
            if ( ( nRcdExists_17 != 0 ) || ( nIsMod_17 != 0 ) )
            {
               standaloneNotModal0517( ) ;
               GetKey0517( ) ;
               if ( ( nRcdExists_17 == 0 ) && ( nRcdDeleted_17 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0517( ) ;
               }
               else
               {
                  // RcdFound17 comes from GetKey0517. It tells whether the key is still in the
                  // database right now, not when the grid was drawn.
                  if ( RcdFound17 != 0 )
                  {
                     if ( ( nRcdDeleted_17 != 0 ) && ( nRcdExists_17 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0517( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_17 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0517( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_17 == 0 )
                     {
                        GXCCtl = "TBMODGRUPO_" + sGXsfl_104_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edttbModGrupo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The group code is written back as a number of up to four digits and the order as one
            // of up to two.
            ChangePostValue(edttbModGrupo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A238tbModGrupo), 4, 0, ",", "")));
            ChangePostValue(edttbModGrupoName_Internalname, StringUtil.RTrim( A239tbModGrupoName));
            ChangePostValue(edttbModGrupoOrder_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A373tbModGrupoOrder), 2, 0, ",", "")));
            ChangePostValue(cmbtbModGrupoEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A259tbModGrupoEstado), 1, 0, ".", "")));
            ChangePostValue("ZT_Z238tbModGrupo_"+sGXsfl_104_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z238tbModGrupo), 4, 0, ",", "")));
            ChangePostValue("ZT_Z259tbModGrupoEstado_"+sGXsfl_104_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z259tbModGrupoEstado), 1, 0, ",", "")));
            ChangePostValue("ZT_Z239tbModGrupoName_"+sGXsfl_104_idx, StringUtil.RTrim( Z239tbModGrupoName));
            ChangePostValue("ZT_Z373tbModGrupoOrder_"+sGXsfl_104_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z373tbModGrupoOrder), 2, 0, ",", "")));
            ChangePostValue("nRcdDeleted_17_"+sGXsfl_104_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_17), 4, 0, ",", "")));
            ChangePostValue("nRcdExists_17_"+sGXsfl_104_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_17), 4, 0, ",", "")));
            ChangePostValue("nIsMod_17_"+sGXsfl_104_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_17), 4, 0, ",", "")));
            if ( nIsMod_17 != 0 )
            {
               ChangePostValue("TBMODGRUPO_"+sGXsfl_104_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupo_Enabled), 5, 0, ".", "")));
               ChangePostValue("TBMODGRUPONAME_"+sGXsfl_104_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupoName_Enabled), 5, 0, ".", "")));
               ChangePostValue("TBMODGRUPOORDER_"+sGXsfl_104_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupoOrder_Enabled), 5, 0, ".", "")));
               ChangePostValue("TBMODGRUPOESTADO_"+sGXsfl_104_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbModGrupoEstado.Enabled), 5, 0, ".", "")));
            }
         }
         InitAll0517( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_17 = 0;
         nIsMod_17 = 0;
         nRcdDeleted_17 = 0;
      }

      /// <summary>
      /// Processes the model-group rows and then the group rows after the brand row is written. The
      /// brand's mode is saved in sMode6 and restored afterwards, because each row sets Gx_mode to
      /// INS, UPD or DLT.
      /// </summary>
      protected void ProcessLevel056( )
      {
         /* Save parent mode. */
         sMode6 = Gx_mode;
         ProcessNestedLevel057( ) ;
         ProcessNestedLevel0517( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode6;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void EndLevel056( )
      {
         // Closes cursor 4, which CheckOptimisticConcurrency056 leaves open in non-insert modes.
         if ( ! IsIns( ) )
         {
            pr_default.close(4);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete056( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               // ConfirmValues050 moves the ZT_ originals into the Z post values, and trnEnded
               // makes AfterTrn show the end message.
               ConfirmValues050( ) ;
            }
            trnEnded = 1;
         }
         // IsModified is cleared whatever the outcome.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // On error the redirect target and nUserReturn are cleared, undoing a return requested
            // earlier in the save.
            context.wjLoc = "";
            context.nUserReturn = (short)(0);
         }
      }

      /// <summary>
      /// Opens cursor 24 over the brands of A179tbCountry and loads the first brand code.
      /// ScanNext056 moves to the next code, and ScanEnd056 must close the cursor.
      /// </summary>
      public void ScanStart056( )
      {
         /* Using cursor T000526 */
         A179tbCountry = A179tbCountry;
         pr_default.execute(24, new Object[] {A179tbCountry});
         RcdFound6 = 0;
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound6 = 1;
            A140tbFabrikat = T000526_A140tbFabrikat[0];
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
         }
      }

      protected void ScanNext056( )
      {
         pr_default.readNext(24);
         RcdFound6 = 0;
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound6 = 1;
            A140tbFabrikat = T000526_A140tbFabrikat[0];
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
         }
      }

      protected void ScanEnd056( )
      {
         pr_default.close(24);
      }

      /// <summary>
      /// These rule hooks are all empty. BeforeValidate056 runs first, AfterConfirm056 after the
      /// concurrency check, BeforeInsert056, BeforeUpdate056 or BeforeDelete056 just before the
      /// write, and BeforeComplete056 in EndLevel056; code added to them runs at those points.
      /// </summary>
      protected void AfterConfirm056( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert056( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate056( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete056( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete056( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate056( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Called from disable_std_buttons in display and delete modes. Every brand field and the
      /// image are disabled, and each change is pushed to the client.
      /// </summary>
      protected void DisableAttributes056( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edttbFabrikat_Enabled = 0;
         AssignProp("", false, edttbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikat_Enabled), 5, 0), true);
         edttbFabrikatName_Enabled = 0;
         AssignProp("", false, edttbFabrikatName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikatName_Enabled), 5, 0), true);
         edttbFabrikatOrder_Enabled = 0;
         AssignProp("", false, edttbFabrikatOrder_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikatOrder_Enabled), 5, 0), true);
         edttbFabrikatNameShort_Enabled = 0;
         AssignProp("", false, edttbFabrikatNameShort_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikatNameShort_Enabled), 5, 0), true);
         cmbtbFabrikatEstado.Enabled = 0;
         AssignProp("", false, cmbtbFabrikatEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbtbFabrikatEstado.Enabled), 5, 0), true);
         cmbTbFabrikatTipo.Enabled = 0;
         AssignProp("", false, cmbTbFabrikatTipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTbFabrikatTipo.Enabled), 5, 0), true);
         cmbTbFabrikatForum.Enabled = 0;
         AssignProp("", false, cmbTbFabrikatForum_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTbFabrikatForum.Enabled), 5, 0), true);
         imgTbFabrikatImagen_Enabled = 0;
         AssignProp("", false, imgTbFabrikatImagen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgTbFabrikatImagen_Enabled), 5, 0), true);
      }

      protected void ZM057( short GX_JID )
      {
         // JID 10 or 0 takes the "old value" snapshot used by the concurrency check. Outside
         // insert it comes from the row just read by cursor 3 (T00055). On insert there is no
         // stored row, so the current values serve as the baseline.
         if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z258tbModGrupEstado = T00055_A258tbModGrupEstado[0];
               Z185tbModGrupName = T00055_A185tbModGrupName[0];
               Z235tbModGrupOrder = T00055_A235tbModGrupOrder[0];
               Z237tbModGrupGrup = T00055_A237tbModGrupGrup[0];
            }
            else
            {
               Z258tbModGrupEstado = A258tbModGrupEstado;
               Z185tbModGrupName = A185tbModGrupName;
               Z235tbModGrupOrder = A235tbModGrupOrder;
               Z237tbModGrupGrup = A237tbModGrupGrup;
            }
         }
         // JID -10 runs after Load057 and snapshots keys and data together, so a later compare
         // starts from exactly what was loaded.
         if ( GX_JID == -10 )
         {
            Z179tbCountry = A179tbCountry;
            Z140tbFabrikat = A140tbFabrikat;
            Z139tbModGrup = A139tbModGrup;
            Z258tbModGrupEstado = A258tbModGrupEstado;
            Z185tbModGrupName = A185tbModGrupName;
            Z235tbModGrupOrder = A235tbModGrupOrder;
            Z237tbModGrupGrup = A237tbModGrupGrup;
         }
      }

      protected void standaloneNotModal057( )
      {
      }

      protected void standaloneModal057( )
      {
         // Default the state to 0 only for a new record on the first screen pass.
         // CheckExtendedTable057 sets Gx_BScreen to 1, so a value chosen later is not overwritten.
         if ( IsIns( )  && (0==A258tbModGrupEstado) && ( Gx_BScreen == 0 ) )
         {
            A258tbModGrupEstado = 0;
            n258tbModGrupEstado = false;
         }
         // The key cell is editable only in insert mode. Example: a stored row drawn in update
         // mode has edttbModGrup_Enabled 0, while a blank row drawn in INS has 1.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edttbModGrup_Enabled = 0;
         }
         else
         {
            edttbModGrup_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads the non-key fields with cursor 25. On a hit it sets RcdFound7 and takes the
      /// post-load snapshot through ZM057(-10); a miss leaves RcdFound7 and the fields unchanged.
      /// </summary>
      protected void Load057( )
      {
         /* Using cursor T000527 */
         pr_default.execute(25, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound7 = 1;
            A258tbModGrupEstado = T000527_A258tbModGrupEstado[0];
            n258tbModGrupEstado = T000527_n258tbModGrupEstado[0];
            A185tbModGrupName = T000527_A185tbModGrupName[0];
            n185tbModGrupName = T000527_n185tbModGrupName[0];
            A235tbModGrupOrder = T000527_A235tbModGrupOrder[0];
            n235tbModGrupOrder = T000527_n235tbModGrupOrder[0];
            A237tbModGrupGrup = T000527_A237tbModGrupGrup[0];
            n237tbModGrupGrup = T000527_n237tbModGrupGrup[0];
            ZM057( -10) ;
         }
         pr_default.close(25);
         OnLoadActions057( ) ;
      }

      protected void OnLoadActions057( )
      {
      }

      protected void CheckExtendedTable057( )
      {
         // nIsDirty_7 is cleared here, so Update057 then writes only when the client marked the
         // row modified through nIsMod_7.
         nIsDirty_7 = 0;
         // Mark that the screen pass is over before the modal rules run. This suppresses the
         // first-pass defaults in standaloneModal057.
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal057( ) ;
      }

      protected void CloseExtendedTableCursors057( )
      {
      }

      protected void enableDisable057( )
      {
      }

      /// <summary>
      /// Tests existence only, with cursor 26; no field is loaded.
      /// </summary>
      protected void GetKey057( )
      {
         /* Using cursor T000528 */
         pr_default.execute(26, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound7 = 1;
         }
         else
         {
            RcdFound7 = 0;
         }
         pr_default.close(26);
      }

      protected void getByPrimaryKey057( )
      {
         /* Using cursor T00055 */
         pr_default.execute(3, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
         // A hit requires the returned country to match as well. ZM057(10) runs before the fields
         // are overwritten, so outside insert the Z values come from the row just read; Load057
         // then runs under DSP and takes the full snapshot.
         if ( (pr_default.getStatus(3) != 101) && ( StringUtil.StrCmp(T00055_A179tbCountry[0], A179tbCountry) == 0 ) )
         {
            ZM057( 10) ;
            RcdFound7 = 1;
            InitializeNonKey057( ) ;
            A139tbModGrup = T00055_A139tbModGrup[0];
            A258tbModGrupEstado = T00055_A258tbModGrupEstado[0];
            n258tbModGrupEstado = T00055_n258tbModGrupEstado[0];
            A185tbModGrupName = T00055_A185tbModGrupName[0];
            n185tbModGrupName = T00055_n185tbModGrupName[0];
            A235tbModGrupOrder = T00055_A235tbModGrupOrder[0];
            n235tbModGrupOrder = T00055_n235tbModGrupOrder[0];
            A237tbModGrupGrup = T00055_A237tbModGrupGrup[0];
            n237tbModGrupGrup = T00055_n237tbModGrupGrup[0];
            Z179tbCountry = A179tbCountry;
            Z140tbFabrikat = A140tbFabrikat;
            Z139tbModGrup = A139tbModGrup;
            sMode7 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load057( ) ;
            Gx_mode = sMode7;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss the non-key fields are reset and the modal rules run under DSP, which
            // disables the key cell.
            RcdFound7 = 0;
            InitializeNonKey057( ) ;
            sMode7 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal057( ) ;
            Gx_mode = sMode7;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode every cell of the row is disabled.
         if ( ( IsDsp() || IsDlt() ) )
         {
            DisableAttributes057( ) ;
         }
         pr_default.close(3);
      }

      protected void CheckOptimisticConcurrency057( )
      {
         // Same check as CheckOptimisticConcurrency056, for one model-group row. Cursor 2 rereads
         // it, and status 103 is a lock. A missing row or a difference in state, name, order or
         // grouping code raises GXM_waschg after each difference is logged. Cursor 2 stays open
         // until EndLevel057.
         if ( ! IsIns( ) )
         {
            /* Using cursor T00054 */
            pr_default.execute(2, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"MarcasModelo"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(2) == 101) || ( Z258tbModGrupEstado != T00054_A258tbModGrupEstado[0] ) || ( StringUtil.StrCmp(Z185tbModGrupName, T00054_A185tbModGrupName[0]) != 0 ) || ( Z235tbModGrupOrder != T00054_A235tbModGrupOrder[0] ) || ( Z237tbModGrupGrup != T00054_A237tbModGrupGrup[0] ) )
               {
                  if ( Z258tbModGrupEstado != T00054_A258tbModGrupEstado[0] )
                  {
                     GXUtil.WriteLog("erpmarcas:[seudo value changed for attri]"+"tbModGrupEstado");
                     GXUtil.WriteLogRaw("Old: ",Z258tbModGrupEstado);
                     GXUtil.WriteLogRaw("Current: ",T00054_A258tbModGrupEstado[0]);
                  }
                  if ( StringUtil.StrCmp(Z185tbModGrupName, T00054_A185tbModGrupName[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpmarcas:[seudo value changed for attri]"+"tbModGrupName");
                     GXUtil.WriteLogRaw("Old: ",Z185tbModGrupName);
                     GXUtil.WriteLogRaw("Current: ",T00054_A185tbModGrupName[0]);
                  }
                  if ( Z235tbModGrupOrder != T00054_A235tbModGrupOrder[0] )
                  {
                     GXUtil.WriteLog("erpmarcas:[seudo value changed for attri]"+"tbModGrupOrder");
                     GXUtil.WriteLogRaw("Old: ",Z235tbModGrupOrder);
                     GXUtil.WriteLogRaw("Current: ",T00054_A235tbModGrupOrder[0]);
                  }
                  if ( Z237tbModGrupGrup != T00054_A237tbModGrupGrup[0] )
                  {
                     GXUtil.WriteLog("erpmarcas:[seudo value changed for attri]"+"tbModGrupGrup");
                     GXUtil.WriteLogRaw("Old: ",Z237tbModGrupGrup);
                     GXUtil.WriteLogRaw("Current: ",T00054_A237tbModGrupGrup[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"MarcasModelo"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      protected void Insert057( )
      {
         BeforeValidate057( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable057( ) ;
         }
         if ( AnyError == 0 )
         {
            // In insert mode ZM057(0) copies the current values into the Z fields, and the
            // concurrency check does nothing.
            ZM057( 0) ;
            CheckOptimisticConcurrency057( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm057( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert057( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000529 */
                     pr_default.execute(27, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup, n258tbModGrupEstado, A258tbModGrupEstado, n185tbModGrupName, A185tbModGrupName, n235tbModGrupOrder, A235tbModGrupOrder, n237tbModGrupGrup, A237tbModGrupGrup});
                     // The row is inserted with cursor 27 under the parent's country and brand;
                     // status 1 is reported as a duplicate key.
                     pr_default.close(27);
                     dsDefault.SmartCacheProvider.SetUpdated("MarcasModelo");
                     if ( (pr_default.getStatus(27) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load057( ) ;
            }
            EndLevel057( ) ;
         }
         CloseExtendedTableCursors057( ) ;
      }

      protected void Update057( )
      {
         BeforeValidate057( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable057( ) ;
         }
         // A stored row that was not modified is passed over: no write, no concurrency check and
         // no EndLevel057.
         if ( ( nIsMod_7 != 0 ) || ( nIsDirty_7 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency057( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm057( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate057( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000530 */
                        pr_default.execute(28, new Object[] {n258tbModGrupEstado, A258tbModGrupEstado, n185tbModGrupName, A185tbModGrupName, n235tbModGrupOrder, A235tbModGrupOrder, n237tbModGrupGrup, A237tbModGrupGrup, A179tbCountry, A140tbFabrikat, A139tbModGrup});
                        pr_default.close(28);
                        dsDefault.SmartCacheProvider.SetUpdated("MarcasModelo");
                        if ( (pr_default.getStatus(28) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"MarcasModelo"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate057( ) ;
                        // An error pending after the write, such as a lock, adds GXM_unexp as
                        // well.
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // After a successful update the row is reread, so its Z snapshot
                              // matches what is now stored.
                              getByPrimaryKey057( ) ;
                           }
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel057( ) ;
            }
         }
         CloseExtendedTableCursors057( ) ;
      }

      protected void DeferredUpdate057( )
      {
      }

      protected void Delete057( )
      {
         // DLT is set first so that OnDeleteControls057 applies the delete-mode rules through
         // standaloneModal057.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate057( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency057( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls057( ) ;
            AfterConfirm057( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete057( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000531 */
                  pr_default.execute(29, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
                  pr_default.close(29);
                  dsDefault.SmartCacheProvider.SetUpdated("MarcasModelo");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel057 must run in DLT mode whatever happened above. The caller's mode is restored
         // afterwards.
         sMode7 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel057( ) ;
         Gx_mode = sMode7;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Runs four existence checks, cursors 30 to 33, keyed by country, brand and model-group
      /// code. Any referencing row adds GXM_del for its table, and all four checks always run.
      /// </summary>
      protected void OnDeleteControls057( )
      {
         standaloneModal057( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000532 */
            pr_default.execute(30, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
            if ( (pr_default.getStatus(30) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Modelo Version"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(30);
            /* Using cursor T000533 */
            pr_default.execute(31, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
            if ( (pr_default.getStatus(31) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Marcas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(31);
            /* Using cursor T000534 */
            pr_default.execute(32, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
            if ( (pr_default.getStatus(32) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Erp Modelos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(32);
            /* Using cursor T000535 */
            pr_default.execute(33, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
            if ( (pr_default.getStatus(33) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"bericht"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(33);
         }
      }

      /// <summary>
      /// Closes cursor 2 outside insert mode and, on error, clears the redirect target and
      /// nUserReturn.
      /// </summary>
      protected void EndLevel057( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = (short)(0);
         }
      }

      /// <summary>
      /// Opens cursor 34 over the model groups of the current brand and loads only the first key
      /// into A139tbModGrup. Callers load the rest with getByPrimaryKey057 and must finish with
      /// ScanEnd057.
      /// </summary>
      public void ScanStart057( )
      {
         /* Using cursor T000536 */
         pr_default.execute(34, new Object[] {A179tbCountry, A140tbFabrikat});
         RcdFound7 = 0;
         if ( (pr_default.getStatus(34) != 101) )
         {
            RcdFound7 = 1;
            A139tbModGrup = T000536_A139tbModGrup[0];
         }
      }

      protected void ScanNext057( )
      {
         pr_default.readNext(34);
         RcdFound7 = 0;
         if ( (pr_default.getStatus(34) != 101) )
         {
            RcdFound7 = 1;
            A139tbModGrup = T000536_A139tbModGrup[0];
         }
      }

      protected void ScanEnd057( )
      {
         pr_default.close(34);
      }

      protected void AfterConfirm057( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert057( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate057( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete057( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete057( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate057( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Only the fields change here. The values reach the client through the cell properties and
      /// Enabled hidden fields that SendRow057 writes.
      /// </summary>
      protected void DisableAttributes057( )
      {
         edttbModGrup_Enabled = 0;
         edttbModGrupName_Enabled = 0;
         edttbModGrupOrder_Enabled = 0;
         edttbModGrupGrup_Enabled = 0;
         cmbtbModGrupEstado.Enabled = 0;
      }

      protected void send_integrity_lvl_hashes057( )
      {
      }

      protected void ZM0517( short GX_JID )
      {
         // Same snapshot rules as ZM057, for the model grouping rows of the grid: JID 11 or 0 sets
         // old values, -11 sets the full post-load copy.
         if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z259tbModGrupoEstado = T00053_A259tbModGrupoEstado[0];
               Z239tbModGrupoName = T00053_A239tbModGrupoName[0];
               Z373tbModGrupoOrder = T00053_A373tbModGrupoOrder[0];
            }
            else
            {
               Z259tbModGrupoEstado = A259tbModGrupoEstado;
               Z239tbModGrupoName = A239tbModGrupoName;
               Z373tbModGrupoOrder = A373tbModGrupoOrder;
            }
         }
         if ( GX_JID == -11 )
         {
            Z179tbCountry = A179tbCountry;
            Z140tbFabrikat = A140tbFabrikat;
            Z238tbModGrupo = A238tbModGrupo;
            Z259tbModGrupoEstado = A259tbModGrupoEstado;
            Z239tbModGrupoName = A239tbModGrupoName;
            Z373tbModGrupoOrder = A373tbModGrupoOrder;
         }
      }

      protected void standaloneNotModal0517( )
      {
      }

		/// <summary>
		/// Emits one row of the model-group grid (control 104) at the current nGXsfl_104_idx and
		/// adds it to the grid container. Visible cells, hidden original values and per-row state
		/// flags must share the same row suffix, so sGXsfl_104_idx has to be set before this is
		/// called.
		/// </summary>
		protected void SendRow0517( )
		{
			Griderpmarcas_grupoRow = GXWebRow.GetNew(context);
			if ( subGriderpmarcas_grupo_Backcolorstyle == 0 )
			{
				subGriderpmarcas_grupo_Backstyle = 0;
				if ( StringUtil.StrCmp(subGriderpmarcas_grupo_Class, "") != 0 )
				{
					subGriderpmarcas_grupo_Linesclass = subGriderpmarcas_grupo_Class+"Odd";
				}
			}
			else if ( subGriderpmarcas_grupo_Backcolorstyle == 1 )
			{
				subGriderpmarcas_grupo_Backstyle = 0;
				subGriderpmarcas_grupo_Backcolor = subGriderpmarcas_grupo_Allbackcolor;
				if ( StringUtil.StrCmp(subGriderpmarcas_grupo_Class, "") != 0 )
				{
					subGriderpmarcas_grupo_Linesclass = subGriderpmarcas_grupo_Class+"Uniform";
				}
			}
			else if ( subGriderpmarcas_grupo_Backcolorstyle == 2 )
			{
				subGriderpmarcas_grupo_Backstyle = 1;
				if ( StringUtil.StrCmp(subGriderpmarcas_grupo_Class, "") != 0 )
				{
					subGriderpmarcas_grupo_Linesclass = subGriderpmarcas_grupo_Class+"Odd";
				}
				subGriderpmarcas_grupo_Backcolor = (int)(0xF0F0F0);
			}
			else if ( subGriderpmarcas_grupo_Backcolorstyle == 3 )
			{
				subGriderpmarcas_grupo_Backstyle = 1;
				if ( ( nGXsfl_104_idx % 2 ) == 0 )
				{
					subGriderpmarcas_grupo_Backcolor = 0;
					if ( StringUtil.StrCmp(subGriderpmarcas_grupo_Class, "") != 0 )
					{
						subGriderpmarcas_grupo_Linesclass = subGriderpmarcas_grupo_Class+"Even";
					}
				}
				else
				{
					subGriderpmarcas_grupo_Backcolor = (int)(0xF0F0F0);
					if ( StringUtil.StrCmp(subGriderpmarcas_grupo_Class, "") != 0 )
					{
						subGriderpmarcas_grupo_Linesclass = subGriderpmarcas_grupo_Class+"Odd";
					}
				}
			}
			// On change, each editable cell sets the row's hidden nIsMod_17 flag to 1. That flag
			// is posted back and read in ReadRow0517, so cells without this hook would leave edits
			// unmarked.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_17_" + sGXsfl_104_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 103,'',false,'" + sGXsfl_104_idx + "',104)\"";
			ROClassString = "Attribute";
			Griderpmarcas_grupoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbModGrupo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A238tbModGrupo), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A238tbModGrupo), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,103);\"","'"+""+"'"+",false,"+"''","","","","",(string)edttbModGrupo_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(int)edttbModGrupo_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)104,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_17_" + sGXsfl_104_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 104,'',false,'" + sGXsfl_104_idx + "',104)\"";
			ROClassString = "Attribute";
			Griderpmarcas_grupoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbModGrupoName_Internalname,StringUtil.RTrim( A239tbModGrupoName),(string)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,104);\"","'"+""+"'"+",false,"+"''","","","","",(string)edttbModGrupoName_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(int)edttbModGrupoName_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)104,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_17_" + sGXsfl_104_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 105,'',false,'" + sGXsfl_104_idx + "',104)\"";
			ROClassString = "Attribute";
			Griderpmarcas_grupoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edttbModGrupoOrder_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A373tbModGrupoOrder), 2, 0, ",", "")),StringUtil.LTrim( ((edttbModGrupoOrder_Enabled!=0) ? context.localUtil.Format( (decimal)(A373tbModGrupoOrder), "Z9") : context.localUtil.Format( (decimal)(A373tbModGrupoOrder), "Z9")))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,105);\"","'"+""+"'"+",false,"+"''","","","","",(string)edttbModGrupoOrder_Jsonclick,(short)0,"Attribute","",(string)ROClassString,"","",(short)-1,(int)edttbModGrupoOrder_Enabled,(short)0,"text","1",(short)0,"px",(short)17,"px",(short)2,(short)0,(short)0,(short)104,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_17_" + sGXsfl_104_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 106,'',false,'" + sGXsfl_104_idx + "',104)\"";
			GXCCtl = "TBMODGRUPOESTADO_" + sGXsfl_104_idx;
			cmbtbModGrupoEstado.Name = GXCCtl;
			cmbtbModGrupoEstado.WebTags = "";
			cmbtbModGrupoEstado.addItem("0", "Activo", 0);
			cmbtbModGrupoEstado.addItem("1", "Bloqueado", 0);
			if ( cmbtbModGrupoEstado.ItemCount > 0 )
			{
				if ( IsIns( )  && (0==A259tbModGrupoEstado) )
				{
					A259tbModGrupoEstado = 0;
					n259tbModGrupoEstado = false;
				}
			}
			Griderpmarcas_grupoRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbtbModGrupoEstado,(string)cmbtbModGrupoEstado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A259tbModGrupoEstado), 1, 0)),(short)1,(string)cmbtbModGrupoEstado_Jsonclick,(short)0,"'"+""+"'"+",false,"+"''","int","",(short)-1,cmbtbModGrupoEstado.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,106);\"","",true,(short)1});
			cmbtbModGrupoEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A259tbModGrupoEstado), 1, 0));
			AssignProp("", false, cmbtbModGrupoEstado_Internalname, "Values", cmbtbModGrupoEstado.ToJavascriptSource(), !bGXsfl_104_Refreshing);
			context.httpAjaxContext.ajax_sending_grid_row(Griderpmarcas_grupoRow);
			send_integrity_lvl_hashes0517( ) ;
			GXCCtl = "Z238tbModGrupo_" + sGXsfl_104_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z238tbModGrupo), 4, 0, ",", "")));
			GXCCtl = "Z259tbModGrupoEstado_" + sGXsfl_104_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z259tbModGrupoEstado), 1, 0, ",", "")));
			GXCCtl = "Z239tbModGrupoName_" + sGXsfl_104_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z239tbModGrupoName));
			GXCCtl = "Z373tbModGrupoOrder_" + sGXsfl_104_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z373tbModGrupoOrder), 2, 0, ",", "")));
			GXCCtl = "nRcdDeleted_17_" + sGXsfl_104_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_17), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_17_" + sGXsfl_104_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_17), 4, 0, ",", "")));
			GXCCtl = "nIsMod_17_" + sGXsfl_104_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_17), 4, 0, ",", "")));
			GXCCtl = "vTBFABRIKAT_" + sGXsfl_104_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7tbFabrikat));
			GXCCtl = "vMODE_" + sGXsfl_104_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			// The enabled state of each cell is posted as a hidden field because ReadRow0517
			// restores it from the request rather than recomputing it.
			GxWebStd.gx_hidden_field( context, "TBMODGRUPO_"+sGXsfl_104_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupo_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TBMODGRUPONAME_"+sGXsfl_104_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupoName_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TBMODGRUPOORDER_"+sGXsfl_104_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupoOrder_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "TBMODGRUPOESTADO_"+sGXsfl_104_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbModGrupoEstado.Enabled), 5, 0, ".", "")));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			Griderpmarcas_grupoContainer.AddRow(Griderpmarcas_grupoRow);
			// After the row is added, sendsecurityrow_10417 recomputes GXKey from the session
			// cookie.
			sendsecurityrow_10417( ) ;
		}

		/// <summary>
		/// Reads the next posted row of grid 104. It advances the row index first, so the caller
		/// must reset nGXsfl_104_idx before the first row. The suffix is zero-padded to four
		/// digits, so row 7 becomes "0007".
		/// </summary>
		protected void ReadRow0517( )
		{
			nGXsfl_104_idx = (int)(nGXsfl_104_idx+1);
			sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_104_idx), 4, 0), 4, "0");
			SubsflControlProps_10417( ) ;
			// Enabled states come back from the post as SendRow0517 wrote them.
			edttbModGrupo_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPO_"+sGXsfl_104_idx+"Enabled"), ",", "."));
			edttbModGrupoName_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPONAME_"+sGXsfl_104_idx+"Enabled"), ",", "."));
			edttbModGrupoOrder_Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPOORDER_"+sGXsfl_104_idx+"Enabled"), ",", "."));
			cmbtbModGrupoEstado.Enabled = (int)(context.localUtil.CToN( cgiGet( "TBMODGRUPOESTADO_"+sGXsfl_104_idx+"Enabled"), ",", "."));
			// The group code must be 0 to 9999. Outside that range the error is tied to this row's
			// TBMODGRUPO control and the code becomes 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edttbModGrupo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbModGrupo_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				GXCCtl = "TBMODGRUPO_" + sGXsfl_104_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edttbModGrupo_Internalname;
				wbErr = true;
				A238tbModGrupo = 0;
			}
			else
			{
				A238tbModGrupo = (short)(context.localUtil.CToN( cgiGet( edttbModGrupo_Internalname), ",", "."));
			}
			// A blank name sets the null flag.
			A239tbModGrupoName = cgiGet( edttbModGrupoName_Internalname);
			n239tbModGrupoName = false;
			n239tbModGrupoName = (String.IsNullOrEmpty(StringUtil.RTrim( A239tbModGrupoName)) ? true : false);
			// The order must be 0 to 99 and is handled like the code above.
			if ( ( ( context.localUtil.CToN( cgiGet( edttbModGrupoOrder_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edttbModGrupoOrder_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
			{
				GXCCtl = "TBMODGRUPOORDER_" + sGXsfl_104_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edttbModGrupoOrder_Internalname;
				wbErr = true;
				A373tbModGrupoOrder = 0;
				n373tbModGrupoOrder = false;
			}
			else
			{
				A373tbModGrupoOrder = (short)(context.localUtil.CToN( cgiGet( edttbModGrupoOrder_Internalname), ",", "."));
				n373tbModGrupoOrder = false;
			}
			cmbtbModGrupoEstado.Name = cmbtbModGrupoEstado_Internalname;
			cmbtbModGrupoEstado.CurrentValue = cgiGet( cmbtbModGrupoEstado_Internalname);
			// The state combo's posted text becomes its number.
			A259tbModGrupoEstado = (short)(NumberUtil.Val( cgiGet( cmbtbModGrupoEstado_Internalname), "."));
			n259tbModGrupoEstado = false;
			GXCCtl = "Z238tbModGrupo_" + sGXsfl_104_idx;
			// These originals were written by SendRow0517 and are kept for the concurrency check.
			Z238tbModGrupo = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z259tbModGrupoEstado_" + sGXsfl_104_idx;
			Z259tbModGrupoEstado = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z239tbModGrupoName_" + sGXsfl_104_idx;
			Z239tbModGrupoName = cgiGet( GXCCtl);
			n239tbModGrupoName = (String.IsNullOrEmpty(StringUtil.RTrim( A239tbModGrupoName)) ? true : false);
			GXCCtl = "Z373tbModGrupoOrder_" + sGXsfl_104_idx;
			Z373tbModGrupoOrder = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdDeleted_17_" + sGXsfl_104_idx;
			// These flags decide the row's fate in ProcessNestedLevel0517.
			nRcdDeleted_17 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_17_" + sGXsfl_104_idx;
			nRcdExists_17 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_17_" + sGXsfl_104_idx;
			nIsMod_17 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			CheckSecurityRow05104( sGXsfl_104_idx) ;
			if ( GxWebError != 0 )
			{
			}
		}

		/// <summary>
		/// Decrypts the GX_SESSION_ID cookie with the server key into GXKey, the same step
		/// standaloneStartupServer takes on a post.
		/// </summary>
		protected void sendsecurityrow_10417( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Recomputes GXKey from the session cookie in the same way, once for each posted group
		/// row.
		/// </summary>
		protected void CheckSecurityRow05104( string sGXChecksfl_idx)
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
		}

		/// <summary>
		/// Saves the enabled flags of the key cells of both grids into the def fields.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedttbModGrup_Enabled = edttbModGrup_Enabled;
			defedttbModGrupo_Enabled = edttbModGrupo_Enabled;
		}

		/// <summary>
		/// Before values are confirmed, every ZT_-prefixed original value posted for both grids (90
		/// and 102) is copied into its Z-prefixed field and then removed. The loops run from row
		/// 0001 up to the posted row counts nRC_GXsfl_92 and nRC_GXsfl_104. A count of 0 copies
		/// nothing.
		/// </summary>
		protected void ConfirmValues050( )
		{
			nGXsfl_92_idx = 0;
			// The suffix starts at "0000" and the loop increments it before use, so with
			// nRC_GXsfl_92 = 2 the rows handled are "0001" and "0002". The ZT_ values moved here
			// were written by ProcessNestedLevel057.
			sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_92_idx), 4, 0), 4, "0");
			SubsflControlProps_927( ) ;
			while ( nGXsfl_92_idx < nRC_GXsfl_92 )
			{
				nGXsfl_92_idx = (int)(nGXsfl_92_idx+1);
				sGXsfl_92_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_92_idx), 4, 0), 4, "0");
				SubsflControlProps_927( ) ;
				ChangePostValue( "Z139tbModGrup_"+sGXsfl_92_idx, cgiGet( "ZT_Z139tbModGrup_"+sGXsfl_92_idx)) ;
				DeletePostValue( "ZT_Z139tbModGrup_"+sGXsfl_92_idx);
				ChangePostValue( "Z258tbModGrupEstado_"+sGXsfl_92_idx, cgiGet( "ZT_Z258tbModGrupEstado_"+sGXsfl_92_idx)) ;
				DeletePostValue( "ZT_Z258tbModGrupEstado_"+sGXsfl_92_idx);
				ChangePostValue( "Z185tbModGrupName_"+sGXsfl_92_idx, cgiGet( "ZT_Z185tbModGrupName_"+sGXsfl_92_idx)) ;
				DeletePostValue( "ZT_Z185tbModGrupName_"+sGXsfl_92_idx);
				ChangePostValue( "Z235tbModGrupOrder_"+sGXsfl_92_idx, cgiGet( "ZT_Z235tbModGrupOrder_"+sGXsfl_92_idx)) ;
				DeletePostValue( "ZT_Z235tbModGrupOrder_"+sGXsfl_92_idx);
				ChangePostValue( "Z237tbModGrupGrup_"+sGXsfl_92_idx, cgiGet( "ZT_Z237tbModGrupGrup_"+sGXsfl_92_idx)) ;
				DeletePostValue( "ZT_Z237tbModGrupGrup_"+sGXsfl_92_idx);
			}
			nGXsfl_104_idx = 0;
			// The group grid is handled the same way with its own count; its ZT_ values come from
			// ProcessNestedLevel0517.
			sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_104_idx), 4, 0), 4, "0");
			SubsflControlProps_10417( ) ;
			while ( nGXsfl_104_idx < nRC_GXsfl_104 )
			{
				nGXsfl_104_idx = (int)(nGXsfl_104_idx+1);
				sGXsfl_104_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_104_idx), 4, 0), 4, "0");
				SubsflControlProps_10417( ) ;
				ChangePostValue( "Z238tbModGrupo_"+sGXsfl_104_idx, cgiGet( "ZT_Z238tbModGrupo_"+sGXsfl_104_idx)) ;
				DeletePostValue( "ZT_Z238tbModGrupo_"+sGXsfl_104_idx);
				ChangePostValue( "Z259tbModGrupoEstado_"+sGXsfl_104_idx, cgiGet( "ZT_Z259tbModGrupoEstado_"+sGXsfl_104_idx)) ;
				DeletePostValue( "ZT_Z259tbModGrupoEstado_"+sGXsfl_104_idx);
				ChangePostValue( "Z239tbModGrupoName_"+sGXsfl_104_idx, cgiGet( "ZT_Z239tbModGrupoName_"+sGXsfl_104_idx)) ;
				DeletePostValue( "ZT_Z239tbModGrupoName_"+sGXsfl_104_idx);
				ChangePostValue( "Z373tbModGrupoOrder_"+sGXsfl_104_idx, cgiGet( "ZT_Z373tbModGrupoOrder_"+sGXsfl_104_idx)) ;
				DeletePostValue( "ZT_Z373tbModGrupoOrder_"+sGXsfl_104_idx);
			}
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// When a dynamic base URL is set, it becomes the page's BASE element.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles();
			MasterPageObj.master_styles();
			// json2.js is added only for browser types 1 or 5 that report version "7.0".
			if ( ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
			}
			// Script URLs get a query token from GetBuildNumber, and gxcfg.js gets one from
			// GetCacheInvalidationToken.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// The body tag declares that the form has an Enter action and does not skip it.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body starts at opacity 0.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				// When the form has a background image, it is appended to the body style.
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to erpmarcas.aspx with the country, AV7tbFabrikat and the mode.
			// The next request therefore sees the brand code the page was opened with, not an
			// edited one.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate "+"action=\""+formatLink("erpmarcas.aspx", new object[] {UrlEncode(StringUtil.RTrim(A179tbCountry)),UrlEncode(StringUtil.RTrim(AV7tbFabrikat)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"tbCountry","tbFabrikat","Gx_mode"}) +"\">") ;
			// These empty hidden event fields are filled on the client before posting and read by
			// Process.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A disabled, zero-height submit input is written into the form.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "Form", true);
			toggleJsOutput = isJsOutputEnabled( );
		}

      private short subGriderpmarcas_modelo_Islastpage ;
      private short subGriderpmarcas_grupo_Islastpage ;
   }
}
