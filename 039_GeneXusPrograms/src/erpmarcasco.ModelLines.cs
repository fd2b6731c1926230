/*
 * Processes the nested child records under a parent record on a data-entry page. ProcessLevel1G6
 * runs the nested levels 1G7 and 1G17 in turn. ProcessNestedLevel1G17 walks each posted grid row
 * and chooses insert, update or delete from that row's flags. The 1G7 methods load, check, insert,
 * update and delete one child row keyed by A179tbCountry, A140tbFabrikat and A139tbModGrup, using
 * numbered pr_default cursors whose results land in the matching T001G.. buffer arrays, where
 * getStatus 101 means no row. Errors build up in GX_msglist and AnyError, which each later step
 * tests, and Z fields hold the values read at load time for the concurrency check before a write.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Security;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class erpmarcasco : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Walks the posted rows of grid 102 and reads each with ReadRow1G17. Only a row that exists
      /// in the database or was changed on screen is acted on. After each row, its current values,
      /// its Z originals and its three flags are written back into the post data under names ending
      /// in sGXsfl_102_idx, so a redisplay shows that row's state.
      /// </summary>
      protected void ProcessNestedLevel1G17( )
      {
         nGXsfl_102_idx = 0;
         // nRC_GXsfl_102 is the posted row count. The index runs from 0 to count-1. With a count
         // of 0 no row is touched, but InitAll1G17 and the flag reset below still run.
         while ( nGXsfl_102_idx < nRC_GXsfl_102 )
         {
            ReadRow1G17( ) ;
            if ( ( nRcdExists_17 != 0 ) || ( nIsMod_17 != 0 ) )
            {
               standaloneNotModal1G17( ) ;
               GetKey1G17( ) ;
               // A row not yet in the database and not marked deleted is new. For example, flags
               // exists=0, deleted=0, mod=1 lead to INS and Insert1G17.
               if ( ( nRcdExists_17 == 0 ) && ( nRcdDeleted_17 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert1G17( ) ;
               }
               else
               {
                  // RcdFound17 is tested right after GetKey1G17. It decides whether the row's key
                  // is still present before an update or delete is tried.
                  if ( RcdFound17 != 0 )
                  {
                     // Delete applies only to a row that both existed and was marked deleted. An
                     // existing row that was not marked deleted is updated instead.
                     if ( ( nRcdDeleted_17 != 0 ) && ( nRcdExists_17 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete1G17( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_17 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update1G17( ) ;
                        }
                     }
                  }
                  else
                  {
                     // The key was not found although the row was loaded from the database. Unless
                     // the row was also marked deleted, the record-deleted message is reported
                     // against this row's TBMODGRUPO_ control and focus moves there.
                     if ( nRcdDeleted_17 == 0 )
                     {
                        GXCCtl = "TBMODGRUPO_" + sGXsfl_102_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edttbModGrupo_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Numbers are formatted with NToC at their field lengths (4, 2, 1 digits) and
            // left-trimmed, and strings are right-trimmed. The posted text then matches what the
            // grid controls expect to read back.
            ChangePostValue(edttbModGrupo_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A238tbModGrupo), 4, 0, ",", "")));
            ChangePostValue(edttbModGrupoName_Internalname, StringUtil.RTrim( A239tbModGrupoName));
            ChangePostValue(edttbModGrupoOrder_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A373tbModGrupoOrder), 2, 0, ",", "")));
            ChangePostValue(cmbtbModGrupoEstado_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A259tbModGrupoEstado), 1, 0, ".", "")));
            ChangePostValue("ZT_Z238tbModGrupo_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z238tbModGrupo), 4, 0, ",", "")));
            ChangePostValue("ZT_Z259tbModGrupoEstado_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z259tbModGrupoEstado), 1, 0, ",", "")));
            ChangePostValue("ZT_Z239tbModGrupoName_"+sGXsfl_102_idx, StringUtil.RTrim( Z239tbModGrupoName));
            ChangePostValue("ZT_Z373tbModGrupoOrder_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z373tbModGrupoOrder), 2, 0, ",", "")));
            ChangePostValue("nRcdDeleted_17_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_17), 4, 0, ",", "")));
            ChangePostValue("nRcdExists_17_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_17), 4, 0, ",", "")));
            ChangePostValue("nIsMod_17_"+sGXsfl_102_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_17), 4, 0, ",", "")));
            // Enabled states are posted back only for rows that were modified.
            if ( nIsMod_17 != 0 )
            {
               ChangePostValue("TBMODGRUPO_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupo_Enabled), 5, 0, ".", "")));
               ChangePostValue("TBMODGRUPONAME_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupoName_Enabled), 5, 0, ".", "")));
               ChangePostValue("TBMODGRUPOORDER_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupoOrder_Enabled), 5, 0, ".", "")));
               ChangePostValue("TBMODGRUPOESTADO_"+sGXsfl_102_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbtbModGrupoEstado.Enabled), 5, 0, ".", "")));
            }
         }
         // The per-row flags are reset after the loop so that values left from the last row do not
         // carry into code run after this method.
         InitAll1G17( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_17 = 0;
         nIsMod_17 = 0;
         nRcdDeleted_17 = 0;
      }

      /// <summary>
      /// Runs child level 1G7 before 1G17. The nested processing sets Gx_mode to INS, UPD or DLT
      /// per row, so the parent's mode is saved in sMode6 and restored afterwards for the parent's
      /// own remaining steps.
      /// </summary>
      protected void ProcessLevel1G6( )
      {
         /* Save parent mode. */
         sMode6 = Gx_mode;
         ProcessNestedLevel1G7( ) ;
         ProcessNestedLevel1G17( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode6;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Cursor 4 is closed only when not inserting. BeforeComplete1G6 and ConfirmValues1G0 run,
      /// and trnEnded is set to 1, only when no error was raised. IsModified is cleared in every
      /// case. On error, context.wjLoc and nUserReturn are cleared.
      /// </summary>
      protected void EndLevel1G6( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(4);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1G6( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               ConfirmValues1G0( ) ;
            }
            trnEnded = 1;
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = (short)(0);
         }
      }

      /// <summary>
      /// Opens cursor 24 filtered by A179tbCountry and loads the first A140tbFabrikat. RcdFound6
      /// tells the caller whether a row came back. The cursor stays open for ScanNext1G6 until
      /// ScanEnd1G6 closes it.
      /// </summary>
      public void ScanStart1G6( )
      {
         /* Using cursor T001G26 */
         A179tbCountry = A179tbCountry;
         pr_default.execute(24, new Object[] {A179tbCountry});
         RcdFound6 = 0;
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound6 = 1;
            A140tbFabrikat = T001G26_A140tbFabrikat[0];
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
         }
      }

      protected void ScanNext1G6( )
      {
         // Advances the cursor opened by ScanStart1G6, so that method must run first. RcdFound6
         // drops to 0 once the rows run out.
         pr_default.readNext(24);
         RcdFound6 = 0;
         if ( (pr_default.getStatus(24) != 101) )
         {
            RcdFound6 = 1;
            A140tbFabrikat = T001G26_A140tbFabrikat[0];
            AssignAttri("", false, "A140tbFabrikat", A140tbFabrikat);
         }
      }

      protected void ScanEnd1G6( )
      {
         pr_default.close(24);
      }

      /// <summary>
      /// Empty rule hooks for level 1G6, called at fixed points of the insert, update, delete and
      /// complete flows. Code added here runs at that point, and setting AnyError in it stops the
      /// steps that follow.
      /// </summary>
      protected void AfterConfirm1G6( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1G6( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1G6( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1G6( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1G6( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1G6( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Each header control is disabled in its server-side field and also through AssignProp, so
      /// the client receives Enabled=0 as well.
      /// </summary>
      protected void DisableAttributes1G6( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edttbFabrikat_Enabled = 0;
         AssignProp("", false, edttbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikat_Enabled), 5, 0), true);
         edttbFabrikatName_Enabled = 0;
         AssignProp("", false, edttbFabrikatName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikatName_Enabled), 5, 0), true);
         edttbFabrikatOrder_Enabled = 0;
         AssignProp("", false, edttbFabrikatOrder_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikatOrder_Enabled), 5, 0), true);
         edttbFabrikatNameShort_Enabled = 0;
         AssignProp("", false, edttbFabrikatNameShort_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbFabrikatNameShort_Enabled), 5, 0), true);
         cmbtbFabrikatEstado.Enabled = 0;
         AssignProp("", false, cmbtbFabrikatEstado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbtbFabrikatEstado.Enabled), 5, 0), true);
         cmbTbFabrikatTipo.Enabled = 0;
         AssignProp("", false, cmbTbFabrikatTipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTbFabrikatTipo.Enabled), 5, 0), true);
         imgTbFabrikatImagen_Enabled = 0;
         AssignProp("", false, imgTbFabrikatImagen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgTbFabrikatImagen_Enabled), 5, 0), true);
      }

      /// <summary>
      /// Fills the Z copies of a 1G7 row. JID 10 or 0 sets only the non-key fields: they come from
      /// the T001G5 buffer when not inserting, and from the current A values when inserting. JID
      /// -10 copies every field, keys included, from A. getByPrimaryKey1G7 passes 10 before
      /// overwriting A, Insert1G7 passes 0, and Load1G7 passes -10.
      /// </summary>
      protected void ZM1G7( short GX_JID )
      {
         if ( ( GX_JID == 10 ) || ( GX_JID == 0 ) )
         {
            // Reading from T001G5 relies on cursor 3 having just been executed by
            // getByPrimaryKey1G7.
            if ( ! IsIns( ) )
            {
               Z258tbModGrupEstado = T001G5_A258tbModGrupEstado[0];
               Z185tbModGrupName = T001G5_A185tbModGrupName[0];
               Z235tbModGrupOrder = T001G5_A235tbModGrupOrder[0];
               Z237tbModGrupGrup = T001G5_A237tbModGrupGrup[0];
            }
            else
            {
               Z258tbModGrupEstado = A258tbModGrupEstado;
               Z185tbModGrupName = A185tbModGrupName;
               Z235tbModGrupOrder = A235tbModGrupOrder;
               Z237tbModGrupGrup = A237tbModGrupGrup;
            }
         }
         if ( GX_JID == -10 )
         {
            Z179tbCountry = A179tbCountry;
            Z140tbFabrikat = A140tbFabrikat;
            Z139tbModGrup = A139tbModGrup;
            Z258tbModGrupEstado = A258tbModGrupEstado;
            Z185tbModGrupName = A185tbModGrupName;
            Z235tbModGrupOrder = A235tbModGrupOrder;
            Z237tbModGrupGrup = A237tbModGrupGrup;
         }
      }

      protected void standaloneNotModal1G7( )
      {
      }

      /// <summary>
      /// On insert, when estado is 0 and Gx_BScreen is 0, estado is set to 0 and
      /// n258tbModGrupEstado to false, so the value is stored as 0 rather than null. The key field
      /// edttbModGrup is editable only in INS mode.
      /// </summary>
      protected void standaloneModal1G7( )
      {
         if ( IsIns( )  && (0==A258tbModGrupEstado) && ( Gx_BScreen == 0 ) )
         {
            A258tbModGrupEstado = 0;
            n258tbModGrupEstado = false;
         }
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edttbModGrup_Enabled = 0;
         }
         else
         {
            edttbModGrup_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads the row by its full key through cursor 25 into the A fields and their n null flags,
      /// then ZM1G7(-10) copies them into Z. When no row is found, RcdFound7 and the A fields are
      /// left as they were. Cursor 25 is closed either way before OnLoadActions1G7 runs.
      /// </summary>
      protected void Load1G7( )
      {
         /* Using cursor T001G27 */
         pr_default.execute(25, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
         if ( (pr_default.getStatus(25) != 101) )
         {
            RcdFound7 = 1;
            A258tbModGrupEstado = T001G27_A258tbModGrupEstado[0];
            n258tbModGrupEstado = T001G27_n258tbModGrupEstado[0];
            A185tbModGrupName = T001G27_A185tbModGrupName[0];
            n185tbModGrupName = T001G27_n185tbModGrupName[0];
            A235tbModGrupOrder = T001G27_A235tbModGrupOrder[0];
            n235tbModGrupOrder = T001G27_n235tbModGrupOrder[0];
            A237tbModGrupGrup = T001G27_A237tbModGrupGrup[0];
            n237tbModGrupGrup = T001G27_n237tbModGrupGrup[0];
            ZM1G7( -10) ;
         }
         pr_default.close(25);
         OnLoadActions1G7( ) ;
      }

      protected void OnLoadActions1G7( )
      {
      }

      /// <summary>
      /// Gx_BScreen is set to 1 before standaloneModal1G7, so that method's insert default for
      /// estado does not apply here. nIsDirty_7 is reset to 0 here, and Update1G7 tests it right
      /// after.
      /// </summary>
      protected void CheckExtendedTable1G7( )
      {
         nIsDirty_7 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal1G7( ) ;
      }

      protected void CloseExtendedTableCursors1G7( )
      {
      }

      protected void enableDisable1G7( )
      {
      }

      /// <summary>
      /// Only tests whether the key exists, through cursor 26, and sets RcdFound7 to 1 or 0. It
      /// loads no fields.
      /// </summary>
      protected void GetKey1G7( )
      {
         /* Using cursor T001G28 */
         pr_default.execute(26, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound7 = 1;
         }
         else
         {
            RcdFound7 = 0;
         }
         pr_default.close(26);
      }

      /// <summary>
      /// Reads the row by key through cursor 3. It counts as found only when the status is not 101
      /// and the buffer's country equals A179tbCountry. When found, the originals are captured, the
      /// fields are loaded and Load1G7 runs in DSP mode. When not found, the non-key fields are
      /// cleared and standaloneModal1G7 runs in DSP mode. The caller's mode is saved in sMode7 and
      /// restored both ways, and cursor 3 is closed at the end.
      /// </summary>
      protected void getByPrimaryKey1G7( )
      {
         /* Using cursor T001G5 */
         pr_default.execute(3, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
         if ( (pr_default.getStatus(3) != 101) && ( StringUtil.StrCmp(T001G5_A179tbCountry[0], A179tbCountry) == 0 ) )
         {
            ZM1G7( 10) ;
            RcdFound7 = 1;
            InitializeNonKey1G7( ) ;
            A139tbModGrup = T001G5_A139tbModGrup[0];
            A258tbModGrupEstado = T001G5_A258tbModGrupEstado[0];
            n258tbModGrupEstado = T001G5_n258tbModGrupEstado[0];
            A185tbModGrupName = T001G5_A185tbModGrupName[0];
            n185tbModGrupName = T001G5_n185tbModGrupName[0];
            A235tbModGrupOrder = T001G5_A235tbModGrupOrder[0];
            n235tbModGrupOrder = T001G5_n235tbModGrupOrder[0];
            A237tbModGrupGrup = T001G5_A237tbModGrupGrup[0];
            n237tbModGrupGrup = T001G5_n237tbModGrupGrup[0];
            Z179tbCountry = A179tbCountry;
            Z140tbFabrikat = A140tbFabrikat;
            Z139tbModGrup = A139tbModGrup;
            sMode7 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load1G7( ) ;
            Gx_mode = sMode7;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound7 = 0;
            InitializeNonKey1G7( ) ;
            sMode7 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal1G7( ) ;
            Gx_mode = sMode7;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // A row shown in display or delete mode gets its editable fields disabled.
         if ( ( IsDsp() || IsDlt() ) )
         {
            DisableAttributes1G7( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Skipped on insert. Cursor 2 reads the stored row again. Status 103 reports the record as
      /// locked. A missing row (status 101) or any non-key field that differs from its Z copy
      /// reports the record as changed. For example, if Z185tbModGrupName is "A" but the database
      /// now holds "B", a log entry for tbModGrupName is written and AnyError becomes 1, which
      /// stops the write. Cursor 2 stays open until EndLevel1G7 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency1G7( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor T001G4 */
            pr_default.execute(2, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"MarcasModelo"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( (pr_default.getStatus(2) == 101) || ( Z258tbModGrupEstado != T001G4_A258tbModGrupEstado[0] ) || ( StringUtil.StrCmp(Z185tbModGrupName, T001G4_A185tbModGrupName[0]) != 0 ) || ( Z235tbModGrupOrder != T001G4_A235tbModGrupOrder[0] ) || ( Z237tbModGrupGrup != T001G4_A237tbModGrupGrup[0] ) )
               {
                  // Each differing field writes its old and current value to the log before the
                  // single changed-record message is added.
                  if ( Z258tbModGrupEstado != T001G4_A258tbModGrupEstado[0] )
                  {
                     GXUtil.WriteLog("erpmarcasco:[seudo value changed for attri]"+"tbModGrupEstado");
                     GXUtil.WriteLogRaw("Old: ",Z258tbModGrupEstado);
                     GXUtil.WriteLogRaw("Current: ",T001G4_A258tbModGrupEstado[0]);
                  }
                  if ( StringUtil.StrCmp(Z185tbModGrupName, T001G4_A185tbModGrupName[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpmarcasco:[seudo value changed for attri]"+"tbModGrupName");
                     GXUtil.WriteLogRaw("Old: ",Z185tbModGrupName);
                     GXUtil.WriteLogRaw("Current: ",T001G4_A185tbModGrupName[0]);
                  }
                  if ( Z235tbModGrupOrder != T001G4_A235tbModGrupOrder[0] )
                  {
                     GXUtil.WriteLog("erpmarcasco:[seudo value changed for attri]"+"tbModGrupOrder");
                     GXUtil.WriteLogRaw("Old: ",Z235tbModGrupOrder);
                     GXUtil.WriteLogRaw("Current: ",T001G4_A235tbModGrupOrder[0]);
                  }
                  if ( Z237tbModGrupGrup != T001G4_A237tbModGrupGrup[0] )
                  {
                     GXUtil.WriteLog("erpmarcasco:[seudo value changed for attri]"+"tbModGrupGrup");
                     GXUtil.WriteLogRaw("Old: ",Z237tbModGrupGrup);
                     GXUtil.WriteLogRaw("Current: ",T001G4_A237tbModGrupGrup[0]);
                  }
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"MarcasModelo"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs in this order: BeforeValidate1G7, CheckExtendedTable1G7, ZM1G7(0) to take Z from the
      /// current A values, the concurrency check, AfterConfirm1G7, BeforeInsert1G7, then the insert
      /// through cursor 27. Each step runs only while AnyError is 0. EndLevel1G7 runs once the
      /// validation steps pass, and CloseExtendedTableCursors1G7 runs in every case.
      /// </summary>
      protected void Insert1G7( )
      {
         BeforeValidate1G7( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1G7( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1G7( 0) ;
            CheckOptimisticConcurrency1G7( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1G7( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1G7( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T001G29 */
                     pr_default.execute(27, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup, n258tbModGrupEstado, A258tbModGrupEstado, n185tbModGrupName, A185tbModGrupName, n235tbModGrupOrder, A235tbModGrupOrder, n237tbModGrupGrup, A237tbModGrupGrup});
                     // Cursor 27 takes the three key fields followed by a null-flag/value pair for
                     // each non-key field. Changing the argument order would bind the values to
                     // the wrong columns.
                     pr_default.close(27);
                     // Marks MarcasModelo as updated in the smart cache so that cached reads of it
                     // are refreshed.
                     dsDefault.SmartCacheProvider.SetUpdated("MarcasModelo");
                     // Status 1 from the insert is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(27) == 1) )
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
               Load1G7( ) ;
            }
            EndLevel1G7( ) ;
         }
         CloseExtendedTableCursors1G7( ) ;
      }

      /// <summary>
      /// CheckExtendedTable1G7 resets nIsDirty_7 just before this test, so with that path taken a
      /// row goes on to the write when nIsMod_7 is set. Cursor 28 takes the non-key null-flag/value
      /// pairs first, then the three key fields that select the row.
      /// </summary>
      protected void Update1G7( )
      {
         BeforeValidate1G7( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1G7( ) ;
         }
         if ( ( nIsMod_7 != 0 ) || ( nIsDirty_7 != 0 ) )
         {
            if ( AnyError == 0 )
            {
               CheckOptimisticConcurrency1G7( ) ;
               if ( AnyError == 0 )
               {
                  AfterConfirm1G7( ) ;
                  if ( AnyError == 0 )
                  {
                     BeforeUpdate1G7( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Using cursor T001G30 */
                        pr_default.execute(28, new Object[] {n258tbModGrupEstado, A258tbModGrupEstado, n185tbModGrupName, A185tbModGrupName, n235tbModGrupOrder, A235tbModGrupOrder, n237tbModGrupGrup, A237tbModGrupGrup, A179tbCountry, A140tbFabrikat, A139tbModGrup});
                        pr_default.close(28);
                        dsDefault.SmartCacheProvider.SetUpdated("MarcasModelo");
                        // Status 103 from the update is reported as a locked record.
                        if ( (pr_default.getStatus(28) == 103) )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"MarcasModelo"}), "RecordIsLocked", 1, "");
                           AnyError = 1;
                        }
                        DeferredUpdate1G7( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // Re-reads the stored row after a successful update so that the A
                              // fields and Z copies match what was written.
                              getByPrimaryKey1G7( ) ;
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
               EndLevel1G7( ) ;
            }
         }
         CloseExtendedTableCursors1G7( ) ;
      }

      protected void DeferredUpdate1G7( )
      {
      }

      /// <summary>
      /// Forces DLT mode and checks the row against its Z copies. OnDeleteControls1G7 then looks
      /// for referencing rows, and cursor 29 deletes by key. Any referencing row sets AnyError, and
      /// the check after AfterConfirm1G7 then skips the delete.
      /// </summary>
      protected void Delete1G7( )
      {
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1G7( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1G7( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1G7( ) ;
            AfterConfirm1G7( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1G7( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T001G31 */
                  pr_default.execute(29, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
                  pr_default.close(29);
                  dsDefault.SmartCacheProvider.SetUpdated("MarcasModelo");
                  if ( AnyError != 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode7 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1G7( ) ;
         Gx_mode = sMode7;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Cursors 30 to 33 each look for rows in another table that use this key. Each one found
      /// adds a CannotDeleteReferencedRecord message naming that table. All four checks run, so
      /// every blocking table is reported at once, and each cursor is closed after use.
      /// </summary>
      protected void OnDeleteControls1G7( )
      {
         standaloneModal1G7( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T001G32 */
            pr_default.execute(30, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
            if ( (pr_default.getStatus(30) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Modelo Version"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(30);
            /* Using cursor T001G33 */
            pr_default.execute(31, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
            if ( (pr_default.getStatus(31) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Marcas"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(31);
            /* Using cursor T001G34 */
            pr_default.execute(32, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
            if ( (pr_default.getStatus(32) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Erp Modelos"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(32);
            /* Using cursor T001G35 */
            pr_default.execute(33, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
            if ( (pr_default.getStatus(33) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"bericht"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(33);
         }
      }

      /// <summary>
      /// Closes cursor 2, left open by CheckOptimisticConcurrency1G7, unless inserting. On error it
      /// clears context.wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel1G7( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = (short)(0);
         }
      }

      /// <summary>
      /// Lists the A139tbModGrup keys under one country and fabrikat, one per call with
      /// ScanNext1G7. Cursor 34 stays open until ScanEnd1G7.
      /// </summary>
      public void ScanStart1G7( )
      {
         /* Using cursor T001G36 */
         pr_default.execute(34, new Object[] {A179tbCountry, A140tbFabrikat});
         RcdFound7 = 0;
         if ( (pr_default.getStatus(34) != 101) )
         {
            RcdFound7 = 1;
            A139tbModGrup = T001G36_A139tbModGrup[0];
         }
      }

      protected void ScanNext1G7( )
      {
         pr_default.readNext(34);
         RcdFound7 = 0;
         if ( (pr_default.getStatus(34) != 101) )
         {
            RcdFound7 = 1;
            A139tbModGrup = T001G36_A139tbModGrup[0];
         }
      }

      protected void ScanEnd1G7( )
      {
         pr_default.close(34);
      }

      /// <summary>
      /// Empty rule hooks for level 1G7. BeforeValidate1G7 runs first in insert, update and delete,
      /// and AfterConfirm1G7 runs after the concurrency check. Setting AnyError in either one stops
      /// the write.
      /// </summary>
      protected void AfterConfirm1G7( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1G7( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1G7( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1G7( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1G7( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate1G7( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Unlike DisableAttributes1G6, this sets only the server-side fields, with no AssignProp
      /// calls.
      /// </summary>
      protected void DisableAttributes1G7( )
      {
         edttbModGrup_Enabled = 0;
         edttbModGrupName_Enabled = 0;
         edttbModGrupOrder_Enabled = 0;
         edttbModGrupGrup_Enabled = 0;
         cmbtbModGrupEstado.Enabled = 0;
      }

      protected void send_integrity_lvl_hashes1G7( )
      {
      }

      /// <summary>
      /// Same pattern as ZM1G7 for the 1G17 grid rows. JID 11 or 0 takes the non-key originals from
      /// the T001G3 buffer, or from the A values on insert. JID -11 copies all fields, keys
      /// included, from A.
      /// </summary>
      protected void ZM1G17( short GX_JID )
      {
         if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z259tbModGrupoEstado = T001G3_A259tbModGrupoEstado[0];
               Z239tbModGrupoName = T001G3_A239tbModGrupoName[0];
               Z373tbModGrupoOrder = T001G3_A373tbModGrupoOrder[0];
            }
            else
            {
               Z259tbModGrupoEstado = A259tbModGrupoEstado;
               Z239tbModGrupoName = A239tbModGrupoName;
               Z373tbModGrupoOrder = A373tbModGrupoOrder;
            }
         }
         if ( GX_JID == -11 )
         {
            Z179tbCountry = A179tbCountry;
            Z140tbFabrikat = A140tbFabrikat;
            Z238tbModGrupo = A238tbModGrupo;
            Z259tbModGrupoEstado = A259tbModGrupoEstado;
            Z239tbModGrupoName = A239tbModGrupoName;
            Z373tbModGrupoOrder = A373tbModGrupoOrder;
         }
      }

      /// <summary>
      /// Empty hook called for each active grid row in ProcessNestedLevel1G17, before GetKey1G17.
      /// </summary>
      protected void standaloneNotModal1G17( )
      {
      }
   }
}
