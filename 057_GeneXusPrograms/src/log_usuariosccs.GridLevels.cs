/*
 * Handles two nested grid levels of a web transaction form: level 77 works on rows of table
 * UsuariosCCSSucursal, keyed by country, user code and CCS code, and level 78 on rows of
 * UsuariosCCSMarca, keyed by country, user code and tbFabrikat. The level routines share the
 * current values in the A* fields, the old-value snapshots in the Z* fields, the Gx_mode string,
 * the AnyError flag and the numbered cursors of pr_default. A write runs in this order: validate,
 * check referenced rows, check optimistic concurrency, run the rule hooks, execute the cursor,
 * EndLevel, then close cursors, and each step runs only while AnyError is still 0. The row
 * routines at the end write level-77 grid rows as controls and hidden fields, read them back by
 * the same names on postback, and number the rows of both grids.
 */
using System;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class log_usuariosccs : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Level 77 has no non-key columns to write, so an update checks the row and then re-reads it
      /// by primary key. Nothing past the extended-table check runs unless the row is flagged as
      /// modified or dirty.
      /// </summary>
      protected void Update1C77( )
      {
         this.BeforeValidate1C77( ) ;
         if ( AnyError == 0 )
         {
            /* Execute Check rules for Level 77 */
            CheckExtendedTable1C77( ) ;
         }
         // nIsMod_77 comes from the posted hidden field nIsMod_77_<row> (see ReadRow1C77), which
         // the client sets to 1 when the combo changes. A row the user did not touch skips
         // concurrency, hooks and EndLevel.
         if ( ( nIsMod_77 != 0 ) || ( nIsDirty_77 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               /* Execute Optimistic Concurrency Control for Level 77 */
               CheckOptimisticConcurrency1C77( ) ;
               if ( AnyError == 0 )
               {
                  // Each empty rule hook is followed by an AnyError test, so a hook that sets
                  // AnyError stops the operation before the next step.
                  this.AfterConfirm1C77( ) ;
                  if ( AnyError == 0 )
                  {
                     this.BeforeUpdate1C77( ) ;
                     if ( AnyError == 0 )
                     {
                        /* No attributes to update on table UsuariosCCSSucursal */
                        this.DeferredUpdate1C77( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              /* Reading row from Primary Key for Optimistic Concurrency Control */
                              this.getByPrimaryKey1C77( ) ;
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
               // EndLevel1C77 runs whenever the modified or dirty test passed, including after a
               // failed concurrency check, so its cursor close and error reset still happen.
               this.EndLevel1C77( ) ;
            }
         }
         // Cursors opened by the extended-table check are closed on every path, even when
         // validation failed or the row was unchanged.
         this.CloseExtendedTableCursors1C77( ) ;
      }

      protected void DeferredUpdate1C77( )
      {
      }

      protected void Delete1C77( )
      {
         // The mode is published as DLT before the hooks run, so standaloneModal1C77, called
         // through OnDeleteControls1C77, sees delete mode.
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate1C77( ) ;
         if ( AnyError == 0 )
         {
            /* Optimistic Concurrency Control */
            this.CheckOptimisticConcurrency1C77( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Execute service events used for translation */
            /* Execute Level events used for translation */
            this.OnDeleteControls1C77( ) ;
            this.AfterConfirm1C77( ) ;
            if ( AnyError == 0 )
            {
               /* Delete rules used for translation */
               this.BeforeDelete1C77( ) ;
               if ( AnyError == 0 )
               {
                  /* Delete UsuariosCCSSucursal */
                  pr_default.execute(24, new Object[] {A179tbCountry, A718CCSUsrCodigo, A627CCSCodigo});
                  // The delete cursor is closed right after it runs, before the cache is marked.
                  pr_default.close(24);
                  // Marks UsuariosCCSSucursal as updated in the data store's smart cache after the
                  // delete.
                  dsDefault.SmartCacheProvider.SetUpdated("UsuariosCCSSucursal");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // Gx_mode was already set to DLT at entry, so the value saved here and restored below is
         // DLT, and the form stays in delete mode after the call.
         sMode77 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.EndLevel1C77( ) ;
         Gx_mode = sMode77;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1C77( )
      {
         standaloneModal1C77( ) ;
      }

      /// <summary>
      /// Shared end step for every level-77 write path.
      /// </summary>
      protected void EndLevel1C77( )
      {
         // Cursor 3 is closed only outside insert mode.
         if ( ! IsIns() )
         {
            pr_default.close(3);
         }
         // On any error, context.wjLoc is cleared and context.nUserReturn is set to 0, whatever an
         // earlier step had set them to.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 25 over all level-77 rows for the current country and user code and loads the
      /// first CCS code into A627CCSCodigo. Callers loop with ScanNext1C77 while RcdFound77 is 1
      /// and must end with ScanEnd1C77, because the cursor stays open.
      /// </summary>
      public void ScanStart1C77( )
      {
         /* Scan By routine */
         /* Using cursor T001C27 */
         pr_default.execute(25, new Object[] {A179tbCountry, A718CCSUsrCodigo});
         RcdFound77 = 0;
         // Any status other than 101 counts as a row read. On 101, RcdFound77 stays 0 and
         // A627CCSCodigo keeps its earlier value.
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound77 = 1;
            A627CCSCodigo = T001C27_A627CCSCodigo[0];
         }
      }

      /// <summary>
      /// Advances the same cursor 25. RcdFound77 is reset to 0 before each read, so a loop ends on
      /// the first 101 status.
      /// </summary>
      protected void ScanNext1C77( )
      {
         /* Scan next routine */
         pr_default.readNext(25);
         RcdFound77 = 0;
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound77 = 1;
            A627CCSCodigo = T001C27_A627CCSCodigo[0];
         }
      }

      /// <summary>
      /// Closes the scan cursor that ScanStart1C77 opened.
      /// </summary>
      protected void ScanEnd1C77( )
      {
         pr_default.close(25);
      }

      /// <summary>
      /// Empty rule hooks. The insert, update and delete paths call them at fixed points and check
      /// AnyError after each one.
      /// </summary>
      protected void AfterConfirm1C77( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1C77( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1C77( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1C77( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1C77( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1C77( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Locks the CCS code combo. It is used for display and delete, where the key must not
      /// change.
      /// </summary>
      protected void DisableAttributes1C77( )
      {
         dynCCSCodigo.Enabled = 0;
      }

      protected void send_integrity_lvl_hashes1C77( )
      {
      }

      /// <summary>
      /// Snapshots the current key values into the Z* fields when called with -18, as Load1C78 does
      /// after a row is found. The branch for 18 or 0 has empty bodies, so those calls change
      /// nothing.
      /// </summary>
      protected void ZM1C78( short GX_JID )
      {
         if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
         {
            if ( IsIns() )
            {
            }
            else
            {
            }
         }
         if ( GX_JID == -18 )
         {
            Z718CCSUsrCodigo = A718CCSUsrCodigo;
            Z179tbCountry = A179tbCountry;
            Z140tbFabrikat = A140tbFabrikat;
         }
      }

      protected void standaloneNotModal1C78( )
      {
         GXATBFABRIKAT_html1C78( AV7tbcountry) ;
      }

      /// <summary>
      /// tbFabrikat is part of the level-78 key, so its combo is editable only in INS mode. Any
      /// other mode, including the temporary DSP set by getByPrimaryKey1C78, disables it.
      /// </summary>
      protected void standaloneModal1C78( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            dyntbFabrikat.Enabled = 0;
         }
         else
         {
            dyntbFabrikat.Enabled = 1;
         }
      }

      /// <summary>
      /// Cursor 26 is read by the full key. Only on a hit does RcdFound78 become 1 and the Z*
      /// snapshot get taken. On a miss RcdFound78 keeps its prior value.
      /// </summary>
      protected void Load1C78( )
      {
         /* Using cursor T001C28 */
         pr_default.execute(26, new Object[] {A179tbCountry, A718CCSUsrCodigo, A140tbFabrikat});
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound78 = 1;
            ZM1C78( -18) ;
         }
         pr_default.close(26);
         // OnLoadActions1C78 is empty, but it is called whether or not a row was found.
         OnLoadActions1C78( ) ;
      }

      protected void OnLoadActions1C78( )
      {
      }

      /// <summary>
      /// Validates one level-78 row: resets the dirty flag, publishes Gx_BScreen as 1, applies the
      /// mode-based enablement, then checks that the referenced 'Marcas' row exists.
      /// </summary>
      protected void CheckExtendedTable1C78( )
      {
         nIsDirty_78 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal1C78( ) ;
         /* Using cursor T001C4 */
         pr_default.execute(2, new Object[] {A179tbCountry, A140tbFabrikat});
         // A 101 status from cursor 2 (country plus tbFabrikat) raises ForeignKeyNotFound. The
         // message is tied to the current row's control; for row 3 that is "TBFABRIKAT_0003", and
         // focus moves to the combo.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GXCCtl = "TBFABRIKAT_" + sGXsfl_76_idx;
            GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = dyntbFabrikat_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Cursor 2 is closed here and again in CloseExtendedTableCursors1C78. Both callers,
         // Insert1C78 and Update1C78, end with the second close.
         pr_default.close(2);
      }

      protected void CloseExtendedTableCursors1C78( )
      {
         pr_default.close(2);
      }

      protected void enableDisable1C78( )
      {
      }

      /// <summary>
      /// Runs the same 'Marcas' existence check through cursor 27 and writes a short response into
      /// the output. Found gives "[[]]"; not found gives "[[],101]" and also queues the
      /// ForeignKeyNotFound message for the current row.
      /// </summary>
      protected void gxLoad_19( string A179tbCountry ,
                                string A140tbFabrikat )
      {
         /* Using cursor T001C29 */
         pr_default.execute(27, new Object[] {A179tbCountry, A140tbFabrikat});
         if ( (pr_default.getStatus(27) == 101) )
         {
            GXCCtl = "TBFABRIKAT_" + sGXsfl_76_idx;
            GX_msglist.addItem("No existe 'Marcas'.", "ForeignKeyNotFound", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = dyntbFabrikat_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // Headers are set before the first AddString, so they go out ahead of the body.
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "]");
         if ( (pr_default.getStatus(27) == 101) )
         {
            AddString( ",");
            AddString( "101");
         }
         AddString( "]");
         pr_default.close(27);
      }

      /// <summary>
      /// Tests only whether the level-78 key exists and sets RcdFound78 to 1 or 0. No field values
      /// are loaded.
      /// </summary>
      protected void GetKey1C78( )
      {
         /* Using cursor T001C30 */
         pr_default.execute(28, new Object[] {A179tbCountry, A718CCSUsrCodigo, A140tbFabrikat});
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound78 = 1;
         }
         else
         {
            RcdFound78 = 0;
         }
         pr_default.close(28);
      }

      /// <summary>
      /// Reads the level-78 row by its full key through cursor 1, refreshes the Z* snapshot, and
      /// sets control enablement for the current mode. Cursor 1 is closed at the end on both
      /// branches.
      /// </summary>
      protected void getByPrimaryKey1C78( )
      {
         /* Using cursor T001C3 */
         pr_default.execute(1, new Object[] {A179tbCountry, A718CCSUsrCodigo, A140tbFabrikat});
         // On a hit, non-key fields are reset before tbFabrikat is taken from the result, so
         // nothing from a previous row remains.
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM1C78( 18) ;
            RcdFound78 = 1;
            InitializeNonKey1C78( ) ;
            A140tbFabrikat = T001C3_A140tbFabrikat[0];
            Z179tbCountry = A179tbCountry;
            Z718CCSUsrCodigo = A718CCSUsrCodigo;
            Z140tbFabrikat = A140tbFabrikat;
            // Load1C78 runs under a temporary DSP mode, and the caller's mode is restored and
            // republished afterwards.
            sMode78 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1C78( ) ;
            Gx_mode = sMode78;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            // On a miss, RcdFound78 is 0 and standaloneModal1C78 runs under DSP, so the tbFabrikat
            // combo is disabled here as well.
            RcdFound78 = 0;
            InitializeNonKey1C78( ) ;
            sMode78 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal1C78( ) ;
            Gx_mode = sMode78;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode the combo is disabled again after the caller's mode has been
         // restored.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes1C78( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Re-reads the row through cursor 0 before any change to a stored row. The cursor is left
      /// open and closed by EndLevel1C78 under the same not-insert condition.
      /// </summary>
      protected void CheckOptimisticConcurrency1C78( )
      {
         // An insert has no stored row to compare, so the check is skipped in INS mode.
         if ( ! IsIns( ) )
         {
            /* Using cursor T001C2 */
            pr_default.execute(0, new Object[] {A179tbCountry, A718CCSUsrCodigo, A140tbFabrikat});
            // Status 103 is reported as a locked record and status 101 as a changed record. Both
            // set AnyError, which stops the remaining steps.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"UsuariosCCSMarca"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) )
            {
               // 101 here means the row read by key is no longer found.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"UsuariosCCSMarca"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }

      /// <summary>
      /// Inserts one UsuariosCCSMarca row after validation, the concurrency step, which does
      /// nothing in INS mode, and the insert hooks.
      /// </summary>
      protected void Insert1C78( )
      {
         BeforeValidate1C78( ) ;
         if ( AnyError == 0 )
         {
            /* Execute Check rules for Level 78 */
            CheckExtendedTable1C78( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1C78( 0) ;
            /* Optimistic Concurrency Control*/
            CheckOptimisticConcurrency1C78( ) ;
            // If this test fails, the else branch reloads the row through Load1C78 instead of
            // writing.
            if ( AnyError == 0 )
            {
               AfterConfirm1C78( ) ;
               if ( AnyError == 0 )
               {
                  // Cursor 29 takes user code, country and tbFabrikat in that order, unlike the
                  // other level-78 cursors, which take country first. Positional parameters must
                  // stay in the order the cursor expects.
                  BeforeInsert1C78( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001C31 */
                     pr_default.execute(29, new Object[] {A718CCSUsrCodigo, A179tbCountry, A140tbFabrikat});
                     pr_default.close(29);
                     dsDefault.SmartCacheProvider.SetUpdated("UsuariosCCSMarca");
                     // A status of 1 after the insert is reported as DuplicatePrimaryKey and sets
                     // AnyError.
                     if ( (pr_default.getStatus(29) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           /* Save values for previous() function. */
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
               Load1C78( ) ;
            }
            // EndLevel runs whenever validation passed, whether or not the insert went ahead.
            EndLevel1C78( ) ;
         }
         // Closes cursor 2 on every path, including a failed validation.
         CloseExtendedTableCursors1C78( ) ;
      }

      /// <summary>
      /// Level 78 also has no non-key columns. An update checks concurrency and re-reads the row,
      /// and it continues only when the row is flagged as modified or dirty.
      /// </summary>
      protected void Update1C78( )
      {
         this.BeforeValidate1C78( ) ;
         if ( AnyError == 0 )
         {
            /* Execute Check rules for Level 78 */
            CheckExtendedTable1C78( ) ;
         }
         // When CheckExtendedTable1C78 ran, it reset nIsDirty_78 to 0, so in that case only the
         // posted nIsMod_78 flag lets the update continue.
         if ( ( nIsMod_78 != 0 ) || ( nIsDirty_78 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               /* Execute Optimistic Concurrency Control for Level 78 */
               CheckOptimisticConcurrency1C78( ) ;
               if ( AnyError == 0 )
               {
                  this.AfterConfirm1C78( ) ;
                  if ( AnyError == 0 )
                  {
                     this.BeforeUpdate1C78( ) ;
                     if ( AnyError == 0 )
                     {
                        /* No attributes to update on table UsuariosCCSMarca */
                        this.DeferredUpdate1C78( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              /* Reading row from Primary Key for Optimistic Concurrency Control */
                              this.getByPrimaryKey1C78( ) ;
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
               // Closes cursor 0 and resets the redirect values on error, even when concurrency
               // failed.
               this.EndLevel1C78( ) ;
            }
         }
         this.CloseExtendedTableCursors1C78( ) ;
      }

      protected void DeferredUpdate1C78( )
      {
      }

      /// <summary>
      /// Deletes the UsuariosCCSMarca row for country, user code and tbFabrikat through cursor 30,
      /// with the same checks and hooks as Delete1C77.
      /// </summary>
      protected void Delete1C78( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.BeforeValidate1C78( ) ;
         if ( AnyError == 0 )
         {
            /* Optimistic Concurrency Control */
            this.CheckOptimisticConcurrency1C78( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Execute service events used for translation */
            /* Execute Level events used for translation */
            this.OnDeleteControls1C78( ) ;
            this.AfterConfirm1C78( ) ;
            if ( AnyError == 0 )
            {
               /* Delete rules used for translation */
               this.BeforeDelete1C78( ) ;
               if ( AnyError == 0 )
               {
                  /* Delete UsuariosCCSMarca */
                  pr_default.execute(30, new Object[] {A179tbCountry, A718CCSUsrCodigo, A140tbFabrikat});
                  // The delete cursor is closed before the cache is marked as updated for
                  // UsuariosCCSMarca.
                  pr_default.close(30);
                  dsDefault.SmartCacheProvider.SetUpdated("UsuariosCCSMarca");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         // As in Delete1C77, Gx_mode already holds DLT here, so the form remains in delete mode
         // afterwards.
         sMode78 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         this.EndLevel1C78( ) ;
         Gx_mode = sMode78;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1C78( )
      {
         standaloneModal1C78( ) ;
      }

      /// <summary>
      /// Cursor 0 stays open from CheckOptimisticConcurrency1C78 in every mode except insert, so it
      /// is closed here under the same condition.
      /// </summary>
      protected void EndLevel1C78( )
      {
         if ( ! IsIns() )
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
      /// Opens cursor 31 over the level-78 rows for the current country and user code and puts the
      /// first tbFabrikat into A140tbFabrikat. ScanNext1C78 and ScanEnd1C78 continue and close it.
      /// </summary>
      public void ScanStart1C78( )
      {
         /* Scan By routine */
         /* Using cursor T001C33 */
         pr_default.execute(31, new Object[] {A179tbCountry, A718CCSUsrCodigo});
         RcdFound78 = 0;
         if ( (pr_default.getStatus(31) != 101) )
         {
            RcdFound78 = 1;
            A140tbFabrikat = T001C33_A140tbFabrikat[0];
         }
      }

      /// <summary>
      /// RcdFound78 is cleared before each read, so it is 1 only when this read returned a row.
      /// </summary>
      protected void ScanNext1C78( )
      {
         /* Scan next routine */
         pr_default.readNext(31);
         RcdFound78 = 0;
         if ( (pr_default.getStatus(31) != 101) )
         {
            RcdFound78 = 1;
            A140tbFabrikat = T001C33_A140tbFabrikat[0];
         }
      }

      /// <summary>
      /// Must follow a scan, because cursor 31 stays open until this call.
      /// </summary>
      protected void ScanEnd1C78( )
      {
         pr_default.close(31);
      }

      protected void AfterConfirm1C78( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1C78( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1C78( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1C78( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1C78( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1C78( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Locks the tbFabrikat combo for display and delete.
      /// </summary>
      protected void DisableAttributes1C78( )
      {
         dyntbFabrikat.Enabled = 0;
      }

      protected void send_integrity_lvl_hashes1C78( )
      {
      }

      protected void send_integrity_lvl_hashes1C76( )
      {
      }

      /// <summary>
      /// Builds the control's internal name from the grid-69 row suffix, so row "0005" gives
      /// "CCSCODIGO_0005". It must run before the row's values are written or read.
      /// </summary>
      protected void SubsflControlProps_6977( )
      {
         dynCCSCodigo_Internalname = "CCSCODIGO_"+sGXsfl_69_idx;
      }

      /// <summary>
      /// Same naming, but with the separate sGXsfl_69_fel_idx suffix.
      /// </summary>
      protected void SubsflControlProps_fel_6977( )
      {
         dynCCSCodigo_Internalname = "CCSCODIGO_"+sGXsfl_69_fel_idx;
      }

      /// <summary>
      /// Rows are numbered from the counter, so it must start from the right base before the first
      /// AddRow.
      /// </summary>
      protected void AddRow1C77( )
      {
         nGXsfl_69_idx = (int)(nGXsfl_69_idx+1);
         // Formats the counter as a four-digit string; 7 becomes "7" and is then padded to "0007".
         // This suffix ties together every control and hidden field of the row.
         sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
         SubsflControlProps_6977( ) ;
         // SendRow1C77 reads dynCCSCodigo_Internalname, so the control name is set first.
         SendRow1C77( ) ;
      }

      /// <summary>
      /// Writes one level-77 grid row: picks the background style, fills the CCS code combo, then
      /// writes the hidden fields that ReadRow1C77 reads back on postback.
      /// </summary>
      protected void SendRow1C77( )
      {
         Gridusuariosccs_sucursalRow = GXWebRow.GetNew(context);
         // Backcolorstyle 0 to 3 selects the background. 0 and 2 use the "Odd" class, 1 uses
         // "Uniform", and 3 alternates by row number. Other values leave the style fields as they
         // were.
         if ( subGridusuariosccs_sucursal_Backcolorstyle == 0 )
         {
            /* None style for subfile background */
            subGridusuariosccs_sucursal_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridusuariosccs_sucursal_Class, "") != 0 )
            {
               subGridusuariosccs_sucursal_Linesclass = subGridusuariosccs_sucursal_Class+"Odd";
            }
         }
         else if ( subGridusuariosccs_sucursal_Backcolorstyle == 1 )
         {
            /* Uniform style for subfile background */
            subGridusuariosccs_sucursal_Backstyle = 0;
            subGridusuariosccs_sucursal_Backcolor = subGridusuariosccs_sucursal_Allbackcolor;
            if ( StringUtil.StrCmp(subGridusuariosccs_sucursal_Class, "") != 0 )
            {
               subGridusuariosccs_sucursal_Linesclass = subGridusuariosccs_sucursal_Class+"Uniform";
            }
         }
         else if ( subGridusuariosccs_sucursal_Backcolorstyle == 2 )
         {
            /* Header style for subfile background */
            subGridusuariosccs_sucursal_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridusuariosccs_sucursal_Class, "") != 0 )
            {
               subGridusuariosccs_sucursal_Linesclass = subGridusuariosccs_sucursal_Class+"Odd";
            }
            subGridusuariosccs_sucursal_Backcolor = (int)(0xF0F0F0);
         }
         else if ( subGridusuariosccs_sucursal_Backcolorstyle == 3 )
         {
            /* Report style for subfile background */
            subGridusuariosccs_sucursal_Backstyle = 1;
            // Even rows get color 0x0 and the "Even" class, and odd rows get 0xF0F0F0 and "Odd";
            // row 4 is even and row 5 is odd.
            if ( ((int)((nGXsfl_69_idx) % (2))) == 0 )
            {
               subGridusuariosccs_sucursal_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridusuariosccs_sucursal_Class, "") != 0 )
               {
                  subGridusuariosccs_sucursal_Linesclass = subGridusuariosccs_sucursal_Class+"Even";
               }
            }
            else
            {
               subGridusuariosccs_sucursal_Backcolor = (int)(0xF0F0F0);
               if ( StringUtil.StrCmp(subGridusuariosccs_sucursal_Class, "") != 0 )
               {
                  subGridusuariosccs_sucursal_Linesclass = subGridusuariosccs_sucursal_Class+"Odd";
               }
            }
         }
         /* ComboBox */
         GXACCSCODIGO_html1C77( AV7tbcountry, AV9CCSGrupoID) ;
         // When the combo changes, the client sets the row's hidden nIsMod_77_<row> to 1, and
         // ReadRow1C77 turns that back into nIsMod_77 for Update1C77.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_77_" + sGXsfl_69_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 70,'',false,'"+sGXsfl_69_idx+"',69)\"";
         GXCCtl = "CCSCODIGO_" + sGXsfl_69_idx;
         dynCCSCodigo.Name = GXCCtl;
         dynCCSCodigo.WebTags = "";
         Gridusuariosccs_sucursalRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXWebControl)(dynCCSCodigo),(String)dynCCSCodigo_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A627CCSCodigo), 6, 0)),(short)1,(String)dynCCSCodigo_Jsonclick,(short)0,"'',false,''","int","",(short)(-1),dynCCSCodigo.Enabled,(short)1,(short)0,(short)0,"px",(short)0,"px","","Attribute","","",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,70);\"","",true,(short)1});
         // The selected value is the code as trimmed text with at most six digits, matching the
         // text passed to the column above.
         dynCCSCodigo.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A627CCSCodigo), 6, 0));
         AssignProp("", false, dynCCSCodigo_Internalname, "Values", (String)(dynCCSCodigo.ToJavascriptSource()), !bGXsfl_69_Refreshing);
         context.httpAjaxContext.ajax_sending_grid_row(Gridusuariosccs_sucursalRow);
         send_integrity_lvl_hashes1C77( ) ;
         // The old code, the delete, exists and modified flags, the key variables and the mode are
         // written per row so the postback can rebuild the row's state.
         GXCCtl = "Z627CCSCodigo_" + sGXsfl_69_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z627CCSCodigo), 6, 0, ",", "")));
         GXCCtl = "nRcdDeleted_77_" + sGXsfl_69_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_77), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_77_" + sGXsfl_69_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_77), 4, 0, ",", "")));
         GXCCtl = "nIsMod_77_" + sGXsfl_69_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_77), 4, 0, ",", "")));
         GXCCtl = "vTBCOUNTRY_" + sGXsfl_69_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7tbcountry));
         GXCCtl = "vCCSUSRCODIGO_" + sGXsfl_69_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10CCSUsrCodigo));
         GXCCtl = "vCCSGRUPOID_" + sGXsfl_69_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV9CCSGrupoID));
         GXCCtl = "vMODE_" + sGXsfl_69_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         // The Enabled state is posted back too, so ReadRow1C77 restores whether the combo was
         // editable.
         GxWebStd.gx_hidden_field( context, "CCSCODIGO_"+sGXsfl_69_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(dynCCSCodigo.Enabled), 5, 0, ".", "")));
         // Row capture for the Ajax response is switched off before the row is added to the grid
         // container.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridusuariosccs_sucursalContainer.AddRow(Gridusuariosccs_sucursalRow);
         sendsecurityrow_6977( ) ;
      }

      /// <summary>
      /// Reads one posted level-77 row into the current and Z* fields. It advances the same counter
      /// and suffix as AddRow1C77, so rows must be read in the order they were sent.
      /// </summary>
      protected void ReadRow1C77( )
      {
         nGXsfl_69_idx = (int)(nGXsfl_69_idx+1);
         sGXsfl_69_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_69_idx), 4, 0), 4, "0");
         SubsflControlProps_6977( ) ;
         // Posted text becomes the combo's Enabled state; a missing field falls back to whatever
         // CToN returns for it.
         dynCCSCodigo.Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSCODIGO_"+sGXsfl_69_idx+"Enabled"), ",", "."));
         dynCCSCodigo.Name = dynCCSCodigo_Internalname;
         dynCCSCodigo.CurrentValue = cgiGet( dynCCSCodigo_Internalname);
         // A627CCSCodigo is parsed from the selected combo value with "." as the decimal
         // separator.
         A627CCSCodigo = (int)(NumberUtil.Val( cgiGet( dynCCSCodigo_Internalname), "."));
         GXCCtl = "Z627CCSCodigo_" + sGXsfl_69_idx;
         Z627CCSCodigo = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdDeleted_77_" + sGXsfl_69_idx;
         nRcdDeleted_77 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_77_" + sGXsfl_69_idx;
         nRcdExists_77 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_77_" + sGXsfl_69_idx;
         // nIsMod_77 is the flag the client set on change and decides whether Update1C77 does any
         // work.
         nIsMod_77 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Runs the row security step with the current suffix after all fields are read.
         CheckSecurityRow1C69( sGXsfl_69_idx) ;
         if ( GxWebError != 0 )
         {
            return  ;
         }
      }

      /// <summary>
      /// Both row security routines compute GXKey by decrypting the GX_SESSION_ID cookie with the
      /// server key.
      /// </summary>
      protected void sendsecurityrow_6977( )
      {
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      protected void CheckSecurityRow1C69( string sGXChecksfl_idx )
      {
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Names the tbFabrikat combo for grid 76 from its row suffix, for example "TBFABRIKAT_0002".
      /// The same name is used for the validation messages in CheckExtendedTable1C78 and gxLoad_19.
      /// </summary>
      protected void SubsflControlProps_7678( )
      {
         dyntbFabrikat_Internalname = "TBFABRIKAT_"+sGXsfl_76_idx;
      }

      protected void SubsflControlProps_fel_7678( )
      {
         dyntbFabrikat_Internalname = "TBFABRIKAT_"+sGXsfl_76_fel_idx;
      }

      /// <summary>
      /// Numbers the next grid-76 row the same way as AddRow1C77, so row 2 gets the suffix "0002",
      /// then names the controls and sends the row.
      /// </summary>
      protected void AddRow1C78( )
      {
         nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
         sGXsfl_76_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_76_idx), 4, 0), 4, "0");
         SubsflControlProps_7678( ) ;
         SendRow1C78( ) ;
      }
   }

}
