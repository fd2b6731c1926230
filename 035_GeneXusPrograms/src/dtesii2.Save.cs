/*
 * Saves one DTESII record, identified by A683DTESii2_tbCountry, A685DTESii2_TipoDTE and
 * A657DTESii2_Folio, through the pr_finanzas data provider. Insert, update and delete each run a
 * chain of rule hooks and checks, and every later step runs only while AnyError is still 0. The
 * save itself uses a numbered statement: 6 inserts, 7 updates, 8 deletes and 9 scans keys. After
 * each save the DTESII smart cache is marked as updated, and provider status codes become user
 * messages. EndLevel1967 finishes each operation, and the scan methods step through the keys while
 * setting RcdFound67 and the three key attributes.
 */
using System;
using System.Data.SqlTypes;
using System.Drawing.Imaging;
using System.Web;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class dtesii2 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the insert path: validate rules, the extended-table check, the concurrency check,
      /// confirm and before-insert hooks, then statement 6. Any step that sets AnyError stops the
      /// steps after it.
      /// </summary>
      protected void Insert1967( )
      {
         BeforeValidate1967( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1967( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1967( 0) ;
            // If this check sets AnyError, the insert is skipped and Load1967 runs in the else
            // branch below instead.
            CheckOptimisticConcurrency1967( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1967( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1967( ) ;
                  if ( AnyError == 0 )
                  {
                     // The type and folio key values come first. Each nullable column is passed as
                     // its n-prefixed null indicator followed by its value. The country key goes
                     // near the end without an indicator.
                     pr_finanzas.execute(6, new Object[] {A685DTESii2_TipoDTE, A657DTESii2_Folio, n654DTESii2_FchEmis, A654DTESii2_FchEmis, n684DTESii2_TipoDespacho, A684DTESii2_TipoDespacho, n665DTESii2_IndTraslado, A665DTESii2_IndTraslado, n664DTESii2_IndServicio, A664DTESii2_IndServicio, n656DTESii2_FmaPago, A656DTESii2_FmaPago, n674DTESii2_RutEmisor, A674DTESii2_RutEmisor, n677DTESii2_RznSocEmis, A677DTESii2_RznSocEmis, n660DTESii2_GiroEmis, A660DTESii2_GiroEmis, n642DTESii2_ActEco, A642DTESii2_ActEco, n652DTESii2_DirOrigen, A652DTESii2_DirOrigen, n647DTESii2_CmnaOrigen, A647DTESii2_CmnaOrigen, n644DTESii2_CiudadOrigen, A644DTESii2_CiudadOrigen, n659DTESii2_FolioInterno, A659DTESii2_FolioInterno, n670DTESii2_MontoEnLetras, A670DTESii2_MontoEnLetras, n689DTESii2_Vendedor, A689DTESii2_Vendedor, n675DTESii2_RutRecep, A675DTESii2_RutRecep, n678DTESii2_RznSocRecep, A678DTESii2_RznSocRecep, n661DTESii2_GiroRecep, A661DTESii2_GiroRecep, n649DTESii2_Contacto, A649DTESii2_Contacto, n650DTESii2_CorreoRecep, A650DTESii2_CorreoRecep, n653DTESii2_DirRecep, A653DTESii2_DirRecep, n648DTESii2_CmnaRecep, A648DTESii2_CmnaRecep, n645DTESii2_CiudadRecep, A645DTESii2_CiudadRecep, n672DTESii2_Patente, A672DTESii2_Patente, n676DTESii2_RutTrans, A676DTESii2_RutTrans, n673DTESii2_RutChofer, A673DTESii2_RutChofer, n671DTESii2_NombreChofer, A671DTESii2_NombreChofer, n668DTESii2_MntNeto, A668DTESii2_MntNeto, n667DTESii2_MntExe, A667DTESii2_MntExe, n682DTESii2_TasaIVA, A682DTESii2_TasaIVA, n666DTESii2_IVA, A666DTESii2_IVA, n669DTESii2_MntTotal, A669DTESii2_MntTotal, n679DTESii2_SiiEstado, A679DTESii2_SiiEstado, n680DTESii2_SiiUsrCross, A680DTESii2_SiiUsrCross, n681DTESii2_SiiUsrDealer, A681DTESii2_SiiUsrDealer, n686DTESii2_TpoMov, A686DTESii2_TpoMov, n662DTESii2_GlosaDR, A662DTESii2_GlosaDR, n687DTESii2_TpoValor, A687DTESii2_TpoValor, n688DTESii2_ValorDR, A688DTESii2_ValorDR, n655DTESii2_FechaEmision, A655DTESii2_FechaEmision, n643DTESii2_CiudadDest, A643DTESii2_CiudadDest, n646DTESii2_CmnaDest, A646DTESii2_CmnaDest, n651DTESii2_DirDest, A651DTESii2_DirDest, n663DTESii2_GuiaChasis, A663DTESii2_GuiaChasis, n658DTESii2_FolioGDMasivo, A658DTESii2_FolioGDMasivo, A683DTESii2_tbCountry, n703DTESii2_AgenteCodigo, A703DTESii2_AgenteCodigo, n704DTESii2_AgenteLocal, A704DTESii2_AgenteLocal});
                     pr_finanzas.close(6);
                     // The cache is marked updated right after the statement closes, before the
                     // status is checked, so a failed insert also does this.
                     dsFinanzas.SmartCacheProvider.SetUpdated("DTESII") ;
                     // Status 1 from statement 6 is reported as a duplicate primary key, and the
                     // record is not added.
                     if ( (pr_finanzas.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption190( ) ;
                        }
                     }
                  }
                  else
                  {
                     // Reached only when BeforeInsert1967 left AnyError set.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               // Runs when the concurrency check failed.
               Load1967( ) ;
            }
            // Runs whenever validation passed, even if the insert failed, because EndLevel1967
            // decides its own work from AnyError.
            EndLevel1967( ) ;
         }
         // Closes the extended-table cursors on every path, including early validation failures.
         CloseExtendedTableCursors1967( ) ;
      }

      /// <summary>
      /// Runs the update path with the same gating as the insert path, except there is no ZM1967
      /// call and the else branch does not reload the record.
      /// </summary>
      protected void Update1967( )
      {
         BeforeValidate1967( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1967( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1967( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1967( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1967( ) ;
                  if ( AnyError == 0 )
                  {
                     // The changed columns come first as indicator and value pairs, and the three
                     // key fields come last in the order country, type, folio.
                     pr_finanzas.execute(7, new Object[] {n654DTESii2_FchEmis, A654DTESii2_FchEmis, n684DTESii2_TipoDespacho, A684DTESii2_TipoDespacho, n665DTESii2_IndTraslado, A665DTESii2_IndTraslado, n664DTESii2_IndServicio, A664DTESii2_IndServicio, n656DTESii2_FmaPago, A656DTESii2_FmaPago, n674DTESii2_RutEmisor, A674DTESii2_RutEmisor, n677DTESii2_RznSocEmis, A677DTESii2_RznSocEmis, n660DTESii2_GiroEmis, A660DTESii2_GiroEmis, n642DTESii2_ActEco, A642DTESii2_ActEco, n652DTESii2_DirOrigen, A652DTESii2_DirOrigen, n647DTESii2_CmnaOrigen, A647DTESii2_CmnaOrigen, n644DTESii2_CiudadOrigen, A644DTESii2_CiudadOrigen, n659DTESii2_FolioInterno, A659DTESii2_FolioInterno, n670DTESii2_MontoEnLetras, A670DTESii2_MontoEnLetras, n689DTESii2_Vendedor, A689DTESii2_Vendedor, n675DTESii2_RutRecep, A675DTESii2_RutRecep, n678DTESii2_RznSocRecep, A678DTESii2_RznSocRecep, n661DTESii2_GiroRecep, A661DTESii2_GiroRecep, n649DTESii2_Contacto, A649DTESii2_Contacto, n650DTESii2_CorreoRecep, A650DTESii2_CorreoRecep, n653DTESii2_DirRecep, A653DTESii2_DirRecep, n648DTESii2_CmnaRecep, A648DTESii2_CmnaRecep, n645DTESii2_CiudadRecep, A645DTESii2_CiudadRecep, n672DTESii2_Patente, A672DTESii2_Patente, n676DTESii2_RutTrans, A676DTESii2_RutTrans, n673DTESii2_RutChofer, A673DTESii2_RutChofer, n671DTESii2_NombreChofer, A671DTESii2_NombreChofer, n668DTESii2_MntNeto, A668DTESii2_MntNeto, n667DTESii2_MntExe, A667DTESii2_MntExe, n682DTESii2_TasaIVA, A682DTESii2_TasaIVA, n666DTESii2_IVA, A666DTESii2_IVA, n669DTESii2_MntTotal, A669DTESii2_MntTotal, n679DTESii2_SiiEstado, A679DTESii2_SiiEstado, n680DTESii2_SiiUsrCross, A680DTESii2_SiiUsrCross, n681DTESii2_SiiUsrDealer, A681DTESii2_SiiUsrDealer, n686DTESii2_TpoMov, A686DTESii2_TpoMov, n662DTESii2_GlosaDR, A662DTESii2_GlosaDR, n687DTESii2_TpoValor, A687DTESii2_TpoValor, n688DTESii2_ValorDR, A688DTESii2_ValorDR, n655DTESii2_FechaEmision, A655DTESii2_FechaEmision, n643DTESii2_CiudadDest, A643DTESii2_CiudadDest, n646DTESii2_CmnaDest, A646DTESii2_CmnaDest, n651DTESii2_DirDest, A651DTESii2_DirDest, n663DTESii2_GuiaChasis, A663DTESii2_GuiaChasis, n658DTESii2_FolioGDMasivo, A658DTESii2_FolioGDMasivo, n703DTESii2_AgenteCodigo, A703DTESii2_AgenteCodigo, n704DTESii2_AgenteLocal, A704DTESii2_AgenteLocal, A683DTESii2_tbCountry, A685DTESii2_TipoDTE, A657DTESii2_Folio});
                     pr_finanzas.close(7);
                     dsFinanzas.SmartCacheProvider.SetUpdated("DTESII") ;
                     // Status 103 means the row is locked by someone else, so the update is
                     // reported as failed.
                     if ( (pr_finanzas.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"DTESII"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     // Runs even after a lock error, before the success check.
                     DeferredUpdate1967( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Re-reads the saved row by its key so the screen shows the stored
                           // values.
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                           ResetCaption190( ) ;
                        }
                     }
                     else
                     {
                        // This else matches the AnyError test after the update, so a lock failure
                        // adds this message on top of the lock message.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
            EndLevel1967( ) ;
         }
         CloseExtendedTableCursors1967( ) ;
      }

      /// <summary>
      /// Empty hook called from Update1967 between the update statement and the success check.
      /// </summary>
      protected void DeferredUpdate1967( )
      {
      }

      /// <summary>
      /// Deletes the current record with no extended-table check. It then moves the form to the
      /// next record, or clears it when there is none.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         // Publishes the mode so that code reading Gx_mode sees DLT while the delete runs.
         AssignAttri("", false, "Gx_mode", Gx_mode);
         BeforeValidate1967( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1967( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1967( ) ;
            AfterConfirm1967( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1967( ) ;
               if ( AnyError == 0 )
               {
                  // Statement 8 uses only the three key fields, in the same order as the end of
                  // the update statement.
                  pr_finanzas.execute(8, new Object[] {A683DTESii2_tbCountry, A685DTESii2_TipoDTE, A657DTESii2_Folio});
                  pr_finanzas.close(8);
                  dsFinanzas.SmartCacheProvider.SetUpdated("DTESII") ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // Moves to the next record after the deleted one. RcdFound67 is 0 when no
                        // record follows, so the form is cleared and switched to insert mode;
                        // otherwise that record is loaded in update mode.
                        move_next( ) ;
                        if ( RcdFound67 == 0 )
                        {
                           InitAll1967( ) ;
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
                        ResetCaption190( ) ;
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         // Saves the mode chosen above so that EndLevel1967 runs in DLT mode, where IsIns is false
         // and cursor 0 is closed. The saved mode is restored afterwards.
         sMode67 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel1967( ) ;
         Gx_mode = sMode67;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Used only by delete to run standaloneModal before the confirm hook.
      /// </summary>
      protected void OnDeleteControls1967( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Ends an insert, update or delete. It closes cursor 0 outside insert mode, runs
      /// BeforeComplete1967, and confirms values and sets trnEnded only when AnyError is 0.
      /// </summary>
      protected void EndLevel1967( )
      {
         if ( ! IsIns( ) )
         {
            pr_finanzas.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1967( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               ConfirmValues190( ) ;
            }
            trnEnded = 1 ;
         }
         // Cleared on every outcome, so the form counts as unmodified after any save attempt.
         IsModified = 0 ;
         if ( AnyError != 0 )
         {
            // On error, clears the pending redirect location and user return so the request stays
            // on this form.
            context.wjLoc = "" ;
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 9 and loads its first row. Status 101 means there is no row, so RcdFound67
      /// stays 0 and the key attributes keep their old values.
      /// </summary>
      public void ScanStart1967( )
      {
         pr_finanzas.execute(9);
         RcdFound67 = 0 ;
         if ( (pr_finanzas.getStatus(9) != 101) )
         {
            RcdFound67 = 1 ;
            A683DTESii2_tbCountry = T001917_A683DTESii2_tbCountry[0] ;
            AssignAttri("", false, "A683DTESii2_tbCountry", A683DTESii2_tbCountry);
            A685DTESii2_TipoDTE = T001917_A685DTESii2_TipoDTE[0] ;
            // The key is sent to the client as trimmed text: for example, a type of 33 becomes
            // "33" within a width of 4 digits, and the folio uses a width of 10.
            AssignAttri("", false, "A685DTESii2_TipoDTE", StringUtil.LTrimStr( (decimal)(A685DTESii2_TipoDTE), 4, 0));
            A657DTESii2_Folio = T001917_A657DTESii2_Folio[0] ;
            AssignAttri("", false, "A657DTESii2_Folio", StringUtil.LTrimStr( (decimal)(A657DTESii2_Folio), 10, 0));
         }
      }

      /// <summary>
      /// Advances the cursor opened by ScanStart1967, so ScanStart1967 must run first. It loads the
      /// next row's keys the same way and sets RcdFound67 to 0 at the end.
      /// </summary>
      protected void ScanNext1967( )
      {
         /* Scan next routine */
         pr_finanzas.readNext(9);
         RcdFound67 = 0 ;
         if ( (pr_finanzas.getStatus(9) != 101) )
         {
            RcdFound67 = 1 ;
            A683DTESii2_tbCountry = T001917_A683DTESii2_tbCountry[0] ;
            AssignAttri("", false, "A683DTESii2_tbCountry", A683DTESii2_tbCountry);
            A685DTESii2_TipoDTE = T001917_A685DTESii2_TipoDTE[0] ;
            AssignAttri("", false, "A685DTESii2_TipoDTE", StringUtil.LTrimStr( (decimal)(A685DTESii2_TipoDTE), 4, 0));
            A657DTESii2_Folio = T001917_A657DTESii2_Folio[0] ;
            AssignAttri("", false, "A657DTESii2_Folio", StringUtil.LTrimStr( (decimal)(A657DTESii2_Folio), 10, 0));
         }
      }

      /// <summary>
      /// Closes cursor 9. Callers run this after a ScanStart1967 and ScanNext1967 loop.
      /// </summary>
      protected void ScanEnd1967( )
      {
         pr_finanzas.close(9);
      }

      /// <summary>
      /// AfterConfirm1967 and the before-hooks below are empty rule placeholders, but the save
      /// paths still call them at fixed points and check AnyError after most of them.
      /// </summary>
      protected void AfterConfirm1967( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1967( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1967( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1967( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1967( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// The first hook called by each of insert, update and delete.
      /// </summary>
      protected void BeforeValidate1967( )
      {
         /* Before Validate Rules */
      }
   }
}
