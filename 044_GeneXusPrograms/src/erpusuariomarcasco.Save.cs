/*
 * Saves one ERPUsuario record, keyed by country and user code, together with its grid of
 * ERPUsuarioMarcas rows, which add a brand code to that key. Insert1J10, Update1J10 and delete
 * each run a fixed chain: validation, optimistic-concurrency check, database cursor and hook
 * calls. Every step is gated on the shared AnyError flag, so the first failure skips the rest. On
 * insert and update the parent row is written first and ProcessLevel1J10 then inserts, updates or
 * deletes each grid row; on delete the children go before the parent. Gx_mode is shared state that
 * child processing overwrites, so it is saved and restored around nested work, and Z-prefixed
 * fields keep the values first read so concurrency checks can spot changes.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class erpusuariomarcasco : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Re-reads the parent row through cursor 3 and compares it with the Z snapshot taken when it
      /// was loaded; it does nothing in insert mode because there is no earlier copy to compare
      /// with.
      /// </summary>
      protected void CheckOptimisticConcurrency1J10( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T001J5 */
            pr_default.execute(3, new Object[] {A179tbCountry, A187UsrCod});
            // The code reports status 103 as a locked record.
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPUsuario"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc gathers the first group of compared columns; the next condition adds
               // UsrPerfil and UsrFono, so a difference in any of these seven columns, or a status
               // of 101 meaning the row is gone, fails the save.
               Gx_longc = false;
               if ( (pr_default.getStatus(3) == 101) || ( StringUtil.StrCmp(Z188UsrName, T001J5_A188UsrName[0]) != 0 ) || ( StringUtil.StrCmp(Z190UsrEMail, T001J5_A190UsrEMail[0]) != 0 ) || ( Z195UsrEst != T001J5_A195UsrEst[0] ) || ( StringUtil.StrCmp(Z189UsrXPss, T001J5_A189UsrXPss[0]) != 0 ) || ( StringUtil.StrCmp(Z194UsrxClave, T001J5_A194UsrxClave[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z186UsrPerfil != T001J5_A186UsrPerfil[0] ) || ( StringUtil.StrCmp(Z197UsrFono, T001J5_A197UsrFono[0]) != 0 ) )
               {
                  // Each differing column is logged by name so the conflict can be traced; the
                  // checks run in the same order as the comparison above.
                  if ( StringUtil.StrCmp(Z188UsrName, T001J5_A188UsrName[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpusuariomarcasco:[seudo value changed for attri]"+"UsrName");
                     GXUtil.WriteLogRaw("Old: ",Z188UsrName);
                     GXUtil.WriteLogRaw("Current: ",T001J5_A188UsrName[0]);
                  }
                  if ( StringUtil.StrCmp(Z190UsrEMail, T001J5_A190UsrEMail[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpusuariomarcasco:[seudo value changed for attri]"+"UsrEMail");
                     GXUtil.WriteLogRaw("Old: ",Z190UsrEMail);
                     GXUtil.WriteLogRaw("Current: ",T001J5_A190UsrEMail[0]);
                  }
                  if ( Z195UsrEst != T001J5_A195UsrEst[0] )
                  {
                     GXUtil.WriteLog("erpusuariomarcasco:[seudo value changed for attri]"+"UsrEst");
                     GXUtil.WriteLogRaw("Old: ",Z195UsrEst);
                     GXUtil.WriteLogRaw("Current: ",T001J5_A195UsrEst[0]);
                  }
                  // For UsrXPss and UsrxClave only the column name is logged, never the old or
                  // current values.
                  if ( StringUtil.StrCmp(Z189UsrXPss, T001J5_A189UsrXPss[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpusuariomarcasco:[seudo value changed for attri]"+"UsrXPss");
                  }
                  if ( StringUtil.StrCmp(Z194UsrxClave, T001J5_A194UsrxClave[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpusuariomarcasco:[seudo value changed for attri]"+"UsrxClave");
                  }
                  if ( Z186UsrPerfil != T001J5_A186UsrPerfil[0] )
                  {
                     GXUtil.WriteLog("erpusuariomarcasco:[seudo value changed for attri]"+"UsrPerfil");
                     GXUtil.WriteLogRaw("Old: ",Z186UsrPerfil);
                     GXUtil.WriteLogRaw("Current: ",T001J5_A186UsrPerfil[0]);
                  }
                  if ( StringUtil.StrCmp(Z197UsrFono, T001J5_A197UsrFono[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpusuariomarcasco:[seudo value changed for attri]"+"UsrFono");
                     GXUtil.WriteLogRaw("Old: ",Z197UsrFono);
                     GXUtil.WriteLogRaw("Current: ",T001J5_A197UsrFono[0]);
                  }
                  // Reaching this point means the stored row no longer matches the snapshot, even
                  // when no single column check above fired (for example status 101), so the whole
                  // save is refused.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPUsuario"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Inserts the parent row and then its grid rows. Each stage runs only while AnyError is
      /// still 0, and CloseExtendedTableCursors1J10 runs at the end on every path.
      /// </summary>
      protected void Insert1J10( )
      {
         BeforeValidate1J10( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1J10( ) ;
         }
         if ( AnyError == 0 )
         {
            // ZM1J10(0) refreshes the Z snapshot from the current values before the concurrency
            // step.
            ZM1J10( 0) ;
            CheckOptimisticConcurrency1J10( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1J10( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1J10( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001J13 */
                     pr_default.execute(11, new Object[] {A187UsrCod, n188UsrName, A188UsrName, n190UsrEMail, A190UsrEMail, n195UsrEst, A195UsrEst, n189UsrXPss, A189UsrXPss, n194UsrxClave, A194UsrxClave, n186UsrPerfil, A186UsrPerfil, n197UsrFono, A197UsrFono, A179tbCountry});
                     // The cursor is closed, and the table marked as changed in the smart cache,
                     // before its status is read.
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPUsuario");
                     // The code maps status 1 from the insert cursor to a duplicate primary key
                     // error.
                     if ( (pr_default.getStatus(11) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Grid rows are processed only after the parent row exists, so child
                           // inserts have their parent key in place.
                           ProcessLevel1J10( ) ;
                           if ( AnyError == 0 )
                           {
                              if ( ( IsIns( ) || IsUpd( ) || IsDlt( ) ) )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    // nUserReturn = 1 is set only when every step succeeded;
                                    // EndLevel1J10 resets it to 0 if an error was raised.
                                    context.nUserReturn = (short)(1);
                                 }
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
            else
            {
               // If the concurrency check failed, the record is reloaded so the form shows the
               // stored values.
               Load1J10( ) ;
            }
            EndLevel1J10( ) ;
         }
         CloseExtendedTableCursors1J10( ) ;
      }

      /// <summary>
      /// Same chain as Insert1J10, but it writes through cursor 12 with the key columns placed last
      /// and never refreshes the Z snapshot, so the concurrency check compares against the values
      /// first read.
      /// </summary>
      protected void Update1J10( )
      {
         BeforeValidate1J10( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1J10( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1J10( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1J10( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1J10( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001J14 */
                     pr_default.execute(12, new Object[] {n188UsrName, A188UsrName, n190UsrEMail, A190UsrEMail, n195UsrEst, A195UsrEst, n189UsrXPss, A189UsrXPss, n194UsrxClave, A194UsrxClave, n186UsrPerfil, A186UsrPerfil, n197UsrFono, A197UsrFono, A179tbCountry, A187UsrCod});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPUsuario");
                     // A lock reported by the update cursor sets AnyError, which also sends
                     // control to the unexpected-error branch below.
                     if ( (pr_default.getStatus(12) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPUsuario"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate1J10 is an empty hook here; it sits between the write and the
                     // grid processing.
                     DeferredUpdate1J10( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1J10( ) ;
                           if ( AnyError == 0 )
                           {
                              if ( ( IsIns( ) || IsUpd( ) || IsDlt( ) ) )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    context.nUserReturn = (short)(1);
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
            EndLevel1J10( ) ;
         }
         CloseExtendedTableCursors1J10( ) ;
      }

      /// <summary>
      /// Empty extension point called after the parent update, before the grid rows are processed.
      /// </summary>
      protected void DeferredUpdate1J10( )
      {
      }

      /// <summary>
      /// Deletes the parent record after removing all of its grid rows. The order matters:
      /// referencing rows are checked first, then the children are deleted, and only then the
      /// parent row.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate1J10( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1J10( ) ;
         }
         if ( AnyError == 0 )
         {
            // OnDeleteControls1J10 can set AnyError; the remaining steps check the flag again
            // before deleting anything.
            OnDeleteControls1J10( ) ;
            AfterConfirm1J10( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1J10( ) ;
               if ( AnyError == 0 )
               {
                  // Each child row is found by scanning, loaded by its full key and then deleted,
                  // until RcdFound33 becomes 0.
                  ScanStart1J33( ) ;
                  while ( RcdFound33 != 0 )
                  {
                     getByPrimaryKey1J33( ) ;
                     Delete1J33( ) ;
                     ScanNext1J33( ) ;
                  }
                  ScanEnd1J33( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001J15 */
                     pr_default.execute(13, new Object[] {A179tbCountry, A187UsrCod});
                     pr_default.close(13);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPUsuario");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( ( IsIns( ) || IsUpd( ) || IsDlt( ) ) )
                           {
                              if ( AnyError == 0 )
                              {
                                 context.nUserReturn = (short)(1);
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
         // EndLevel1J10 must run in DLT mode so it skips the mode-dependent cursor close properly;
         // the caller's mode is restored afterwards.
         sMode10 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1J10( ) ;
         Gx_mode = sMode10;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Blocks the delete when cursor 14 returns any row for this country and user code, that is,
      /// any status other than 101.
      /// </summary>
      protected void OnDeleteControls1J10( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T001J16 */
            pr_default.execute(14, new Object[] {A179tbCountry, A187UsrCod});
            if ( (pr_default.getStatus(14) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Usuario/Tipo de Acceso/Objeto"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(14);
         }
      }

      /// <summary>
      /// Walks the nRC_GXsfl_79 posted grid rows. The loop body shown never changes nGXsfl_79_idx
      /// itself, so the loop ends only because ReadRow1J33 advances it.
      /// </summary>
      protected void ProcessNestedLevel1J33( )
      {
         nGXsfl_79_idx = 0;
         while ( nGXsfl_79_idx < nRC_GXsfl_79 )
         {
            ReadRow1J33( ) ;
            // Rows that are neither stored nor edited are skipped entirely.
            if ( ( nRcdExists_33 != 0 ) || ( nIsMod_33 != 0 ) )
            {
               standaloneNotModal1J33( ) ;
               GetKey1J33( ) ;
               // A row that was never stored and is not marked deleted is inserted, whatever
               // GetKey1J33 found.
               if ( ( nRcdExists_33 == 0 ) && ( nRcdDeleted_33 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert1J33( ) ;
               }
               else
               {
                  // Example: exists=1, deleted=0, key found → UPD; exists=1, deleted=1, found →
                  // DLT; exists=0, deleted=1 → nothing happens, found or not.
                  if ( RcdFound33 != 0 )
                  {
                     if ( ( nRcdDeleted_33 != 0 ) && ( nRcdExists_33 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1J33( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_33 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1J33( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was shown as stored but its key is gone from the database and the
                     // user did not delete it, so the error is attached to that row's brand
                     // control.
                     if ( nRcdDeleted_33 == 0 )
                     {
                        GXCCtl = "TBFABRIKAT_" + sGXsfl_79_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = dyntbFabrikat_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The row's current values, its Z snapshot and its flags are written back under
            // per-row names, so the next post of the form sees the state after this pass.
            ChangePostValue(dyntbFabrikat_Internalname, StringUtil.RTrim( A140tbFabrikat));
            ChangePostValue(cmbUsrFabEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A790UsrFabEstado), 1, 0, ".", "")));
            ChangePostValue("ZT_Z140tbFabrikat_"+sGXsfl_79_idx, StringUtil.RTrim( Z140tbFabrikat));
            ChangePostValue("ZT_Z790UsrFabEstado_"+sGXsfl_79_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z790UsrFabEstado), 1, 0, ",", "")));
            ChangePostValue("nRcdDeleted_33_"+sGXsfl_79_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_33), 4, 0, ",", "")));
            ChangePostValue("nRcdExists_33_"+sGXsfl_79_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_33), 4, 0, ",", "")));
            ChangePostValue("nIsMod_33_"+sGXsfl_79_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_33), 4, 0, ",", "")));
            if ( nIsMod_33 != 0 )
            {
               // Enabled states are echoed only for modified rows.
               ChangePostValue("TBFABRIKAT_"+sGXsfl_79_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dyntbFabrikat.Enabled), 5, 0, ".", "")));
               ChangePostValue("USRFABESTADO_"+sGXsfl_79_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbUsrFabEstado.Enabled), 5, 0, ".", "")));
            }
         }
         // The flags are cleared after the loop so they do not leak into later row handling.
         InitAll1J33( ) ;
         nRcdExists_33 = (short)(0);
         nIsMod_33 = (short)(0);
         nRcdDeleted_33 = (short)(0);
      }

      /// <summary>
      /// The nested pass sets Gx_mode to INS, UPD or DLT for each row, so the parent mode is saved
      /// first and restored afterwards.
      /// </summary>
      protected void ProcessLevel1J10( )
      {
         /* Save parent mode. */
         sMode10 = Gx_mode;
         ProcessNestedLevel1J33( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode10;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Finishes a save or delete. It closes cursor 3, which CheckOptimisticConcurrency1J10 opens
      /// only outside insert mode, and sets trnEnded only when no error occurred.
      /// </summary>
      protected void EndLevel1J10( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(3);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1J10( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               ConfirmValues1J0( ) ;
            }
            trnEnded = 1;
         }
         // On error, nUserReturn and the redirect location are cleared so the page stays on the
         // form.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 15 and loads the first key pair into A179tbCountry and A187UsrCod; RcdFound10
      /// is 1 while a row was read. Call ScanNext1J10 until RcdFound10 is 0, then ScanEnd1J10.
      /// </summary>
      public void ScanStart1J10( )
      {
         pr_default.execute(15);
         RcdFound10 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound10 = 1;
            A179tbCountry = T001J17_A179tbCountry[0];
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A187UsrCod = T001J17_A187UsrCod[0];
            AssignAttri("", false, "A187UsrCod", A187UsrCod);
         }
      }

      /// <summary>
      /// Moves cursor 15 to the next row; RcdFound10 drops to 0 when no row is left (status 101).
      /// </summary>
      protected void ScanNext1J10( )
      {
         pr_default.readNext(15);
         RcdFound10 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound10 = 1;
            A179tbCountry = T001J17_A179tbCountry[0];
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A187UsrCod = T001J17_A187UsrCod[0];
            AssignAttri("", false, "A187UsrCod", A187UsrCod);
         }
      }

      protected void ScanEnd1J10( )
      {
         pr_default.close(15);
      }

      /// <summary>
      /// Empty rule hook. Insert1J10, Update1J10 and delete check AnyError right after it, so a
      /// rule added here can stop the save.
      /// </summary>
      protected void AfterConfirm1J10( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1J10( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1J10( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1J10( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1J10( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1J10( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Turns off the key and main parent controls and pushes Enabled=0 to the client for each of
      /// them.
      /// </summary>
      protected void DisableAttributes1J10( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtUsrCod_Enabled = 0;
         AssignProp("", false, edtUsrCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrCod_Enabled), 5, 0), true);
         cmbUsrEst.Enabled = 0;
         AssignProp("", false, cmbUsrEst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsrEst.Enabled), 5, 0), true);
         edtUsrName_Enabled = 0;
         AssignProp("", false, edtUsrName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsrName_Enabled), 5, 0), true);
         cmbUsrPerfil.Enabled = 0;
         AssignProp("", false, cmbUsrPerfil_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsrPerfil.Enabled), 5, 0), true);
      }

      /// <summary>
      /// GX_JID 13 or 0 takes the snapshot of UsrFabEstado, from the fetched row outside insert
      /// mode or from the current value in insert mode. GX_JID -13 copies every current column into
      /// Z after a load.
      /// </summary>
      protected void ZM1J33( short GX_JID )
      {
         if ( ( GX_JID == 13 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z790UsrFabEstado = T001J3_A790UsrFabEstado[0];
            }
            else
            {
               Z790UsrFabEstado = A790UsrFabEstado;
            }
         }
         if ( GX_JID == -13 )
         {
            Z187UsrCod = A187UsrCod;
            Z790UsrFabEstado = A790UsrFabEstado;
            Z179tbCountry = A179tbCountry;
            Z140tbFabrikat = A140tbFabrikat;
            Z184tbFabrikatName = A184tbFabrikatName;
         }
      }

      /// <summary>
      /// Fills the brand list for the row, filtered by AV10tbCountry.
      /// </summary>
      protected void standaloneNotModal1J33( )
      {
         GXATBFABRIKAT_html1J33(AV10tbCountry) ;
      }

      protected void standaloneModal1J33( )
      {
         // On a fresh insert whose estado is still 0, it stays 0 but is marked non-null through
         // n790UsrFabEstado.
         if ( IsIns( )  && (0==A790UsrFabEstado) && ( (Gx_BScreen == 0) ) )
         {
            A790UsrFabEstado = 0;
            n790UsrFabEstado = false;
         }
         // The brand is part of the child key, so it can only be edited when inserting.
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            dyntbFabrikat.Enabled = 0;
         }
         else
         {
            dyntbFabrikat.Enabled = 1;
         }
         // Gx_BScreen 0 limits this name lookup to the plain insert path; CheckExtendedTable1J33
         // sets it to 1 and does its own lookup.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            /* Using cursor T001J4 */
            pr_default.execute(2, new Object[] {A179tbCountry, A140tbFabrikat});
            A184tbFabrikatName = T001J4_A184tbFabrikatName[0];
            n184tbFabrikatName = T001J4_n184tbFabrikatName[0];
            pr_default.close(2);
         }
      }

      /// <summary>
      /// Loads the child row by its three key columns through cursor 16 and snapshots it with
      /// ZM1J33(-13). When no row comes back, RcdFound33 and the current values are left as they
      /// were.
      /// </summary>
      protected void Load1J33( )
      {
         /* Using cursor T001J18 */
         pr_default.execute(16, new Object[] {A179tbCountry, A187UsrCod, A140tbFabrikat});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound33 = 1;
            A790UsrFabEstado = T001J18_A790UsrFabEstado[0];
            n790UsrFabEstado = T001J18_n790UsrFabEstado[0];
            A184tbFabrikatName = T001J18_A184tbFabrikatName[0];
            n184tbFabrikatName = T001J18_n184tbFabrikatName[0];
            ZM1J33( -13) ;
         }
         pr_default.close(16);
         OnLoadActions1J33( ) ;
      }

      protected void OnLoadActions1J33( )
      {
      }

      /// <summary>
      /// Validates the brand foreign key for the current grid row. Gx_BScreen is set to 1 first so
      /// standaloneModal1J33 skips its own lookup.
      /// </summary>
      protected void CheckExtendedTable1J33( )
      {
         nIsDirty_33 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal1J33( ) ;
         /* Using cursor T001J4 */
         pr_default.execute(2, new Object[] {A179tbCountry, A140tbFabrikat});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GXCCtl = "TBFABRIKAT_" + sGXsfl_79_idx;
            GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = dyntbFabrikat_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The name is copied even when the lookup failed.
         A184tbFabrikatName = T001J4_A184tbFabrikatName[0];
         n184tbFabrikatName = T001J4_n184tbFabrikatName[0];
         pr_default.close(2);
      }

      protected void CloseExtendedTableCursors1J33( )
      {
         pr_default.close(2);
      }

      protected void enableDisable1J33( )
      {
      }

      /// <summary>
      /// Answers a client-side brand lookup. Example: found name "X" gives [["X"]]; not found gives
      /// [["X"],101], and the error is also queued against the row's brand control.
      /// </summary>
      protected void gxLoad_14( string A179tbCountry ,
                                string A140tbFabrikat )
      {
         /* Using cursor T001J19 */
         pr_default.execute(17, new Object[] {A179tbCountry, A140tbFabrikat});
         if ( (pr_default.getStatus(17) == 101) )
         {
            GXCCtl = "TBFABRIKAT_" + sGXsfl_79_idx;
            GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = dyntbFabrikat_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A184tbFabrikatName = T001J19_A184tbFabrikatName[0];
         n184tbFabrikatName = T001J19_n184tbFabrikatName[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A184tbFabrikatName))+"\"");
         AddString( "]");
         if ( (pr_default.getStatus(17) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(17);
      }

      /// <summary>
      /// Only tests whether the child key exists (cursor 18) and sets RcdFound33; it loads no
      /// columns.
      /// </summary>
      protected void GetKey1J33( )
      {
         /* Using cursor T001J20 */
         pr_default.execute(18, new Object[] {A179tbCountry, A187UsrCod, A140tbFabrikat});
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound33 = 1;
         }
         else
         {
            RcdFound33 = 0;
         }
         pr_default.close(18);
      }

      /// <summary>
      /// Fetches the child row with cursor 1. When found, it snapshots estado with ZM1J33(13)
      /// before overwriting A790UsrFabEstado, sets the Z keys, and runs Load1J33 in DSP mode. The
      /// caller's Gx_mode is restored in both branches.
      /// </summary>
      protected void getByPrimaryKey1J33( )
      {
         /* Using cursor T001J3 */
         pr_default.execute(1, new Object[] {A179tbCountry, A187UsrCod, A140tbFabrikat});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1J33( 13) ;
            RcdFound33 = 1;
            InitializeNonKey1J33( ) ;
            A790UsrFabEstado = T001J3_A790UsrFabEstado[0];
            n790UsrFabEstado = T001J3_n790UsrFabEstado[0];
            A140tbFabrikat = T001J3_A140tbFabrikat[0];
            Z179tbCountry = A179tbCountry;
            Z187UsrCod = A187UsrCod;
            Z140tbFabrikat = A140tbFabrikat;
            sMode33 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1J33( ) ;
            Gx_mode = sMode33;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound33 = 0;
            InitializeNonKey1J33( ) ;
            sMode33 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // In DSP mode standaloneModal1J33 disables the brand control and skips the name
            // lookup, because the mode is not INS.
            standaloneModal1J33( ) ;
            Gx_mode = sMode33;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Display and delete modes show the row read-only.
         if ( ( IsDsp( ) ) || ( IsDlt( ) ) )
         {
            DisableAttributes1J33( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Child-row counterpart of the parent check. Only UsrFabEstado is compared; status 101,
      /// meaning the row is missing, is also refused as a change.
      /// </summary>
      protected void CheckOptimisticConcurrency1J33( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T001J2 */
            pr_default.execute(0, new Object[] {A179tbCountry, A187UsrCod, A140tbFabrikat});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPUsuarioMarcas"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(0) == 101) || ( Z790UsrFabEstado != T001J2_A790UsrFabEstado[0] ) )
               {
                  if ( Z790UsrFabEstado != T001J2_A790UsrFabEstado[0] )
                  {
                     GXUtil.WriteLog("erpusuariomarcasco:[seudo value changed for attri]"+"UsrFabEstado");
                     GXUtil.WriteLogRaw("Old: ",Z790UsrFabEstado);
                     GXUtil.WriteLogRaw("Current: ",T001J2_A790UsrFabEstado[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPUsuarioMarcas"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

   }

}
