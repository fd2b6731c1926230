/*
 * Handles two nested grid levels of the processed-files form: event rows keyed by ArchivosLinea
 * plus ArchivoEventoLinea, and VIN rows keyed by ArchivosLinea plus ArchivoEventoVIN. Each level
 * is read, validated and written through numbered cursors on pr_default. Each level follows the
 * same chain: getByPrimaryKey or Load fill the A fields from the cursor buffers,
 * CheckExtendedTable validates, and Insert, Update or Delete take their next step only while
 * AnyError stays 0. Before a write, CheckOptimisticConcurrency rereads the row and compares it
 * with the Z fields, so those must hold the values from an earlier read. Gx_mode is shared by all
 * methods and is switched to DSP or DLT only for a while and then restored, while RcdFound84 and
 * RcdFound85 report whether the last read found a row.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public partial class erparchivosprocesados : GXDataArea
   , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the event row for the current key pair through cursor 15, treating any status but
      /// 101 as a hit. On a hit it copies each nullable field with its null flag and then calls
      /// ZM0F84 with -8. RcdFound84 is set only on a hit, so a miss leaves its earlier value
      /// unchanged. OnLoadActions0F84 runs whether or not a row was found.
      /// </summary>
      protected void Load0F84( )
      {
         /* Using cursor T000F17 */
         pr_default.execute(15, new Object[] {A245ArchivosLinea, A813ArchivoEventoLinea});
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound84 = 1;
            A814ArchivoEventoFecha = T000F17_A814ArchivoEventoFecha[0];
            n814ArchivoEventoFecha = T000F17_n814ArchivoEventoFecha[0];
            A815ArchivoEventoHora = T000F17_A815ArchivoEventoHora[0];
            n815ArchivoEventoHora = T000F17_n815ArchivoEventoHora[0];
            A816ArchivoEventoMotivo = T000F17_A816ArchivoEventoMotivo[0];
            n816ArchivoEventoMotivo = T000F17_n816ArchivoEventoMotivo[0];
            A817ArchivoEventoUsuario = T000F17_A817ArchivoEventoUsuario[0];
            n817ArchivoEventoUsuario = T000F17_n817ArchivoEventoUsuario[0];
            ZM0F84( -8) ;
         }
         pr_default.close(15);
         OnLoadActions0F84( ) ;
      }

      protected void OnLoadActions0F84( )
      {
      }

      /// <summary>
      /// Validates one event row. It first clears nIsDirty_84, which Update0F84 tests together with
      /// nIsMod_84 to decide whether to write. It then sets Gx_BScreen to 1, sends it to the client
      /// and applies the mode-dependent settings before the range check.
      /// </summary>
      protected void CheckExtendedTable0F84( )
      {
         nIsDirty_84 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0F84( ) ;
         // A blank date (DateTime.MinValue) passes. Otherwise the date, with its time removed,
         // must fall on or after 1 January 1753. For example, 1752-12-31 fails and 1753-01-01
         // passes.
         if ( ! ( (DateTime.MinValue==A814ArchivoEventoFecha) || ( DateTimeUtil.ResetTime(A814ArchivoEventoFecha) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1) )) ) )
         {
            // The message is tied to the grid cell by suffixing the control name with the current
            // row index of grid 81. Focus moves to the date field, and AnyError = 1 stops the
            // later write steps in Insert0F84 and Update0F84.
            GXCCtl = "ARCHIVOEVENTOFECHA_" + sGXsfl_81_idx;
            GX_msglist.addItem("Campo Fecha fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtArchivoEventoFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors0F84( )
      {
      }

      protected void enableDisable0F84( )
      {
      }

      /// <summary>
      /// Checks only whether a row with the current key pair exists, through cursor 16. It sets
      /// RcdFound84 to 1 or 0 and copies no fields.
      /// </summary>
      protected void GetKey0F84( )
      {
         /* Using cursor T000F18 */
         pr_default.execute(16, new Object[] {A245ArchivosLinea, A813ArchivoEventoLinea});
         if ( (pr_default.getStatus(16) != 101) )
         {
            RcdFound84 = 1;
         }
         else
         {
            RcdFound84 = 0;
         }
         pr_default.close(16);
      }

      /// <summary>
      /// Fetches the event row by its key through cursor 3. On a hit it copies the fields, saves
      /// the key into Z245ArchivosLinea and Z813ArchivoEventoLinea, and runs standaloneModal0F84
      /// and Load0F84 under DSP mode before restoring the caller's mode from sMode84. On a miss it
      /// resets the non-key fields and still applies the DSP-mode settings. In either case, if the
      /// restored mode is DSP or DLT, the row's inputs are disabled.
      /// </summary>
      protected void getByPrimaryKey0F84( )
      {
         /* Using cursor T000F5 */
         pr_default.execute(3, new Object[] {A245ArchivosLinea, A813ArchivoEventoLinea});
         if ( (pr_default.getStatus(3) != 101) )
         {
            ZM0F84( 8) ;
            RcdFound84 = 1;
            InitializeNonKey0F84( ) ;
            A813ArchivoEventoLinea = T000F5_A813ArchivoEventoLinea[0];
            A814ArchivoEventoFecha = T000F5_A814ArchivoEventoFecha[0];
            n814ArchivoEventoFecha = T000F5_n814ArchivoEventoFecha[0];
            A815ArchivoEventoHora = T000F5_A815ArchivoEventoHora[0];
            n815ArchivoEventoHora = T000F5_n815ArchivoEventoHora[0];
            A816ArchivoEventoMotivo = T000F5_A816ArchivoEventoMotivo[0];
            n816ArchivoEventoMotivo = T000F5_n816ArchivoEventoMotivo[0];
            A817ArchivoEventoUsuario = T000F5_A817ArchivoEventoUsuario[0];
            n817ArchivoEventoUsuario = T000F5_n817ArchivoEventoUsuario[0];
            Z245ArchivosLinea = A245ArchivosLinea;
            Z813ArchivoEventoLinea = A813ArchivoEventoLinea;
            sMode84 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0F84( ) ;
            Load0F84( ) ;
            Gx_mode = sMode84;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound84 = 0;
            InitializeNonKey0F84( ) ;
            sMode84 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0F84( ) ;
            Gx_mode = sMode84;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes0F84( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Runs only when IsIns() is false. Cursor 2 rereads the stored row. Status 103 is reported
      /// as a lock. Status 101 (row gone), or any difference between the Z values and the reread
      /// date, hour, reason or user, is reported as changed after logging each differing field.
      /// Dates are compared with the time reset and strings with StrCmp. Cursor 2 is left open here
      /// and is closed in EndLevel0F84.
      /// </summary>
      protected void CheckOptimisticConcurrency0F84( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T000F4 */
            pr_default.execute(2, new Object[] {A245ArchivosLinea, A813ArchivoEventoLinea});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPArchivosProcesadosEvento"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(2) == 101) || ( DateTimeUtil.ResetTime ( Z814ArchivoEventoFecha ) != DateTimeUtil.ResetTime ( T000F4_A814ArchivoEventoFecha[0] ) ) || ( StringUtil.StrCmp(Z815ArchivoEventoHora, T000F4_A815ArchivoEventoHora[0]) != 0 ) || ( StringUtil.StrCmp(Z816ArchivoEventoMotivo, T000F4_A816ArchivoEventoMotivo[0]) != 0 ) || ( StringUtil.StrCmp(Z817ArchivoEventoUsuario, T000F4_A817ArchivoEventoUsuario[0]) != 0 ) )
            {
               // Each differing field is logged on its own. For example, a row whose hour and user
               // both changed yields two log entries but only one user message.
               if ( DateTimeUtil.ResetTime ( Z814ArchivoEventoFecha ) != DateTimeUtil.ResetTime ( T000F4_A814ArchivoEventoFecha[0] ) )
               {
                  GXUtil.WriteLog("erparchivosprocesados:[seudo value changed for attri]"+"ArchivoEventoFecha");
                  GXUtil.WriteLogRaw("Old: ",Z814ArchivoEventoFecha);
                  GXUtil.WriteLogRaw("Current: ",T000F4_A814ArchivoEventoFecha[0]);
               }
               if ( StringUtil.StrCmp(Z815ArchivoEventoHora, T000F4_A815ArchivoEventoHora[0]) != 0 )
               {
                  GXUtil.WriteLog("erparchivosprocesados:[seudo value changed for attri]"+"ArchivoEventoHora");
                  GXUtil.WriteLogRaw("Old: ",Z815ArchivoEventoHora);
                  GXUtil.WriteLogRaw("Current: ",T000F4_A815ArchivoEventoHora[0]);
               }
               if ( StringUtil.StrCmp(Z816ArchivoEventoMotivo, T000F4_A816ArchivoEventoMotivo[0]) != 0 )
               {
                  GXUtil.WriteLog("erparchivosprocesados:[seudo value changed for attri]"+"ArchivoEventoMotivo");
                  GXUtil.WriteLogRaw("Old: ",Z816ArchivoEventoMotivo);
                  GXUtil.WriteLogRaw("Current: ",T000F4_A816ArchivoEventoMotivo[0]);
               }
               if ( StringUtil.StrCmp(Z817ArchivoEventoUsuario, T000F4_A817ArchivoEventoUsuario[0]) != 0 )
               {
                  GXUtil.WriteLog("erparchivosprocesados:[seudo value changed for attri]"+"ArchivoEventoUsuario");
                  GXUtil.WriteLogRaw("Old: ",Z817ArchivoEventoUsuario);
                  GXUtil.WriteLogRaw("Current: ",T000F4_A817ArchivoEventoUsuario[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPArchivosProcesadosEvento"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Inserts one event row, running each step only while AnyError is still 0. The steps are
      /// validation, the extended checks, ZM0F84(0), the concurrency check (which does nothing when
      /// IsIns() is true) and the confirm and before-insert hooks.
      /// </summary>
      protected void Insert0F84( )
      {
         BeforeValidate0F84( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0F84( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0F84( 0) ;
            CheckOptimisticConcurrency0F84( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0F84( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0F84( ) ;
                  // Cursor 17 receives the key pair and then each nullable field, with its null
                  // flag placed before its value.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000F19 */
                     pr_default.execute(17, new Object[] {A245ArchivosLinea, A813ArchivoEventoLinea, n814ArchivoEventoFecha, A814ArchivoEventoFecha, n815ArchivoEventoHora, A815ArchivoEventoHora, n816ArchivoEventoMotivo, A816ArchivoEventoMotivo, n817ArchivoEventoUsuario, A817ArchivoEventoUsuario});
                     pr_default.close(17);
                     // Marks the event table as updated in the smart cache right after the write.
                     dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesadosEvento");
                     // An insert status of 1 is reported as a duplicate primary key, for example
                     // when the same event line already exists for this ArchivosLinea.
                     if ( (pr_default.getStatus(17) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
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
               // When the concurrency check sets an error, the row is reloaded from the database
               // instead of being written.
               Load0F84( ) ;
            }
            // Runs after any attempted insert. It closes cursor 2 when not inserting and resets
            // the context return fields if an error occurred.
            EndLevel0F84( ) ;
         }
         CloseExtendedTableCursors0F84( ) ;
      }

      /// <summary>
      /// Updates one event row. The write is attempted only when nIsMod_84 or nIsDirty_84 is
      /// nonzero. CheckExtendedTable0F84 clears nIsDirty_84 to 0 at its start.
      /// </summary>
      protected void Update0F84( )
      {
         BeforeValidate0F84( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0F84( ) ;
         }
         if ( ( nIsMod_84 != 0 ) || ( nIsDirty_84 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0F84( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0F84( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0F84( ) ;
                     // Cursor 18 takes the null flag and value pairs first and the key pair last.
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000F20 */
                        pr_default.execute(18, new Object[] {n814ArchivoEventoFecha, A814ArchivoEventoFecha, n815ArchivoEventoHora, A815ArchivoEventoHora, n816ArchivoEventoMotivo, A816ArchivoEventoMotivo, n817ArchivoEventoUsuario, A817ArchivoEventoUsuario, A245ArchivosLinea, A813ArchivoEventoLinea});
                        pr_default.close(18);
                        dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesadosEvento");
                        // Update status 103 is reported as the row being locked.
                        if ( (pr_default.getStatus(18) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPArchivosProcesadosEvento"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate0F84( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // On success the row is reread by its key, so the A and Z fields
                              // hold the stored values for the next concurrency check.
                              getByPrimaryKey0F84( ) ;
                           }
                        }
                        else
                        {
                           // Any earlier error, including the lock case above, also adds the
                           // unexpected-error message here.
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel0F84( ) ;
            }
         }
         CloseExtendedTableCursors0F84( ) ;
      }

      protected void DeferredUpdate0F84( )
      {
      }

      /// <summary>
      /// Deletes one event row. It switches Gx_mode to DLT, checks the Z values against the stored
      /// row, runs the delete-control and confirm hooks, and then deletes through cursor 19 by the
      /// key pair. EndLevel0F84 then runs under DLT, and Gx_mode afterwards gets back the value it
      /// held just before that call.
      /// </summary>
      protected void Delete0F84( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate0F84( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0F84( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0F84( ) ;
            AfterConfirm0F84( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0F84( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T000F21 */
                  pr_default.execute(19, new Object[] {A245ArchivosLinea, A813ArchivoEventoLinea});
                  pr_default.close(19);
                  dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesadosEvento");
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
         sMode84 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0F84( ) ;
         Gx_mode = sMode84;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Applies the mode-dependent settings under the delete mode before the delete goes ahead.
      /// </summary>
      protected void OnDeleteControls0F84( )
      {
         standaloneModal0F84( ) ;
      }

      /// <summary>
      /// Closes cursor 2, which CheckOptimisticConcurrency0F84 opens when not inserting. On any
      /// error it also clears context.wjLoc and resets context.nUserReturn to 0.
      /// </summary>
      protected void EndLevel0F84( )
      {
         if ( ! ( IsIns( ) ) )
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
      /// Opens cursor 20 over the event rows of the current ArchivosLinea and loads the first event
      /// line number. Callers step with ScanNext0F84 while RcdFound84 is 1 and close the cursor
      /// with ScanEnd0F84. RcdFound84 is reset to 0 before each status check, so an exhausted
      /// cursor reads as not found.
      /// </summary>
      public void ScanStart0F84( )
      {
         /* Using cursor T000F22 */
         pr_default.execute(20, new Object[] {A245ArchivosLinea});
         RcdFound84 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound84 = 1;
            A813ArchivoEventoLinea = T000F22_A813ArchivoEventoLinea[0];
         }
      }

      /// <summary>
      /// Advances cursor 20 opened by ScanStart0F84. Only the event line number is loaded, so the
      /// other fields must be read separately, for example through Load0F84.
      /// </summary>
      protected void ScanNext0F84( )
      {
         pr_default.readNext(20);
         RcdFound84 = 0;
         if ( (pr_default.getStatus(20) != 101) )
         {
            RcdFound84 = 1;
            A813ArchivoEventoLinea = T000F22_A813ArchivoEventoLinea[0];
         }
      }

      protected void ScanEnd0F84( )
      {
         pr_default.close(20);
      }

      /// <summary>
      /// Empty hooks. The insert, update and delete paths test AnyError after calling them, so
      /// setting AnyError to 1 here would cancel the write.
      /// </summary>
      protected void AfterConfirm0F84( )
      {
      }

      protected void BeforeInsert0F84( )
      {
      }

      protected void BeforeUpdate0F84( )
      {
      }

      protected void BeforeDelete0F84( )
      {
      }

      protected void BeforeComplete0F84( )
      {
      }

      protected void BeforeValidate0F84( )
      {
      }

      /// <summary>
      /// Makes every event input of the current row read-only. getByPrimaryKey0F84 calls it when
      /// the mode is DSP or DLT.
      /// </summary>
      protected void DisableAttributes0F84( )
      {
         edtArchivoEventoLinea_Enabled = 0;
         edtArchivoEventoFecha_Enabled = 0;
         edtArchivoEventoHora_Enabled = 0;
         edtArchivoEventoMotivo_Enabled = 0;
         edtArchivoEventoUsuario_Enabled = 0;
      }

      protected void send_integrity_lvl_hashes0F84( )
      {
      }

      /// <summary>
      /// Fills the Z fields with the before-image of a VIN row. With GX_JID 9 or 0 it copies date,
      /// hour and reason, taking them from the A fields when inserting and otherwise from the
      /// cursor 1 buffers named T000F3. With -9, as called from Load0F85, it copies the key and
      /// every field from the A fields. Any other value changes nothing.
      /// CheckOptimisticConcurrency0F85 later compares these Z values with the reread row.
      /// </summary>
      protected void ZM0F85( short GX_JID )
      {
         if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
         {
            if ( IsIns( )  )
            {
               Z819ArchivoEventoVINFecha = A819ArchivoEventoVINFecha;
               Z820ArchivoEventoVINHora = A820ArchivoEventoVINHora;
               Z821ArchivoEventoVINMotivo = A821ArchivoEventoVINMotivo;
            }
            else
            {
               Z819ArchivoEventoVINFecha = T000F3_A819ArchivoEventoVINFecha[0];
               Z820ArchivoEventoVINHora = T000F3_A820ArchivoEventoVINHora[0];
               Z821ArchivoEventoVINMotivo = T000F3_A821ArchivoEventoVINMotivo[0];
            }
         }
         if ( GX_JID == -9 )
         {
            Z245ArchivosLinea = A245ArchivosLinea;
            Z818ArchivoEventoVIN = A818ArchivoEventoVIN;
            Z819ArchivoEventoVINFecha = A819ArchivoEventoVINFecha;
            Z820ArchivoEventoVINHora = A820ArchivoEventoVINHora;
            Z821ArchivoEventoVINMotivo = A821ArchivoEventoVINMotivo;
         }
      }

      protected void standaloneNotModal0F85( )
      {
      }

      /// <summary>
      /// The VIN key input is enabled only in INS mode. In every other mode, DSP and DLT included,
      /// it is disabled so an existing row's key cannot be edited.
      /// </summary>
      protected void standaloneModal0F85( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtArchivoEventoVIN_Enabled = 0;
         }
         else
         {
            edtArchivoEventoVIN_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads the VIN row for ArchivosLinea and ArchivoEventoVIN through cursor 21. On a hit it
      /// copies date, hour and reason with their null flags and calls ZM0F85(-9) to copy key and
      /// fields into the Z fields. RcdFound85 is set only on a hit.
      /// </summary>
      protected void Load0F85( )
      {
         /* Using cursor T000F23 */
         pr_default.execute(21, new Object[] {A245ArchivosLinea, A818ArchivoEventoVIN});
         if ( (pr_default.getStatus(21) != 101) )
         {
            RcdFound85 = 1;
            A819ArchivoEventoVINFecha = T000F23_A819ArchivoEventoVINFecha[0];
            n819ArchivoEventoVINFecha = T000F23_n819ArchivoEventoVINFecha[0];
            A820ArchivoEventoVINHora = T000F23_A820ArchivoEventoVINHora[0];
            n820ArchivoEventoVINHora = T000F23_n820ArchivoEventoVINHora[0];
            A821ArchivoEventoVINMotivo = T000F23_A821ArchivoEventoVINMotivo[0];
            n821ArchivoEventoVINMotivo = T000F23_n821ArchivoEventoVINMotivo[0];
            ZM0F85( -9) ;
         }
         pr_default.close(21);
         OnLoadActions0F85( ) ;
      }

      protected void OnLoadActions0F85( )
      {
      }

      /// <summary>
      /// Applies the same rule as the event date: blank, or on or after 1753-01-01. The error cell
      /// name uses grid 93's current row index, and nIsDirty_85 is cleared first.
      /// </summary>
      protected void CheckExtendedTable0F85( )
      {
         nIsDirty_85 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0F85( ) ;
         if ( ! ( (DateTime.MinValue==A819ArchivoEventoVINFecha) || ( DateTimeUtil.ResetTime(A819ArchivoEventoVINFecha) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1) )) ) )
         {
            GXCCtl = "ARCHIVOEVENTOVINFECHA_" + sGXsfl_93_idx;
            GX_msglist.addItem("Campo VIN Fecha fuera de rango", "OutOfRange", 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtArchivoEventoVINFecha_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

      protected void CloseExtendedTableCursors0F85( )
      {
      }

      protected void enableDisable0F85( )
      {
      }

      /// <summary>
      /// Existence check for the VIN key pair through cursor 22. It sets RcdFound85 and copies no
      /// fields.
      /// </summary>
      protected void GetKey0F85( )
      {
         /* Using cursor T000F24 */
         pr_default.execute(22, new Object[] {A245ArchivosLinea, A818ArchivoEventoVIN});
         if ( (pr_default.getStatus(22) != 101) )
         {
            RcdFound85 = 1;
         }
         else
         {
            RcdFound85 = 0;
         }
         pr_default.close(22);
      }

      /// <summary>
      /// Fetches a VIN row through cursor 1. On a hit, ZM0F85(9) takes the before-image straight
      /// from the fresh buffers, the fields go into the A fields, the key is saved in the Z key
      /// fields, and Load0F85 runs under DSP before the caller's mode is restored from sMode85. On
      /// a miss, the non-key fields are reset. Inputs are disabled if the final mode is DSP or DLT.
      /// </summary>
      protected void getByPrimaryKey0F85( )
      {
         /* Using cursor T000F3 */
         pr_default.execute(1, new Object[] {A245ArchivosLinea, A818ArchivoEventoVIN});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0F85( 9) ;
            RcdFound85 = 1;
            InitializeNonKey0F85( ) ;
            A818ArchivoEventoVIN = T000F3_A818ArchivoEventoVIN[0];
            A819ArchivoEventoVINFecha = T000F3_A819ArchivoEventoVINFecha[0];
            n819ArchivoEventoVINFecha = T000F3_n819ArchivoEventoVINFecha[0];
            A820ArchivoEventoVINHora = T000F3_A820ArchivoEventoVINHora[0];
            n820ArchivoEventoVINHora = T000F3_n820ArchivoEventoVINHora[0];
            A821ArchivoEventoVINMotivo = T000F3_A821ArchivoEventoVINMotivo[0];
            n821ArchivoEventoVINMotivo = T000F3_n821ArchivoEventoVINMotivo[0];
            Z245ArchivosLinea = A245ArchivosLinea;
            Z818ArchivoEventoVIN = A818ArchivoEventoVIN;
            sMode85 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0F85( ) ;
            Load0F85( ) ;
            Gx_mode = sMode85;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound85 = 0;
            InitializeNonKey0F85( ) ;
            sMode85 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0F85( ) ;
            Gx_mode = sMode85;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
         {
            DisableAttributes0F85( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Runs only when IsIns() is false. Cursor 0 rereads the VIN row. Status 103 is reported as a
      /// lock. Status 101, or a change against the Z values in the date (compared without time),
      /// hour or reason, causes each differing field to be logged and the row to be reported as
      /// changed.
      /// </summary>
      protected void CheckOptimisticConcurrency0F85( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T000F2 */
            pr_default.execute(0, new Object[] {A245ArchivosLinea, A818ArchivoEventoVIN});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPArchivosProcesadosVIN"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( DateTimeUtil.ResetTime ( Z819ArchivoEventoVINFecha ) != DateTimeUtil.ResetTime ( T000F2_A819ArchivoEventoVINFecha[0] ) ) || ( StringUtil.StrCmp(Z820ArchivoEventoVINHora, T000F2_A820ArchivoEventoVINHora[0]) != 0 ) || ( StringUtil.StrCmp(Z821ArchivoEventoVINMotivo, T000F2_A821ArchivoEventoVINMotivo[0]) != 0 ) )
            {
               // For example, if only the reason differs, one log entry for ArchivoEventoVINMotivo
               // is written and one changed-record message is added.
               if ( DateTimeUtil.ResetTime ( Z819ArchivoEventoVINFecha ) != DateTimeUtil.ResetTime ( T000F2_A819ArchivoEventoVINFecha[0] ) )
               {
                  GXUtil.WriteLog("erparchivosprocesados:[seudo value changed for attri]"+"ArchivoEventoVINFecha");
                  GXUtil.WriteLogRaw("Old: ",Z819ArchivoEventoVINFecha);
                  GXUtil.WriteLogRaw("Current: ",T000F2_A819ArchivoEventoVINFecha[0]);
               }
               if ( StringUtil.StrCmp(Z820ArchivoEventoVINHora, T000F2_A820ArchivoEventoVINHora[0]) != 0 )
               {
                  GXUtil.WriteLog("erparchivosprocesados:[seudo value changed for attri]"+"ArchivoEventoVINHora");
                  GXUtil.WriteLogRaw("Old: ",Z820ArchivoEventoVINHora);
                  GXUtil.WriteLogRaw("Current: ",T000F2_A820ArchivoEventoVINHora[0]);
               }
               if ( StringUtil.StrCmp(Z821ArchivoEventoVINMotivo, T000F2_A821ArchivoEventoVINMotivo[0]) != 0 )
               {
                  GXUtil.WriteLog("erparchivosprocesados:[seudo value changed for attri]"+"ArchivoEventoVINMotivo");
                  GXUtil.WriteLogRaw("Old: ",Z821ArchivoEventoVINMotivo);
                  GXUtil.WriteLogRaw("Current: ",T000F2_A821ArchivoEventoVINMotivo[0]);
               }
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPArchivosProcesadosVIN"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Inserts one VIN row through the same guarded sequence as Insert0F84. Cursor 23 receives
      /// the key pair and then each nullable field with its null flag before its value.
      /// </summary>
      protected void Insert0F85( )
      {
         BeforeValidate0F85( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0F85( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0F85( 0) ;
            CheckOptimisticConcurrency0F85( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0F85( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0F85( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000F25 */
                     pr_default.execute(23, new Object[] {A245ArchivosLinea, A818ArchivoEventoVIN, n819ArchivoEventoVINFecha, A819ArchivoEventoVINFecha, n820ArchivoEventoVINHora, A820ArchivoEventoVINHora, n821ArchivoEventoVINMotivo, A821ArchivoEventoVINMotivo});
                     pr_default.close(23);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesadosVIN");
                     // Insert status 1 is reported as a duplicate key, for example when the same
                     // VIN is already stored for this ArchivosLinea.
                     if ( (pr_default.getStatus(23) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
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
               // A failed concurrency check reloads the VIN row instead of writing it.
               Load0F85( ) ;
            }
            EndLevel0F85( ) ;
         }
         CloseExtendedTableCursors0F85( ) ;
      }

      /// <summary>
      /// Updates one VIN row only when nIsMod_85 or nIsDirty_85 is set. Cursor 24 receives the null
      /// flag and value pairs first and the key pair last. On success the row is reread by key,
      /// refreshing the A and Z fields.
      /// </summary>
      protected void Update0F85( )
      {
         BeforeValidate0F85( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0F85( ) ;
         }
         if ( ( nIsMod_85 != 0 ) || ( nIsDirty_85 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency0F85( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm0F85( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate0F85( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T000F26 */
                        pr_default.execute(24, new Object[] {n819ArchivoEventoVINFecha, A819ArchivoEventoVINFecha, n820ArchivoEventoVINHora, A820ArchivoEventoVINHora, n821ArchivoEventoVINMotivo, A821ArchivoEventoVINMotivo, A245ArchivosLinea, A818ArchivoEventoVIN});
                        pr_default.close(24);
                        dsDefault.SmartCacheProvider.SetUpdated("ERPArchivosProcesadosVIN");
                        // Update status 103 is reported as the VIN row being locked.
                        if ( (pr_default.getStatus(24) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPArchivosProcesadosVIN"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate0F85( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              getByPrimaryKey0F85( ) ;
                           }
                        }
                        else
                        {
                           // Any earlier error, including the lock case, also adds the
                           // unexpected-error message.
                           GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                           AnyError = 1;
                        }
                     }
                  }
               }
               EndLevel0F85( ) ;
            }
         }
         // Runs on every path, including when no write was attempted.
         CloseExtendedTableCursors0F85( ) ;
      }

      /// <summary>
      /// Empty step called after the VIN update write and before the error check that decides on
      /// the reread.
      /// </summary>
      protected void DeferredUpdate0F85( )
      {
      }
   }
}
