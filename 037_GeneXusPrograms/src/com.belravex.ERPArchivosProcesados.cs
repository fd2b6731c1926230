/*
 * Saves an ERPArchivosProcesados record from a web form, together with two nested grids of event
 * rows, and handles insert, update and delete. Each write path runs the validation hooks and
 * CheckExtendedTable0F20, then an optimistic concurrency check, then the write cursor, then
 * ProcessLevel0F20 so that the grid rows are saved after their parent. Every step reads and sets
 * the shared AnyError flag, and any step that sets it to 1 makes the later steps skip.
 * EndLevel0F20 closes the concurrency cursor and marks the transaction ended only when no error
 * remains. Gx_mode is saved and restored around the grid loops because they overwrite it for each
 * row.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System.Web.Security;
namespace GeneXus.Programs {
   public partial class erparchivosprocesados : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rereads the stored row by A245ArchivosLinea through cursor 4 and compares it with the Z
      /// values captured when the form was loaded. A difference means the row changed after it was
      /// shown, so the save is refused. In insert mode there is no stored row, so nothing is
      /// checked.
      /// </summary>
      protected void CheckOptimisticConcurrency0F20( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000F6 */
            pr_default.execute(4, new Object[] {A245ArchivosLinea});
            // A status of 103 from cursor 4 is reported with the GXM_lock message as a locked
            // record, and the column comparison is skipped.
            if ( (pr_default.getStatus(4) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPArchivosProcesados"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // Gx_longc becomes true when the row is gone (status 101) or when any of the five
               // short columns differs. Dates are compared after ResetTime, so two values on the
               // same day with different times count as equal.
               Gx_longc = false;
               if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z246ArchivoNombre, T000F6_A246ArchivoNombre[0]) != 0 ) || ( Z247ArchivoProcesado != T000F6_A247ArchivoProcesado[0] ) || ( StringUtil.StrCmp(Z250ArchivoCountry, T000F6_A250ArchivoCountry[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z514ArchivoFecha ) != DateTimeUtil.ResetTime ( T000F6_A514ArchivoFecha[0] ) ) || ( StringUtil.StrCmp(Z515ArchivoMetodo, T000F6_A515ArchivoMetodo[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               // ArchivoDato is tested here as well as through Gx_longc, so a change in that
               // column alone also refuses the save. ArchivoCuerpo is never compared.
               if ( Gx_longc || ( StringUtil.StrCmp(Z517ArchivoDato, T000F6_A517ArchivoDato[0]) != 0 ) )
               {
                  // Each differing column is logged with its old and current value, so the log
                  // shows which column caused the conflict. These lines only log and do not change
                  // the outcome.
                  if ( StringUtil.StrCmp(Z246ArchivoNombre, T000F6_A246ArchivoNombre[0]) != 0 )
                  {
                     GXUtil.WriteLog("erparchivosprocesados:[seudo value changed for attri]ArchivoNombre");
                     GXUtil.WriteLogRaw("Old: ",Z246ArchivoNombre);
                     GXUtil.WriteLogRaw("Current: ",T000F6_A246ArchivoNombre[0]);
                  }
                  if ( Z247ArchivoProcesado != T000F6_A247ArchivoProcesado[0] )
                  {
                     GXUtil.WriteLog("erparchivosprocesados:[seudo value changed for attri]ArchivoProcesado");
                     GXUtil.WriteLogRaw("Old: ",Z247ArchivoProcesado);
                     GXUtil.WriteLogRaw("Current: ",T000F6_A247ArchivoProcesado[0]);
                  }
                  if ( StringUtil.StrCmp(Z250ArchivoCountry, T000F6_A250ArchivoCountry[0]) != 0 )
                  {
                     GXUtil.WriteLog("erparchivosprocesados:[seudo value changed for attri]ArchivoCountry");
                     GXUtil.WriteLogRaw("Old: ",Z250ArchivoCountry);
                     GXUtil.WriteLogRaw("Current: ",T000F6_A250ArchivoCountry[0]);
                  }
                  if ( DateTimeUtil.ResetTime ( Z514ArchivoFecha ) != DateTimeUtil.ResetTime ( T000F6_A514ArchivoFecha[0] ) )
                  {
                     GXUtil.WriteLog("erparchivosprocesados:[seudo value changed for attri]ArchivoFecha");
                     GXUtil.WriteLogRaw("Old: ",Z514ArchivoFecha);
                     GXUtil.WriteLogRaw("Current: ",T000F6_A514ArchivoFecha[0]);
                  }
                  if ( StringUtil.StrCmp(Z515ArchivoMetodo, T000F6_A515ArchivoMetodo[0]) != 0 )
                  {
                     GXUtil.WriteLog("erparchivosprocesados:[seudo value changed for attri]ArchivoMetodo");
                     GXUtil.WriteLogRaw("Old: ",Z515ArchivoMetodo);
                     GXUtil.WriteLogRaw("Current: ",T000F6_A515ArchivoMetodo[0]);
                  }
                  if ( StringUtil.StrCmp(Z517ArchivoDato, T000F6_A517ArchivoDato[0]) != 0 )
                  {
                     GXUtil.WriteLog("erparchivosprocesados:[seudo value changed for attri]ArchivoDato");
                     GXUtil.WriteLogRaw("Old: ",Z517ArchivoDato);
                     GXUtil.WriteLogRaw("Current: ",T000F6_A517ArchivoDato[0]);
                  }
                  // Only one message is added, however many columns differ.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPArchivosProcesados"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// The order of steps is validate hooks, extended-table checks, the ZM0F20(0) snapshot, the
      /// concurrency check, the hooks, the insert cursor and then the grids. Each step runs only
      /// while AnyError is still 0.
      /// </summary>
      protected void Insert0F20( )
      {
         BeforeValidate0F20( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0F20( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0F20( 0) ;
            CheckOptimisticConcurrency0F20( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0F20( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0F20( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000F13 */
                     pr_default.execute(11, new Object[] {n246ArchivoNombre, A246ArchivoNombre, n247ArchivoProcesado, A247ArchivoProcesado, n250ArchivoCountry, A250ArchivoCountry, n514ArchivoFecha, A514ArchivoFecha, n515ArchivoMetodo, A515ArchivoMetodo, n517ArchivoDato, A517ArchivoDato, n792ArchivoCuerpo, A792ArchivoCuerpo});
                     // The key comes back from insert cursor 11, which receives every value paired
                     // with its null flag. The new ArchivosLinea must be in A245ArchivosLinea
                     // before ProcessLevel0F20 runs, because the grid rows are saved under it.
                     A245ArchivosLinea = T000F13_A245ArchivosLinea[0];
                     AssignAttri("", false, "A245ArchivosLinea", StringUtil.LTrimStr( (decimal)(A245ArchivosLinea), 6, 0));
                     pr_default.close(11);
                     // Flags the ERPArchivosProcesados table as changed to the data store's smart
                     // cache right after the write.
                     dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // The grid rows are saved only after the parent row exists.
                           ProcessLevel0F20( ) ;
                           if ( AnyError == 0 )
                           {
                              /* Save values for previous() function. */
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              // The success text and code are set only when the grids also saved
                              // without error.
                              ResetCaption0F0( ) ;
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
               // When the concurrency check fails, Load0F20 runs in place of the write.
               Load0F20( ) ;
            }
            // EndLevel0F20 runs whenever the validation steps passed, even if a later step failed,
            // so cursor 4 is always closed on this path.
            EndLevel0F20( ) ;
         }
         CloseExtendedTableCursors0F20( ) ;
      }

      /// <summary>
      /// Follows the same steps as Insert0F20, except that there is no ZM0F20 call. Update cursor
      /// 12 takes A245ArchivosLinea as its last argument, after the values, to select the row.
      /// </summary>
      protected void Update0F20( )
      {
         BeforeValidate0F20( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0F20( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0F20( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0F20( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0F20( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000F14 */
                     pr_default.execute(12, new Object[] {n246ArchivoNombre, A246ArchivoNombre, n247ArchivoProcesado, A247ArchivoProcesado, n250ArchivoCountry, A250ArchivoCountry, n514ArchivoFecha, A514ArchivoFecha, n515ArchivoMetodo, A515ArchivoMetodo, n517ArchivoDato, A517ArchivoDato, n792ArchivoCuerpo, A792ArchivoCuerpo, A245ArchivosLinea});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados");
                     // A status of 103 is reported as a locked record. AnyError then also sends
                     // the flow into the else branch below, which adds the GXM_unexp message too.
                     if ( (pr_default.getStatus(12) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPArchivosProcesados"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0F20( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0F20( ) ;
                           if ( AnyError == 0 )
                           {
                              // Rereads the record by key after the grids are saved.
                              getByPrimaryKey( ) ;
                              /* Save values for previous() function. */
                              endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                              endTrnMsgCod = "SuccessfullyUpdated";
                              ResetCaption0F0( ) ;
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
            EndLevel0F20( ) ;
         }
         CloseExtendedTableCursors0F20( ) ;
      }

      /// <summary>
      /// Empty; it runs between the update cursor and the grid processing.
      /// </summary>
      protected void DeferredUpdate0F20( )
      {
      }

      /// <summary>
      /// Gx_mode is set to DLT before anything else, so the checks and standaloneModal run in
      /// delete mode.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0F20( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0F20( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0F20( ) ;
            AfterConfirm0F20( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0F20( ) ;
               if ( AnyError == 0 )
               {
                  // The rows of both nested levels are deleted before the parent row, first level
                  // 85 and then level 84. Each row is loaded by key first, so its Delete routine
                  // acts on that row's values.
                  ScanStart0F85( ) ;
                  while ( RcdFound85 != 0 )
                  {
                     getByPrimaryKey0F85( ) ;
                     Delete0F85( ) ;
                     ScanNext0F85( ) ;
                  }
                  ScanEnd0F85( ) ;
                  ScanStart0F84( ) ;
                  while ( RcdFound84 != 0 )
                  {
                     getByPrimaryKey0F84( ) ;
                     Delete0F84( ) ;
                     ScanNext0F84( ) ;
                  }
                  ScanEnd0F84( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000F15 */
                     pr_default.execute(13, new Object[] {A245ArchivosLinea});
                     pr_default.close(13);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesados");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After the delete, the form moves to the next record. If there is none
                           // (RcdFound20 is 0), it is cleared and switched to insert mode;
                           // otherwise that record is loaded in update mode.
                           move_next( ) ;
                           if ( RcdFound20 == 0 )
                           {
                              InitAll0F20( ) ;
                              Gx_mode = "INS";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           else
                           {
                              getByPrimaryKey( ) ;
                              Gx_mode = "UPD";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           /* Save values for previous() function. */
                           endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                           endTrnMsgCod = "SuccessfullyDeleted";
                           ResetCaption0F0( ) ;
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
         // Mode is forced to DLT only for EndLevel0F20. If move_next left it at INS, IsIns() would
         // be true there and cursor 4 would stay open. The mode chosen above is restored
         // afterwards for the form.
         sMode20 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0F20( ) ;
         Gx_mode = sMode20;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Applies the mode-dependent settings in standaloneModal, with Gx_mode already set to DLT.
      /// </summary>
      protected void OnDeleteControls0F20( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Walks grid 81 from index 0 to nRC_GXsfl_81. The loop never increments nGXsfl_81_idx
      /// itself, so ReadRow0F84 has to advance it. Rows that neither exist nor were modified, such
      /// as blank rows, are skipped.
      /// </summary>
      protected void ProcessNestedLevel0F84( )
      {
         nGXsfl_81_idx = 0;
         while ( nGXsfl_81_idx < nRC_GXsfl_81 )
         {
            ReadRow0F84( ) ;
            if ( ( nRcdExists_84 != 0 ) || ( nIsMod_84 != 0 ) )
            {
               standaloneNotModal0F84( ) ;
               GetKey0F84( ) ;
               // A row with no stored copy that is not marked deleted is inserted; for example, a
               // newly typed row has exists 0, modified 1 and deleted 0. Every other case depends
               // on whether GetKey0F84 found the row.
               if ( ( nRcdExists_84 == 0 ) && ( nRcdDeleted_84 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0F84( ) ;
               }
               else
               {
                  if ( RcdFound84 != 0 )
                  {
                     // A found row is deleted when it is marked deleted and existed, and updated
                     // when it existed but is not marked deleted.
                     if ( ( nRcdDeleted_84 != 0 ) && ( nRcdExists_84 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0F84( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_84 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0F84( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The row was loaded as existing but is no longer in the database. Unless the
                     // user marked it deleted, GXM_recdeleted is reported against this row's line
                     // control and focus moves there.
                     if ( nRcdDeleted_84 == 0 )
                     {
                        GXCCtl = "ARCHIVOEVENTOLINEA_" + sGXsfl_81_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtArchivoEventoLinea_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Each row's current values, its Z snapshot in ZT_ fields and its three flags are
            // written back as post values with the row suffix. A redisplay after an error then
            // keeps what was entered, and the next save still has the old values for comparison.
            ChangePostValue( edtArchivoEventoLinea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A813ArchivoEventoLinea), 4, 0, ",", ""))) ;
            ChangePostValue( edtArchivoEventoFecha_Internalname, context.localUtil.Format(A814ArchivoEventoFecha, "99/99/99")) ;
            ChangePostValue( edtArchivoEventoHora_Internalname, StringUtil.RTrim( A815ArchivoEventoHora)) ;
            ChangePostValue( edtArchivoEventoMotivo_Internalname, StringUtil.RTrim( A816ArchivoEventoMotivo)) ;
            ChangePostValue( edtArchivoEventoUsuario_Internalname, StringUtil.RTrim( A817ArchivoEventoUsuario)) ;
            ChangePostValue( "ZT_Z813ArchivoEventoLinea_"+sGXsfl_81_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z813ArchivoEventoLinea), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z814ArchivoEventoFecha_"+sGXsfl_81_idx, context.localUtil.DToC( Z814ArchivoEventoFecha, 0, "/")) ;
            ChangePostValue( "ZT_Z815ArchivoEventoHora_"+sGXsfl_81_idx, StringUtil.RTrim( Z815ArchivoEventoHora)) ;
            ChangePostValue( "ZT_Z816ArchivoEventoMotivo_"+sGXsfl_81_idx, StringUtil.RTrim( Z816ArchivoEventoMotivo)) ;
            ChangePostValue( "ZT_Z817ArchivoEventoUsuario_"+sGXsfl_81_idx, StringUtil.RTrim( Z817ArchivoEventoUsuario)) ;
            ChangePostValue( "nRcdDeleted_84_"+sGXsfl_81_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_84), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_84_"+sGXsfl_81_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_84), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_84_"+sGXsfl_81_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_84), 4, 0, ",", ""))) ;
            // Enabled states are posted only for rows that were modified.
            if ( nIsMod_84 != 0 )
            {
               ChangePostValue( "ARCHIVOEVENTOLINEA_"+sGXsfl_81_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoLinea_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ARCHIVOEVENTOFECHA_"+sGXsfl_81_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoFecha_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ARCHIVOEVENTOHORA_"+sGXsfl_81_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoHora_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ARCHIVOEVENTOMOTIVO_"+sGXsfl_81_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoMotivo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ARCHIVOEVENTOUSUARIO_"+sGXsfl_81_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoUsuario_Enabled), 5, 0, ".", ""))) ;
            }
         }
         // Clears the row buffer and resets the flags, so the next read starts from zero.
         InitAll0F84( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_84 = 0;
         nIsMod_84 = 0;
         nRcdDeleted_84 = 0;
      }

      /// <summary>
      /// Does the same as ProcessNestedLevel0F84 for grid 93 and level 85, whose rows are VIN
      /// events with no user column.
      /// </summary>
      protected void ProcessNestedLevel0F85( )
      {
         nGXsfl_93_idx = 0;
         while ( nGXsfl_93_idx < nRC_GXsfl_93 )
         {
            ReadRow0F85( ) ;
            if ( ( nRcdExists_85 != 0 ) || ( nIsMod_85 != 0 ) )
            {
               standaloneNotModal0F85( ) ;
               GetKey0F85( ) ;
               // Chooses the action from the same flags: no stored copy and not marked deleted
               // means insert, a found and deleted existing row means delete, and a found existing
               // row means update.
               if ( ( nRcdExists_85 == 0 ) && ( nRcdDeleted_85 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0F85( ) ;
               }
               else
               {
                  if ( RcdFound85 != 0 )
                  {
                     if ( ( nRcdDeleted_85 != 0 ) && ( nRcdExists_85 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0F85( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_85 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0F85( ) ;
                        }
                     }
                  }
                  else
                  {
                     // A row that was found before but is now missing and is not marked deleted is
                     // reported against its VIN control.
                     if ( nRcdDeleted_85 == 0 )
                     {
                        GXCCtl = "ARCHIVOEVENTOVIN_" + sGXsfl_93_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtArchivoEventoVIN_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes back the values, Z snapshot and flags for the row under its grid 93 suffix,
            // as done for grid 81.
            ChangePostValue( edtArchivoEventoVIN_Internalname, StringUtil.RTrim( A818ArchivoEventoVIN)) ;
            ChangePostValue( edtArchivoEventoVINFecha_Internalname, context.localUtil.Format(A819ArchivoEventoVINFecha, "99/99/99")) ;
            ChangePostValue( edtArchivoEventoVINHora_Internalname, StringUtil.RTrim( A820ArchivoEventoVINHora)) ;
            ChangePostValue( edtArchivoEventoVINMotivo_Internalname, StringUtil.RTrim( A821ArchivoEventoVINMotivo)) ;
            ChangePostValue( "ZT_Z818ArchivoEventoVIN_"+sGXsfl_93_idx, StringUtil.RTrim( Z818ArchivoEventoVIN)) ;
            ChangePostValue( "ZT_Z819ArchivoEventoVINFecha_"+sGXsfl_93_idx, context.localUtil.DToC( Z819ArchivoEventoVINFecha, 0, "/")) ;
            ChangePostValue( "ZT_Z820ArchivoEventoVINHora_"+sGXsfl_93_idx, StringUtil.RTrim( Z820ArchivoEventoVINHora)) ;
            ChangePostValue( "ZT_Z821ArchivoEventoVINMotivo_"+sGXsfl_93_idx, StringUtil.RTrim( Z821ArchivoEventoVINMotivo)) ;
            ChangePostValue( "nRcdDeleted_85_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_85), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_85_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_85), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_85_"+sGXsfl_93_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_85), 4, 0, ",", ""))) ;
            if ( nIsMod_85 != 0 )
            {
               ChangePostValue( "ARCHIVOEVENTOVIN_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoVIN_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ARCHIVOEVENTOVINFECHA_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoVINFecha_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ARCHIVOEVENTOVINHORA_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoVINHora_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "ARCHIVOEVENTOVINMOTIVO_"+sGXsfl_93_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtArchivoEventoVINMotivo_Enabled), 5, 0, ".", ""))) ;
            }
         }
         InitAll0F85( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_85 = 0;
         nIsMod_85 = 0;
         nRcdDeleted_85 = 0;
      }

      /// <summary>
      /// Both grid loops set Gx_mode for every row, so the parent mode is saved first and restored
      /// afterwards. Level 84 is always processed before level 85.
      /// </summary>
      protected void ProcessLevel0F20( )
      {
         /* Save parent mode. */
         sMode20 = Gx_mode;
         ProcessNestedLevel0F84( ) ;
         ProcessNestedLevel0F85( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode20;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Closes cursor 4, which the concurrency check opened outside insert mode.
      /// BeforeComplete0F20 and ConfirmValues0F0 run and trnEnded is set only when AnyError is 0.
      /// </summary>
      protected void EndLevel0F20( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(4);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0F20( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               ConfirmValues0F0( ) ;
            }
            trnEnded = 1;
         }
         else
         {
         }
         // IsModified is cleared whether or not the save succeeded.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens scan cursor 14. RcdFound20 is 1 and the key is loaded unless the status is 101.
      /// Callers loop with ScanNext0F20 while RcdFound20 is not 0 and then call ScanEnd0F20 to
      /// close the cursor.
      /// </summary>
      public void ScanStart0F20( )
      {
         /* Scan By routine */
         /* Using cursor T000F16 */
         pr_default.execute(14);
         RcdFound20 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound20 = 1;
            A245ArchivosLinea = T000F16_A245ArchivosLinea[0];
            AssignAttri("", false, "A245ArchivosLinea", StringUtil.LTrimStr( (decimal)(A245ArchivosLinea), 6, 0));
         }
      }

      protected void ScanNext0F20( )
      {
         /* Scan next routine */
         pr_default.readNext(14);
         RcdFound20 = 0;
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound20 = 1;
            A245ArchivosLinea = T000F16_A245ArchivosLinea[0];
            AssignAttri("", false, "A245ArchivosLinea", StringUtil.LTrimStr( (decimal)(A245ArchivosLinea), 6, 0));
         }
      }

      protected void ScanEnd0F20( )
      {
         pr_default.close(14);
      }

      /// <summary>
      /// Empty hook, called after the concurrency check in every write path and after
      /// OnDeleteControls0F20 in delete.
      /// </summary>
      protected void AfterConfirm0F20( )
      {
      }

      protected void BeforeInsert0F20( )
      {
      }

      protected void BeforeUpdate0F20( )
      {
      }

      protected void BeforeDelete0F20( )
      {
      }

      protected void BeforeComplete0F20( )
      {
      }

      /// <summary>
      /// Empty hook, called first in Insert0F20, Update0F20 and delete.
      /// </summary>
      protected void BeforeValidate0F20( )
      {
      }

      /// <summary>
      /// Sets the Enabled value of each of the eight header fields to 0 and sends each to the page
      /// with AssignProp, so the server field and the page control stay the same.
      /// </summary>
      protected void DisableAttributes0F20( )
      {
         edtArchivosLinea_Enabled = 0;
         AssignProp("", false, edtArchivosLinea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtArchivosLinea_Enabled), 5, 0), true);
         edtArchivoNombre_Enabled = 0;
         AssignProp("", false, edtArchivoNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtArchivoNombre_Enabled), 5, 0), true);
         cmbArchivoProcesado.Enabled = 0;
         AssignProp("", false, cmbArchivoProcesado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbArchivoProcesado.Enabled), 5, 0), true);
         edtArchivoCountry_Enabled = 0;
         AssignProp("", false, edtArchivoCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtArchivoCountry_Enabled), 5, 0), true);
         edtArchivoFecha_Enabled = 0;
         AssignProp("", false, edtArchivoFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtArchivoFecha_Enabled), 5, 0), true);
         edtArchivoMetodo_Enabled = 0;
         AssignProp("", false, edtArchivoMetodo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtArchivoMetodo_Enabled), 5, 0), true);
         edtArchivoDato_Enabled = 0;
         AssignProp("", false, edtArchivoDato_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtArchivoDato_Enabled), 5, 0), true);
         edtArchivoCuerpo_Enabled = 0;
         AssignProp("", false, edtArchivoCuerpo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtArchivoCuerpo_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Refreshes the Z snapshot for a level 84 row. Codes 8 and 0 take the stored values from the
      /// T000F5 buffer outside insert mode, or the current values when inserting, because an insert
      /// has no stored row.
      /// </summary>
      protected void ZM0F84( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z814ArchivoEventoFecha = T000F5_A814ArchivoEventoFecha[0];
               Z815ArchivoEventoHora = T000F5_A815ArchivoEventoHora[0];
               Z816ArchivoEventoMotivo = T000F5_A816ArchivoEventoMotivo[0];
               Z817ArchivoEventoUsuario = T000F5_A817ArchivoEventoUsuario[0];
            }
            else
            {
               Z814ArchivoEventoFecha = A814ArchivoEventoFecha;
               Z815ArchivoEventoHora = A815ArchivoEventoHora;
               Z816ArchivoEventoMotivo = A816ArchivoEventoMotivo;
               Z817ArchivoEventoUsuario = A817ArchivoEventoUsuario;
            }
         }
         // Only code -8 also copies the key columns Z245ArchivosLinea and Z813ArchivoEventoLinea,
         // along with the other values.
         if ( GX_JID == -8 )
         {
            Z245ArchivosLinea = A245ArchivosLinea;
            Z813ArchivoEventoLinea = A813ArchivoEventoLinea;
            Z814ArchivoEventoFecha = A814ArchivoEventoFecha;
            Z815ArchivoEventoHora = A815ArchivoEventoHora;
            Z816ArchivoEventoMotivo = A816ArchivoEventoMotivo;
            Z817ArchivoEventoUsuario = A817ArchivoEventoUsuario;
         }
      }

      protected void standaloneNotModal0F84( )
      {
      }

      /// <summary>
      /// The line key can be edited only in insert mode. For example, in UPD or DLT mode
      /// edtArchivoEventoLinea_Enabled becomes 0, so the key of an existing row cannot be changed.
      /// </summary>
      protected void standaloneModal0F84( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtArchivoEventoLinea_Enabled = 0;
         }
         else
         {
            edtArchivoEventoLinea_Enabled = 1;
         }
      }

   }
}
