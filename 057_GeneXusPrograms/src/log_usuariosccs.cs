/*
 * Code-behind for a web transaction that inserts, updates and deletes a parent row keyed by
 * A179tbCountry and A718CCSUsrCodigo, together with the rows of two nested grids (level 77 in grid
 * 69, level 78 in grid 76). Insert1C76, Update1C76 and delete each run a fixed pipeline of
 * validation, concurrency check, rule hooks and the database statement, and every stage runs only
 * while the shared AnyError flag is still 0. After the parent is written, ProcessLevel1C76 walks
 * both grids and inserts, updates or deletes each row; delete instead removes all child rows
 * before the parent. State is shared through fields: the A* current values, the Z* values held for
 * the loaded row, Gx_mode (which nested processing overwrites and then restores) and the status of
 * the numbered pr_default cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Search;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class log_usuariosccs : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Re-reads the stored parent row through cursor 6 in every mode except insert and compares
      /// each non-key column with its Z* value. Status 103 is reported as a lock; status 101 (row
      /// gone) or any differing column is reported as a change. Either outcome sets AnyError so the
      /// caller stops before writing. Cursor 6 stays open here and is closed later by EndLevel1C76.
      /// </summary>
      protected void CheckOptimisticConcurrency1C76( )
      {
         if ( ! ( IsIns( )
         ) )
         {
            pr_default.execute(6, new Object[] {A179tbCountry, A718CCSUsrCodigo});
            if ( (pr_default.getStatus(6) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UsuariosCCS"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Because of short-circuit evaluation, status 101 makes the condition true before
               // the T001C8 buffers are read. Example: if another session changed CCSUsrEstado
               // from 1 to 0 after the row was loaded, Z722CCSUsrEstado is 1, the buffer holds 0,
               // and the record-was-changed branch runs.
               if ( (pr_default.getStatus(6) == 101) || ( StringUtil.StrCmp(Z719CCSUsrNombre, T001C8_A719CCSUsrNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z720CCSUsrKey, T001C8_A720CCSUsrKey[0]) != 0 ) || ( StringUtil.StrCmp(Z721CCSUsrSemilla, T001C8_A721CCSUsrSemilla[0]) != 0 ) || ( Z722CCSUsrEstado != T001C8_A722CCSUsrEstado[0] ) || ( StringUtil.StrCmp(Z624CCSGrupoID, T001C8_A624CCSGrupoID[0]) != 0 ) )
               {
                  if ( StringUtil.StrCmp(Z719CCSUsrNombre, T001C8_A719CCSUsrNombre[0]) != 0 )
                  {
                     GXUtil.WriteLog("log_usuariosccs:[seudo value changed for attri]"+"CCSUsrNombre");
                     GXUtil.WriteLogRaw("Old: ",Z719CCSUsrNombre);
                     GXUtil.WriteLogRaw("Current: ",T001C8_A719CCSUsrNombre[0]);
                  }
                  // For CCSUsrKey and CCSUsrSemilla only the attribute name is logged, without the
                  // old and current values written for the other columns.
                  if ( StringUtil.StrCmp(Z720CCSUsrKey, T001C8_A720CCSUsrKey[0]) != 0 )
                  {
                     GXUtil.WriteLog("log_usuariosccs:[seudo value changed for attri]"+"CCSUsrKey");
                  }
                  if ( StringUtil.StrCmp(Z721CCSUsrSemilla, T001C8_A721CCSUsrSemilla[0]) != 0 )
                  {
                     GXUtil.WriteLog("log_usuariosccs:[seudo value changed for attri]"+"CCSUsrSemilla");
                  }
                  if ( Z722CCSUsrEstado != T001C8_A722CCSUsrEstado[0] )
                  {
                     GXUtil.WriteLog("log_usuariosccs:[seudo value changed for attri]"+"CCSUsrEstado");
                     GXUtil.WriteLogRaw("Old: ",Z722CCSUsrEstado);
                     GXUtil.WriteLogRaw("Current: ",T001C8_A722CCSUsrEstado[0]);
                  }
                  if ( StringUtil.StrCmp(Z624CCSGrupoID, T001C8_A624CCSGrupoID[0]) != 0 )
                  {
                     GXUtil.WriteLog("log_usuariosccs:[seudo value changed for attri]"+"CCSGrupoID");
                     GXUtil.WriteLogRaw("Old: ",Z624CCSGrupoID);
                     GXUtil.WriteLogRaw("Current: ",T001C8_A624CCSGrupoID[0]);
                  }
                  // One RecordWasChanged message is added no matter how many columns differ; the
                  // log lines above show which ones did.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UsuariosCCS"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Parent insert pipeline: validate, check the extended table, record Z values with
      /// ZM1C76(0), run the concurrency check, apply the rule hooks, then write with cursor 16. The
      /// nested grid rows are processed only after the parent insert succeeds.
      /// CloseExtendedTableCursors1C76 runs on every path, including early failures.
      /// </summary>
      protected void Insert1C76( )
      {
         BeforeValidate1C76( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1C76( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1C76( 0) ;
            // In insert mode this check returns without touching the database, so it normally
            // passes here; if it fails, Load1C76 is called instead of writing.
            CheckOptimisticConcurrency1C76( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1C76( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1C76( ) ;
                  if ( AnyError == 0 )
                  {
                     // Each nullable column is preceded by its n* null flag; CCSUsrCodigo comes
                     // first and tbCountry after the data columns.
                     pr_default.execute(16, new Object[] {A718CCSUsrCodigo, n719CCSUsrNombre, A719CCSUsrNombre, n720CCSUsrKey, A720CCSUsrKey, n721CCSUsrSemilla, A721CCSUsrSemilla, n722CCSUsrEstado, A722CCSUsrEstado, A179tbCountry, n624CCSGrupoID, A624CCSGrupoID});
                     pr_default.close(16);
                     // The cache entry for UsuariosCCS is marked updated before the status is
                     // checked, so this also happens when the insert reports a duplicate key.
                     dsDefault.SmartCacheProvider.SetUpdated("UsuariosCCS");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(16) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1C76( ) ;
                           if ( AnyError == 0 )
                           {
                              // The success message is set only when the nested grid rows were
                              // processed without error as well.
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption1C0( ) ;
                           }
                        }
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert1C76 leaves AnyError set; a generic
                     // unexpected-error message is added and the row is not written.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load1C76( ) ;
            }
            // Runs once validation has passed, whether or not the write happened, so cursor 6 is
            // closed and the end-of-transaction state is settled.
            EndLevel1C76( ) ;
         }
         CloseExtendedTableCursors1C76( ) ;
      }

      /// <summary>
      /// Parent update pipeline. It follows the same order as Insert1C76 but skips ZM1C76 and
      /// writes with cursor 17, where the key columns come last. After a successful write and
      /// nested processing, nUserReturn is set to 1 in update or delete mode.
      /// </summary>
      protected void Update1C76( )
      {
         BeforeValidate1C76( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1C76( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1C76( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1C76( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1C76( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(17, new Object[] {n719CCSUsrNombre, A719CCSUsrNombre, n720CCSUsrKey, A720CCSUsrKey, n721CCSUsrSemilla, A721CCSUsrSemilla, n722CCSUsrEstado, A722CCSUsrEstado, n624CCSGrupoID, A624CCSGrupoID, A179tbCountry, A718CCSUsrCodigo});
                     pr_default.close(17);
                     dsDefault.SmartCacheProvider.SetUpdated("UsuariosCCS");
                     // Status 103 from the update is reported as a locked record.
                     if ( (pr_default.getStatus(17) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UsuariosCCS"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1C76( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1C76( ) ;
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
                        // Reached when the update reported a lock. The generic message then
                        // follows the lock message, and the nested rows are not processed.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel1C76( ) ;
         }
         CloseExtendedTableCursors1C76( ) ;
      }

      /// <summary>
      /// Empty hook called right after the update statement and before the nested rows are
      /// processed.
      /// </summary>
      protected void DeferredUpdate1C76( )
      {
      }

      /// <summary>
      /// Parent delete. Unlike insert and update it does not call CheckExtendedTable1C76. It runs
      /// the concurrency check and the delete-time controls, then removes child rows and finally
      /// the parent row through cursor 18.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate1C76( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1C76( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1C76( ) ;
            AfterConfirm1C76( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1C76( ) ;
               if ( AnyError == 0 )
               {
                  // Rows of level 78 are removed first, then rows of level 77, each fetched by key
                  // before deletion. The loops stop only when the scan finds no more rows, not
                  // when AnyError is set. Any error raised by a child delete prevents the parent
                  // delete below.
                  ScanStart1C78( ) ;
                  while ( RcdFound78 != 0 )
                  {
                     getByPrimaryKey1C78( ) ;
                     Delete1C78( ) ;
                     ScanNext1C78( ) ;
                  }
                  ScanEnd1C78( ) ;
                  ScanStart1C77( ) ;
                  while ( RcdFound77 != 0 )
                  {
                     getByPrimaryKey1C77( ) ;
                     Delete1C77( ) ;
                     ScanNext1C77( ) ;
                  }
                  ScanEnd1C77( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(18, new Object[] {A179tbCountry, A718CCSUsrCodigo});
                     pr_default.close(18);
                     dsDefault.SmartCacheProvider.SetUpdated("UsuariosCCS");
                     if ( AnyError == 0 )
                     {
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
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
         // EndLevel1C76 is run with Gx_mode forced to DLT. Because that is not insert mode, cursor
         // 6 is closed. The caller's mode is restored afterwards, and each change is pushed to the
         // client through AssignAttri.
         sMode76 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1C76( ) ;
         Gx_mode = sMode76;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Delete-time controls consist only of the parent's modal setup from standaloneModal.
      /// </summary>
      protected void OnDeleteControls1C76( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Processes every posted row of grid 69 for index values below nRC_GXsfl_69; rows neither
      /// existing nor modified are skipped. Decision table: new and not deleted means insert; found
      /// in the database and flagged deleted means delete; found and existing means update. An
      /// existing, undeleted row that GetKey1C77 no longer finds raises a record-deleted error on
      /// that row's CCSCODIGO cell. Example: a row added and then removed on the client (exists 0,
      /// deleted 1, modified 1) and not found in the database does nothing.
      /// </summary>
      protected void ProcessNestedLevel1C77( )
      {
         nGXsfl_69_idx = 0;
         while ( nGXsfl_69_idx < nRC_GXsfl_69 )
         {
            ReadRow1C77( ) ;
            if ( ( nRcdExists_77 != 0 ) || ( nIsMod_77 != 0 ) )
            {
               standaloneNotModal1C77( ) ;
               GetKey1C77( ) ;
               if ( ( nRcdExists_77 == 0 ) && ( nRcdDeleted_77 == 0 ) )
               {
                  // Gx_mode is changed per row; ProcessLevel1C76 restores the parent's mode after
                  // both grids are processed.
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert1C77( ) ;
               }
               else
               {
                  if ( RcdFound77 != 0 )
                  {
                     if ( ( nRcdDeleted_77 != 0 ) && ( nRcdExists_77 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1C77( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_77 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1C77( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_77 == 0 )
                     {
                        GXCCtl = "CCSCODIGO_" + sGXsfl_69_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = dynCCSCodigo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes this row's values after processing back into the posted values under names
            // suffixed with the row index: the key, its Z copy and the three row flags, each
            // formatted as an integer with no decimals.
            ChangePostValue(dynCCSCodigo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A627CCSCodigo), 6, 0, ".", ""))) ;
            ChangePostValue("ZT_Z627CCSCodigo_"+sGXsfl_69_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z627CCSCodigo), 6, 0, ",", ""))) ;
            ChangePostValue("nRcdDeleted_77_"+sGXsfl_69_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_77), 4, 0, ",", ""))) ;
            ChangePostValue("nRcdExists_77_"+sGXsfl_69_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_77), 4, 0, ",", ""))) ;
            ChangePostValue("nIsMod_77_"+sGXsfl_69_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_77), 4, 0, ",", ""))) ;
            // The enabled state of the key control is posted only for modified rows.
            if ( nIsMod_77 != 0 )
            {
               ChangePostValue("CCSCODIGO_"+sGXsfl_69_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynCCSCodigo.Enabled), 5, 0, ".", ""))) ;
            }
         }
         // Row state is reset after the loop so the last row's flags and values do not carry into
         // later processing.
         InitAll1C77( ) ;
         nRcdExists_77 = 0;
         nIsMod_77 = 0;
         nRcdDeleted_77 = 0;
      }

      /// <summary>
      /// Same row processing as ProcessNestedLevel1C77, for grid 76 and level 78. Here the row key
      /// is the string tbFabrikat, posted right-trimmed, and errors are raised on the TBFABRIKAT
      /// cell.
      /// </summary>
      protected void ProcessNestedLevel1C78( )
      {
         nGXsfl_76_idx = 0;
         while ( nGXsfl_76_idx < nRC_GXsfl_76 )
         {
            ReadRow1C78( ) ;
            if ( ( nRcdExists_78 != 0 ) || ( nIsMod_78 != 0 ) )
            {
               standaloneNotModal1C78( ) ;
               GetKey1C78( ) ;
               if ( ( nRcdExists_78 == 0 ) && ( nRcdDeleted_78 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert1C78( ) ;
               }
               else
               {
                  if ( RcdFound78 != 0 )
                  {
                     if ( ( nRcdDeleted_78 != 0 ) && ( nRcdExists_78 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1C78( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_78 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1C78( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_78 == 0 )
                     {
                        GXCCtl = "TBFABRIKAT_" + sGXsfl_76_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = dyntbFabrikat_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            ChangePostValue(dyntbFabrikat_Internalname, StringUtil.RTrim( A140tbFabrikat)) ;
            ChangePostValue("ZT_Z140tbFabrikat_"+sGXsfl_76_idx, StringUtil.RTrim( Z140tbFabrikat)) ;
            ChangePostValue("nRcdDeleted_78_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_78), 4, 0, ",", ""))) ;
            ChangePostValue("nRcdExists_78_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_78), 4, 0, ",", ""))) ;
            ChangePostValue("nIsMod_78_"+sGXsfl_76_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_78), 4, 0, ",", ""))) ;
            if ( nIsMod_78 != 0 )
            {
               ChangePostValue("TBFABRIKAT_"+sGXsfl_76_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dyntbFabrikat.Enabled), 5, 0, ".", ""))) ;
            }
         }
         InitAll1C78( ) ;
         nRcdExists_78 = 0;
         nIsMod_78 = 0;
         nRcdDeleted_78 = 0;
      }

      /// <summary>
      /// Gx_mode is saved because each nested row sets its own mode. Level 77 rows are processed
      /// before level 78 rows.
      /// </summary>
      protected void ProcessLevel1C76( )
      {
         sMode76 = Gx_mode;
         ProcessNestedLevel1C77( ) ;
         ProcessNestedLevel1C78( ) ;
         Gx_mode = sMode76;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Finishes a parent operation. It closes cursor 6 only outside insert mode, because only
      /// then did the concurrency check open it. On success it runs BeforeComplete1C76 and
      /// ConfirmValues1C0 and marks trnEnded. IsModified is cleared in every case.
      /// </summary>
      protected void EndLevel1C76( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(6);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1C76( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               ConfirmValues1C0( ) ;
            }
            trnEnded = 1;
         }
         IsModified = 0;
         // On error, wjLoc is cleared and nUserReturn is reset to 0, cancelling any return
         // requested earlier by Update1C76 or delete.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 19 and loads the key of its first row into A179tbCountry and
      /// A718CCSUsrCodigo. RcdFound76 stays 0 when there is no row. Callers loop with ScanNext1C76
      /// while RcdFound76 is 1 and must call ScanEnd1C76 to close the cursor.
      /// </summary>
      public void ScanStart1C76( )
      {
         pr_default.execute(19);
         RcdFound76 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound76 = 1;
            A179tbCountry = T001C21_A179tbCountry[0];
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A718CCSUsrCodigo = T001C21_A718CCSUsrCodigo[0];
            AssignAttri("", false, "A718CCSUsrCodigo", A718CCSUsrCodigo);
         }
      }

      protected void ScanNext1C76( )
      {
         pr_default.readNext(19);
         RcdFound76 = 0;
         if ( (pr_default.getStatus(19) != 101) )
         {
            RcdFound76 = 1;
            A179tbCountry = T001C21_A179tbCountry[0];
            AssignAttri("", false, "A179tbCountry", A179tbCountry);
            A718CCSUsrCodigo = T001C21_A718CCSUsrCodigo[0];
            AssignAttri("", false, "A718CCSUsrCodigo", A718CCSUsrCodigo);
         }
      }

      protected void ScanEnd1C76( )
      {
         pr_default.close(19);
      }

      /// <summary>
      /// The rule hooks below are empty, but the pipelines call them at fixed points, so rules
      /// placed in them run in that order and can stop processing by setting AnyError.
      /// </summary>
      protected void AfterConfirm1C76( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1C76( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1C76( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1C76( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1C76( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1C76( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes the five parent input controls read-only and sends each enabled state to the client.
      /// </summary>
      protected void DisableAttributes1C76( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtCCSUsrCodigo_Enabled = 0;
         AssignProp("", false, edtCCSUsrCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCCSUsrCodigo_Enabled), 5, 0), true);
         edtCCSUsrNombre_Enabled = 0;
         AssignProp("", false, edtCCSUsrNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCCSUsrNombre_Enabled), 5, 0), true);
         cmbCCSUsrEstado.Enabled = 0;
         AssignProp("", false, cmbCCSUsrEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbCCSUsrEstado.Enabled), 5, 0), true);
         dynCCSGrupoID.Enabled = 0;
         AssignProp("", false, dynCCSGrupoID_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCCSGrupoID.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Only GX_JID -16 copies the current key values into their Z fields. Other values, such as
      /// the 16 and 0 passed elsewhere in this file, change nothing in this method.
      /// </summary>
      protected void ZM1C77( short GX_JID )
      {
         if ( GX_JID == -16 )
         {
            Z718CCSUsrCodigo = A718CCSUsrCodigo;
            Z179tbCountry = A179tbCountry;
            Z627CCSCodigo = A627CCSCodigo;
         }
      }

      /// <summary>
      /// Calls GXACCSCODIGO_html1C77 with AV7tbcountry and AV9CCSGrupoID for each grid row that is
      /// processed.
      /// </summary>
      protected void standaloneNotModal1C77( )
      {
         GXACCSCODIGO_html1C77(AV7tbcountry, AV9CCSGrupoID) ;
      }

      /// <summary>
      /// The CCSCodigo key control is editable only in insert mode, so existing rows cannot change
      /// their key.
      /// </summary>
      protected void standaloneModal1C77( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            dynCCSCodigo.Enabled = 0;
         }
         else
         {
            dynCCSCodigo.Enabled = 1;
         }
      }

      /// <summary>
      /// Looks up the row by its full key through cursor 20. If found, it sets RcdFound77 and
      /// copies the key into the Z fields. RcdFound77 is never cleared here, so callers set it
      /// beforehand.
      /// </summary>
      protected void Load1C77( )
      {
         pr_default.execute(20, new Object[] {A179tbCountry, A718CCSUsrCodigo, A627CCSCodigo});
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound77 = 1;
            ZM1C77( -16) ;
         }
         pr_default.close(20);
         OnLoadActions1C77( ) ;
      }

      protected void OnLoadActions1C77( )
      {
      }

      /// <summary>
      /// Validates the row's foreign reference through cursor 5, using tbCountry and CCSCodigo. A
      /// missing referenced row (status 101) raises ForeignKeyNotFound on the row's CCSCODIGO cell
      /// and moves focus to that control.
      /// </summary>
      protected void CheckExtendedTable1C77( )
      {
         nIsDirty_77 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal1C77( ) ;
         pr_default.execute(5, new Object[] {A179tbCountry, A627CCSCodigo});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GXCCtl = "CCSCODIGO_" + sGXsfl_69_idx;
            GX_msglist.addItem("No existe 'Grp_ Agente'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = dynCCSCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(5);
      }

      protected void CloseExtendedTableCursors1C77( )
      {
         pr_default.close(5);
      }

      protected void enableDisable1C77( )
      {
      }

      /// <summary>
      /// Answers a single validation request for tbCountry and CCSCodigo through cursor 21, using
      /// the parameters rather than the fields. The output is built in pieces: "[[" and "]", then
      /// ",101" only when the row is missing, then "]". The result is "[[]]" when the row exists
      /// and "[[],101]" when it does not.
      /// </summary>
      protected void gxLoad_17( string A179tbCountry ,
                                int A627CCSCodigo )
      {
         pr_default.execute(21, new Object[] {A179tbCountry, A627CCSCodigo});
         if ( (pr_default.getStatus(21) == 101) )
         {
            GXCCtl = "CCSCODIGO_" + sGXsfl_69_idx;
            GX_msglist.addItem(context.GetMessage( "No existe 'Grp_ Agente'.", ""), "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = dynCCSCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[") ;
         AddString( "]") ;
         if ( (pr_default.getStatus(21) == 101) )
         {
            AddString( ",") ;
            AddString( "101") ;
         }
         AddString( "]") ;
         pr_default.close(21);
      }

      /// <summary>
      /// Existence check only: sets RcdFound77 to 1 or 0 from cursor 22 and reads no values.
      /// </summary>
      protected void GetKey1C77( )
      {
         pr_default.execute(22, new Object[] {A179tbCountry, A718CCSUsrCodigo, A627CCSCodigo});
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound77 = 1;
         }
         else
         {
            RcdFound77 = 0;
         }
         pr_default.close(22);
      }

      /// <summary>
      /// Fetches the row by key through cursor 4. When found, it sets the Z key copies and runs
      /// Load1C77 with Gx_mode temporarily set to DSP. When not found, it clears the non-key values
      /// and applies standaloneModal1C77 in DSP mode, which disables the key control. The caller's
      /// mode is restored in both branches.
      /// </summary>
      protected void getByPrimaryKey1C77( )
      {
         pr_default.execute(4, new Object[] {A179tbCountry, A718CCSUsrCodigo, A627CCSCodigo});
         if ( (pr_default.getStatus(4) != 101) )
         {
            ZM1C77( 16) ;
            RcdFound77 = 1;
            InitializeNonKey1C77( ) ;
            A627CCSCodigo = T001C6_A627CCSCodigo[0];
            Z179tbCountry = A179tbCountry;
            Z718CCSUsrCodigo = A718CCSUsrCodigo;
            Z627CCSCodigo = A627CCSCodigo;
            sMode77 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1C77( ) ;
            Gx_mode = sMode77;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound77 = 0;
            InitializeNonKey1C77( ) ;
            sMode77 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal1C77( ) ;
            Gx_mode = sMode77;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode the row's controls are disabled after the fetch.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes1C77( ) ;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Checks only the key of the child row, since the row has no other columns to compare.
      /// Status 103 means the row is locked and status 101 means it is gone; both set AnyError.
      /// Insert mode skips the check.
      /// </summary>
      protected void CheckOptimisticConcurrency1C77( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.execute(3, new Object[] {A179tbCountry, A718CCSUsrCodigo, A627CCSCodigo});
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UsuariosCCSSucursal"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(3) == 101) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UsuariosCCSSucursal"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Child insert pipeline for one grid row, in the same stage order as Insert1C76. It writes
      /// through cursor 23 and marks the UsuariosCCSSucursal cache as updated, even when status 1
      /// reports a duplicate key. It sets no success message and processes no further levels.
      /// EndLevel1C77 and the cursor cleanup run on every path once validation has passed.
      /// </summary>
      protected void Insert1C77( )
      {
         BeforeValidate1C77( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1C77( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1C77( 0) ;
            CheckOptimisticConcurrency1C77( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1C77( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1C77( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(23, new Object[] {A718CCSUsrCodigo, A179tbCountry, A627CCSCodigo});
                     pr_default.close(23);
                     dsDefault.SmartCacheProvider.SetUpdated("UsuariosCCSSucursal");
                     if ( (pr_default.getStatus(23) == 1) )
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
               Load1C77( ) ;
            }
            EndLevel1C77( ) ;
         }
         CloseExtendedTableCursors1C77( ) ;
      }
   }
}
