/*
 * Applies the month rows of a year in an agent-goal transaction and keeps a yearly total of their
 * quantities. Each posted grid row is read and classified as an insert, update or delete from its
 * exists, deleted and modified flags. Rows that need a write are validated, checked against the
 * stored row for concurrent changes, and written through numbered cursors on pr_default. Gx_mode
 * is shared state that several methods switch temporarily and then restore. AnyError gates each
 * later step, and on failure the total goes back to the value saved before the rows were
 * processed. Year-level scan cursors and grid control naming complete the part.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class agentemetas : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Walks the grid rows indexed by nGXsfl_106_idx, up to the posted count nRC_GXsfl_106, and
      /// applies each row's pending change. The total is saved in s539TbTotal first so that it can
      /// be put back if any row fails.
      /// </summary>
      protected void ProcessNestedLevel0Z57( )
      {
         s539TbTotal = O539TbTotal;
         n539TbTotal = false;
         nGXsfl_106_idx = 0;
         while ( nGXsfl_106_idx < nRC_GXsfl_106 )
         {
            ReadRow0Z57( ) ;
            // Rows that neither exist in the store nor were edited get no database work, but their
            // values are still posted back below.
            if ( ( nRcdExists_57 != 0 ) || ( nIsMod_57 != 0 ) )
            {
               standaloneNotModal0Z57( ) ;
               GetKey0Z57( ) ;
               // A row the client has not marked as existing and not marked deleted is inserted.
               // The branches below rely on RcdFound57, which GetKey0Z57 has just set from the
               // store.
               if ( ( nRcdExists_57 == 0 ) && ( nRcdDeleted_57 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0Z57( ) ;
               }
               else
               {
                  // If the client marked the row as existing but the store has no row with this
                  // key, a row that is not marked deleted gets GXM_recdeleted and sets AnyError. A
                  // row marked deleted in that case is dropped without a message.
                  if ( RcdFound57 != 0 )
                  {
                     if ( ( nRcdDeleted_57 != 0 ) && ( nRcdExists_57 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0Z57( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_57 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0Z57( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_57 == 0 )
                     {
                        /* Object property */
                        GXCCtl = "TBFABRIKAT_" + sGXsfl_56_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edttbFabrikat_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
               // Each processed row's total becomes the base for the next row, so the row deltas
               // add up. For example, base 100, then an insert of 30, then an update from 20 to
               // 25, gives 130 and then 135.
               O539TbTotal = A539TbTotal;
               n539TbTotal = false;
            }
            // Posts back the row's current values, its Z snapshot, its old quantity and its flags
            // under per-row names, so the next round trip sees the same state.
            ChangePostValue(edttbMes_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A537tbMes), 2, 0, ",", "")));
            ChangePostValue(edttbCantidad_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A538tbCantidad), 4, 0, ",", "")));
            ChangePostValue("ZT_Z537tbMes_"+sGXsfl_106_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z537tbMes), 2, 0, ",", "")));
            ChangePostValue("ZT_Z538tbCantidad_"+sGXsfl_106_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z538tbCantidad), 4, 0, ",", "")));
            ChangePostValue("T538tbCantidad_"+sGXsfl_106_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(O538tbCantidad), 4, 0, ",", "")));
            ChangePostValue("nRcdDeleted_57_"+sGXsfl_106_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_57), 4, 0, ",", "")));
            ChangePostValue("nRcdExists_57_"+sGXsfl_106_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_57), 4, 0, ",", "")));
            ChangePostValue("nIsMod_57_"+sGXsfl_106_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_57), 4, 0, ",", "")));
            // Enabled states are posted only for rows the client flagged as modified.
            if ( nIsMod_57 != 0 )
            {
               ChangePostValue("TBMES_"+sGXsfl_106_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbMes_Enabled), 5, 0, ".", "")));
               ChangePostValue("TBCANTIDAD_"+sGXsfl_106_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbCantidad_Enabled), 5, 0, ".", "")));
            }
         }
         InitAll0Z57( ) ;
         // On any error the total reverts to the value saved before the loop, which drops every
         // row delta from this pass.
         if ( AnyError != 0 )
         {
            O539TbTotal = s539TbTotal;
            n539TbTotal = false;
         }
         // Resets the row flags so that no state from the last row leaks into the next call.
         nRcdExists_57 = 0;
         nIsMod_57 = 0;
         nRcdDeleted_57 = 0;
      }

      /// <summary>
      /// Processes the month rows under the current year row. Gx_mode is saved first because the
      /// row methods overwrite it with INS, UPD or DLT, and the year level must continue in its own
      /// mode.
      /// </summary>
      protected void ProcessLevel0Z56( )
      {
         /* Save parent mode. */
         sMode56 = Gx_mode;
         ProcessNestedLevel0Z57( ) ;
         if ( AnyError != 0 )
         {
            O539TbTotal = s539TbTotal;
            n539TbTotal = false;
         }
         /* Restore parent mode. */
         Gx_mode = sMode56;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Outside insert mode, closes cursor 2. On error, clears the context's wjLoc and
      /// nUserReturn.
      /// </summary>
      protected void EndLevel0Z56( )
      {
         if ( ! ( IsIns() ) )
         {
            pr_default.close(2);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 39 on the four parent key fields and reads the first year. RcdFound56 is 1
      /// only when the status is not 101, that is, when a row came back. ScanNext0Z56 reads further
      /// rows from the same open cursor, and ScanEnd0Z56 closes it.
      /// </summary>
      public void ScanStart0Z56( )
      {
         /* Using cursor T000Z46 */
         pr_default.execute(39, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup});
         RcdFound56 = 0;
         if ( (pr_default.getStatus(39) != 101) )
         {
            RcdFound56 = 1;
            A536tbYear = T000Z46_A536tbYear[0];
         }
      }

      protected void ScanNext0Z56( )
      {
         pr_default.readNext(39);
         RcdFound56 = 0;
         if ( (pr_default.getStatus(39) != 101) )
         {
            RcdFound56 = 1;
            A536tbYear = T000Z46_A536tbYear[0];
         }
      }

      protected void ScanEnd0Z56( )
      {
         pr_default.close(39);
      }

      protected void AfterConfirm0Z56( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0Z56( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0Z56( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0Z56( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0Z56( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0Z56( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Makes the year and total fields read-only.
      /// </summary>
      protected void DisableAttributes0Z56( )
      {
         edttbYear_Enabled = 0;
         edtTbTotal_Enabled = 0;
      }

      /// <summary>
      /// Fills the Z snapshot that CheckOptimisticConcurrency0Z57 compares against. JID 13 or 0
      /// captures only the quantity. Outside insert mode it comes from the T000Z3 buffer just read;
      /// in insert mode it comes from the current value. JID -13 copies the whole key and the
      /// quantity from the current values, as Load0Z57 does after reading a row.
      /// </summary>
      protected void ZM0Z57( short GX_JID )
      {
         if ( ( GX_JID == 13 ) || ( GX_JID == 0 ) )
         {
            if ( ! ( IsIns( ) ) )
            {
               Z538tbCantidad = T000Z3_A538tbCantidad[0];
            }
            else
            {
               Z538tbCantidad = A538tbCantidad;
            }
         }
         if ( GX_JID == -13 )
         {
            Z179tbCountry = A179tbCountry;
            Z134CODIGOAGENTE = A134CODIGOAGENTE;
            Z140tbFabrikat = A140tbFabrikat;
            Z139tbModGrup = A139tbModGrup;
            Z536tbYear = A536tbYear;
            Z537tbMes = A537tbMes;
            Z538tbCantidad = A538tbCantidad;
         }
      }

      protected void standaloneNotModal0Z57( )
      {
      }

      /// <summary>
      /// The month is the last key field in every row cursor, so it can be edited only while
      /// inserting; every other mode locks it.
      /// </summary>
      protected void standaloneModal0Z57( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edttbMes_Enabled = 0;
         }
         else
         {
            edttbMes_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads the row's quantity and its null flag through cursor 40 by the full six-part key,
      /// then snapshots them with ZM0Z57(-13). OnLoadActions0Z57 runs even when no row was found,
      /// so the total is recomputed for the current mode in either case.
      /// </summary>
      protected void Load0Z57( )
      {
         /* Using cursor T000Z47 */
         pr_default.execute(40, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear, A537tbMes});
         if ( (pr_default.getStatus(40) != 101) )
         {
            RcdFound57 = 1;
            A538tbCantidad = T000Z47_A538tbCantidad[0];
            n538tbCantidad = T000Z47_n538tbCantidad[0];
            ZM0Z57( -13) ;
         }
         pr_default.close(40);
         OnLoadActions0Z57( ) ;
      }

      /// <summary>
      /// Derives the year total from the old total and the row's change, by mode. With an old total
      /// of 100, a new quantity of 30 and an old quantity of 20: insert gives 130, update gives 110
      /// and delete gives 80. In DSP mode the total is left unchanged.
      /// </summary>
      protected void OnLoadActions0Z57( )
      {
         if ( IsIns( )  )
         {
            A539TbTotal = (int)(O539TbTotal+A538tbCantidad);
            n539TbTotal = false;
         }
         else
         {
            if ( IsUpd( )  )
            {
               A539TbTotal = (int)(O539TbTotal+A538tbCantidad-O538tbCantidad);
               n539TbTotal = false;
            }
            else
            {
               if ( IsDlt( )  )
               {
                  A539TbTotal = (int)(O539TbTotal-O538tbCantidad);
                  n539TbTotal = false;
               }
            }
         }
      }

      /// <summary>
      /// Validates one row and recomputes the total with the same formulas as OnLoadActions0Z57.
      /// nIsDirty_57 is set in insert, update and delete modes, so Update0Z57 writes the row even
      /// when the client did not flag it as modified.
      /// </summary>
      protected void CheckExtendedTable0Z57( )
      {
         nIsDirty_57 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0Z57( ) ;
         // The month must be between 1 and 12. A value of 0 or 13 adds an OutOfRange message bound
         // to the row's TBMES_ control and sets AnyError, but the total below is still computed.
         if ( ! ( ( A537tbMes >= 1 ) && ( A537tbMes <= 12 ) ) )
         {
            /* Object property */
            GXCCtl = "TBMES_" + sGXsfl_106_idx;
            GX_msglist.addItem("Campo tb Mes fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edttbMes_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( IsIns( )  )
         {
            nIsDirty_57 = 1;
            A539TbTotal = (int)(O539TbTotal+A538tbCantidad);
            n539TbTotal = false;
         }
         else
         {
            if ( IsUpd( )  )
            {
               nIsDirty_57 = 1;
               A539TbTotal = (int)(O539TbTotal+A538tbCantidad-O538tbCantidad);
               n539TbTotal = false;
            }
            else
            {
               if ( IsDlt( )  )
               {
                  nIsDirty_57 = 1;
                  A539TbTotal = (int)(O539TbTotal-O538tbCantidad);
                  n539TbTotal = false;
               }
            }
         }
      }

      protected void CloseExtendedTableCursors0Z57( )
      {
      }

      protected void enableDisable0Z57( )
      {
      }

      /// <summary>
      /// Only tests whether a row exists for the full key, through cursor 41. It sets RcdFound57
      /// and loads no field values.
      /// </summary>
      protected void GetKey0Z57( )
      {
         pr_default.execute(41, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear, A537tbMes});
         if ( (pr_default.getStatus(41) != 101) )
         {
            RcdFound57 = 1;
         }
         else
         {
            RcdFound57 = 0;
         }
         pr_default.close(41);
      }

      /// <summary>
      /// Loads the stored row by its full key into the current values and keeps its quantity as
      /// O538tbCantidad for the delta formulas. Gx_mode is switched to DSP around
      /// standaloneModal0Z57 and Load0Z57 and then restored. This locks the month and keeps
      /// OnLoadActions0Z57 from changing the total during the reload.
      /// </summary>
      protected void getByPrimaryKey0Z57( )
      {
         /* Using cursor T000Z3 */
         pr_default.execute(1, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear, A537tbMes});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0Z57( 13) ;
            RcdFound57 = 1;
            InitializeNonKey0Z57( ) ;
            A537tbMes = T000Z3_A537tbMes[0];
            A538tbCantidad = T000Z3_A538tbCantidad[0];
            n538tbCantidad = T000Z3_n538tbCantidad[0];
            O538tbCantidad = A538tbCantidad;
            n538tbCantidad = false;
            Z179tbCountry = A179tbCountry;
            Z134CODIGOAGENTE = A134CODIGOAGENTE;
            Z140tbFabrikat = A140tbFabrikat;
            Z139tbModGrup = A139tbModGrup;
            Z536tbYear = A536tbYear;
            Z537tbMes = A537tbMes;
            sMode57 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0Z57( ) ;
            Load0Z57( ) ;
            Gx_mode = sMode57;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound57 = 0;
            InitializeNonKey0Z57( ) ;
            sMode57 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0Z57( ) ;
            Gx_mode = sMode57;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // Display and delete modes lock both row fields.
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes0Z57( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Skipped for inserts. Rereads the row through cursor 0. Status 103 is reported as
      /// RecordIsLocked. A status of 101, or a stored quantity that differs from the Z snapshot, is
      /// reported as RecordWasChanged, so an update or delete does not overwrite a change made
      /// elsewhere. Cursor 0 stays open until EndLevel0Z57 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency0Z57( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T000Z2 */
            pr_default.execute(0, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear, A537tbMes});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AgenteMetasMarcasYearMes"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(0) == 101) || ( Z538tbCantidad != T000Z2_A538tbCantidad[0] ) )
               {
                  // Only a changed quantity is logged, with its old and current values; a row that
                  // is missing is reported without a log entry.
                  if ( Z538tbCantidad != T000Z2_A538tbCantidad[0] )
                  {
                     GXUtil.WriteLog("agentemetas:[seudo value changed for attri]"+"tbCantidad");
                     GXUtil.WriteLogRaw("Old: ",Z538tbCantidad);
                     GXUtil.WriteLogRaw("Current: ",T000Z2_A538tbCantidad[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AgenteMetasMarcasYearMes"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs validation, the extended check, the snapshot and the concurrency check in order, each
      /// gated by AnyError. It then inserts the key, the null flag and the quantity through cursor
      /// 42. ZM0Z57(0) stores the new quantity as the snapshot.
      /// </summary>
      protected void Insert0Z57( )
      {
         BeforeValidate0Z57( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Z57( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0Z57( 0) ;
            CheckOptimisticConcurrency0Z57( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Z57( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0Z57( ) ;
                  if ( AnyError == 0 )
                  {
                     // After the write, marks the cache entry for AgenteMetasMarcasYearMes as
                     // updated. A status of 1 from the insert is reported as DuplicatePrimaryKey.
                     pr_default.execute(42, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear, A537tbMes, n538tbCantidad, A538tbCantidad});
                     pr_default.close(42);
                     dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcasYearMes");
                     if ( (pr_default.getStatus(42) == 1) )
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
               /* Save values for previous() function. */
               Load0Z57( ) ;
            }
            EndLevel0Z57( ) ;
         }
         CloseExtendedTableCursors0Z57( ) ;
      }

      /// <summary>
      /// Writes only when the client flagged the row as modified or CheckExtendedTable0Z57 set
      /// nIsDirty_57. That method marks the row dirty in UPD mode whenever it runs.
      /// </summary>
      protected void Update0Z57( )
      {
         BeforeValidate0Z57( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Z57( ) ;
         }
         if ( ( nIsMod_57 != 0 ) || ( nIsDirty_57 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0Z57( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0Z57( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0Z57( ) ;
                     if ( AnyError == 0 )
                     {
                        pr_default.execute(43, new Object[] {n538tbCantidad, A538tbCantidad, A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear, A537tbMes});
                        pr_default.close(43);
                        dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcasYearMes");
                        // A lock status adds RecordIsLocked but does not stop DeferredUpdate0Z57.
                        // The row is reloaded by getByPrimaryKey0Z57 only when AnyError is still
                        // 0, which refreshes the snapshot and the old quantity for later deltas.
                        // Otherwise a GXM_unexp message is added.
                        if ( (pr_default.getStatus(43) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AgenteMetasMarcasYearMes"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate0Z57( ) ;
                        if ( AnyError == 0 )
                        {
                           /* Start of After( update) rules */
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey0Z57( ) ;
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
               EndLevel0Z57( ) ;
            }
         }
         CloseExtendedTableCursors0Z57( ) ;
      }

      protected void DeferredUpdate0Z57( )
      {
      }

      /// <summary>
      /// Forces DLT mode and checks concurrency. It then recomputes the total through
      /// OnDeleteControls0Z57 (an old total of 100 with an old quantity of 20 gives 80) and deletes
      /// by full key through cursor 44. EndLevel0Z57 runs in DLT mode even after an error, so
      /// cursor 0 from the concurrency check is closed.
      /// </summary>
      protected void Delete0Z57( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0Z57( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Z57( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0Z57( ) ;
            AfterConfirm0Z57( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0Z57( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(44, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear, A537tbMes});
                  pr_default.close(44);
                  dsDefault.SmartCacheProvider.SetUpdated("AgenteMetasMarcasYearMes");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode57 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0Z57( ) ;
         Gx_mode = sMode57;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Reapplies the field states for the mode and, when no error is pending, the mode-based
      /// total formulas. Delete0Z57 has already set DLT mode, so the delete branch applies.
      /// </summary>
      protected void OnDeleteControls0Z57( )
      {
         standaloneModal0Z57( ) ;
         if ( AnyError == 0 )
         {
            /* Delete mode formulas */
            if ( IsIns( )  )
            {
               A539TbTotal = (int)(O539TbTotal+A538tbCantidad);
               n539TbTotal = false;
            }
            else
            {
               if ( IsUpd( )  )
               {
                  A539TbTotal = (int)(O539TbTotal+A538tbCantidad-O538tbCantidad);
                  n539TbTotal = false;
               }
               else
               {
                  if ( IsDlt( )  )
                  {
                     A539TbTotal = (int)(O539TbTotal-O538tbCantidad);
                     n539TbTotal = false;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closes cursor 0, which CheckOptimisticConcurrency0Z57 opens in every mode except insert.
      /// On error, clears the context's wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel0Z57( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 45 on the five year-level key fields, without the month, and reads the first
      /// month into A537tbMes. ScanNext0Z57 advances the same cursor, and ScanEnd0Z57 closes it.
      /// RcdFound57 reports whether the last read returned a row.
      /// </summary>
      public void ScanStart0Z57( )
      {
         /* Using cursor T000Z52 */
         pr_default.execute(45, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup, A536tbYear});
         RcdFound57 = 0;
         if ( (pr_default.getStatus(45) != 101) )
         {
            RcdFound57 = 1;
            A537tbMes = T000Z52_A537tbMes[0];
         }
      }

      protected void ScanNext0Z57( )
      {
         pr_default.readNext(45);
         RcdFound57 = 0;
         if ( (pr_default.getStatus(45) != 101) )
         {
            RcdFound57 = 1;
            A537tbMes = T000Z52_A537tbMes[0];
         }
      }

      protected void ScanEnd0Z57( )
      {
         pr_default.close(45);
      }

      protected void AfterConfirm0Z57( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0Z57( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0Z57( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0Z57( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0Z57( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// Has no rules, so the AnyError checks that follow it in Insert0Z57, Update0Z57 and
      /// Delete0Z57 depend only on errors raised earlier.
      /// </summary>
      protected void BeforeValidate0Z57( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Locks both month-row fields; getByPrimaryKey0Z57 calls it in display and delete modes.
      /// </summary>
      protected void DisableAttributes0Z57( )
      {
         edttbMes_Enabled = 0;
         edttbCantidad_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes0Z57( )
      {
      }

      protected void send_integrity_lvl_hashes0Z56( )
      {
      }

      protected void send_integrity_lvl_hashes0Z55( )
      {
      }

      protected void send_integrity_lvl_hashes0Z54( )
      {
      }

      /// <summary>
      /// Builds per-row control names by appending the zero-padded grid-56 row suffix; for example,
      /// row 7 gives TBFABRIKAT_0007. Focus and messages that use these names point at whichever
      /// row was set most recently.
      /// </summary>
      protected void SubsflControlProps_5655( )
      {
         lblTextblocktbfabrikat_Internalname = "TEXTBLOCKTBFABRIKAT_"+sGXsfl_56_idx;
         edttbFabrikat_Internalname = "TBFABRIKAT_"+sGXsfl_56_idx;
         lblTextblocktbmodgrup_Internalname = "TEXTBLOCKTBMODGRUP_"+sGXsfl_56_idx;
         edttbModGrup_Internalname = "TBMODGRUP_"+sGXsfl_56_idx;
         lblTextblocktbmodgrupmetaorden_Internalname = "TEXTBLOCKTBMODGRUPMETAORDEN_"+sGXsfl_56_idx;
         edttbModGrupMetaOrden_Internalname = "TBMODGRUPMETAORDEN_"+sGXsfl_56_idx;
         lblTextblocktbmodgrupname_Internalname = "TEXTBLOCKTBMODGRUPNAME_"+sGXsfl_56_idx;
         edttbModGrupName_Internalname = "TBMODGRUPNAME_"+sGXsfl_56_idx;
         lblTitleyear_Internalname = "TITLEYEAR_"+sGXsfl_56_idx;
         subGrid2_Internalname = "GRID2_"+sGXsfl_56_idx;
      }

      /// <summary>
      /// Builds the same names from sGXsfl_56_fel_idx instead of the current row index.
      /// </summary>
      protected void SubsflControlProps_fel_5655( )
      {
         lblTextblocktbfabrikat_Internalname = "TEXTBLOCKTBFABRIKAT_"+sGXsfl_56_fel_idx;
         edttbFabrikat_Internalname = "TBFABRIKAT_"+sGXsfl_56_fel_idx;
         lblTextblocktbmodgrup_Internalname = "TEXTBLOCKTBMODGRUP_"+sGXsfl_56_fel_idx;
         edttbModGrup_Internalname = "TBMODGRUP_"+sGXsfl_56_fel_idx;
         lblTextblocktbmodgrupmetaorden_Internalname = "TEXTBLOCKTBMODGRUPMETAORDEN_"+sGXsfl_56_fel_idx;
         edttbModGrupMetaOrden_Internalname = "TBMODGRUPMETAORDEN_"+sGXsfl_56_fel_idx;
         lblTextblocktbmodgrupname_Internalname = "TEXTBLOCKTBMODGRUPNAME_"+sGXsfl_56_fel_idx;
         edttbModGrupName_Internalname = "TBMODGRUPNAME_"+sGXsfl_56_fel_idx;
         lblTitleyear_Internalname = "TITLEYEAR_"+sGXsfl_56_fel_idx;
         subGrid2_Internalname = "GRID2_"+sGXsfl_56_fel_idx;
      }

      /// <summary>
      /// Moves to the next grid-56 row. It resets the nested grid-86 row count, then increments the
      /// index and pads it to four digits, so index 9 becomes 0009. The names are rebuilt before
      /// SendRow0Z55 so the row's controls get the new suffix.
      /// </summary>
      protected void AddRow0Z55( )
      {
         nRC_GXsfl_86 = 0;
         nGXsfl_56_idx = (int)(nGXsfl_56_idx+1);
         sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx), 4, 0), 4, "0");
         SubsflControlProps_5655( ) ;
         SendRow0Z55( ) ;
      }

   }

}
