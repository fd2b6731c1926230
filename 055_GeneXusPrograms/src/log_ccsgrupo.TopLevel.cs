/*
 * Serves a web form that edits one group record, keyed by country and group ID, together with a
 * grid of rows that belong to it. A request comes in through UserMain or UserMainFullajax.
 * standaloneStartup reads the posted or parameter values, sets which buttons show for the current
 * mode, and Process then sends the posted event to btn_enter or btn_delete. Saved Z copies of the
 * record travel in hidden fields: the buttons compare keys against them, and
 * CheckOptimisticConcurrency1572 compares them with the database before writing. Insert1572,
 * Update1572 and delete each run a chain of steps, and every step runs only while AnyError is 0.
 * Gx_mode, for example "DSP", "UPD" or "DLT", decides which fields are editable and what the Enter
 * button does.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class log_ccsgrupo : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry for a normal request, where all of the work is done by standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Environment and transaction state are set up before UserMain reads the request. The form
      /// is drawn and its closing hidden fields are sent only after that, so the page shows the
      /// result of any event that btn_enter or btn_delete handled.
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
      /// The order matters: values and mode are read first, buttons are then hidden to suit that
      /// mode, and Process runs events last so they act on the values already loaded.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// A post reads back the saved (Z) values, the mode and the group parameter from the hidden
      /// fields and the header values from the form. A first request loads the group of the
      /// parameters unless the mode is insert.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // Records that the start phase has run for this request.
         context.wbGlbDoneStart = 1;
         // Stores the grid controls' current enabled state as defaults, before any later step
         // changes it. init_level_properties73 restores the controls from these stored values.
         assign_properties_default( ) ;
         // A POST rebuilds the state from the form and its hidden fields. Any other request method
         // is treated as the first load of the page.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            Z179tbCountry = cgiGet( "Z179tbCountry");
            // Z values hold the record as it was when the page was sent. btn_enter and btn_delete
            // compare the keys with them, and CheckOptimisticConcurrency1572 compares the other
            // columns with the database.
            Z624CCSGrupoID = cgiGet( "Z624CCSGrupoID");
            Z625CCSGrupoDescripcion = cgiGet( "Z625CCSGrupoDescripcion");
            n625CCSGrupoDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A625CCSGrupoDescripcion)) ? true : false);
            // Numeric hidden values come back as text and are parsed with localUtil.CToN before
            // being narrowed to short.
            Z626CCSGrupoEstado = (short)(context.localUtil.CToN( cgiGet( "Z626CCSGrupoEstado"), ",", "."));
            // Each n flag marks its column as null for the write cursors. For the status, a value
            // of 0 sets the flag here.
            n626CCSGrupoEstado = ((0==A626CCSGrupoEstado) ? true : false);
            Z698CCSGrupoSemilla = cgiGet( "Z698CCSGrupoSemilla");
            n698CCSGrupoSemilla = (String.IsNullOrEmpty(StringUtil.RTrim( A698CCSGrupoSemilla)) ? true : false);
            Z699CCSGrupoKey = cgiGet( "Z699CCSGrupoKey");
            n699CCSGrupoKey = (String.IsNullOrEmpty(StringUtil.RTrim( A699CCSGrupoKey)) ? true : false);
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // The mode travels in the hidden field "Mode", so a post keeps the mode that the first
            // request set.
            Gx_mode = cgiGet( "Mode");
            // Row count of grid 61. ConfirmValues150 uses it as the upper bound of its row loop.
            nRC_GXsfl_61 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_61"), ",", "."));
            // Group parameter. In every mode but insert, standaloneModal copies it into the key
            // A624CCSGrupoID.
            AV7CCSGrupoID = cgiGet( "vCCSGRUPOID");
            Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
            // Seed and key return only through hidden fields, because the form has no input for
            // them.
            A698CCSGrupoSemilla = cgiGet( "CCSGRUPOSEMILLA");
            n698CCSGrupoSemilla = (String.IsNullOrEmpty(StringUtil.RTrim( A698CCSGrupoSemilla)) ? true : false);
            A699CCSGrupoKey = cgiGet( "CCSGRUPOKEY");
            n699CCSGrupoKey = (String.IsNullOrEmpty(StringUtil.RTrim( A699CCSGrupoKey)) ? true : false);
            /* Read variables values. */
            A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A624CCSGrupoID = cgiGet( edtCCSGrupoID_Internalname);
            AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
            A625CCSGrupoDescripcion = cgiGet( edtCCSGrupoDescripcion_Internalname);
            // The flag is cleared and then set again from the trimmed text, so a blank description
            // such as "   " ends with n625CCSGrupoDescripcion true and is written as null.
            n625CCSGrupoDescripcion = false;
            AssignAttri("", false, "A625CCSGrupoDescripcion", A625CCSGrupoDescripcion);
            n625CCSGrupoDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A625CCSGrupoDescripcion)) ? true : false);
            cmbCCSGrupoEstado.Name = cmbCCSGrupoEstado_Internalname;
            cmbCCSGrupoEstado.CurrentValue = cgiGet( cmbCCSGrupoEstado_Internalname);
            // The status is parsed from the combo value with "." as the decimal mark. It is echoed
            // back with width 1, so only a single digit shows.
            A626CCSGrupoEstado = (short)(NumberUtil.Val( cgiGet( cmbCCSGrupoEstado_Internalname), "."));
            // A status chosen in the combo is never flagged null here, even when it is 0.
            n626CCSGrupoEstado = false;
            AssignAttri("", false, "A626CCSGrupoEstado", StringUtil.Str( (decimal)(A626CCSGrupoEstado), 1, 0));
            // GXKey is rebuilt by decrypting the GX_SESSION_ID cookie with the server key.
            // sendsecurityrow_6173 and CheckSecurityRow1561 repeat the same step.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Locks the country field and resets Gx_BScreen after the posted values are in place.
            standaloneNotModal( ) ;
         }
         else
         {
            standaloneNotModal( ) ;
            // A first parameter of "viewer" opens a read-only display: the mode is forced to DSP,
            // and the keys are taken from the tbCountry and CCSGrupoID request parameters.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A179tbCountry = GetPar( "tbCountry");
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A624CCSGrupoID = GetPar( "CCSGrupoID");
               AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
               // getEqualNoModal goes through getByPrimaryKey, which switches Gx_mode while it
               // loads and then restores it. DSP is therefore set again afterwards so that the
               // display mode sticks.
               getEqualNoModal( ) ;
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               // standaloneModal runs before the lookup. Outside insert mode this puts the group
               // parameter into the key, and getByPrimaryKey searches with that key.
               standaloneModal( ) ;
               if ( ! IsIns( ) )
               {
                  // If the record for the parameters is not found in update, delete or display
                  // mode, an error is reported and focus moves to the country field.
                  getByPrimaryKey( ) ;
                  if ( RcdFound72 != 1 )
                  {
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
      /// Dispatches the posted event in _EventName. Its first character is the event type, and a
      /// type of "M" is skipped without being marked handled. For "EENTER.", the type is "E" and
      /// the rest is "ENTER."; the trailing "." is removed, leaving "ENTER", which goes to
      /// btn_enter.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Web Panel buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               // Splits off the one-character type. "EDELETE." becomes type "E" with the rest
               // "DELETE.".
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     // A trailing "." marks a standard button event; the name is compared only
                     // after that dot is removed.
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // Enter and Delete change nothing in display mode, so a record opened
                           // with "viewer" cannot be written from this form.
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
                        // Without a trailing dot, the last four characters are split off as the
                        // type. "REFRESH0001" gives the type "0001" and the name "REFRESH".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Every event whose type is not "M" counts as handled, including names that none
                  // of the branches above match.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Acts only once a transaction has ended (trnEnded is 1). It shows the closing message,
      /// applies the mode settings again, and in insert mode clears every field so the next insert
      /// starts empty. endTrnMsgTxt is cleared in every case so the message cannot show twice.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // trnEnded is cleared before the mode settings are applied again, so a later call does
            // nothing until another transaction ends.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion */
               InitAll1572( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string for this form.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Supplies no content information and always returns null.
      /// </summary>
      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      /// <summary>
      /// The group is opened by its parameters, so record navigation and select are hidden in
      /// every mode; display and delete modes also hide delete and lock the header.
      /// </summary>
      protected void disable_std_buttons( )
      {
         // Delete, record navigation and select, along with their separators, are hidden in every
         // mode.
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
         if ( IsDsp( ) || IsDlt( ) )
         {
            imgBtn_delete2_Visible = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Visible), 5, 0), true);
            imgBtn_delete2_separator_Visible = 0;
            AssignProp("", false, imgBtn_delete2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_separator_Visible), 5, 0), true);
            bttBtn_delete_Visible = 0;
            AssignProp("", false, bttBtn_delete_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_delete_Visible), 5, 0), true);
            // Display mode also hides the confirm buttons, which leaves the form read-only.
            if ( IsDsp( ) )
            {
               imgBtn_enter2_Visible = 0;
               AssignProp("", false, imgBtn_enter2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Visible), 5, 0), true);
               imgBtn_enter2_separator_Visible = 0;
               AssignProp("", false, imgBtn_enter2_separator_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_separator_Visible), 5, 0), true);
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes1572( ) ;
         }
      }

      /// <summary>
      /// Adds a caption message only after a confirmed request with no errors: delete mode gets the
      /// delete-confirmation text, and any other mode gets the must-confirm text.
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

      protected void ResetCaption150( )
      {
      }

      /// <summary>
      /// Fills the Z copies. For GX_JID 8 or 0 the non-key Z values come from the T00156 row
      /// buffers outside insert mode, or from the current values in insert mode. For -8, every Z
      /// value is copied from the current values, keys included. getByPrimaryKey calls it with 8
      /// before moving the buffers into A, Insert1572 calls it with 0, and Load1572 calls it with
      /// -8 after loading.
      /// </summary>
      protected void ZM1572( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z625CCSGrupoDescripcion = T00156_A625CCSGrupoDescripcion[0];
               Z626CCSGrupoEstado = T00156_A626CCSGrupoEstado[0];
               Z698CCSGrupoSemilla = T00156_A698CCSGrupoSemilla[0];
               Z699CCSGrupoKey = T00156_A699CCSGrupoKey[0];
            }
            else
            {
               Z625CCSGrupoDescripcion = A625CCSGrupoDescripcion;
               Z626CCSGrupoEstado = A626CCSGrupoEstado;
               Z698CCSGrupoSemilla = A698CCSGrupoSemilla;
               Z699CCSGrupoKey = A699CCSGrupoKey;
            }
         }
         if ( GX_JID == -8 )
         {
            Z624CCSGrupoID = A624CCSGrupoID;
            Z625CCSGrupoDescripcion = A625CCSGrupoDescripcion;
            Z626CCSGrupoEstado = A626CCSGrupoEstado;
            Z698CCSGrupoSemilla = A698CCSGrupoSemilla;
            Z699CCSGrupoKey = A699CCSGrupoKey;
            Z179tbCountry = A179tbCountry;
         }
      }

      /// <summary>
      /// The country comes from the parameters, so its field is never typed.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // The country field is disabled on every request.
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         // Gx_BScreen is 0 outside checks; CheckExtendedTable1572 sets it to 1 while a check runs.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }

      /// <summary>
      /// The group is typed only when inserting; any other mode shows the group of the
      /// CCSGrupoID parameter.
      /// </summary>
      protected void standaloneModal( )
      {
         // The group ID can be typed only in insert mode.
         if ( IsIns( ) )
         {
            edtCCSGrupoID_Enabled = 1;
            AssignProp("", false, edtCCSGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCCSGrupoID_Enabled), 5, 0), true);
         }
         else
         {
            edtCCSGrupoID_Enabled = 0;
            AssignProp("", false, edtCCSGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCCSGrupoID_Enabled), 5, 0), true);
         }
         // Outside insert mode the key always comes from the parameter and overrides any posted
         // value. If "X" is posted but the parameter is "Y", A624CCSGrupoID becomes "Y".
         if ( ! IsIns( ) )
         {
            A624CCSGrupoID = AV7CCSGrupoID;
            AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
         }
         // The Enter image is disabled in display mode and enabled in every other mode.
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

      /// <summary>
      /// Reads the record for the current country and group ID through cursor 6, where status 101
      /// means no row. When no row is found, RcdFound72 and the fields are left as they were. When
      /// a row is found, the fields are copied and ZM1572(-8) then makes the Z copies match the
      /// values just loaded.
      /// </summary>
      protected void Load1572( )
      {
         /* Using cursor T00158 */
         pr_default.execute(6, new Object[] {A179tbCountry, A624CCSGrupoID});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound72 = 1;
            A625CCSGrupoDescripcion = T00158_A625CCSGrupoDescripcion[0];
            n625CCSGrupoDescripcion = T00158_n625CCSGrupoDescripcion[0];
            AssignAttri("", false, "A625CCSGrupoDescripcion", A625CCSGrupoDescripcion);
            A626CCSGrupoEstado = T00158_A626CCSGrupoEstado[0];
            n626CCSGrupoEstado = T00158_n626CCSGrupoEstado[0];
            AssignAttri("", false, "A626CCSGrupoEstado", StringUtil.Str( (decimal)(A626CCSGrupoEstado), 1, 0));
            A698CCSGrupoSemilla = T00158_A698CCSGrupoSemilla[0];
            n698CCSGrupoSemilla = T00158_n698CCSGrupoSemilla[0];
            A699CCSGrupoKey = T00158_A699CCSGrupoKey[0];
            n699CCSGrupoKey = T00158_n699CCSGrupoKey[0];
            ZM1572( -8) ;
         }
         // The cursor is closed before OnLoadActions1572 runs.
         pr_default.close(6);
         OnLoadActions1572( ) ;
      }

      protected void OnLoadActions1572( )
      {
      }

      /// <summary>
      /// Reference check of the header: the country must exist.
      /// </summary>
      protected void CheckExtendedTable1572( )
      {
         // Marks the header as not dirty and sets Gx_BScreen to 1 for the duration of the check.
         // standaloneModal runs first so that outside insert mode the key comes from the
         // parameter.
         nIsDirty_72 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         /* Using cursor T00157 */
         pr_default.execute(5, new Object[] {A179tbCountry});
         // Status 101 means the country was not found. The message is reported with the code
         // "ForeignKeyNotFound", focus moves to the country field, and the write chain stops.
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem("No existe 'Paises'.", "ForeignKeyNotFound", 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(5);
      }

      protected void CloseExtendedTableCursors1572( )
      {
         // Insert1572 and Update1572 call this at their end on every path, including when the
         // extended check never ran.
         pr_default.close(5);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Sets RcdFound72 to 1 when a row with this country and group ID exists and to 0 otherwise.
      /// No field values are changed.
      /// </summary>
      protected void GetKey1572( )
      {
         /* Using cursor T00159 */
         pr_default.execute(7, new Object[] {A179tbCountry, A624CCSGrupoID});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound72 = 1;
         }
         else
         {
            RcdFound72 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Loads the full record for the current keys through cursor 4. When found, ZM1572(8) fills
      /// the Z copies from the buffers, the fields and Z keys are set, and Load1572 runs with the
      /// mode switched to DSP, after which the previous mode is restored. When not found, the
      /// non-key fields are cleared and standaloneModal runs under DSP.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T00156 */
         pr_default.execute(4, new Object[] {A179tbCountry, A624CCSGrupoID});
         if ( (pr_default.getStatus(4) != 101) )
         {
            ZM1572( 8) ;
            RcdFound72 = 1;
            A624CCSGrupoID = T00156_A624CCSGrupoID[0];
            AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
            A625CCSGrupoDescripcion = T00156_A625CCSGrupoDescripcion[0];
            n625CCSGrupoDescripcion = T00156_n625CCSGrupoDescripcion[0];
            AssignAttri("", false, "A625CCSGrupoDescripcion", A625CCSGrupoDescripcion);
            A626CCSGrupoEstado = T00156_A626CCSGrupoEstado[0];
            n626CCSGrupoEstado = T00156_n626CCSGrupoEstado[0];
            AssignAttri("", false, "A626CCSGrupoEstado", StringUtil.Str( (decimal)(A626CCSGrupoEstado), 1, 0));
            A698CCSGrupoSemilla = T00156_A698CCSGrupoSemilla[0];
            n698CCSGrupoSemilla = T00156_n698CCSGrupoSemilla[0];
            A699CCSGrupoKey = T00156_A699CCSGrupoKey[0];
            n699CCSGrupoKey = T00156_n699CCSGrupoKey[0];
            A179tbCountry = T00156_A179tbCountry[0];
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            Z179tbCountry = A179tbCountry;
            Z624CCSGrupoID = A624CCSGrupoID;
            sMode72 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1572( ) ;
            // If loading raised an error, the record counts as not found and its non-key fields
            // are emptied.
            if ( AnyError == 1 )
            {
               RcdFound72 = 0;
               InitializeNonKey1572( ) ;
            }
            // The caller's mode comes back from sMode72, so this method leaves Gx_mode as it found
            // it.
            Gx_mode = sMode72;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound72 = 0;
            InitializeNonKey1572( ) ;
            sMode72 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode72;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Checks whether the key exists and then loads through getByPrimaryKey either way, so
      /// RcdFound72 ends with the value that getByPrimaryKey set.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1572( ) ;
         if ( RcdFound72 == 0 )
         {
         }
         else
         {
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Looks for the row after the current key, ordered by country and then group ID. Rows with
      /// lower keys are skipped, and a row is taken only if its key is strictly greater. The found
      /// keys replace the current ones and RcdFound72 becomes 1; otherwise RcdFound72 stays 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound72 = 0;
         /* Using cursor T001510 */
         pr_default.execute(8, new Object[] {A179tbCountry, A624CCSGrupoID});
         if ( (pr_default.getStatus(8) != 101) )
         {
            while ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T001510_A179tbCountry[0], A179tbCountry) < 0 ) || ( StringUtil.StrCmp(T001510_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001510_A624CCSGrupoID[0], A624CCSGrupoID) < 0 ) ) )
            {
               pr_default.readNext(8);
            }
            if ( (pr_default.getStatus(8) != 101) && ( ( StringUtil.StrCmp(T001510_A179tbCountry[0], A179tbCountry) > 0 ) || ( StringUtil.StrCmp(T001510_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001510_A624CCSGrupoID[0], A624CCSGrupoID) > 0 ) ) )
            {
               A179tbCountry = T001510_A179tbCountry[0];
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A624CCSGrupoID = T001510_A624CCSGrupoID[0];
               AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
               RcdFound72 = 1;
            }
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Mirror of move_next. Rows with higher keys are skipped, and a row is taken only if its key
      /// is strictly lower.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound72 = 0;
         /* Using cursor T001511 */
         pr_default.execute(9, new Object[] {A179tbCountry, A624CCSGrupoID});
         if ( (pr_default.getStatus(9) != 101) )
         {
            while ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T001511_A179tbCountry[0], A179tbCountry) > 0 ) || ( StringUtil.StrCmp(T001511_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001511_A624CCSGrupoID[0], A624CCSGrupoID) > 0 ) ) )
            {
               pr_default.readNext(9);
            }
            if ( (pr_default.getStatus(9) != 101) && ( ( StringUtil.StrCmp(T001511_A179tbCountry[0], A179tbCountry) < 0 ) || ( StringUtil.StrCmp(T001511_A179tbCountry[0], A179tbCountry) == 0 ) && ( StringUtil.StrCmp(T001511_A624CCSGrupoID[0], A624CCSGrupoID) < 0 ) ) )
            {
               A179tbCountry = T001511_A179tbCountry[0];
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A624CCSGrupoID = T001511_A624CCSGrupoID[0];
               AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
               RcdFound72 = 1;
            }
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Confirm action. GetKey1572 first records whether a row with the current keys exists.
      /// Insert mode always inserts. In other modes, the outcome depends on whether the row exists
      /// and whether the keys still match their Z copies.
      /// </summary>
      protected void btn_enter( )
      {
         // Marks that a key press caused this request.
         nKeyPressed = 1;
         GetKey1572( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtCCSGrupoID_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1572( ) ;
            if ( AnyError == 1 )
            {
               // Focus is cleared when the insert fails.
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound72 == 1 )
            {
               // A key that differs from its Z copy means the user changed a key on an existing
               // record. The saved keys are put back and the "get before update" message is
               // reported.
               if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A624CCSGrupoID, Z624CCSGrupoID) != 0 ) )
               {
                  A179tbCountry = Z179tbCountry;
                  AssignAttri("", false, "A179tbCountry", A179tbCountry);
                  A624CCSGrupoID = Z624CCSGrupoID;
                  AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // With matching keys, delete mode deletes and any other mode updates.
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edtCCSGrupoID_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Update record */
                     Update1572( ) ;
                     GX_FocusControl = edtCCSGrupoID_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // No row exists and the keys were changed, so a new record is inserted under the
               // new keys.
               if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A624CCSGrupoID, Z624CCSGrupoID) != 0 ) )
               {
                  /* Insert record */
                  GX_FocusControl = edtCCSGrupoID_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1572( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The keys are unchanged but the row is gone, so in update mode the row was
                  // deleted after the page was loaded and this is reported. Any other mode inserts
                  // instead.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     GX_FocusControl = edtCCSGrupoID_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1572( ) ;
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
         // A successful update or delete sets nUserReturn to 1.
         if ( IsUpd( ) || IsDlt( ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only when both keys still match their Z copies. Otherwise the saved keys are put
      /// back and the "get before delete" message is reported.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A624CCSGrupoID, Z624CCSGrupoID) != 0 ) )
         {
            A179tbCountry = Z179tbCountry;
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A624CCSGrupoID = Z624CCSGrupoID;
            AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCCSGrupoID_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Runs outside insert mode only. Cursor 3 reads the stored row, and status 103 reports the
      /// record as locked. Status 101, or any difference in description, status, seed or key from
      /// the Z copies, reports "RecordWasChanged". For example, a Z status of 1 against a stored 2
      /// logs both values and stops the write.
      /// </summary>
      protected void CheckOptimisticConcurrency1572( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T00155 */
            pr_default.execute(3, new Object[] {A179tbCountry, A624CCSGrupoID});
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CCSGrupo"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(3) == 101) || ( StringUtil.StrCmp(Z625CCSGrupoDescripcion, T00155_A625CCSGrupoDescripcion[0]) != 0 ) || ( Z626CCSGrupoEstado != T00155_A626CCSGrupoEstado[0] ) || ( StringUtil.StrCmp(Z698CCSGrupoSemilla, T00155_A698CCSGrupoSemilla[0]) != 0 ) || ( StringUtil.StrCmp(Z699CCSGrupoKey, T00155_A699CCSGrupoKey[0]) != 0 ) )
            {
               // Only the description and status have their old and current values written to the
               // log; a change in seed or key is reported without a log line.
               if ( StringUtil.StrCmp(Z625CCSGrupoDescripcion, T00155_A625CCSGrupoDescripcion[0]) != 0 )
               {
                  GXUtil.WriteLog("log_ccsgrupo:[seudo value changed for attri]"+"CCSGrupoDescripcion");
                  GXUtil.WriteLogRaw("Old: ",Z625CCSGrupoDescripcion);
                  GXUtil.WriteLogRaw("Current: ",T00155_A625CCSGrupoDescripcion[0]);
               }
               if ( Z626CCSGrupoEstado != T00155_A626CCSGrupoEstado[0] )
               {
                  GXUtil.WriteLog("log_ccsgrupo:[seudo value changed for attri]"+"CCSGrupoEstado");
                  GXUtil.WriteLogRaw("Old: ",Z626CCSGrupoEstado);
                  GXUtil.WriteLogRaw("Current: ",T00155_A626CCSGrupoEstado[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"CCSGrupo"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Runs the insert chain in order: validate, extended check, Z copies, concurrency, confirm,
      /// before-insert, and then the write through cursor 10. Each step runs only while AnyError is
      /// 0.
      /// </summary>
      protected void Insert1572( )
      {
         BeforeValidate1572( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1572( ) ;
         }
         if ( AnyError == 0 )
         {
            // With 0, in insert mode the Z copies take the current values, so the concurrency
            // check that follows has nothing to compare.
            ZM1572( 0) ;
            CheckOptimisticConcurrency1572( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1572( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1572( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001512 */
                     pr_default.execute(10, new Object[] {A624CCSGrupoID, n625CCSGrupoDescripcion, A625CCSGrupoDescripcion, n626CCSGrupoEstado, A626CCSGrupoEstado, n698CCSGrupoSemilla, A698CCSGrupoSemilla, n699CCSGrupoKey, A699CCSGrupoKey, A179tbCountry});
                     pr_default.close(10);
                     // Marks CCSGrupo as updated in the smart cache of dsDefault.
                     dsDefault.SmartCacheProvider.SetUpdated("CCSGrupo");
                     // The status is read after the cursor is closed, and a status of 1 is
                     // reported as "DuplicatePrimaryKey".
                     if ( (pr_default.getStatus(10) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        if ( AnyError == 0 )
                        {
                           /* Save level's SDTs */
                           ProcessLevel1572( ) ;
                           if ( AnyError == 0 )
                           {
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption150( ) ;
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
               // If the concurrency check set an error, the record is read again from the
               // database.
               Load1572( ) ;
            }
            EndLevel1572( ) ;
         }
         CloseExtendedTableCursors1572( ) ;
      }

      /// <summary>
      /// Same chain as Insert1572, except that the Z copies are not refreshed before the
      /// concurrency check, so they still hold the values the page was sent with. Cursor 11 writes
      /// the non-key columns for the current country and group ID.
      /// </summary>
      protected void Update1572( )
      {
         BeforeValidate1572( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1572( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1572( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1572( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1572( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001513 */
                     pr_default.execute(11, new Object[] {n625CCSGrupoDescripcion, A625CCSGrupoDescripcion, n626CCSGrupoEstado, A626CCSGrupoEstado, n698CCSGrupoSemilla, A698CCSGrupoSemilla, n699CCSGrupoKey, A699CCSGrupoKey, A179tbCountry, A624CCSGrupoID});
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("CCSGrupo");
                     // Status 103 from the update means the row is locked, and the error is
                     // reported.
                     if ( (pr_default.getStatus(11) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"CCSGrupo"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1572( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        /* End of After( update) rules */
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1572( ) ;
                           if ( AnyError == 0 )
                           {
                              if ( IsUpd( ) || IsDlt( ) )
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
            EndLevel1572( ) ;
         }
         CloseExtendedTableCursors1572( ) ;
      }

      protected void DeferredUpdate1572( )
      {
      }

      /// <summary>
      /// The branches of the group are deleted before the group itself.
      /// </summary>
      protected void delete( )
      {
         // Runs validation and the concurrency check, then OnDeleteControls1572, AfterConfirm1572
         // and BeforeDelete1572, each only while AnyError is 0.
         BeforeValidate1572( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1572( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1572( ) ;
            AfterConfirm1572( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1572( ) ;
               if ( AnyError == 0 )
               {
                  ScanStart1573( ) ;
                  // Each row found by the scan of level 73 is loaded and deleted, and the scan
                  // then moves on until RcdFound73 is 0.
                  while ( RcdFound73 != 0 )
                  {
                     getByPrimaryKey1573( ) ;
                     Delete1573( ) ;
                     ScanNext1573( ) ;
                  }
                  ScanEnd1573( ) ;
                  // The group row is deleted through cursor 12 only if none of the row deletes set
                  // an error.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001514 */
                     pr_default.execute(12, new Object[] {A179tbCountry, A624CCSGrupoID});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("CCSGrupo");
                     if ( AnyError == 0 )
                     {
                        if ( IsUpd( ) || IsDlt( ) )
                        {
                           if ( AnyError == 0 )
                           {
                              context.nUserReturn = 1;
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
         // EndLevel1572 always runs with the mode set to DLT, and the caller's mode is restored
         // afterwards.
         sMode72 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1572( ) ;
         Gx_mode = sMode72;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1572( )
      {
         // Applies the mode settings again, which outside insert mode reloads the key from the
         // group parameter before deleting.
         standaloneModal( ) ;
      }

      /// <summary>
      /// Empties the non-key fields and their Z copies but leaves the keys. The n flags are
      /// cleared, so empty values are not treated as null.
      /// </summary>
      protected void InitializeNonKey1572( )
      {
         A625CCSGrupoDescripcion = "";
         n625CCSGrupoDescripcion = false;
         AssignAttri("", false, "A625CCSGrupoDescripcion", A625CCSGrupoDescripcion);
         A626CCSGrupoEstado = 0;
         n626CCSGrupoEstado = false;
         AssignAttri("", false, "A626CCSGrupoEstado", StringUtil.Str( (decimal)(A626CCSGrupoEstado), 1, 0));
         A698CCSGrupoSemilla = "";
         n698CCSGrupoSemilla = false;
         A699CCSGrupoKey = "";
         n699CCSGrupoKey = false;
         Z625CCSGrupoDescripcion = "";
         Z626CCSGrupoEstado = 0;
         Z698CCSGrupoSemilla = "";
         Z699CCSGrupoKey = "";
      }

      /// <summary>
      /// Also empties the group ID, while the country is kept.
      /// </summary>
      protected void InitAll1572( )
      {
         A624CCSGrupoID = "";
         AssignAttri("", false, "A624CCSGrupoID", A624CCSGrupoID);
         InitializeNonKey1572( ) ;
      }

      /// <summary>
      /// Resets a grid row's values and their Z copies. The n flags are cleared.
      /// </summary>
      protected void InitializeNonKey1573( )
      {
         A633CCSNombre = "";
         n633CCSNombre = false;
         A713CCSNombreCorto = "";
         n713CCSNombreCorto = false;
         A712CCSEstado = 0;
         n712CCSEstado = false;
         A628CCSGrupoMatriz = "";
         n628CCSGrupoMatriz = false;
         A629CCSGrupoOrden = 0;
         n629CCSGrupoOrden = false;
         Z713CCSNombreCorto = "";
         Z712CCSEstado = 0;
         Z628CCSGrupoMatriz = "";
         Z629CCSGrupoOrden = 0;
      }

      /// <summary>
      /// Also resets the row key A627CCSCodigo to 0.
      /// </summary>
      protected void InitAll1573( )
      {
         A627CCSCodigo = 0;
         InitializeNonKey1573( ) ;
      }

      protected void StandaloneModalInsert1573( )
      {
      }

      /// <summary>
      /// Restores the grid controls' enabled state from the defaults that assign_properties_default
      /// recorded at startup.
      /// </summary>
      protected void init_level_properties73( )
      {
         cmbCCSGrupoOrden.Enabled = defcmbCCSGrupoOrden_Enabled;
         cmbCCSGrupoMatriz.Enabled = defcmbCCSGrupoMatriz_Enabled;
         edtCCSCodigo_Enabled = defedtCCSCodigo_Enabled;
      }

      /// <summary>
      /// Must run before any change to these controls, or the defaults would capture changed
      /// values.
      /// </summary>
      protected void assign_properties_default( )
      {
         defcmbCCSGrupoOrden_Enabled = cmbCCSGrupoOrden.Enabled;
         defcmbCCSGrupoMatriz_Enabled = cmbCCSGrupoMatriz.Enabled;
         defedtCCSCodigo_Enabled = edtCCSCodigo_Enabled;
      }

      /// <summary>
      /// Copies each row's "ZT_" saved values under their plain names once the level is done.
      /// </summary>
      protected void ConfirmValues150( )
      {
         // Row indexes become four-digit, zero-padded suffixes: row 7 gives "0007".
         nGXsfl_61_idx = 0;
         sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
         SubsflControlProps_6173( ) ;
         // The index is raised before use, so rows 1 to nRC_GXsfl_61 are handled and index 0 is
         // never read. With nRC_GXsfl_61 at 0, the loop does not run.
         while ( nGXsfl_61_idx < nRC_GXsfl_61 )
         {
            nGXsfl_61_idx = (int)(nGXsfl_61_idx+1);
            sGXsfl_61_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_61_idx), 4, 0), 4, "0");
            // Sets the control names for the current row index before its posted values are read.
            SubsflControlProps_6173( ) ;
            // For row "0007", the value of "ZT_Z627CCSCodigo_0007" becomes "Z627CCSCodigo_0007"
            // and the ZT_ entry is removed.
            ChangePostValue( "Z627CCSCodigo_"+sGXsfl_61_idx, cgiGet( "ZT_"+"Z627CCSCodigo_"+sGXsfl_61_idx)) ;
            DeletePostValue( "ZT_"+"Z627CCSCodigo_"+sGXsfl_61_idx) ;
            ChangePostValue( "Z713CCSNombreCorto_"+sGXsfl_61_idx, cgiGet( "ZT_"+"Z713CCSNombreCorto_"+sGXsfl_61_idx)) ;
            DeletePostValue( "ZT_"+"Z713CCSNombreCorto_"+sGXsfl_61_idx) ;
            ChangePostValue( "Z712CCSEstado_"+sGXsfl_61_idx, cgiGet( "ZT_"+"Z712CCSEstado_"+sGXsfl_61_idx)) ;
            DeletePostValue( "ZT_"+"Z712CCSEstado_"+sGXsfl_61_idx) ;
            ChangePostValue( "Z628CCSGrupoMatriz_"+sGXsfl_61_idx, cgiGet( "ZT_"+"Z628CCSGrupoMatriz_"+sGXsfl_61_idx)) ;
            DeletePostValue( "ZT_"+"Z628CCSGrupoMatriz_"+sGXsfl_61_idx) ;
            ChangePostValue( "Z629CCSGrupoOrden_"+sGXsfl_61_idx, cgiGet( "ZT_"+"Z629CCSGrupoOrden_"+sGXsfl_61_idx)) ;
            DeletePostValue( "ZT_"+"Z629CCSGrupoOrden_"+sGXsfl_61_idx) ;
         }
      }

      /// <summary>
      /// Rebuilds GXKey from the session cookie in the same way as the POST path of
      /// standaloneStartupServer.
      /// </summary>
      protected void sendsecurityrow_6173( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Rebuilds GXKey from the session cookie in the same way as the POST path; the row index
      /// passed in plays no part in that.
      /// </summary>
      protected void CheckSecurityRow1561( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }
   }
}
