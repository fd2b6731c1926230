/*
 * Serves a web form that edits one user record, keyed by country and user code, along with a grid
 * of brands assigned to that user, each marked "Activo" or "Bloqueado". A request enters through
 * UserMain or ExecuteStartEvent and reaches standaloneStartup. That method loads or reads back the
 * record, disables the delete button when inserting, and then lets Process route a posted ENTER or
 * DELETE to its handler. State survives between requests only through hidden fields: Z copies of
 * the values the page was drawn with, the mode in Gx_mode ("INS", "UPD", "DLT" or "DSP"), and
 * per-row flags for each grid line. Brand lines are written through Insert1J33, Update1J33 and
 * Delete1J33, which run a fixed chain of checks that stops at the first error recorded in
 * AnyError.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class erpusuariomarcasco : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for a normal page request; all of the work is delegated to standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Full-ajax variant: sets up the environment and the transaction before startup, then draws
      /// the form and writes the same closing hidden fields that RenderHtmlCloseForm sends on a
      /// full render.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      protected void standaloneStartup( )
      {
         // The order matters: the server startup decides Gx_mode first, so disable_std_buttons can
         // test IsIns, and Process then handles posted events against the values just read.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Runs the Start event (which sends a visitor without a signed-in user to loginco.aspx), then
      /// on a post reads the values the form was drawn with and the user fields; on a get loads the
      /// user of the URL's country and code unless the mode is insert.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E111J2 ();
         // Marks the Start event as done; the flag was cleared to 0 just before the call.
         context.wbGlbDoneStart = 1;
         // Saves the brand combo's enabled state in defdyntbFabrikat_Enabled so
         // init_level_properties33 can restore it later.
         assign_properties_default( ) ;
         // If the Start event or an earlier step recorded an error, nothing is read from the post
         // and no record is loaded.
         if ( AnyError == 0 )
         {
            // On a post, the page's own state comes back from the hidden fields written by
            // SendCloseFormHiddens, under the same names.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z179tbCountry = cgiGet( "Z179tbCountry");
               Z187UsrCod = cgiGet( "Z187UsrCod");
               Z188UsrName = cgiGet( "Z188UsrName");
               n188UsrName = (String.IsNullOrEmpty(StringUtil.RTrim( A188UsrName)) ? true : false);
               Z190UsrEMail = cgiGet( "Z190UsrEMail");
               n190UsrEMail = (String.IsNullOrEmpty(StringUtil.RTrim( A190UsrEMail)) ? true : false);
               // Numeric hidden values arrive as text, are converted to a number and then narrowed
               // to short.
               Z195UsrEst = (short)(context.localUtil.CToN( cgiGet( "Z195UsrEst"), ",", "."));
               Z189UsrXPss = cgiGet( "Z189UsrXPss");
               n189UsrXPss = (String.IsNullOrEmpty(StringUtil.RTrim( A189UsrXPss)) ? true : false);
               Z194UsrxClave = cgiGet( "Z194UsrxClave");
               n194UsrxClave = (String.IsNullOrEmpty(StringUtil.RTrim( A194UsrxClave)) ? true : false);
               Z186UsrPerfil = (short)(context.localUtil.CToN( cgiGet( "Z186UsrPerfil"), ",", "."));
               Z197UsrFono = cgiGet( "Z197UsrFono");
               n197UsrFono = (String.IsNullOrEmpty(StringUtil.RTrim( A197UsrFono)) ? true : false);
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // The posted "Mode" restores Gx_mode, so IsIns, IsUpd, IsDlt and IsDsp answer the
               // same way they did when the page was drawn.
               Gx_mode = cgiGet( "Mode");
               // Holds the grid row index that was reached when the page was drawn;
               // gxnrGrid1_newrow uses it as the upper bound when it sends new rows.
               nRC_GXsfl_79 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_79"), ",", "."));
               AV10tbCountry = cgiGet( "vTBCOUNTRY");
               AV8usrcod = cgiGet( "vUSRCOD");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               // Columns that the form does not show come back from hidden fields. Each n flag is
               // true when its value is empty after trailing spaces are trimmed, so "   " gives
               // true and "a" gives false.
               A190UsrEMail = cgiGet( "USREMAIL");
               n190UsrEMail = (String.IsNullOrEmpty(StringUtil.RTrim( A190UsrEMail)) ? true : false);
               A189UsrXPss = cgiGet( "USRXPSS");
               n189UsrXPss = (String.IsNullOrEmpty(StringUtil.RTrim( A189UsrXPss)) ? true : false);
               A194UsrxClave = cgiGet( "USRXCLAVE");
               n194UsrxClave = (String.IsNullOrEmpty(StringUtil.RTrim( A194UsrxClave)) ? true : false);
               A197UsrFono = cgiGet( "USRFONO");
               n197UsrFono = (String.IsNullOrEmpty(StringUtil.RTrim( A197UsrFono)) ? true : false);
               /* Read variables values. */
               A179tbCountry = StringUtil.Upper( cgiGet( edttbCountry_Internalname));
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A187UsrCod = cgiGet( edtUsrCod_Internalname);
               AssignAttri("", false, "A187UsrCod", A187UsrCod);
               // The combo keeps the posted text as its current value for the redraw, while the
               // numeric field receives the parsed state.
               cmbUsrEst.Name = cmbUsrEst_Internalname;
               cmbUsrEst.CurrentValue = cgiGet( cmbUsrEst_Internalname);
               A195UsrEst = (short)(NumberUtil.Val( cgiGet( cmbUsrEst_Internalname), "."));
               n195UsrEst = false;
               AssignAttri("", false, "A195UsrEst", StringUtil.Str( (decimal)(A195UsrEst), 1, 0));
               A188UsrName = cgiGet( edtUsrName_Internalname);
               n188UsrName = false;
               AssignAttri("", false, "A188UsrName", A188UsrName);
               // The null flag is first cleared and then recomputed from the value, so an empty
               // name ends up flagged as null.
               n188UsrName = (String.IsNullOrEmpty(StringUtil.RTrim( A188UsrName)) ? true : false);
               cmbUsrPerfil.Name = cmbUsrPerfil_Internalname;
               cmbUsrPerfil.CurrentValue = cgiGet( cmbUsrPerfil_Internalname);
               A186UsrPerfil = (short)(NumberUtil.Val( cgiGet( cmbUsrPerfil_Internalname), "."));
               n186UsrPerfil = false;
               AssignAttri("", false, "A186UsrPerfil", StringUtil.Str( (decimal)(A186UsrPerfil), 1, 0));
               /* Read saved values. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               standaloneNotModal( ) ;
            }
            else
            {
               // On a get request, the mode and key come from the URL rather than from hidden
               // fields.
               standaloneNotModal( ) ;
               // When the first parameter is "viewer", the page opens read-only: the key is taken
               // from the "tbCountry" and "UsrCod" parameters and the record is loaded.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A179tbCountry = GetPar( "tbCountry");
                  AssignAttri("", false, "A179tbCountry", A179tbCountry);
                  A187UsrCod = GetPar( "UsrCod");
                  AssignAttri("", false, "A187UsrCod", A187UsrCod);
                  getEqualNoModal( ) ;
                  // Gx_mode is set to "DSP" again after the load, so disable_std_buttons and
                  // standaloneModal both run in display mode.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  standaloneModal( ) ;
                  // Every mode except insert needs an existing record for the key. If the lookup
                  // does not find exactly one (RcdFound10 other than 1), the request is marked as
                  // failed and focus moves to the country field.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound10 != 1 )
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
      }

      protected void Process( )
      {
         // Posted events are handled only on a post that is not already redirecting and where
         // nUserReturn is not 1.
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            /* Read Transaction buttons. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            // The event name carries its type as its first character. For example, "EENTER." gives
            // type "E" and leaves "ENTER."; the trailing "." is then removed, giving "ENTER".
            // Events of type "M" are skipped entirely.
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        // Only ENTER and DELETE cause any action, and neither acts in display
                        // mode. FIRST, PREVIOUS, NEXT, LAST and SELECT are only marked as handled.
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
                        // An event name without a trailing dot has its last four characters moved
                        // into sEvtType, and they are removed from sEvt.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  // Any event whose type is not "M" ends up marked as handled, whether or not one
                  // of the branches above matched it.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only after a transaction has ended (trnEnded 1). It shows the closing message, runs
      /// the After Trn user event, and recomputes the standalone values. In insert mode it also
      /// blanks every field so the next insert starts empty.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: After Trn */
            E121J2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll1J10( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared on every call, so a closing message is shown at most once.
         endTrnMsgTxt = "";
      }

      protected void disable_std_buttons( )
      {
         // In insert mode the delete image button is disabled, and the new state is sent to the
         // client.
         if ( IsIns( ) )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
      }

      protected void set_caption( )
      {
         // A message is added only once the user has confirmed and no error is recorded. Delete
         // mode gets the delete-confirmation message; every other mode gets the must-confirm
         // message.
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

      protected void ConfirmValues1J0( )
      {
      }

      protected void assign_properties_default( )
      {
         defdyntbFabrikat_Enabled = dyntbFabrikat.Enabled;
      }

      /// <summary>
      /// Resets the user's non-key fields and their Z copies to blanks and zeros, with null flags
      /// cleared. Only the name, state and profile are pushed to the client, because those are the
      /// fields the form shows.
      /// </summary>
      protected void InitializeNonKey1J10( )
      {
         A188UsrName = "";
         n188UsrName = false;
         AssignAttri("", false, "A188UsrName", A188UsrName);
         A190UsrEMail = "";
         n190UsrEMail = false;
         A195UsrEst = 0;
         n195UsrEst = false;
         AssignAttri("", false, "A195UsrEst", StringUtil.Str( (decimal)(A195UsrEst), 1, 0));
         A189UsrXPss = "";
         n189UsrXPss = false;
         A194UsrxClave = "";
         n194UsrxClave = false;
         A186UsrPerfil = 0;
         n186UsrPerfil = false;
         AssignAttri("", false, "A186UsrPerfil", StringUtil.Str( (decimal)(A186UsrPerfil), 1, 0));
         A197UsrFono = "";
         n197UsrFono = false;
         Z188UsrName = "";
         Z190UsrEMail = "";
         Z195UsrEst = 0;
         Z189UsrXPss = "";
         Z194UsrxClave = "";
         Z186UsrPerfil = 0;
         Z197UsrFono = "";
      }

      protected void InitAll1J10( )
      {
         // A new record defaults to country "CL" with a blank user code; the remaining fields are
         // reset by InitializeNonKey1J10.
         A179tbCountry = "CL";
         AssignAttri("", false, "A179tbCountry", A179tbCountry);
         A187UsrCod = "";
         AssignAttri("", false, "A187UsrCod", A187UsrCod);
         InitializeNonKey1J10( ) ;
      }

      protected void InitializeNonKey1J33( )
      {
         // Clears the brand line's name and state, along with the state's Z copy.
         A184tbFabrikatName = "";
         n184tbFabrikatName = false;
         A790UsrFabEstado = 0;
         n790UsrFabEstado = false;
         Z790UsrFabEstado = 0;
      }

      protected void InitAll1J33( )
      {
         // Blanks the brand key before resetting the line's other fields.
         A140tbFabrikat = "";
         InitializeNonKey1J33( ) ;
      }

      protected bool IsIns( )
      {
         // Each mode test compares Gx_mode with a single mode code; any other value makes all four
         // tests false.
         return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
      }

      protected bool IsDlt( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
      }

      protected bool IsUpd( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
      }

      protected bool IsDsp( )
      {
         return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
      }

      protected void Insert1J33( )
      {
         // Insert chain: validate, check the extended table, check concurrency, confirm, run the
         // before-insert step, then insert. Each step runs only while AnyError is still 0.
         BeforeValidate1J33( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1J33( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1J33( 0) ;
            CheckOptimisticConcurrency1J33( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1J33( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1J33( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001J21 */
                     pr_default.execute(19, new Object[] {A187UsrCod, n790UsrFabEstado, A790UsrFabEstado, A179tbCountry, A140tbFabrikat});
                     pr_default.close(19);
                     // The cached "ERPUsuarioMarcas" data is marked as changed after each write
                     // attempt, whether or not the write succeeded.
                     dsDefault.SmartCacheProvider.SetUpdated("ERPUsuarioMarcas");
                     // Status 1 from the insert means a line with the same key already exists; it
                     // is reported as DuplicatePrimaryKey.
                     if ( (pr_default.getStatus(19) == 1) )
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
               // When the concurrency check records an error, the line is loaded again instead of
               // being inserted.
               Load1J33( ) ;
            }
            EndLevel1J33( ) ;
         }
         // The extended-table cursors are closed on every path, including paths where an error
         // occurred.
         CloseExtendedTableCursors1J33( ) ;
      }

      protected void Update1J33( )
      {
         BeforeValidate1J33( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1J33( ) ;
         }
         // A line is written only if it was changed in the browser (nIsMod_33) or marked dirty
         // (nIsDirty_33); an unchanged line skips everything except closing the cursors.
         if ( ( nIsMod_33 != 0 ) || ( nIsDirty_33 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1J33( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1J33( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate1J33( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T001J22 */
                        pr_default.execute(20, new Object[] {n790UsrFabEstado, A790UsrFabEstado, A179tbCountry, A187UsrCod, A140tbFabrikat});
                        pr_default.close(20);
                        dsDefault.SmartCacheProvider.SetUpdated("ERPUsuarioMarcas");
                        // Status 103 from the update means the line is locked by another user;
                        // this is reported as RecordIsLocked.
                        if ( (pr_default.getStatus(20) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPUsuarioMarcas"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate1J33( ) ;
                        if ( AnyError == 0 )
                        {
                           // After a successful update, the line is read back by its key.
                           getByPrimaryKey1J33( ) ;
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel1J33( ) ;
            }
         }
         CloseExtendedTableCursors1J33( ) ;
      }

      protected void DeferredUpdate1J33( )
      {
      }

      protected void Delete1J33( )
      {
         // Gx_mode is forced to "DLT" so that the checks below run in delete mode.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1J33( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1J33( ) ;
         }
         if ( AnyError == 0 )
         {
            // Looks up the brand's name before the delete runs.
            OnDeleteControls1J33( ) ;
            AfterConfirm1J33( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1J33( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T001J23 */
                  pr_default.execute(21, new Object[] {A179tbCountry, A187UsrCod, A140tbFabrikat});
                  pr_default.close(21);
                  dsDefault.SmartCacheProvider.SetUpdated("ERPUsuarioMarcas");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // EndLevel1J33 runs with Gx_mode set to "DLT", and the mode held before that call is
         // restored afterwards.
         sMode33 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1J33( ) ;
         Gx_mode = sMode33;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1J33( )
      {
         standaloneModal1J33( ) ;
         if ( AnyError == 0 )
         {
            /* Delete mode formulas */
            /* Using cursor T001J24 */
            pr_default.execute(22, new Object[] {A179tbCountry, A140tbFabrikat});
            A184tbFabrikatName = T001J24_A184tbFabrikatName[0];
            n184tbFabrikatName = T001J24_n184tbFabrikatName[0];
            pr_default.close(22);
         }
      }

      protected void EndLevel1J33( )
      {
         // Cursor 0 is closed only outside insert mode.
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         // On error, the pending redirect location and the user return flag are cleared, so the
         // page stays where it is and can show the error.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens the brand lines for the current country and user. Status 101 means there are no more
      /// rows. Callers run ScanStart1J33, then ScanNext1J33 until RcdFound33 is 0, then ScanEnd1J33
      /// to close the cursor.
      /// </summary>
      public void ScanStart1J33( )
      {
         /* Using cursor T001J25 */
         pr_default.execute(23, new Object[] {A179tbCountry, A187UsrCod});
         RcdFound33 = 0;
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound33 = 1;
            A140tbFabrikat = T001J25_A140tbFabrikat[0];
         }
      }

      protected void ScanNext1J33( )
      {
         pr_default.readNext(23);
         RcdFound33 = 0;
         if ( (pr_default.getStatus(23) != 101) )
         {
            RcdFound33 = 1;
            A140tbFabrikat = T001J25_A140tbFabrikat[0];
         }
      }

      protected void ScanEnd1J33( )
      {
         pr_default.close(23);
      }

      /// <summary>
      /// These rule points contain no statements; the insert, update and delete chains call them
      /// between their checks.
      /// </summary>
      protected void AfterConfirm1J33( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1J33( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1J33( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1J33( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1J33( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1J33( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes both controls of a brand line read-only.
      /// </summary>
      protected void DisableAttributes1J33( )
      {
         dyntbFabrikat.Enabled = 0;
         cmbUsrFabEstado.Enabled = 0;
      }

      /// <summary>
      /// Names each grid control after its row, so row 3 (index "0003") uses "TBFABRIKAT_0003" and
      /// "USRFABESTADO_0003". The _fel variant builds the same names from sGXsfl_79_fel_idx.
      /// </summary>
      protected void SubsflControlProps_7933( )
      {
         dyntbFabrikat_Internalname = "TBFABRIKAT_"+sGXsfl_79_idx;
         cmbUsrFabEstado_Internalname = "USRFABESTADO_"+sGXsfl_79_idx;
      }

      protected void SubsflControlProps_fel_7933( )
      {
         dyntbFabrikat_Internalname = "TBFABRIKAT_"+sGXsfl_79_fel_idx;
         cmbUsrFabEstado_Internalname = "USRFABESTADO_"+sGXsfl_79_fel_idx;
      }

      protected void AddRow1J33( )
      {
         // The row counter is advanced first and then padded to four digits, so 9 becomes 10 and
         // then "0010"; this sets the control names of the row that SendRow1J33 is about to send.
         nGXsfl_79_idx = (int)(nGXsfl_79_idx+1);
         sGXsfl_79_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_79_idx), 4, 0), 4, "0");
         SubsflControlProps_7933( ) ;
         SendRow1J33( ) ;
      }

      /// <summary>
      /// Sends one line of the brands grid: the brand combo (the brands of the page's country) and
      /// the state combo, then, as hidden fields of the line, the values it was drawn with and its
      /// flags (exists, modified, deleted) that ReadRow1J33 reads back on the post.
      /// </summary>
      protected void SendRow1J33( )
      {
         Grid1Row = GXWebRow.GetNew(context);
         // Background style 0 uses the "Odd" class, style 1 the "Uniform" class with the grid-wide
         // color, and style 2 color 0xF0F0F0. Style 3 alternates by row: with class "Grid", even
         // rows get "GridEven" and color 0x0, while odd rows get "GridOdd" and 0xF0F0F0.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
         }
         else if ( subGrid1_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGrid1_Backstyle = 0;
            subGrid1_Backcolor = subGrid1_Allbackcolor;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Uniform";
            }
         }
         else if ( subGrid1_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGrid1_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
            {
               subGrid1_Linesclass = subGrid1_Class+"Odd";
            }
            subGrid1_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGrid1_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGrid1_Backstyle = 1;
            if ( ((int)((nGXsfl_79_idx) % (2))) == 0 )
            {
               subGrid1_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Even";
               }
            }
            else
            {
               subGrid1_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
         }
         /* ComboBox */
         GXATBFABRIKAT_html1J33( AV10tbCountry) ;
         // Changing either combo in the browser sets that row's hidden nIsMod_33_<row> to 1.
         // ReadRow1J33 reads this back into nIsMod_33, which Update1J33 checks before it writes
         // the line.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_33_" + sGXsfl_79_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 80,'',false,'"+sGXsfl_79_idx+"',79)\"";
         GXCCtl = "TBFABRIKAT_" + sGXsfl_79_idx;
         dyntbFabrikat.Name = GXCCtl;
         dyntbFabrikat.WebTags = "";
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXWebControl)(dyntbFabrikat),(string)dyntbFabrikat_Internalname,StringUtil.RTrim( A140tbFabrikat),(short)1,(string)dyntbFabrikat_Jsonclick,(short)0,"'',false,''","char","",(short)(-1),dyntbFabrikat.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,80);\"","",true,(short)1});
         dyntbFabrikat.CurrentValue = StringUtil.RTrim( A140tbFabrikat);
         AssignProp("", false, dyntbFabrikat_Internalname, "Values", (string)(dyntbFabrikat.ToJavascriptSource()), !bGXsfl_79_Refreshing);
         /* ComboBox */
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_33_" + sGXsfl_79_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 81,'',false,'"+sGXsfl_79_idx+"',79)\"";
         GXCCtl = "USRFABESTADO_" + sGXsfl_79_idx;
         cmbUsrFabEstado.Name = GXCCtl;
         cmbUsrFabEstado.WebTags = "";
         // The state combo is rebuilt for each row with two items, 0 "Activo" and 1 "Bloqueado".
         cmbUsrFabEstado.removeAllItems();
         cmbUsrFabEstado.addItem("0", "Activo", 0);
         cmbUsrFabEstado.addItem("1", "Bloqueado", 0);
         if ( cmbUsrFabEstado.ItemCount > 0 )
         {
            // The current state passes through getValidValue and is parsed back to a number before
            // it is shown.
            A790UsrFabEstado = (short)(NumberUtil.Val( cmbUsrFabEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A790UsrFabEstado), 1, 0))), "."));
            n790UsrFabEstado = false;
         }
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXWebControl)(cmbUsrFabEstado),(string)cmbUsrFabEstado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A790UsrFabEstado), 1, 0)),(short)1,(string)cmbUsrFabEstado_Jsonclick,(short)0,"'',false,''","int","",(short)(-1),cmbUsrFabEstado.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,81);\"","",true,(short)1});
         cmbUsrFabEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A790UsrFabEstado), 1, 0));
         AssignProp("", false, cmbUsrFabEstado_Internalname, "Values", (string)(cmbUsrFabEstado.ToJavascriptSource()), !bGXsfl_79_Refreshing);
         // The hidden fields written between this call and the call with null belong to this row.
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         // Hidden row fields are named with the row suffix, so row "0002" gets
         // "ZT_Z140tbFabrikat_0002", "nIsMod_33_0002" and so on; ReadRow1J33 reads them back under
         // exactly these names.
         GXCCtl = "ZT_Z140tbFabrikat_" + sGXsfl_79_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z140tbFabrikat));
         GXCCtl = "ZT_Z790UsrFabEstado_" + sGXsfl_79_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z790UsrFabEstado), 1, 0, ",", "")));
         GXCCtl = "nRcdDeleted_33_" + sGXsfl_79_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_33), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_33_" + sGXsfl_79_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_33), 4, 0, ",", "")));
         GXCCtl = "nIsMod_33_" + sGXsfl_79_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_33), 4, 0, ",", "")));
         GXCCtl = "vTBCOUNTRY_" + sGXsfl_79_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10tbCountry));
         GxWebStd.gx_hidden_field( context, "TBFABRIKAT_"+sGXsfl_79_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dyntbFabrikat.Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "USRFABESTADO_"+sGXsfl_79_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbUsrFabEstado.Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Grid1Container.AddRow(Grid1Row);
      }

      protected void ReadRow1J33( )
      {
         // Advances the row index the same way AddRow1J33 does, so calling it once per row reads
         // the rows in the order they were sent.
         nGXsfl_79_idx = (int)(nGXsfl_79_idx+1);
         sGXsfl_79_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_79_idx), 4, 0), 4, "0");
         SubsflControlProps_7933( ) ;
         // The enabled state of each control comes back from the row's hidden "Enabled" fields.
         dyntbFabrikat.Enabled = (int)(context.localUtil.CToN( cgiGet( "TBFABRIKAT_"+sGXsfl_79_idx+"Enabled"), ",", "."));
         cmbUsrFabEstado.Enabled = (int)(context.localUtil.CToN( cgiGet( "USRFABESTADO_"+sGXsfl_79_idx+"Enabled"), ",", "."));
         dyntbFabrikat.Name = dyntbFabrikat_Internalname;
         dyntbFabrikat.CurrentValue = cgiGet( dyntbFabrikat_Internalname);
         A140tbFabrikat = cgiGet( dyntbFabrikat_Internalname);
         cmbUsrFabEstado.Name = cmbUsrFabEstado_Internalname;
         cmbUsrFabEstado.CurrentValue = cgiGet( cmbUsrFabEstado_Internalname);
         A790UsrFabEstado = (short)(NumberUtil.Val( cgiGet( cmbUsrFabEstado_Internalname), "."));
         n790UsrFabEstado = false;
         GXCCtl = "ZT_Z140tbFabrikat_" + sGXsfl_79_idx;
         // The Z copies and the deleted, exists and modified flags of the line are restored from
         // the row's hidden fields.
         Z140tbFabrikat = cgiGet( GXCCtl);
         GXCCtl = "ZT_Z790UsrFabEstado_" + sGXsfl_79_idx;
         Z790UsrFabEstado = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdDeleted_33_" + sGXsfl_79_idx;
         nRcdDeleted_33 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_33_" + sGXsfl_79_idx;
         nRcdExists_33 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_33_" + sGXsfl_79_idx;
         nIsMod_33 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Answers the browser's request for the brands of a country (the brand combo) as JSON.
      /// </summary>
      protected void GXDLATBFABRIKAT1J33( string AV10tbCountry )
      {
         // A request that is not an ajax request gets "Cache-Control: no-store", so the brand list
         // is not cached.
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         // Writes the list as a JSON array that holds an inner array of objects, each with "c" as
         // the code and "d" as the description, both encoded with EncodeJSConstant.
         AddString( "[[") ;
         GXDLATBFABRIKAT_data1J33( AV10tbCountry) ;
         gxdynajaxindex = 1;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            AddString( gxwrpcisep + "{\"c\":\"" + GXUtil.EncodeJSConstant( (string)(gxdynajaxctrlcodr.Item(gxdynajaxindex))) + "\",\"d\":\"" + GXUtil.EncodeJSConstant( (string)(gxdynajaxctrldescr.Item(gxdynajaxindex))) + "\"}");
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            gxwrpcisep = ",";
         }
         AddString( "]") ;
         if ( (gxdynajaxctrlcodr.Count==0) )
         {
            AddString( ",101") ;
         }
         AddString( "]");
      }

      protected void GXATBFABRIKAT_html1J33( string AV10tbCountry )
      {
         string gxdynajaxvalue;
         // Loads the brand codes and descriptions for the given country into gxdynajaxctrlcodr and
         // gxdynajaxctrldescr.
         GXDLATBFABRIKAT_data1J33( AV10tbCountry) ;
         gxdynajaxindex = 1;
         // Existing items are kept only while controls are refreshing during an ajax request; in
         // every other case the combo is emptied before it is filled.
         if ( ! ( gxdyncontrolsrefreshing && context.isAjaxRequest( ) ) )
         {
            dyntbFabrikat.removeAllItems();
         }
         // Both lists are 1-based, and their items are added to the combo in the same order, code
         // paired with description.
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            gxdynajaxvalue = (string)(gxdynajaxctrlcodr.Item(gxdynajaxindex));
            dyntbFabrikat.addItem(gxdynajaxvalue, (string)(gxdynajaxctrldescr.Item(gxdynajaxindex)), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      protected void GXDLATBFABRIKAT_data1J33( string AV10tbCountry )
      {
         // Both lists are cleared before use, so results from an earlier call do not remain.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         // The first entry always has an empty code with the description "(Ninguno)", so a line
         // can be left without a brand.
         gxdynajaxctrlcodr.Add("");
         gxdynajaxctrldescr.Add("(Ninguno)");
         /* Using cursor T001J26 */
         pr_default.execute(24, new Object[] {AV10tbCountry});
         // Reads rows until status 101, adding each brand's code and short name with trailing
         // spaces trimmed.
         while ( (pr_default.getStatus(24) != 101) )
         {
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( T001J26_A140tbFabrikat[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( T001J26_A236tbFabrikatNameShort[0]));
            pr_default.readNext(24);
         }
         pr_default.close(24);
      }

      protected void init_web_controls( )
      {
         // The user state and profile combos each get two fixed entries. State is 0 "Activo" or 1
         // "Bloqueado"; profile is 0 "Usuario" or 1 "Administrador".
         cmbUsrEst.Name = "USREST";
         cmbUsrEst.WebTags = "";
         cmbUsrEst.removeAllItems();
         cmbUsrEst.addItem("0", "Activo", 0);
         cmbUsrEst.addItem("1", "Bloqueado", 0);
         if ( cmbUsrEst.ItemCount > 0 )
         {
            // The current value passes through getValidValue, is parsed back to a number, and is
            // pushed to the client.
            A195UsrEst = (short)(NumberUtil.Val( cmbUsrEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A195UsrEst), 1, 0))), "."));
            n195UsrEst = false;
            AssignAttri("", false, "A195UsrEst", StringUtil.Str( (decimal)(A195UsrEst), 1, 0));
         }
         cmbUsrPerfil.Name = "USRPERFIL";
         cmbUsrPerfil.WebTags = "";
         cmbUsrPerfil.removeAllItems();
         cmbUsrPerfil.addItem("0", "Usuario", 0);
         cmbUsrPerfil.addItem("1", "Administrador", 0);
         if ( cmbUsrPerfil.ItemCount > 0 )
         {
            A186UsrPerfil = (short)(NumberUtil.Val( cmbUsrPerfil.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A186UsrPerfil), 1, 0))), "."));
            n186UsrPerfil = false;
            AssignAttri("", false, "A186UsrPerfil", StringUtil.Str( (decimal)(A186UsrPerfil), 1, 0));
         }
         // The grid controls are named with the current row index, in the same form
         // SubsflControlProps_7933 uses.
         GXCCtl = "TBFABRIKAT_" + sGXsfl_79_idx;
         dyntbFabrikat.Name = GXCCtl;
         dyntbFabrikat.WebTags = "";
         GXCCtl = "USRFABESTADO_" + sGXsfl_79_idx;
         cmbUsrFabEstado.Name = GXCCtl;
         cmbUsrFabEstado.WebTags = "";
      }

      protected void init_default_properties( )
      {
         // Gives each control its HTML name. For grid controls these are base names, which
         // SubsflControlProps_7933 replaces with row-suffixed names.
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockwfusrcod2_Internalname = "TEXTBLOCKWFUSRCOD2";
         edttbCountry_Internalname = "TBCOUNTRY";
         lblTextblockwfusrcod_Internalname = "TEXTBLOCKWFUSRCOD";
         edtUsrCod_Internalname = "USRCOD";
         lblEstado_Internalname = "ESTADO";
         cmbUsrEst_Internalname = "USREST";
         lblTextblockwfusrname_Internalname = "TEXTBLOCKWFUSRNAME";
         edtUsrName_Internalname = "USRNAME";
         lblTextblockwfusremail2_Internalname = "TEXTBLOCKWFUSREMAIL2";
         cmbUsrPerfil_Internalname = "USRPERFIL";
         tblTable4_Internalname = "TABLE4";
         lblTextblockwfusrcod3_Internalname = "TEXTBLOCKWFUSRCOD3";
         tblTable6_Internalname = "TABLE6";
         dyntbFabrikat_Internalname = "TBFABRIKAT";
         cmbUsrFabEstado_Internalname = "USRFABESTADO";
         tblTable5_Internalname = "TABLE5";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }

      public override void initialize_properties( )
      {
         // Sets the theme, sets the caption "Usuario Marcas", and makes every control and toolbar
         // button enabled and visible. Grid style 0 makes SendRow1J33 take its "None" branch.
         context.SetDefaultTheme("MACOCSS");
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Usuario Marcas";
         cmbUsrFabEstado_Jsonclick = "";
         cmbUsrFabEstado.Enabled = 1;
         dyntbFabrikat_Jsonclick = "";
         dyntbFabrikat.Enabled = 1;
         subGrid1_Class = "Grid";
         subGrid1_Backcolorstyle = 0;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         cmbUsrPerfil_Jsonclick = "";
         cmbUsrPerfil.Enabled = 1;
         edtUsrName_Jsonclick = "";
         edtUsrName_Enabled = 1;
         cmbUsrEst_Jsonclick = "";
         cmbUsrEst.Enabled = 1;
         edtUsrCod_Jsonclick = "";
         edtUsrCod_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 1;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void StartGridControl79( )
      {
         // Describes the grid container to the client: two columns, "Marca" for the brand combo
         // and "Estado" for the state combo, each with its current value and enabled state.
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("Header", subGrid1_Header);
         Grid1Container.AddObjectProperty("Class", "Grid");
         Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("CmpContext", "");
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Marca");
         Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( A140tbFabrikat));
         Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dyntbFabrikat.Enabled), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
         Grid1Column.AddObjectProperty("Title", "Estado");
         Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(A790UsrFabEstado), 1, 0, ".", "")));
         Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbUsrFabEstado.Enabled), 5, 0, ".", "")));
         Grid1Container.AddColumnProperties(Grid1Column);
         Grid1Container.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectedindex), 4, 0, ".", "")));
         Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
         Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
         Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
         Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
      }

      protected void init_level_properties33( )
      {
         // Restores the brand combo's enabled state that assign_properties_default saved.
         dyntbFabrikat.Enabled = defdyntbFabrikat_Enabled;
      }

      /// <summary>
      /// Answers a request for new blank lines of the brands grid (rows nGXsfl_79_idx to
      /// nRC_GXsfl_79) as JSON.
      /// </summary>
      protected void gxnrGrid1_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // New rows are built in insert mode, so each one starts as a blank line.
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_7933( ) ;
         // Sends rows from the current index up to nRC_GXsfl_79 inclusive. For example, an index
         // of 3 and a bound of 5 send rows "0003", "0004" and "0005".
         while ( nGXsfl_79_idx <= nRC_GXsfl_79 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1J33( ) ;
            standaloneModal1J33( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow1J33( ) ;
            nGXsfl_79_idx = (int)(nGXsfl_79_idx+1);
            sGXsfl_79_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_79_idx), 4, 0), 4, "0");
            SubsflControlProps_7933( ) ;
         }
         // The whole grid container is written out as a single JSON response.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Grid1Container)) ;
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         idxLst = 1;
         // Adds each script listed in Form.Jscriptsrc, using 1-based positions.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?2025122217205072", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.spa.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("erpusuariomarcasco.js", "?2025122217205072", false, true);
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
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only when the browser type is 1 or 5 and the reported version is
         // exactly "7.0".
         if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
         context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Marks the form as having an Enter event, which matches HasEnterEvent returning true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         // The body starts with opacity 0.
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " "+"class=\"Form\""+" "+" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to the same page with country, user code and mode, each trimmed and
         // URL-encoded, the same link GetSelfLink builds. For example, "CL", "U1" and "UPD" give
         // "?CL,U1,UPD".
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"Form\" data-gx-class=\"Form\" novalidate action=\""+formatLink("erpusuariomarcasco.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV10tbCountry)) + "," + UrlEncode(StringUtil.RTrim(AV8usrcod)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode))+"\">") ;
         // Process reads these three fields back on the post to find the event name, grid and row.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // A disabled, zero-height submit input is placed inside the form.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // Stores the session key decrypted from the "GX_SESSION_ID" cookie in GXKey.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// The values the user was drawn with (Z fields), the state of the page, the parameters it
      /// was opened with and the user's columns that the form does not show.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, "Z179tbCountry", StringUtil.RTrim( Z179tbCountry));
         GxWebStd.gx_hidden_field( context, "Z187UsrCod", StringUtil.RTrim( Z187UsrCod));
         GxWebStd.gx_hidden_field( context, "Z188UsrName", StringUtil.RTrim( Z188UsrName));
         GxWebStd.gx_hidden_field( context, "Z190UsrEMail", StringUtil.RTrim( Z190UsrEMail));
         GxWebStd.gx_hidden_field( context, "Z195UsrEst", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z195UsrEst), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z189UsrXPss", StringUtil.RTrim( Z189UsrXPss));
         GxWebStd.gx_hidden_field( context, "Z194UsrxClave", StringUtil.RTrim( Z194UsrxClave));
         GxWebStd.gx_hidden_field( context, "Z186UsrPerfil", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z186UsrPerfil), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z197UsrFono", StringUtil.RTrim( Z197UsrFono));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Writes the current row index under the name nRC_GXsfl_79, which standaloneStartupServer
         // reads back on the next post.
         GxWebStd.gx_hidden_field( context, "nRC_GXsfl_79", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_79_idx), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vTBCOUNTRY", StringUtil.RTrim( AV10tbCountry));
         GxWebStd.gx_hidden_field( context, "vUSRCOD", StringUtil.RTrim( AV8usrcod));
         // The mode is sent twice, as "Mode" and as "vMODE"; the startup shown here reads "Mode".
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "USREMAIL", StringUtil.RTrim( A190UsrEMail));
         GxWebStd.gx_hidden_field( context, "USRXPSS", StringUtil.RTrim( A189UsrXPss));
         GxWebStd.gx_hidden_field( context, "USRXCLAVE", StringUtil.RTrim( A194UsrxClave));
         GxWebStd.gx_hidden_field( context, "USRFONO", StringUtil.RTrim( A197UsrFono));
      }

      public override void RenderHtmlCloseForm( )
      {
         // The hidden fields and the focus control are written before the keys, the security token
         // and the state, and then the form is closed; the scripts are included after the closing
         // tag.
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

      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         // Returns 1 for an ajax call and 0 otherwise.
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         Process( ) ;
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override string GetSelfLink( )
      {
         // Rebuilds the page's own URL from the country, the user code and the mode, in the same
         // form used as the form action.
         return formatLink("erpusuariomarcasco.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV10tbCountry)) + "," + UrlEncode(StringUtil.RTrim(AV8usrcod)) + "," + UrlEncode(StringUtil.RTrim(Gx_mode)) ;
      }

      public override string GetPgmname( )
      {
         return "ERPUsuarioMarcasCO" ;
      }

      public override string GetPgmdesc( )
      {
         return "Usuario Marcas" ;
      }

      public override void cleanup( )
      {
         // Output is flushed and open cursors are closed; connections are closed only when this
         // page is the main program.
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      private string ROClassString ;
   }

}
