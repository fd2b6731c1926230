/*
 * Keeps the detail rows of an access type: objects keyed by access type code plus object code,
 * each with a name, a state and an order. Rows reach the browser through SendRow0B14, which also
 * stores the as-read (Z) values and row flags in hidden fields; ReadRow0B14 reads them back in the
 * same row order. Insert0B14, Update0B14 and Delete0B14 run a chain of rule hooks and checks, and
 * test AnyError before each later step. CheckOptimisticConcurrency0B14 compares the Z values with
 * the stored row before writing. The shared state is the A (current), Z (old) and n (null flag)
 * fields, RcdFound14 and Gx_mode, which several methods set to "DSP" and then restore.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class erptipoacceso : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the Z fields that CheckOptimisticConcurrency0B14 later compares. For 3 or 0 it
      /// copies only the three non-key fields: from the T000B3 buffer when not inserting, otherwise
      /// from the current A values. For -3 it copies the keys and the non-key fields from A. Any
      /// other value copies nothing. Example: Insert0B14 passes 0 in insert mode, so Z takes the
      /// values about to be written.
      /// </summary>
      protected void ZM0B14( short GX_JID )
      {
         if ( ( GX_JID == 3 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               // The source is the buffer filled by cursor T000B3 in getByPrimaryKey0B14, so that
               // read must already have happened.
               Z226TipoAccObjNom = T000B3_A226TipoAccObjNom[0];
               Z228TipoAccObjEst = T000B3_A228TipoAccObjEst[0];
               Z227TipoAccObjOrd = T000B3_A227TipoAccObjOrd[0];
            }
            else
            {
               Z226TipoAccObjNom = A226TipoAccObjNom;
               Z228TipoAccObjEst = A228TipoAccObjEst;
               Z227TipoAccObjOrd = A227TipoAccObjOrd;
            }
         }
         // Load0B14 passes -3 right after its read, so the keys are refreshed along with the rest.
         if ( GX_JID == -3 )
         {
            Z193TipoAccCod = A193TipoAccCod;
            Z198TipoAccObjCod = A198TipoAccObjCod;
            Z226TipoAccObjNom = A226TipoAccObjNom;
            Z228TipoAccObjEst = A228TipoAccObjEst;
            Z227TipoAccObjOrd = A227TipoAccObjOrd;
         }
      }

      protected void standaloneNotModal0B14( )
      {
      }

      /// <summary>
      /// The object code is part of the key, so its control is editable only in "INS" mode. Every
      /// other mode, including "DSP" and "DLT", locks it.
      /// </summary>
      protected void standaloneModal0B14( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtTipoAccObjCod_Enabled = 0;
         }
         else
         {
            edtTipoAccObjCod_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads the row for the current two keys into the non-key A fields and their null flags.
      /// RcdFound14 is set only on a hit. On a miss the A fields keep whatever they held before.
      /// </summary>
      protected void Load0B14( )
      {
         /* Using cursor T000B14 */
         pr_default.execute(12, new Object[] {A193TipoAccCod, A198TipoAccObjCod});
         // Throughout this code, a status of 101 is read as no matching row.
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound14 = 1;
            A226TipoAccObjNom = T000B14_A226TipoAccObjNom[0];
            n226TipoAccObjNom = T000B14_n226TipoAccObjNom[0];
            A228TipoAccObjEst = T000B14_A228TipoAccObjEst[0];
            n228TipoAccObjEst = T000B14_n228TipoAccObjEst[0];
            A227TipoAccObjOrd = T000B14_A227TipoAccObjOrd[0];
            n227TipoAccObjOrd = T000B14_n227TipoAccObjOrd[0];
            // Refreshes Z from the values just read, so a later save is checked against this read.
            ZM0B14( -3) ;
         }
         pr_default.close(12);
         OnLoadActions0B14( ) ;
      }

      protected void OnLoadActions0B14( )
      {
      }

      /// <summary>
      /// Resets nIsDirty_14, so Update0B14 afterwards writes only if nIsMod_14, read back from the
      /// row, is nonzero. It then sets Gx_BScreen to 1, sends it to the client and reapplies the
      /// mode-dependent enabling.
      /// </summary>
      protected void CheckExtendedTable0B14( )
      {
         nIsDirty_14 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0B14( ) ;
      }

      protected void CloseExtendedTableCursors0B14( )
      {
      }

      protected void enableDisable0B14( )
      {
      }

      /// <summary>
      /// Checks only whether the keyed row exists and sets RcdFound14 to 1 or 0. No field values
      /// are loaded.
      /// </summary>
      protected void GetKey0B14( )
      {
         /* Using cursor T000B15 */
         pr_default.execute(13, new Object[] {A193TipoAccCod, A198TipoAccObjCod});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound14 = 1;
         }
         else
         {
            RcdFound14 = 0;
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Reads the full row for the current keys. On a hit it fills the A fields and runs Load0B14
      /// in "DSP" mode. On a miss it clears the non-key fields and applies the "DSP" enabling. In
      /// either case, display or delete mode then disables every control.
      /// </summary>
      protected void getByPrimaryKey0B14( )
      {
         /* Using cursor T000B3 */
         pr_default.execute(1, new Object[] {A193TipoAccCod, A198TipoAccObjCod});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // InitializeNonKey0B14 next clears the Z fields again. The Z values that remain
            // therefore come from ZM0B14(-3) inside Load0B14.
            ZM0B14( 3) ;
            RcdFound14 = 1;
            InitializeNonKey0B14( ) ;
            A198TipoAccObjCod = T000B3_A198TipoAccObjCod[0];
            A226TipoAccObjNom = T000B3_A226TipoAccObjNom[0];
            n226TipoAccObjNom = T000B3_n226TipoAccObjNom[0];
            A228TipoAccObjEst = T000B3_A228TipoAccObjEst[0];
            n228TipoAccObjEst = T000B3_n228TipoAccObjEst[0];
            A227TipoAccObjOrd = T000B3_A227TipoAccObjOrd[0];
            n227TipoAccObjOrd = T000B3_n227TipoAccObjOrd[0];
            Z193TipoAccCod = A193TipoAccCod;
            Z198TipoAccObjCod = A198TipoAccObjCod;
            // Saves the mode and switches to "DSP" so Load0B14 runs as a display. The mode is
            // restored afterwards. Each AssignAttri call keeps the client's Gx_mode in step.
            sMode14 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0B14( ) ;
            Gx_mode = sMode14;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound14 = 0;
            InitializeNonKey0B14( ) ;
            sMode14 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0B14( ) ;
            Gx_mode = sMode14;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // This test sees the restored mode, not "DSP".
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes0B14( ) ;
         }
         // Cursor 1 stays open through both branches. In the hit branch, Load0B14 opens and closes
         // cursor 12 in between.
         pr_default.close(1);
      }

      /// <summary>
      /// Does nothing in insert mode. Otherwise it re-reads the row and fails on a lock (status
      /// 103), on a missing row, or when any non-key column differs from its Z value. Example:
      /// Z227TipoAccObjOrd was 5 when the row was sent and another save stored 7; 5 != 7 gives
      /// RecordWasChanged and AnyError = 1.
      /// </summary>
      protected void CheckOptimisticConcurrency0B14( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T000B2 */
            pr_default.execute(0, new Object[] {A193TipoAccCod, A198TipoAccObjCod});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPTipoAccesoObjetos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // The keys are not compared because they are the lookup values. The name is compared
            // as a string; state and order are compared as numbers.
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z226TipoAccObjNom, T000B2_A226TipoAccObjNom[0]) != 0 ) || ( Z228TipoAccObjEst != T000B2_A228TipoAccObjEst[0] ) || ( Z227TipoAccObjOrd != T000B2_A227TipoAccObjOrd[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPTipoAccesoObjetos"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// The steps run in a fixed order: validate hook, extended checks, Z snapshot, concurrency
      /// check (a no-op in insert mode), confirm and insert hooks, and then the insert cursor.
      /// EndLevel0B14 runs after any of these once the extended checks pass.
      /// </summary>
      protected void Insert0B14( )
      {
         BeforeValidate0B14( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0B14( ) ;
         }
         if ( AnyError == 0 )
         {
            // In insert mode this copies the A values into Z, so the row sent back carries them as
            // its as-read values.
            ZM0B14( 0) ;
            CheckOptimisticConcurrency0B14( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0B14( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0B14( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000B16 */
                     pr_default.execute(14, new Object[] {A193TipoAccCod, A198TipoAccObjCod, n226TipoAccObjNom, A226TipoAccObjNom, n228TipoAccObjEst, A228TipoAccObjEst, n227TipoAccObjOrd, A227TipoAccObjOrd});
                     pr_default.close(14);
                     // The table is marked as updated in the smart cache before the insert status
                     // is examined.
                     dsDefault.SmartCacheProvider.SetUpdated("ERPTipoAccesoObjetos");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(14) == 1) )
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
               // When the concurrency check has set AnyError, the stored row is reloaded into the
               // A fields.
               Load0B14( ) ;
            }
            EndLevel0B14( ) ;
         }
         CloseExtendedTableCursors0B14( ) ;
      }

      /// <summary>
      /// Runs the same validation as Insert0B14, but writes only when the row is flagged as
      /// modified or dirty. A lock (status 103) is reported as RecordIsLocked. A successful write
      /// is followed by a re-read of the row.
      /// </summary>
      protected void Update0B14( )
      {
         BeforeValidate0B14( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0B14( ) ;
         }
         if ( ( nIsMod_14 != 0 ) || ( nIsDirty_14 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0B14( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0B14( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0B14( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000B17 */
                        pr_default.execute(15, new Object[] {n226TipoAccObjNom, A226TipoAccObjNom, n228TipoAccObjEst, A228TipoAccObjEst, n227TipoAccObjOrd, A227TipoAccObjOrd, A193TipoAccCod, A198TipoAccObjCod});
                        pr_default.close(15);
                        dsDefault.SmartCacheProvider.SetUpdated("ERPTipoAccesoObjetos");
                        if ( (pr_default.getStatus(15) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPTipoAccesoObjetos"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate0B14( ) ;
                        if ( AnyError == 0 )
                        {
                           // Re-reading refreshes A and Z from the stored row, so Z holds the
                           // values just written for the next concurrency check.
                           getByPrimaryKey0B14( ) ;
                        }
                        else
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel0B14( ) ;
            }
         }
         CloseExtendedTableCursors0B14( ) ;
      }

      protected void DeferredUpdate0B14( )
      {
      }

      /// <summary>
      /// Forces "DLT" mode, then runs the concurrency check and the reference check, and only then
      /// deletes by both keys.
      /// </summary>
      protected void Delete0B14( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0B14( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0B14( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0B14( ) ;
            AfterConfirm0B14( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0B14( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor T000B18 */
                  pr_default.execute(16, new Object[] {A193TipoAccCod, A198TipoAccObjCod});
                  pr_default.close(16);
                  dsDefault.SmartCacheProvider.SetUpdated("ERPTipoAccesoObjetos");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Gx_mode already holds "DLT" here, so sMode14 saves "DLT" and the mode stays "DLT" after
         // this method.
         sMode14 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0B14( ) ;
         Gx_mode = sMode14;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// An object that some user has switched on (ERPUsuarioTipoObjetoObjeto) cannot be deleted.
      /// </summary>
      protected void OnDeleteControls0B14( )
      {
         // In "DLT" mode this disables the object code control before the reference lookup.
         standaloneModal0B14( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000B19 */
            pr_default.execute(17, new Object[] {A193TipoAccCod, A198TipoAccObjCod});
            // The lookup uses both key parts. Cursor 17 is closed whether or not a row was found.
            if ( (pr_default.getStatus(17) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Usuario/Tipo de Acceso/Objeto"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(17);
         }
      }

      /// <summary>
      /// Closes cursor 0, which CheckOptimisticConcurrency0B14 opened, unless in insert mode. After
      /// an error it clears the location and return flag held on the context.
      /// </summary>
      protected void EndLevel0B14( )
      {
         if ( ! IsIns( ) )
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
      /// Opens cursor 18 over every object of access type A193TipoAccCod and takes the first object
      /// code. Only the object code is read from each row. The cursor stays open for ScanNext0B14
      /// until ScanEnd0B14 closes it.
      /// </summary>
      public void ScanStart0B14( )
      {
         /* Using cursor T000B20 */
         pr_default.execute(18, new Object[] {A193TipoAccCod});
         RcdFound14 = 0;
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound14 = 1;
            A198TipoAccObjCod = T000B20_A198TipoAccObjCod[0];
         }
      }

      protected void ScanNext0B14( )
      {
         pr_default.readNext(18);
         // Resets RcdFound14 before testing, so reaching the end (status 101) leaves it 0 rather
         // than carrying over the previous row's 1.
         RcdFound14 = 0;
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound14 = 1;
            A198TipoAccObjCod = T000B20_A198TipoAccObjCod[0];
         }
      }

      protected void ScanEnd0B14( )
      {
         pr_default.close(18);
      }

      /// <summary>
      /// These rule hooks are empty. Insert0B14, Update0B14 and Delete0B14 call them at fixed
      /// points and test AnyError afterwards.
      /// </summary>
      protected void AfterConfirm0B14( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0B14( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0B14( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0B14( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0B14( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0B14( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Disables all four row controls; getByPrimaryKey0B14 calls this in display and delete mode.
      /// </summary>
      protected void DisableAttributes0B14( )
      {
         edtTipoAccObjCod_Enabled = 0;
         edtTipoAccObjNom_Enabled = 0;
         edtTipoAccObjOrd_Enabled = 0;
         cmbTipoAccObjEst.Enabled = 0;
      }

      /// <summary>
      /// Suffixes every control name with the row's four-digit index so each grid row has distinct
      /// names. sGXsfl_89_idx must already be set. Example: row 3 gives "TIPOACCOBJCOD_0003".
      /// </summary>
      protected void SubsflControlProps_8914( )
      {
         edtTipoAccObjCod_Internalname = "TIPOACCOBJCOD_"+sGXsfl_89_idx;
         edtTipoAccObjNom_Internalname = "TIPOACCOBJNOM_"+sGXsfl_89_idx;
         edtTipoAccObjOrd_Internalname = "TIPOACCOBJORD_"+sGXsfl_89_idx;
         cmbTipoAccObjEst_Internalname = "TIPOACCOBJEST_"+sGXsfl_89_idx;
      }

      protected void AddRow0B14( )
      {
         // The index is raised before naming, so starting from 0 the first row is 1. Example:
         // index 12 pads to "0012".
         nGXsfl_89_idx = (int)(nGXsfl_89_idx+1);
         sGXsfl_89_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_89_idx), 4, 0), 4, "0");
         SubsflControlProps_8914( ) ;
         SendRow0B14( ) ;
      }

      /// <summary>
      /// Sends one line of the objects grid (code, name, order and state) and, as hidden fields of
      /// the line, the values it was drawn with and its flags that ReadRow0B14 reads back.
      /// </summary>
      protected void SendRow0B14( )
      {
         Grid1Row = GXWebRow.GetNew(context);
         // Chooses the row's background from subGrid1_Backcolorstyle. Style 0 sets no background,
         // 1 uses the grid-wide colour, 2 uses a fixed colour, and 3 alternates by row index.
         if ( subGrid1_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGrid1_Backstyle = 0;
            // When subGrid1_Class is empty, Linesclass keeps its previous value.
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
            // Example: row index 4 takes the even branch with class suffix "Even"; index 5 takes
            // "Odd".
            if ( ((int)((nGXsfl_89_idx) % (2))) == 0 )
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
         // The data-gxoch1 script sets this row's nIsMod_14 hidden field to 1. ReadRow0B14 reads
         // that field back, and Update0B14 writes only when it, or nIsDirty_14, is nonzero.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_14_" + sGXsfl_89_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 90,'',false,'" + sGXsfl_89_idx + "',89)\"";
         ROClassString = "Attribute";
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTipoAccObjCod_Internalname,StringUtil.RTrim( A198TipoAccObjCod),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,90);\"","'',false,''","","","","",edtTipoAccObjCod_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtTipoAccObjCod_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)30,(short)0,(short)0,(short)89,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_14_" + sGXsfl_89_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 91,'',false,'" + sGXsfl_89_idx + "',89)\"";
         ROClassString = "Attribute";
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTipoAccObjNom_Internalname,StringUtil.RTrim( A226TipoAccObjNom),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,91);\"","'',false,''","","","","",edtTipoAccObjNom_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtTipoAccObjNom_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)60,(short)0,(short)0,(short)89,(short)1,(short)(-1),(short)(-1),true,"","left",true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_14_" + sGXsfl_89_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 92,'',false,'" + sGXsfl_89_idx + "',89)\"";
         ROClassString = "Attribute";
         // The order is sent both as a plain number of up to four digits and as text formatted
         // with "ZZZ9". The client checks the input as an integer; example 42 is shown as "42".
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtTipoAccObjOrd_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A227TipoAccObjOrd), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A227TipoAccObjOrd), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,92);\"","'',false,''","","","","",edtTipoAccObjOrd_Jsonclick,(short)0,"Attribute","",ROClassString,"","",(short)(-1),edtTipoAccObjOrd_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)89,(short)1,(short)(-1),(short)0,true,"","right",false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_14_" + sGXsfl_89_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 93,'',false,'" + sGXsfl_89_idx + "',89)\"";
         GXCCtl = "TIPOACCOBJEST_" + sGXsfl_89_idx;
         cmbTipoAccObjEst.Name = GXCCtl;
         cmbTipoAccObjEst.WebTags = "";
         cmbTipoAccObjEst.removeAllItems();
         // The combo is rebuilt for every row with the two state values "0" and "1".
         cmbTipoAccObjEst.addItem("0", "Activo", 0);
         cmbTipoAccObjEst.addItem("1", "Bloqueado", 0);
         if ( cmbTipoAccObjEst.ItemCount > 0 )
         {
            // The current state is passed through the combo's getValidValue, parsed back to a
            // number, and its null flag is cleared.
            A228TipoAccObjEst = (short)(NumberUtil.Val( cmbTipoAccObjEst.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A228TipoAccObjEst), 1, 0))), "."));
            n228TipoAccObjEst = false;
         }
         Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXWebControl)(cmbTipoAccObjEst),(string)cmbTipoAccObjEst_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A228TipoAccObjEst), 1, 0)),(short)1,(string)cmbTipoAccObjEst_Jsonclick,(short)0,"'',false,''","int","",(short)(-1),cmbTipoAccObjEst.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,93);\"","",true,(short)1});
         cmbTipoAccObjEst.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A228TipoAccObjEst), 1, 0));
         AssignProp("", false, cmbTipoAccObjEst_Internalname, "Values", (string)(cmbTipoAccObjEst.ToJavascriptSource()), !bGXsfl_89_Refreshing);
         // The hidden fields below are written between these two calls, which first set the grid
         // row and then clear it.
         context.httpAjaxContext.ajax_sending_grid_row(Grid1Row);
         GXCCtl = "ZT_Z198TipoAccObjCod_" + sGXsfl_89_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z198TipoAccObjCod));
         GXCCtl = "ZT_Z226TipoAccObjNom_" + sGXsfl_89_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z226TipoAccObjNom));
         GXCCtl = "ZT_Z228TipoAccObjEst_" + sGXsfl_89_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z228TipoAccObjEst), 1, 0, ",", "")));
         GXCCtl = "ZT_Z227TipoAccObjOrd_" + sGXsfl_89_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z227TipoAccObjOrd), 4, 0, ",", "")));
         GXCCtl = "nRcdDeleted_14_" + sGXsfl_89_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_14), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_14_" + sGXsfl_89_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_14), 4, 0, ",", "")));
         GXCCtl = "nIsMod_14_" + sGXsfl_89_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_14), 4, 0, ",", "")));
         // The enabled state of each control is sent per row so ReadRow0B14 can restore it.
         GxWebStd.gx_hidden_field( context, "TIPOACCOBJCOD_"+sGXsfl_89_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTipoAccObjCod_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TIPOACCOBJNOM_"+sGXsfl_89_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTipoAccObjNom_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TIPOACCOBJORD_"+sGXsfl_89_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtTipoAccObjOrd_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "TIPOACCOBJEST_"+sGXsfl_89_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbTipoAccObjEst.Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Grid1Container.AddRow(Grid1Row);
      }

      /// <summary>
      /// Advances the index exactly as AddRow0B14 does, so the Nth row read uses the same control
      /// names as the Nth row sent.
      /// </summary>
      protected void ReadRow0B14( )
      {
         nGXsfl_89_idx = (int)(nGXsfl_89_idx+1);
         sGXsfl_89_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_89_idx), 4, 0), 4, "0");
         SubsflControlProps_8914( ) ;
         edtTipoAccObjCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "TIPOACCOBJCOD_"+sGXsfl_89_idx+"Enabled"), ",", "."));
         edtTipoAccObjNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "TIPOACCOBJNOM_"+sGXsfl_89_idx+"Enabled"), ",", "."));
         edtTipoAccObjOrd_Enabled = (int)(context.localUtil.CToN( cgiGet( "TIPOACCOBJORD_"+sGXsfl_89_idx+"Enabled"), ",", "."));
         cmbTipoAccObjEst.Enabled = (int)(context.localUtil.CToN( cgiGet( "TIPOACCOBJEST_"+sGXsfl_89_idx+"Enabled"), ",", "."));
         A198TipoAccObjCod = cgiGet( edtTipoAccObjCod_Internalname);
         A226TipoAccObjNom = cgiGet( edtTipoAccObjNom_Internalname);
         n226TipoAccObjNom = false;
         // The name is flagged null when it is empty or only blanks once trailing spaces are
         // trimmed.
         n226TipoAccObjNom = (String.IsNullOrEmpty(StringUtil.RTrim( A226TipoAccObjNom)) ? true : false);
         // The order must lie in 0..9999. Example: "12000" gives a badnum error and A227 = 0,
         // while "250" gives 250.
         if ( ( context.localUtil.CToN( cgiGet( edtTipoAccObjOrd_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTipoAccObjOrd_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
         {
            GXCCtl = "TIPOACCOBJORD_" + sGXsfl_89_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtTipoAccObjOrd_Internalname;
            wbErr = true;
            A227TipoAccObjOrd = 0;
            n227TipoAccObjOrd = false;
         }
         else
         {
            A227TipoAccObjOrd = (short)(context.localUtil.CToN( cgiGet( edtTipoAccObjOrd_Internalname), ",", "."));
            n227TipoAccObjOrd = false;
         }
         cmbTipoAccObjEst.Name = cmbTipoAccObjEst_Internalname;
         cmbTipoAccObjEst.CurrentValue = cgiGet( cmbTipoAccObjEst_Internalname);
         // The state is parsed from the posted text with no range check.
         A228TipoAccObjEst = (short)(NumberUtil.Val( cgiGet( cmbTipoAccObjEst_Internalname), "."));
         n228TipoAccObjEst = false;
         GXCCtl = "ZT_Z198TipoAccObjCod_" + sGXsfl_89_idx;
         Z198TipoAccObjCod = cgiGet( GXCCtl);
         GXCCtl = "ZT_Z226TipoAccObjNom_" + sGXsfl_89_idx;
         Z226TipoAccObjNom = cgiGet( GXCCtl);
         GXCCtl = "ZT_Z228TipoAccObjEst_" + sGXsfl_89_idx;
         Z228TipoAccObjEst = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "ZT_Z227TipoAccObjOrd_" + sGXsfl_89_idx;
         Z227TipoAccObjOrd = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Restores the row flags that SendRow0B14 wrote, including nIsMod_14, which Update0B14
         // tests.
         GXCCtl = "nRcdDeleted_14_" + sGXsfl_89_idx;
         nRcdDeleted_14 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_14_" + sGXsfl_89_idx;
         nRcdExists_14 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_14_" + sGXsfl_89_idx;
         nIsMod_14 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Clears the non-key A fields, clears their null flags, and resets Z to empty or zero. The
      /// key fields are left unchanged.
      /// </summary>
      protected void InitializeNonKey0B14( )
      {
         A226TipoAccObjNom = "";
         n226TipoAccObjNom = false;
         A228TipoAccObjEst = 0;
         n228TipoAccObjEst = false;
         A227TipoAccObjOrd = 0;
         n227TipoAccObjOrd = false;
         Z226TipoAccObjNom = "";
         Z228TipoAccObjEst = 0;
         Z227TipoAccObjOrd = 0;
      }

      /// <summary>
      /// Also clears the object code. A193TipoAccCod is left as it is.
      /// </summary>
      protected void InitAll0B14( )
      {
         A198TipoAccObjCod = "";
         InitializeNonKey0B14( ) ;
      }

      /// <summary>
      /// Restores the object code control's enabled state from the default that
      /// assign_properties_default saved.
      /// </summary>
      protected void init_level_properties14( )
      {
         edtTipoAccObjCod_Enabled = defedtTipoAccObjCod_Enabled;
      }

      protected void assign_properties_default( )
      {
         defedtTipoAccObjCod_Enabled = edtTipoAccObjCod_Enabled;
      }
   }
}
