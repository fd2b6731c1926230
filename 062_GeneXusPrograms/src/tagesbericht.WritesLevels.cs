/*
 * Runs the insert, update and delete steps for one TagesBericht record on a web form, and writes
 * the page head and the opening of the form. Each write method runs the same guarded chain: the
 * validate hook, the extended-table checks, an optimistic-concurrency check and the confirm hook,
 * then one numbered statement on pr_default. Once AnyError becomes nonzero, every later step is
 * skipped. After any write, the TagesBericht entry in the smart cache is marked updated, a result
 * message code is stored, and EndLevel1F81 finishes the level. ScanStart1F81, ScanNext1F81 and
 * ScanEnd1F81 walk cursor 11 and copy the four key fields, tbCountry, TB_DATUM, TB_FABRIKAT and
 * TB_KOMMNR, into the form.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {

    public partial class tagesbericht : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Inserts the current record through statement 8. Each step runs only while AnyError is
        /// still 0, so a hook or check that sets AnyError stops every step after it, and the order
        /// of the calls decides which checks can still block the insert.
        /// </summary>
        protected void Insert1F81( )
        {
            BeforeValidate1F81( ) ;
            if ( AnyError == 0 )
            {
               CheckExtendedTable1F81( ) ;
            }
            if ( AnyError == 0 )
            {
               ZM1F81( 0) ;
               // If the concurrency check sets AnyError, the insert is skipped and the else branch
               // below reloads the record with Load1F81.
               CheckOptimisticConcurrency1F81( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1F81( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeInsert1F81( ) ;
                     if ( AnyError == 0 )
                     {
                        // The array must list values in the order statement 8 expects. The three
                        // key fields TB_DATUM, TB_FABRIKAT and TB_KOMMNR come first and tbCountry
                        // comes last. In between, each nullable column is passed as its null flag
                        // (n...) followed by its value (A...). A new column needs its pair added
                        // at the matching position.
                        pr_default.execute(8, new Object[] {A749TB_DATUM, A750TB_FABRIKAT, A751TB_KOMMNR, n752TB_KOMMJAHR, A752TB_KOMMJAHR, n753TB_VK_AKT_TAG, A753TB_VK_AKT_TAG, n754TB_TSA_AKT_TAG, A754TB_TSA_AKT_TAG, n755TB_TSD_AKT_TAG, A755TB_TSD_AKT_TAG, n756TB_RNG_AKT_TAG, A756TB_RNG_AKT_TAG, n757TB_RNB_AKT_TAG, A757TB_RNB_AKT_TAG, n758TB_AAK_AKT_TAG, A758TB_AAK_AKT_TAG, n759TB_ZUL_AKT_TAG, A759TB_ZUL_AKT_TAG, n760TB_FZGFGNR, A760TB_FZGFGNR, n761TB_STASTAT, A761TB_STASTAT, n762TB_FARTART, A762TB_FARTART, n763TB_FZGGIWE, A763TB_FZGGIWE, n764TB_FZGSTGI, A764TB_FZGSTGI, n765TB_FHDZUST, A765TB_FHDZUST, n766TB_FZGSTHDL, A766TB_FZGSTHDL, n767TB_TBFTZL, A767TB_TBFTZL, n768TB_VRKVRKZ, A768TB_VRKVRKZ, n769TB_HDLHDL, A769TB_HDLHDL, n770TB_BGRPHGRP, A770TB_BGRPHGRP, n771TB_MODMODI, A771TB_MODMODI, n772TB_MGTMG, A772TB_MGTMG, n773TB_ZMGMG, A773TB_ZMGMG, n774TB_KMGMG, A774TB_KMGMG, n775TB_AUVAUV, A775TB_AUVAUV, n776TB_TREIBKEY, A776TB_TREIBKEY, n777TB_GETART, A777TB_GETART, n778TB_ANTANTR, A778TB_ANTANTR, n779TB_FZAMODJ, A779TB_FZAMODJ, n780TB_MODMTYP, A780TB_MODMTYP, n781TB_VKHDL_AKT_TAG, A781TB_VKHDL_AKT_TAG, n782TB_WSTWST, A782TB_WSTWST, A179tbCountry});
                        pr_default.close(8);
                        // The cache entry is marked updated before the status is read, so even an
                        // insert that fails with a duplicate key invalidates cached TagesBericht
                        // reads.
                        dsDefault.SmartCacheProvider.SetUpdated("TagesBericht") ;
                        // Status 1 after the insert is reported as a duplicate primary key. The
                        // message is added with severity 1, and AnyError is set so the success
                        // text is not stored.
                        if ( (pr_default.getStatus(8) == 1) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                           AnyError = 1;
                        }
                        else
                        {
                           if ( AnyError == 0 )
                           {
                              if ( AnyError == 0 )
                              {
                                 // The success text and code are kept for the end-of-transaction
                                 // message, and ResetCaption1F0 runs only on this path.
                                 endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                                 endTrnMsgCod = "SuccessfullyAdded";
                                 ResetCaption1F0( ) ;
                              }
                           }
                        }
                     }
                     else
                     {
                        // Reached when BeforeInsert1F81 has set AnyError. The generic
                        // unexpected-error message is added and AnyError is set again.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               else
               {
                  Load1F81( ) ;
               }
               // EndLevel1F81 runs once validation and the extended-table checks have passed,
               // whether the insert itself succeeded, failed on a duplicate key or was replaced by
               // a reload.
               EndLevel1F81( ) ;
            }
            // Runs on every path, including failed validation, so cursors opened by the
            // extended-table checks never stay open.
            CloseExtendedTableCursors1F81( ) ;
         }

         /// <summary>
         /// Updates the current record through statement 9 with the same guarded chain as insert.
         /// Unlike insert, there is no ZM1F81 call, and nothing is reloaded when the concurrency
         /// check fails.
         /// </summary>
         protected void Update1F81( )
         {
            BeforeValidate1F81( ) ;
            if ( AnyError == 0 )
            {
               CheckExtendedTable1F81( ) ;
            }
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1F81( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1F81( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate1F81( ) ;
                     if ( AnyError == 0 )
                     {
                        // Here the null-flag/value pairs come first and the four key fields come
                        // last, in the order tbCountry, TB_DATUM, TB_FABRIKAT, TB_KOMMNR. The
                        // order must match statement 9.
                        pr_default.execute(9, new Object[] {n752TB_KOMMJAHR, A752TB_KOMMJAHR, n753TB_VK_AKT_TAG, A753TB_VK_AKT_TAG, n754TB_TSA_AKT_TAG, A754TB_TSA_AKT_TAG, n755TB_TSD_AKT_TAG, A755TB_TSD_AKT_TAG, n756TB_RNG_AKT_TAG, A756TB_RNG_AKT_TAG, n757TB_RNB_AKT_TAG, A757TB_RNB_AKT_TAG, n758TB_AAK_AKT_TAG, A758TB_AAK_AKT_TAG, n759TB_ZUL_AKT_TAG, A759TB_ZUL_AKT_TAG, n760TB_FZGFGNR, A760TB_FZGFGNR, n761TB_STASTAT, A761TB_STASTAT, n762TB_FARTART, A762TB_FARTART, n763TB_FZGGIWE, A763TB_FZGGIWE, n764TB_FZGSTGI, A764TB_FZGSTGI, n765TB_FHDZUST, A765TB_FHDZUST, n766TB_FZGSTHDL, A766TB_FZGSTHDL, n767TB_TBFTZL, A767TB_TBFTZL, n768TB_VRKVRKZ, A768TB_VRKVRKZ, n769TB_HDLHDL, A769TB_HDLHDL, n770TB_BGRPHGRP, A770TB_BGRPHGRP, n771TB_MODMODI, A771TB_MODMODI, n772TB_MGTMG, A772TB_MGTMG, n773TB_ZMGMG, A773TB_ZMGMG, n774TB_KMGMG, A774TB_KMGMG, n775TB_AUVAUV, A775TB_AUVAUV, n776TB_TREIBKEY, A776TB_TREIBKEY, n777TB_GETART, A777TB_GETART, n778TB_ANTANTR, A778TB_ANTANTR, n779TB_FZAMODJ, A779TB_FZAMODJ, n780TB_MODMTYP, A780TB_MODMTYP, n781TB_VKHDL_AKT_TAG, A781TB_VKHDL_AKT_TAG, n782TB_WSTWST, A782TB_WSTWST, A179tbCountry, A749TB_DATUM, A750TB_FABRIKAT, A751TB_KOMMNR});
                        pr_default.close(9);
                        dsDefault.SmartCacheProvider.SetUpdated("TagesBericht") ;
                        // Status 103 is reported as a locked record and sets AnyError.
                        // DeferredUpdate1F81 still runs before the check below.
                        if ( (pr_default.getStatus(9) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TagesBericht"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate1F81( ) ;
                        // When the lock status has set AnyError, the else branch also adds the
                        // generic unexpected-error message, so a locked record produces both
                        // messages.
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // On success the record is read again by its key, so the form shows
                              // the values as stored before the success message is set.
                              getByPrimaryKey( ) ;
                              endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                              endTrnMsgCod = "SuccessfullyUpdated";
                              ResetCaption1F0( ) ;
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
               // As with insert, EndLevel1F81 runs whether the update statement succeeded or not,
               // once validation has passed.
               EndLevel1F81( ) ;
            }
            CloseExtendedTableCursors1F81( ) ;
         }

         protected void DeferredUpdate1F81( )
         {
         }

         /// <summary>
         /// Deletes the current record through statement 10, keyed only by tbCountry, TB_DATUM,
         /// TB_FABRIKAT and TB_KOMMNR. Gx_mode is set to DLT first and pushed to the client, so the
         /// hooks that follow run in delete mode.
         /// </summary>
         protected void delete( )
         {
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            BeforeValidate1F81( ) ;
            if ( AnyError == 0 )
            {
               // Unlike insert and update, no extended-table check runs before a delete. Only the
               // validate hook and the concurrency check guard it.
               CheckOptimisticConcurrency1F81( ) ;
            }
            if ( AnyError == 0 )
            {
               // OnDeleteControls1F81 and AfterConfirm1F81 run back to back, with no AnyError test
               // between them.
               OnDeleteControls1F81( ) ;
               AfterConfirm1F81( ) ;
               if ( AnyError == 0 )
               {
                  BeforeDelete1F81( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(10, new Object[] {A179tbCountry, A749TB_DATUM, A750TB_FABRIKAT, A751TB_KOMMNR});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("TagesBericht") ;
                     // No statement status is read after the delete. Success depends only on
                     // AnyError values set earlier by the hooks and checks.
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // After a delete the form moves on to the next record. If move_next
                           // finds none (RcdFound81 = 0), all fields are cleared and the mode
                           // becomes INS. Otherwise that record is loaded by key and the mode
                           // becomes UPD.
                           move_next( ) ;
                           if ( RcdFound81 == 0 )
                           {
                              InitAll1F81( ) ;
                              Gx_mode = "INS";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           else
                           {
                              getByPrimaryKey( ) ;
                              Gx_mode = "UPD";
                              AssignAttri("", false, "Gx_mode", Gx_mode);
                           }
                           endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                           endTrnMsgCod = "SuccessfullyDeleted";
                           ResetCaption1F0( ) ;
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
            // EndLevel1F81 has to run in DLT mode. The mode chosen above is saved in sMode81, DLT
            // is set for the call, and the saved mode is restored afterwards. For example,
            // deleting the last record sets Gx_mode to INS, then DLT, then INS again. Because DLT
            // is not insert mode, EndLevel1F81 closes cursor 0 here.
            sMode81 = Gx_mode;
            Gx_mode = "DLT";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            EndLevel1F81( ) ;
            Gx_mode = sMode81;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }

         protected void OnDeleteControls1F81( )
         {
            standaloneModal( ) ;
         }

         /// <summary>
         /// Finishes the level for all three write paths. Cursor 0 is closed in every mode except
         /// insert. BeforeComplete1F81 and ConfirmValues1F0 run only while AnyError is 0, and
         /// trnEnded is set to 1 only in that case. IsModified is always reset to 0.
         /// </summary>
         protected void EndLevel1F81( )
         {
            if ( ! IsIns( ) )
            {
               pr_default.close(0);
            }
            if ( AnyError == 0 )
            {
               BeforeComplete1F81( ) ;
            }
            if ( AnyError == 0 )
            {
               if ( AnyError == 0 )
               {
                  ConfirmValues1F0( ) ;
               }
               trnEnded = 1;
            }
            IsModified = 0;
            // On any error, context.wjLoc is emptied and context.nUserReturn is set to 0.
            if ( AnyError != 0 )
            {
               context.wjLoc = "";
               context.nUserReturn = 0;
            }
         }

         /// <summary>
         /// Opens cursor 11 and loads its first row. Status 101 counts as no row: RcdFound81 stays
         /// 0 and the four key fields keep their earlier values. Cursor 11 stays open until
         /// ScanEnd1F81 closes it.
         /// </summary>
         public void ScanStart1F81( )
         {
            pr_default.execute(11);
            RcdFound81 = 0;
            if ( (pr_default.getStatus(11) != 101) )
            {
               RcdFound81 = 1;
               // Each key field is copied from element 0 of its T001F13 buffer and then sent to
               // the client with AssignAttri.
               A179tbCountry = T001F13_A179tbCountry[0];
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A749TB_DATUM = T001F13_A749TB_DATUM[0];
               // TB_DATUM is sent formatted with the picture 99/99/99, which gives three two-digit
               // parts separated by slashes. The attribute itself keeps its date value.
               AssignAttri("", false, "A749TB_DATUM", context.localUtil.Format(A749TB_DATUM, "99/99/99"));
               A750TB_FABRIKAT = T001F13_A750TB_FABRIKAT[0];
               AssignAttri("", false, "A750TB_FABRIKAT", A750TB_FABRIKAT);
               A751TB_KOMMNR = T001F13_A751TB_KOMMNR[0];
               AssignAttri("", false, "A751TB_KOMMNR", A751TB_KOMMNR);
            }
         }

         /// <summary>
         /// Reads the next row of cursor 11 and copies its keys as ScanStart1F81 does. RcdFound81
         /// is reset to 0 first and set to 1 only for a row, so a status of 101 leaves it at 0 with
         /// the fields unchanged, which is the signal for a scan loop to stop.
         /// </summary>
         protected void ScanNext1F81( )
         {
            pr_default.readNext(11);
            RcdFound81 = 0;
            if ( (pr_default.getStatus(11) != 101) )
            {
               RcdFound81 = 1;
               A179tbCountry = T001F13_A179tbCountry[0];
               AssignAttri("", false, "A179tbCountry", A179tbCountry);
               A749TB_DATUM = T001F13_A749TB_DATUM[0];
               AssignAttri("", false, "A749TB_DATUM", context.localUtil.Format(A749TB_DATUM, "99/99/99"));
               A750TB_FABRIKAT = T001F13_A750TB_FABRIKAT[0];
               AssignAttri("", false, "A750TB_FABRIKAT", A750TB_FABRIKAT);
               A751TB_KOMMNR = T001F13_A751TB_KOMMNR[0];
               AssignAttri("", false, "A751TB_KOMMNR", A751TB_KOMMNR);
            }
         }

         protected void ScanEnd1F81( )
         {
            pr_default.close(11);
         }

         protected void AfterConfirm1F81( )
         {
            /* After Confirm Rules */
         }

         protected void BeforeInsert1F81( )
         {
            /* Before Insert Rules */
         }

         protected void BeforeUpdate1F81( )
         {
            /* Before Update Rules */
         }

         protected void BeforeDelete1F81( )
         {
            /* Before Delete Rules */
         }

         protected void BeforeComplete1F81( )
         {
            /* Before Complete Rules */
         }

         protected void BeforeValidate1F81( )
         {
            /* Before Validate Rules */
         }

         /// <summary>
         /// Makes every field on the form read-only. Each edt..._Enabled flag is set to 0, and the
         /// same value is sent to the client as the Enabled property. LTrimStr formats it with up
         /// to 5 digits and no decimals, so 0 is sent as the string "0". A new form field needs its
         /// own pair of lines here.
         /// </summary>
         protected void DisableAttributes1F81( )
         {
            edttbCountry_Enabled = 0;
            AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
            edtTB_DATUM_Enabled = 0;
            AssignProp("", false, edtTB_DATUM_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_DATUM_Enabled), 5, 0), true);
            edtTB_FABRIKAT_Enabled = 0;
            AssignProp("", false, edtTB_FABRIKAT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_FABRIKAT_Enabled), 5, 0), true);
            edtTB_KOMMNR_Enabled = 0;
            AssignProp("", false, edtTB_KOMMNR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_KOMMNR_Enabled), 5, 0), true);
            edtTB_KOMMJAHR_Enabled = 0;
            AssignProp("", false, edtTB_KOMMJAHR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_KOMMJAHR_Enabled), 5, 0), true);
            edtTB_VK_AKT_TAG_Enabled = 0;
            AssignProp("", false, edtTB_VK_AKT_TAG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_VK_AKT_TAG_Enabled), 5, 0), true);
            edtTB_TSA_AKT_TAG_Enabled = 0;
            AssignProp("", false, edtTB_TSA_AKT_TAG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_TSA_AKT_TAG_Enabled), 5, 0), true);
            edtTB_TSD_AKT_TAG_Enabled = 0;
            AssignProp("", false, edtTB_TSD_AKT_TAG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_TSD_AKT_TAG_Enabled), 5, 0), true);
            edtTB_RNG_AKT_TAG_Enabled = 0;
            AssignProp("", false, edtTB_RNG_AKT_TAG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_RNG_AKT_TAG_Enabled), 5, 0), true);
            edtTB_RNB_AKT_TAG_Enabled = 0;
            AssignProp("", false, edtTB_RNB_AKT_TAG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_RNB_AKT_TAG_Enabled), 5, 0), true);
            edtTB_AAK_AKT_TAG_Enabled = 0;
            AssignProp("", false, edtTB_AAK_AKT_TAG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_AAK_AKT_TAG_Enabled), 5, 0), true);
            edtTB_ZUL_AKT_TAG_Enabled = 0;
            AssignProp("", false, edtTB_ZUL_AKT_TAG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_ZUL_AKT_TAG_Enabled), 5, 0), true);
            edtTB_FZGFGNR_Enabled = 0;
            AssignProp("", false, edtTB_FZGFGNR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_FZGFGNR_Enabled), 5, 0), true);
            edtTB_STASTAT_Enabled = 0;
            AssignProp("", false, edtTB_STASTAT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_STASTAT_Enabled), 5, 0), true);
            edtTB_FARTART_Enabled = 0;
            AssignProp("", false, edtTB_FARTART_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_FARTART_Enabled), 5, 0), true);
            edtTB_FZGGIWE_Enabled = 0;
            AssignProp("", false, edtTB_FZGGIWE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_FZGGIWE_Enabled), 5, 0), true);
            edtTB_FZGSTGI_Enabled = 0;
            AssignProp("", false, edtTB_FZGSTGI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_FZGSTGI_Enabled), 5, 0), true);
            edtTB_FHDZUST_Enabled = 0;
            AssignProp("", false, edtTB_FHDZUST_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_FHDZUST_Enabled), 5, 0), true);
            edtTB_FZGSTHDL_Enabled = 0;
            AssignProp("", false, edtTB_FZGSTHDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_FZGSTHDL_Enabled), 5, 0), true);
            edtTB_TBFTZL_Enabled = 0;
            AssignProp("", false, edtTB_TBFTZL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_TBFTZL_Enabled), 5, 0), true);
            edtTB_VRKVRKZ_Enabled = 0;
            AssignProp("", false, edtTB_VRKVRKZ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_VRKVRKZ_Enabled), 5, 0), true);
            edtTB_HDLHDL_Enabled = 0;
            AssignProp("", false, edtTB_HDLHDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_HDLHDL_Enabled), 5, 0), true);
            edtTB_BGRPHGRP_Enabled = 0;
            AssignProp("", false, edtTB_BGRPHGRP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_BGRPHGRP_Enabled), 5, 0), true);
            edtTB_MODMODI_Enabled = 0;
            AssignProp("", false, edtTB_MODMODI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_MODMODI_Enabled), 5, 0), true);
            edtTB_MGTMG_Enabled = 0;
            AssignProp("", false, edtTB_MGTMG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_MGTMG_Enabled), 5, 0), true);
            edtTB_ZMGMG_Enabled = 0;
            AssignProp("", false, edtTB_ZMGMG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_ZMGMG_Enabled), 5, 0), true);
            edtTB_KMGMG_Enabled = 0;
            AssignProp("", false, edtTB_KMGMG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_KMGMG_Enabled), 5, 0), true);
            edtTB_AUVAUV_Enabled = 0;
            AssignProp("", false, edtTB_AUVAUV_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_AUVAUV_Enabled), 5, 0), true);
            edtTB_TREIBKEY_Enabled = 0;
            AssignProp("", false, edtTB_TREIBKEY_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_TREIBKEY_Enabled), 5, 0), true);
            edtTB_GETART_Enabled = 0;
            AssignProp("", false, edtTB_GETART_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_GETART_Enabled), 5, 0), true);
            edtTB_ANTANTR_Enabled = 0;
            AssignProp("", false, edtTB_ANTANTR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_ANTANTR_Enabled), 5, 0), true);
            edtTB_FZAMODJ_Enabled = 0;
            AssignProp("", false, edtTB_FZAMODJ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_FZAMODJ_Enabled), 5, 0), true);
            edtTB_MODMTYP_Enabled = 0;
            AssignProp("", false, edtTB_MODMTYP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_MODMTYP_Enabled), 5, 0), true);
            edtTB_VKHDL_AKT_TAG_Enabled = 0;
            AssignProp("", false, edtTB_VKHDL_AKT_TAG_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_VKHDL_AKT_TAG_Enabled), 5, 0), true);
            edtTB_WSTWST_Enabled = 0;
            AssignProp("", false, edtTB_WSTWST_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTB_WSTWST_Enabled), 5, 0), true);
         }

         protected void send_integrity_lvl_hashes1F81( )
         {
         }

         protected void assign_properties_default( )
         {
         }

         protected void ConfirmValues1F0( )
         {
         }

         public override void RenderHtmlHeaders( )
         {
            // Writes the standard head tags, passing the form's Meta and Metaequiv values.
            GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
         }

         /// <summary>
         /// Writes the title, base URL, styles and scripts, closes the head, then opens the body
         /// and the main form. Every script and style is added before CloseHtmlHeader ends the
         /// head.
         /// </summary>
         public override void RenderHtmlOpenForm( )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( Form.Caption) ;
            context.WriteHtmlTextNl( "</title>") ;
            // The BASE tag is written only when sDynURL is non-empty, so an empty value leaves
            // relative links resolving against the page URL.
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
            }
            define_styles( ) ;
            MasterPageObj.master_styles();
            // json2.js is added only when the browser type is 1 or 5 and its version string
            // compares equal to 7.0.
            if ( ( context.GetBrowserType( ) == 1 )  || ( context.GetBrowserType( ) == 5 )  )
            {
               if ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
               {
                  context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
               }
            }
            // Each script URL gets a query suffix from GetBuildNumber, so the URL changes when the
            // build number changes. gxcfg.js uses GetCacheInvalidationToken instead.
            context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
            context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
            context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
            context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 2148160), false, true);
            context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 2148160), false, true);
            context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 2148160), false, true);
            context.WriteHtmlText( Form.Headerrawhtml) ;
            context.CloseHtmlHeader( );
            FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
            context.WriteHtmlText( "<body ") ;
            // The inline body style starts with the form's background and text colors, then sets
            // opacity 0. The background image is appended only when Form.Background is not blank
            // after right-trimming.
            bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
            bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
            {
               bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
            }
            context.WriteHtmlText( " "+"class=\"Form\""+" style='"+""+bodyStyle+"'") ;
            context.WriteHtmlText( FormProcess+">") ;
            context.skipLines(1);
            // The form posts back to tagesbericht.aspx. The three hidden _Event fields that follow
            // are written with empty values.
            context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" "+"name=\"MAINFORM\" "+"method=\"post\" "+"tabindex=-1 " +" class=\"Form\""+" data-gx-class=\"Form\""+" novalidate "+"action=\""+formatLink("tagesbericht.aspx")+"\">") ;
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            // A disabled submit input with zero height and no border or padding is written inside
            // the form.
            context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>") ;
            AssignProp("", false, "FORM", "Class", "Form", true);
            toggleJsOutput = isJsOutputEnabled( );
         }

         /// <summary>
         /// Sets GXKey by decrypting the GX_SESSION_ID cookie with Decrypt64 and the server key
         /// from GeneXus.Encryption.Crypto.
         /// </summary>
         protected void send_integrity_footer_hashes( )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         }
      }
}
