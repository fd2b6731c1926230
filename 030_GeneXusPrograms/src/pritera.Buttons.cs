/*
 * Runs a record screen, as part of the pritera page, for rows keyed by A822BrwInvoice that carry a
 * nested grid of lines. The button handlers move between stored rows or save them, and the save
 * paths insert, update or delete through a fixed chain of checks. The A-prefixed fields hold the
 * values on screen, and the Z-prefixed fields hold a snapshot of what was last read;
 * CheckOptimisticConcurrency1L86 compares that snapshot with the database before any write.
 * Gx_mode (INS, UPD, DLT or DSP) selects the path and which buttons are enabled, RcdFound86
 * reports the result of each lookup, and in each chain AnyError set to 1 stops the steps that
 * follow.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class pritera : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Fills the Z snapshot that the concurrency check compares with. GX_JID 2 or 0 takes Fecha,
      /// Hora, Estado and UsrCod from the row read by cursor T001L5, or from the screen values when
      /// inserting. GX_JID -2 copies all six fields, the key included, from the screen values. Any
      /// other GX_JID changes nothing.
      /// </summary>
      protected void ZM1L86( short GX_JID )
      {
         if ( ( GX_JID == 2 ) || ( GX_JID == 0 ) )
         {
            // Outside insert mode the snapshot has to come from the database row just read,
            // because that is the state a later write is checked against.
            if ( ! IsIns( ) )
            {
               Z824BrwFecha = T001L5_A824BrwFecha[0];
               Z825BrwHora = T001L5_A825BrwHora[0];
               Z831BrwEstado = T001L5_A831BrwEstado[0];
               Z187UsrCod = T001L5_A187UsrCod[0];
            }
            else
            {
               Z824BrwFecha = A824BrwFecha;
               Z825BrwHora = A825BrwHora;
               Z831BrwEstado = A831BrwEstado;
               Z187UsrCod = A187UsrCod;
            }
         }
         if ( GX_JID == -2 )
         {
            Z822BrwInvoice = A822BrwInvoice;
            Z823BrwObservacion = A823BrwObservacion;
            Z824BrwFecha = A824BrwFecha;
            Z825BrwHora = A825BrwHora;
            Z831BrwEstado = A831BrwEstado;
            Z187UsrCod = A187UsrCod;
         }
      }

      protected void standaloneNotModal( )
      {
      }

      protected void standaloneModal( )
      {
         // Each call sets both buttons again, so the last call wins. Delete is disabled only in
         // INS, and Enter only in DSP.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            imgBtn_delete2_Enabled = 0;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
         else
         {
            imgBtn_delete2_Enabled = 1;
            AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
         }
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
      /// Reads the non-key columns again for the current key through cursor T001L6. Each value
      /// comes with its null flag and is pushed to the client. A status other than 101 counts as a
      /// row found. On a miss RcdFound86 keeps its earlier value.
      /// </summary>
      protected void Load1L86( )
      {
         /* Using cursor T001L6 */
         pr_default.execute(4, new Object[] {A822BrwInvoice});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound86 = 1;
            A823BrwObservacion = T001L6_A823BrwObservacion[0];
            n823BrwObservacion = T001L6_n823BrwObservacion[0];
            AssignAttri("", false, "A823BrwObservacion", A823BrwObservacion);
            A824BrwFecha = T001L6_A824BrwFecha[0];
            n824BrwFecha = T001L6_n824BrwFecha[0];
            // The date goes to the client formatted with the mask "99/99/9999".
            AssignAttri("", false, "A824BrwFecha", context.localUtil.Format(A824BrwFecha, "99/99/9999"));
            A825BrwHora = T001L6_A825BrwHora[0];
            n825BrwHora = T001L6_n825BrwHora[0];
            AssignAttri("", false, "A825BrwHora", A825BrwHora);
            A831BrwEstado = T001L6_A831BrwEstado[0];
            n831BrwEstado = T001L6_n831BrwEstado[0];
            AssignAttri("", false, "A831BrwEstado", A831BrwEstado);
            A187UsrCod = T001L6_A187UsrCod[0];
            n187UsrCod = T001L6_n187UsrCod[0];
            AssignAttri("", false, "A187UsrCod", A187UsrCod);
            // The snapshot is taken after the fields are set, so it matches what was just loaded.
            ZM1L86( -2) ;
         }
         pr_default.close(4);
         OnLoadActions1L86( ) ;
      }

      protected void OnLoadActions1L86( )
      {
      }

      /// <summary>
      /// Runs the checks that do not depend on the database. The date passes when it is empty
      /// (DateTime.MinValue) or on or after 1 Jan 1753. For example, 31/12/1752 adds the
      /// out-of-range message, sets AnyError and moves focus to the date field.
      /// </summary>
      protected void CheckExtendedTable1L86( )
      {
         nIsDirty_86 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         if ( ! ( (DateTime.MinValue==A824BrwFecha) || ( A824BrwFecha >= context.localUtil.YMDToD( 1753, 1, 1) ) ) )
         {
            GX_msglist.addItem("Campo Brw Fecha fuera de rango", "OutOfRange", 1, "BRWFECHA");
            AnyError = 1;
            GX_FocusControl = edtBrwFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors1L86( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether the key exists, through cursor T001L7, and sets RcdFound86 to 1 or 0
      /// without loading any fields.
      /// </summary>
      protected void GetKey1L86( )
      {
         /* Using cursor T001L7 */
         pr_default.execute(5, new Object[] {A822BrwInvoice});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound86 = 1;
         }
         else
         {
            RcdFound86 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Loads the full row for A822BrwInvoice through cursor T001L5 and puts every field on
      /// screen. It then runs Load1L86 with the mode set to DSP for that time. On a miss the
      /// non-key fields are cleared, and the buttons are still set as in DSP.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor T001L5 */
         pr_default.execute(3, new Object[] {A822BrwInvoice});
         if ( (pr_default.getStatus(3) != 101) )
         {
            // Called while the row buffer of T001L5 is filled, so outside insert mode the snapshot
            // takes the values just read.
            ZM1L86( 2) ;
            RcdFound86 = 1;
            A822BrwInvoice = T001L5_A822BrwInvoice[0];
            AssignAttri("", false, "A822BrwInvoice", A822BrwInvoice);
            A823BrwObservacion = T001L5_A823BrwObservacion[0];
            n823BrwObservacion = T001L5_n823BrwObservacion[0];
            AssignAttri("", false, "A823BrwObservacion", A823BrwObservacion);
            A824BrwFecha = T001L5_A824BrwFecha[0];
            n824BrwFecha = T001L5_n824BrwFecha[0];
            AssignAttri("", false, "A824BrwFecha", context.localUtil.Format(A824BrwFecha, "99/99/9999"));
            A825BrwHora = T001L5_A825BrwHora[0];
            n825BrwHora = T001L5_n825BrwHora[0];
            AssignAttri("", false, "A825BrwHora", A825BrwHora);
            A831BrwEstado = T001L5_A831BrwEstado[0];
            n831BrwEstado = T001L5_n831BrwEstado[0];
            AssignAttri("", false, "A831BrwEstado", A831BrwEstado);
            A187UsrCod = T001L5_A187UsrCod[0];
            n187UsrCod = T001L5_n187UsrCod[0];
            AssignAttri("", false, "A187UsrCod", A187UsrCod);
            Z822BrwInvoice = A822BrwInvoice;
            // Saves the caller's mode so it can be restored below. While DSP is set,
            // standaloneModal disables Enter and enables Delete.
            sMode86 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Load1L86( ) ;
            // If AnyError is 1 after the load, the row counts as not found and its non-key fields
            // are cleared.
            if ( AnyError == 1 )
            {
               RcdFound86 = 0;
               InitializeNonKey1L86( ) ;
            }
            Gx_mode = sMode86;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound86 = 0;
            InitializeNonKey1L86( ) ;
            sMode86 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal( ) ;
            Gx_mode = sMode86;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Sets the mode from a key check before loading: a key that is not stored gives INS with
      /// blank non-key fields, and a stored key gives UPD with the row's values.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1L86( ) ;
         if ( RcdFound86 == 0 )
         {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Cursor T001L8 is read from the current key. Rows whose key sorts below it are skipped, and
      /// the first row after that is taken only if its key is strictly greater. For example, from
      /// "A100" with rows "A050" and "A200" it moves to "A200". When no row is taken, the key stays
      /// as it was and RcdFound86 is 0.
      /// </summary>
      protected void move_next( )
      {
         RcdFound86 = 0;
         /* Using cursor T001L8 */
         pr_default.execute(6, new Object[] {A822BrwInvoice});
         if ( (pr_default.getStatus(6) != 101) )
         {
            while ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001L8_A822BrwInvoice[0], A822BrwInvoice) < 0 ) ) )
            {
               pr_default.readNext(6);
            }
            if ( (pr_default.getStatus(6) != 101) && ( ( StringUtil.StrCmp(T001L8_A822BrwInvoice[0], A822BrwInvoice) > 0 ) ) )
            {
               A822BrwInvoice = T001L8_A822BrwInvoice[0];
               AssignAttri("", false, "A822BrwInvoice", A822BrwInvoice);
               RcdFound86 = 1;
            }
         }
         pr_default.close(6);
      }

      /// <summary>
      /// The mirror of move_next, through cursor T001L9. It skips keys that sort above the current
      /// one and takes the next key only if it is strictly smaller.
      /// </summary>
      protected void move_previous( )
      {
         RcdFound86 = 0;
         /* Using cursor T001L9 */
         pr_default.execute(7, new Object[] {A822BrwInvoice});
         if ( (pr_default.getStatus(7) != 101) )
         {
            while ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001L9_A822BrwInvoice[0], A822BrwInvoice) > 0 ) ) )
            {
               pr_default.readNext(7);
            }
            if ( (pr_default.getStatus(7) != 101) && ( ( StringUtil.StrCmp(T001L9_A822BrwInvoice[0], A822BrwInvoice) < 0 ) ) )
            {
               A822BrwInvoice = T001L9_A822BrwInvoice[0];
               AssignAttri("", false, "A822BrwInvoice", A822BrwInvoice);
               RcdFound86 = 1;
            }
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Runs the save. GetKey1L86 first checks whether the typed key is stored. In insert mode the
      /// row is inserted. If the key is stored, the row is deleted in DLT mode and updated
      /// otherwise. If the key is not stored, the row is inserted, unless the key was not edited
      /// and the mode is UPD. For example, with "F001" loaded in UPD, typing the unstored key
      /// "F002" inserts F002.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey1L86( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            GX_FocusControl = edtBrwInvoice_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert1L86( ) ;
            // After a failed insert the focus is cleared instead of staying on the key field.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound86 == 1 )
            {
               // Z822BrwInvoice holds the key last loaded. A stored key that differs from it was
               // typed over a loaded row, so the typed key is dropped and the user must load that
               // row first.
               if ( StringUtil.StrCmp(A822BrwInvoice, Z822BrwInvoice) != 0 )
               {
                  A822BrwInvoice = Z822BrwInvoice;
                  AssignAttri("", false, "A822BrwInvoice", A822BrwInvoice);
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "BRWINVOICE");
                  AnyError = 1;
                  GX_FocusControl = edtBrwInvoice_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  /* Update record */
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edtBrwInvoice_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Update1L86( ) ;
                     GX_FocusControl = edtBrwInvoice_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               if ( StringUtil.StrCmp(A822BrwInvoice, Z822BrwInvoice) != 0 )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtBrwInvoice_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert1L86( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // The key was not edited but the row is no longer stored, so the row loaded
                  // earlier was deleted since. This is reported instead of inserting the row
                  // again.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "BRWINVOICE");
                     AnyError = 1;
                     GX_FocusControl = edtBrwInvoice_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     /* Insert record */
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     GX_FocusControl = edtBrwInvoice_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert1L86( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         // Runs at the end of every save path.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Deletes only when the key on screen is still the one loaded. Otherwise the loaded key is
      /// restored and a message is shown. After an error the mode goes back to UPD. After success,
      /// whatever key delete() left is reloaded: either the next row or "" when no row followed.
      /// </summary>
      protected void btn_delete( )
      {
         if ( StringUtil.StrCmp(A822BrwInvoice, Z822BrwInvoice) != 0 )
         {
            A822BrwInvoice = Z822BrwInvoice;
            AssignAttri("", false, "A822BrwInvoice", A822BrwInvoice);
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "BRWINVOICE");
            AnyError = 1;
            GX_FocusControl = edtBrwInvoice_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtBrwInvoice_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError != 0 )
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            getByPrimaryKey( ) ;
         }
         CloseOpenCursors();
      }

      /// <summary>
      /// Browse buttons set nKeyPressed to 2 and reset IsConfirmed before moving. The scan's result
      /// is read from RcdFound86; when no row is found, a message is shown and the key left is
      /// still loaded by getByPrimaryKey.
      /// </summary>
      protected void btn_first( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart1L86( ) ;
         if ( RcdFound86 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtBrwObservacion_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd1L86( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_previous( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // When there is no earlier row, the key is unchanged, so the same record is reloaded and
         // the message is shown.
         move_previous( ) ;
         if ( RcdFound86 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtBrwObservacion_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_next( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         // When there is no later row, the key is unchanged, so the same record is reloaded and
         // the message is shown.
         move_next( ) ;
         if ( RcdFound86 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtBrwObservacion_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      protected void btn_last( )
      {
         nKeyPressed = 2;
         IsConfirmed = 0;
         AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         ScanStart1L86( ) ;
         if ( RcdFound86 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
         }
         else
         {
            // Calls ScanNext1L86 until RcdFound86 drops to 0. The key then held in A822BrwInvoice
            // is what getByPrimaryKey loads.
            while ( RcdFound86 != 0 )
            {
               ScanNext1L86( ) ;
            }
            Gx_mode = "UPD";
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         GX_FocusControl = edtBrwObservacion_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         ScanEnd1L86( ) ;
         getByPrimaryKey( ) ;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Select uses the same path as a typed key: check the key, pick INS or UPD, then load the
      /// row.
      /// </summary>
      protected void btn_select( )
      {
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Runs only outside insert mode. It reads the stored row through cursor T001L4. Status 103
      /// gives the locked message. Status 101, or any difference in Fecha, Hora, Estado or UsrCod
      /// from the snapshot, logs the old and current value of each changed column and gives the
      /// changed message. For example, Estado loaded as "P" but now "E" logs BrwEstado and stops
      /// the save. Observacion is not compared.
      /// </summary>
      protected void CheckOptimisticConcurrency1L86( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T001L4 */
            pr_default.execute(2, new Object[] {A822BrwInvoice});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PriteRa"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(2) == 101) || ( Z824BrwFecha != T001L4_A824BrwFecha[0] ) || ( StringUtil.StrCmp(Z825BrwHora, T001L4_A825BrwHora[0]) != 0 ) || ( StringUtil.StrCmp(Z831BrwEstado, T001L4_A831BrwEstado[0]) != 0 ) || ( StringUtil.StrCmp(Z187UsrCod, T001L4_A187UsrCod[0]) != 0 ) )
            {
               if ( Z824BrwFecha != T001L4_A824BrwFecha[0] )
               {
                  GXUtil.WriteLog("pritera:[seudo value changed for attri]"+"BrwFecha");
                  GXUtil.WriteLogRaw("Old: ",Z824BrwFecha);
                  GXUtil.WriteLogRaw("Current: ",T001L4_A824BrwFecha[0]);
               }
               if ( StringUtil.StrCmp(Z825BrwHora, T001L4_A825BrwHora[0]) != 0 )
               {
                  GXUtil.WriteLog("pritera:[seudo value changed for attri]"+"BrwHora");
                  GXUtil.WriteLogRaw("Old: ",Z825BrwHora);
                  GXUtil.WriteLogRaw("Current: ",T001L4_A825BrwHora[0]);
               }
               if ( StringUtil.StrCmp(Z831BrwEstado, T001L4_A831BrwEstado[0]) != 0 )
               {
                  GXUtil.WriteLog("pritera:[seudo value changed for attri]"+"BrwEstado");
                  GXUtil.WriteLogRaw("Old: ",Z831BrwEstado);
                  GXUtil.WriteLogRaw("Current: ",T001L4_A831BrwEstado[0]);
               }
               if ( StringUtil.StrCmp(Z187UsrCod, T001L4_A187UsrCod[0]) != 0 )
               {
                  GXUtil.WriteLog("pritera:[seudo value changed for attri]"+"UsrCod");
                  GXUtil.WriteLogRaw("Old: ",Z187UsrCod);
                  GXUtil.WriteLogRaw("Current: ",T001L4_A187UsrCod[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"PriteRa"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Each step runs only while AnyError is 0. The steps are: validation, field checks,
      /// snapshot, concurrency check, confirm, before-insert, the insert itself, and then the grid
      /// lines. In insert mode the concurrency check compares nothing, because it runs only outside
      /// insert mode.
      /// </summary>
      protected void Insert1L86( )
      {
         BeforeValidate1L86( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1L86( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1L86( 0) ;
            CheckOptimisticConcurrency1L86( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1L86( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1L86( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001L10 */
                     pr_default.execute(8, new Object[] {A822BrwInvoice, n823BrwObservacion, A823BrwObservacion, n824BrwFecha, A824BrwFecha, n825BrwHora, A825BrwHora, n831BrwEstado, A831BrwEstado, n187UsrCod, A187UsrCod});
                     pr_default.close(8);
                     dsDefault.SmartCacheProvider.SetUpdated("PriteRa");
                     // Status 1 from the insert is reported as a duplicate key, and AnyError then
                     // skips the grid lines and the success message.
                     if ( (pr_default.getStatus(8) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Start of After( Insert) rules */
                        /* End of After( Insert) rules */
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1L86( ) ;
                           if ( AnyError == 0 )
                           {
                              /* Save values for previous() function. */
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                              ResetCaption1L0( ) ;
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
               // When the concurrency check fails, the row is read again so the screen shows the
               // stored values.
               Load1L86( ) ;
            }
            EndLevel1L86( ) ;
         }
         CloseExtendedTableCursors1L86( ) ;
      }

      /// <summary>
      /// The same chain as the insert, but without a new snapshot first, so the concurrency check
      /// compares with the values read when the row was loaded.
      /// </summary>
      protected void Update1L86( )
      {
         BeforeValidate1L86( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1L86( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1L86( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1L86( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1L86( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001L11 */
                     pr_default.execute(9, new Object[] {n823BrwObservacion, A823BrwObservacion, n824BrwFecha, A824BrwFecha, n825BrwHora, A825BrwHora, n831BrwEstado, A831BrwEstado, n187UsrCod, A187UsrCod, A822BrwInvoice});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("PriteRa");
                     // Status 103 means the row was locked; the message is added and AnyError
                     // stops the grid lines.
                     if ( (pr_default.getStatus(9) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"PriteRa"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1L86( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        /* End of After( update) rules */
                        if ( AnyError == 0 )
                        {
                           ProcessLevel1L86( ) ;
                           if ( AnyError == 0 )
                           {
                              // Reloading updates the snapshot to the values just written, so a
                              // second save from the same screen passes the concurrency check.
                              getByPrimaryKey( ) ;
                              endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                              endTrnMsgCod = "SuccessfullyUpdated";
                              ResetCaption1L0( ) ;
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
            EndLevel1L86( ) ;
         }
         CloseExtendedTableCursors1L86( ) ;
      }

      protected void DeferredUpdate1L86( )
      {
      }

      /// <summary>
      /// Forces DLT and runs validation and the concurrency check. It then deletes every grid line
      /// of the record, one at a time, and deletes the row itself through cursor T001L12 only if no
      /// line delete failed. After that the screen moves to the next key.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1L86( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1L86( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1L86( ) ;
            AfterConfirm1L86( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1L86( ) ;
               if ( AnyError == 0 )
               {
                  ScanStart1L87( ) ;
                  while ( RcdFound87 != 0 )
                  {
                     getByPrimaryKey1L87( ) ;
                     Delete1L87( ) ;
                     ScanNext1L87( ) ;
                  }
                  ScanEnd1L87( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001L12 */
                     pr_default.execute(10, new Object[] {A822BrwInvoice});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("PriteRa");
                     if ( AnyError == 0 )
                     {
                        /* Start of After( delete) rules */
                        /* End of After( delete) rules */
                        if ( AnyError == 0 )
                        {
                           // move_next starts from the deleted key. For example, deleting "A100"
                           // with "A200" next shows A200 in UPD; when nothing follows, the form is
                           // cleared in INS.
                           move_next( ) ;
                           if ( RcdFound86 == 0 )
                           {
                              InitAll1L86( ) ;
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
                           ResetCaption1L0( ) ;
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
         // EndLevel1L86 sees DLT even though the navigation above may have set INS or UPD. That
         // navigated mode is restored afterwards.
         sMode86 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1L86( ) ;
         Gx_mode = sMode86;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls1L86( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Applies each posted row of the files grid: a new row that was typed into is inserted, a
      /// stored row marked deleted is deleted, a stored row is updated; a stored row that is gone
      /// gives the "deleted" message. The posted values are put back for the next drawing.
      /// </summary>
      protected void ProcessNestedLevel1L87( )
      {
         // Each posted grid row is read in turn up to nRC_GXsfl_71, the number of rows posted.
         nGXsfl_71_idx = 0;
         while ( nGXsfl_71_idx < nRC_GXsfl_71 )
         {
            ReadRow1L87( ) ;
            // A row that is neither stored nor modified is skipped, so an untouched blank row is
            // never inserted.
            if ( ( nRcdExists_87 != 0 ) || ( nIsMod_87 != 0 ) )
            {
               standaloneNotModal1L87( ) ;
               GetKey1L87( ) ;
               if ( ( nRcdExists_87 == 0 ) && ( nRcdDeleted_87 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert1L87( ) ;
               }
               else
               {
                  // For a row already stored, a delete mark wins over an update. A stored row that
                  // is gone and is also marked deleted is skipped without a message.
                  if ( RcdFound87 != 0 )
                  {
                     if ( ( nRcdDeleted_87 != 0 ) && ( nRcdExists_87 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1L87( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_87 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1L87( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_87 == 0 )
                     {
                        // The message is tied to this row's line control by the row suffix, so the
                        // error shows on that cell.
                        GXCCtl = "BRWLINEA_" + sGXsfl_71_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtBrwLinea_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Writes the processed values, the Z snapshot under the ZT_ names and the row flags
            // back into the posted data, so the next post can tell stored, modified and deleted
            // rows apart. The line number uses four digits and Enviado one digit.
            ChangePostValue( edtBrwLinea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A826BrwLinea), 4, 0, ",", ""))) ;
            ChangePostValue( cmbBrwTipo_Internalname, StringUtil.RTrim( A827BrwTipo)) ;
            ChangePostValue( edtBrwNombre_Internalname, StringUtil.RTrim( A828BrwNombre)) ;
            ChangePostValue( edtBrwExtension_Internalname, StringUtil.RTrim( A832BrwExtension)) ;
            ChangePostValue( edtBrwArchivo_Internalname, A829BrwArchivo) ;
            ChangePostValue( chkBrwEnviado_Internalname, StringUtil.Str( (decimal)(A830BrwEnviado), 1, 0)) ;
            ChangePostValue( "ZT_Z826BrwLinea_"+sGXsfl_71_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z826BrwLinea), 4, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z827BrwTipo_"+sGXsfl_71_idx, StringUtil.RTrim( Z827BrwTipo)) ;
            ChangePostValue( "ZT_Z828BrwNombre_"+sGXsfl_71_idx, StringUtil.RTrim( Z828BrwNombre)) ;
            ChangePostValue( "ZT_Z832BrwExtension_"+sGXsfl_71_idx, StringUtil.RTrim( Z832BrwExtension)) ;
            ChangePostValue( "ZT_Z830BrwEnviado_"+sGXsfl_71_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z830BrwEnviado), 1, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_87_"+sGXsfl_71_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_87), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_87_"+sGXsfl_71_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_87), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_87_"+sGXsfl_71_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_87), 4, 0, ",", ""))) ;
            // Enabled states are posted back only for modified rows.
            if ( nIsMod_87 != 0 )
            {
               ChangePostValue( "BRWLINEA_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBrwLinea_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "BRWTIPO_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbBrwTipo.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "BRWNOMBRE_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBrwNombre_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "BRWEXTENSION_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBrwExtension_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "BRWARCHIVO_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtBrwArchivo_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "BRWENVIADO_"+sGXsfl_71_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkBrwEnviado.Enabled), 5, 0, ".", ""))) ;
            }
         }
         /* Start of After( level) rules */
         /* End of After( level) rules */
         InitAll1L87( ) ;
         if ( AnyError != 0 )
         {
         }
         // The row flags are reset so they do not carry over into the next grid pass.
         nRcdExists_87 = 0;
         nIsMod_87 = 0;
         nRcdDeleted_87 = 0;
      }

      /// <summary>
      /// The grid loop sets Gx_mode to INS, UPD or DLT for each line, so the record's own mode is
      /// saved before the loop and restored after it.
      /// </summary>
      protected void ProcessLevel1L86( )
      {
         /* Save parent mode. */
         sMode86 = Gx_mode;
         ProcessNestedLevel1L87( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode86;
         AssignAttri("", false, "Gx_mode", Gx_mode);
         /* ' Update level parameters */
      }

      /// <summary>
      /// Clears every non-key field and null flag and pushes each value to the client. It also
      /// clears the snapshot, so a later compare starts from empty values. The date is reset to
      /// DateTime.MinValue, which the range check accepts as empty.
      /// </summary>
      protected void InitializeNonKey1L86( )
      {
         A823BrwObservacion = "";
         n823BrwObservacion = false;
         AssignAttri("", false, "A823BrwObservacion", A823BrwObservacion);
         A824BrwFecha = DateTime.MinValue;
         n824BrwFecha = false;
         AssignAttri("", false, "A824BrwFecha", context.localUtil.Format(A824BrwFecha, "99/99/9999"));
         A825BrwHora = "";
         n825BrwHora = false;
         AssignAttri("", false, "A825BrwHora", A825BrwHora);
         A831BrwEstado = "";
         n831BrwEstado = false;
         AssignAttri("", false, "A831BrwEstado", A831BrwEstado);
         A187UsrCod = "";
         n187UsrCod = false;
         AssignAttri("", false, "A187UsrCod", A187UsrCod);
         Z824BrwFecha = DateTime.MinValue;
         Z825BrwHora = "";
         Z831BrwEstado = "";
         Z187UsrCod = "";
      }

      protected void InitAll1L86( )
      {
         // Clears the key as well, so a move_next or getByPrimaryKey that follows starts from "".
         A822BrwInvoice = "";
         AssignAttri("", false, "A822BrwInvoice", A822BrwInvoice);
         InitializeNonKey1L86( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Clears a grid line's fields, null flags and snapshot. Unlike the record level, nothing is
      /// pushed to the client here.
      /// </summary>
      protected void InitializeNonKey1L87( )
      {
         A827BrwTipo = "";
         n827BrwTipo = false;
         A828BrwNombre = "";
         n828BrwNombre = false;
         A832BrwExtension = "";
         n832BrwExtension = false;
         A829BrwArchivo = "";
         n829BrwArchivo = false;
         A830BrwEnviado = 0;
         n830BrwEnviado = false;
         Z827BrwTipo = "";
         Z828BrwNombre = "";
         Z832BrwExtension = "";
         Z830BrwEnviado = 0;
      }

      protected void InitAll1L87( )
      {
         // Resets the line number as well, giving a fully blank line.
         A826BrwLinea = 0;
         InitializeNonKey1L87( ) ;
      }

      protected void StandaloneModalInsert1L87( )
      {
      }

   }

}
