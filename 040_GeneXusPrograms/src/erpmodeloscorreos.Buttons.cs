/*
 * Handles the confirm and delete buttons of a web form that edits one ERPLineasCorreos row, keyed
 * by tbCountry, tbFabrikat and CorreosCodigo. btn_enter and btn_delete compare the key on screen
 * (the A fields) with the saved Z key and RcdFound9, then route to Insert079, Update079 or delete.
 * Each of those runs the same chain of rule hooks, a concurrency re-read through cursor 0, one
 * write cursor and then EndLevel079, and stops as soon as the shared AnyError flag becomes 1. The
 * chosen focus control, the mode and changed values are pushed to the client with AssignAttri or
 * AssignProp after each change. ScanStart079, ScanNext079 and ScanEnd079 walk the codes stored for
 * one country and tbFabrikat through cursor 13, and must be called in that order.
 */
using System;
using System.Web.UI;
using System.Web.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Data.SqlClient;

namespace GeneXus.Programs {
   public partial class erpmodeloscorreos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Confirm action. GetKey079 runs before RcdFound9 is tested. The branch then picks insert,
      /// update, delete or an error from the mode, from RcdFound9, and from whether the three key
      /// fields still equal their Z copies.
      /// </summary>
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         GetKey079( ) ;
         if ( IsIns( )  )
         {
            // Focus goes to the code field before the insert. If the insert fails, the focus name
            // is blanked and pushed again, so no control is focused.
            GX_FocusControl = edtCorreosCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert079( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound9 == 1 )
            {
               // A row was found but the key on screen no longer matches the Z key. For example, Z
               // code 12 and typed code 13: the code is set back to 12 and shown again, and a
               // GXM_getbeforeupd error is raised on TBCOUNTRY. Nothing is written.
               if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 ) || ( A203CorreosCodigo != Z203CorreosCodigo ) )
               {
                  A203CorreosCodigo = Z203CorreosCodigo;
                  AssignAttri("", false, "A203CorreosCodigo", StringUtil.LTrimStr( (decimal)(A203CorreosCodigo), 4, 0));
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "TBCOUNTRY");
                  AnyError = 1;
                  GX_FocusControl = edttbCountry_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else if ( IsDlt( ) )
               {
                  /* Delete record */
                  delete( ) ;
                  AfterTrn( ) ;
                  GX_FocusControl = edtCorreosCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // Key unchanged and not in delete mode, so the found row is updated.
                  Update079( ) ;
                  GX_FocusControl = edtCorreosCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            else
            {
               // No row was found and the key was changed on screen, so the values are inserted as
               // a new row.
               if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 ) || ( A203CorreosCodigo != Z203CorreosCodigo ) )
               {
                  GX_FocusControl = edtCorreosCodigo_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  /* Insert record */
                  Insert079( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "";
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // No row was found and the key is unchanged. In UPD mode this means the row
                  // being edited no longer exists, so GXM_recdeleted is raised. In any other mode
                  // the values are inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "TBCOUNTRY");
                     AnyError = 1;
                     GX_FocusControl = edttbCountry_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edtCorreosCodigo_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     /* Insert record */
                     Insert079( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "";
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
         // A clean update or delete sets nUserReturn to 1. An insert leaves it untouched.
         if ( ( IsUpd( )  || IsDlt( ) ) )
         {
            if ( AnyError == 0 )
            {
               context.nUserReturn = 1;
            }
         }
      }

      /// <summary>
      /// Deletes only when all three key fields still equal their Z copies. Otherwise the code is
      /// restored from Z, shown again, and a GXM_getbeforedlt error is raised on TBCOUNTRY.
      /// </summary>
      protected void btn_delete( )
      {
         if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( StringUtil.StrCmp(A140tbFabrikat, Z140tbFabrikat) != 0 ) || ( A203CorreosCodigo != Z203CorreosCodigo ) )
         {
            A203CorreosCodigo = Z203CorreosCodigo;
            AssignAttri("", false, "A203CorreosCodigo", StringUtil.LTrimStr( (decimal)(A203CorreosCodigo), 4, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "TBCOUNTRY");
            AnyError = 1;
            GX_FocusControl = edttbCountry_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtCorreosCodigo_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Does nothing in insert mode. Otherwise cursor 0 re-reads the row by its three key fields.
      /// Status 103 is reported as RecordIsLocked. Status 101, or any difference between a Z value
      /// and the freshly read row, is reported as RecordWasChanged. The compared fields are the
      /// recipient name and mail, the three copy address and name pairs, and the subject.
      /// </summary>
      protected void CheckOptimisticConcurrency079( )
      {
         if ( ! ( IsIns( ) ) )
         {
            /* Using cursor T00072 */
            pr_default.execute(0, new Object[] {A179tbCountry, A140tbFabrikat, A203CorreosCodigo});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPLineasCorreos"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               // The test is split in two. Gx_longc carries the result of the first condition into
               // the second, and together they mean "not found or any of the nine fields differs".
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z223CorreosParaName, T00072_A223CorreosParaName[0]) != 0 ) || ( StringUtil.StrCmp(Z222CorreosParaMail, T00072_A222CorreosParaMail[0]) != 0 ) || ( StringUtil.StrCmp(Z220CorreosCopiaUno, T00072_A220CorreosCopiaUno[0]) != 0 ) || ( StringUtil.StrCmp(Z221CorreosCopiaUnoN, T00072_A221CorreosCopiaUnoN[0]) != 0 ) || ( StringUtil.StrCmp(Z216CorreosCopiaDos, T00072_A216CorreosCopiaDos[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z217CorreosCopiaDosN, T00072_A217CorreosCopiaDosN[0]) != 0 ) || ( StringUtil.StrCmp(Z218CorreosCopiaTres, T00072_A218CorreosCopiaTres[0]) != 0 ) || ( StringUtil.StrCmp(Z219CorreosCopiaTresN, T00072_A219CorreosCopiaTresN[0]) != 0 ) || ( StringUtil.StrCmp(Z214CorreosAsunto, T00072_A214CorreosAsunto[0]) != 0 ) )
               {
                  // Before the error is raised, each differing field is logged with its Z value
                  // and the value now in the database. This shows which field moved.
                  if ( StringUtil.StrCmp(Z223CorreosParaName, T00072_A223CorreosParaName[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpmodeloscorreos:[seudo value changed for attri]"+"CorreosParaName");
                     GXUtil.WriteLogRaw("Old: ",Z223CorreosParaName);
                     GXUtil.WriteLogRaw("Current: ",T00072_A223CorreosParaName[0]);
                  }
                  if ( StringUtil.StrCmp(Z222CorreosParaMail, T00072_A222CorreosParaMail[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpmodeloscorreos:[seudo value changed for attri]"+"CorreosParaMail");
                     GXUtil.WriteLogRaw("Old: ",Z222CorreosParaMail);
                     GXUtil.WriteLogRaw("Current: ",T00072_A222CorreosParaMail[0]);
                  }
                  if ( StringUtil.StrCmp(Z220CorreosCopiaUno, T00072_A220CorreosCopiaUno[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpmodeloscorreos:[seudo value changed for attri]"+"CorreosCopiaUno");
                     GXUtil.WriteLogRaw("Old: ",Z220CorreosCopiaUno);
                     GXUtil.WriteLogRaw("Current: ",T00072_A220CorreosCopiaUno[0]);
                  }
                  if ( StringUtil.StrCmp(Z221CorreosCopiaUnoN, T00072_A221CorreosCopiaUnoN[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpmodeloscorreos:[seudo value changed for attri]"+"CorreosCopiaUnoN");
                     GXUtil.WriteLogRaw("Old: ",Z221CorreosCopiaUnoN);
                     GXUtil.WriteLogRaw("Current: ",T00072_A221CorreosCopiaUnoN[0]);
                  }
                  if ( StringUtil.StrCmp(Z216CorreosCopiaDos, T00072_A216CorreosCopiaDos[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpmodeloscorreos:[seudo value changed for attri]"+"CorreosCopiaDos");
                     GXUtil.WriteLogRaw("Old: ",Z216CorreosCopiaDos);
                     GXUtil.WriteLogRaw("Current: ",T00072_A216CorreosCopiaDos[0]);
                  }
                  if ( StringUtil.StrCmp(Z217CorreosCopiaDosN, T00072_A217CorreosCopiaDosN[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpmodeloscorreos:[seudo value changed for attri]"+"CorreosCopiaDosN");
                     GXUtil.WriteLogRaw("Old: ",Z217CorreosCopiaDosN);
                     GXUtil.WriteLogRaw("Current: ",T00072_A217CorreosCopiaDosN[0]);
                  }
                  if ( StringUtil.StrCmp(Z218CorreosCopiaTres, T00072_A218CorreosCopiaTres[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpmodeloscorreos:[seudo value changed for attri]"+"CorreosCopiaTres");
                     GXUtil.WriteLogRaw("Old: ",Z218CorreosCopiaTres);
                     GXUtil.WriteLogRaw("Current: ",T00072_A218CorreosCopiaTres[0]);
                  }
                  if ( StringUtil.StrCmp(Z219CorreosCopiaTresN, T00072_A219CorreosCopiaTresN[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpmodeloscorreos:[seudo value changed for attri]"+"CorreosCopiaTresN");
                     GXUtil.WriteLogRaw("Old: ",Z219CorreosCopiaTresN);
                     GXUtil.WriteLogRaw("Current: ",T00072_A219CorreosCopiaTresN[0]);
                  }
                  if ( StringUtil.StrCmp(Z214CorreosAsunto, T00072_A214CorreosAsunto[0]) != 0 )
                  {
                     GXUtil.WriteLog("erpmodeloscorreos:[seudo value changed for attri]"+"CorreosAsunto");
                     GXUtil.WriteLogRaw("Old: ",Z214CorreosAsunto);
                     GXUtil.WriteLogRaw("Current: ",T00072_A214CorreosAsunto[0]);
                  }
                  // Setting AnyError to 1 here stops Insert079, Update079 or delete before their
                  // write cursor runs.
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ERPLineasCorreos"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Runs BeforeValidate079, CheckExtendedTable079, ZM079(0), the concurrency check, then
      /// AfterConfirm079 and BeforeInsert079, stopping at the first error. Cursor 9 then writes
      /// every field. Each nullable field is passed as its n null flag followed by its value, and
      /// the three key fields come last.
      /// </summary>
      protected void Insert079( )
      {
         BeforeValidate079( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable079( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM079( 0) ;
            CheckOptimisticConcurrency079( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm079( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert079( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(9, new Object[] {n223CorreosParaName, A223CorreosParaName, n222CorreosParaMail, A222CorreosParaMail, n220CorreosCopiaUno, A220CorreosCopiaUno, n221CorreosCopiaUnoN, A221CorreosCopiaUnoN, n216CorreosCopiaDos, A216CorreosCopiaDos, n217CorreosCopiaDosN, A217CorreosCopiaDosN, n218CorreosCopiaTres, A218CorreosCopiaTres, n219CorreosCopiaTresN, A219CorreosCopiaTresN, n214CorreosAsunto, A214CorreosAsunto, n215CorreosBody, A215CorreosBody, n224CorreosPie, A224CorreosPie, A179tbCountry, A140tbFabrikat, A203CorreosCodigo});
                     // After the write the cursor is closed and ERPLineasCorreos is marked as
                     // updated in the smart cache, so later cached reads of the table are not
                     // served stale.
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPLineasCorreos");
                     // Status 1 from the insert cursor is answered with the DuplicatePrimaryKey
                     // message.
                     if ( (pr_default.getStatus(9) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
                        if ( AnyError == 0 )
                        {
                           // The success text and its code are kept in endTrnMsgTxt and
                           // endTrnMsgCod, and the caption is reset.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption070( ) ;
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
               // When the concurrency check raised an error, Load079 runs in place of the write.
               Load079( ) ;
            }
            // EndLevel079 runs whenever validation passed, whether the write succeeded or not. The
            // extended-table cursors are closed on every path.
            EndLevel079( ) ;
         }
         CloseExtendedTableCursors079( ) ;
      }

      /// <summary>
      /// Same chain as Insert079 without ZM079, using BeforeUpdate079. Cursor 10 receives the
      /// parameters in the same order as the insert, with the key fields last so they act as the
      /// row selector.
      /// </summary>
      protected void Update079( )
      {
         BeforeValidate079( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable079( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency079( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm079( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate079( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(10, new Object[] {n223CorreosParaName, A223CorreosParaName, n222CorreosParaMail, A222CorreosParaMail, n220CorreosCopiaUno, A220CorreosCopiaUno, n221CorreosCopiaUnoN, A221CorreosCopiaUnoN, n216CorreosCopiaDos, A216CorreosCopiaDos, n217CorreosCopiaDosN, A217CorreosCopiaDosN, n218CorreosCopiaTres, A218CorreosCopiaTres, n219CorreosCopiaTresN, A219CorreosCopiaTresN, n214CorreosAsunto, A214CorreosAsunto, n215CorreosBody, A215CorreosBody, n224CorreosPie, A224CorreosPie, A179tbCountry, A140tbFabrikat, A203CorreosCodigo});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPLineasCorreos");
                     // Status 103 from the update is reported as RecordIsLocked, the same way the
                     // concurrency check reports it.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPLineasCorreos"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate079( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
                        if ( AnyError == 0 )
                        {
                           // nUserReturn becomes 1 only when the mode is UPD or DLT and no error
                           // was raised.
                           if ( ( IsUpd( )  || IsDlt( )  ) )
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
            EndLevel079( ) ;
         }
         CloseExtendedTableCursors079( ) ;
      }

      protected void DeferredUpdate079( )
      {
      }

      /// <summary>
      /// Unlike insert and update, delete skips CheckExtendedTable079. After the concurrency check,
      /// OnDeleteControls079 and the hooks, cursor 11 removes the row by its three key fields.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate079( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency079( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls079( ) ;
            AfterConfirm079( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete079( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  pr_default.execute(11, new Object[] {A179tbCountry, A140tbFabrikat, A203CorreosCodigo});
                  pr_default.close(11);
                  dsDefault.SmartCacheProvider.SetUpdated("ERPLineasCorreos");
                  if ( AnyError == 0 )
                  {
                     /* Save values for previous() function. */
                     if ( AnyError == 0 )
                     {
                        if ( ( IsUpd( )  || IsDlt( )  ) )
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
         // EndLevel079 runs with Gx_mode forced to DLT, so its IsIns test is false and cursor 0 is
         // closed. The previous mode is then restored and pushed again, so the form keeps its own
         // mode afterwards.
         sMode9 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel079( ) ;
         Gx_mode = sMode9;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// After standaloneModal, and only if no error was raised, cursor 12 reads the description,
      /// sender name and sender mail for the country and code, with their null flags. Each value is
      /// shown on the form, and then the cursor is closed.
      /// </summary>
      protected void OnDeleteControls079( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor T000714 */
            pr_default.execute(12, new Object[] {A179tbCountry, A203CorreosCodigo});
            A206CorreosDescripcion = T000714_A206CorreosDescripcion[0];
            n206CorreosDescripcion = T000714_n206CorreosDescripcion[0];
            AssignAttri("", false, "A206CorreosDescripcion", A206CorreosDescripcion);
            A205CorreosDeName = T000714_A205CorreosDeName[0];
            n205CorreosDeName = T000714_n205CorreosDeName[0];
            AssignAttri("", false, "A205CorreosDeName", A205CorreosDeName);
            A204CorreosDeMail = T000714_A204CorreosDeMail[0];
            n204CorreosDeMail = T000714_n204CorreosDeMail[0];
            AssignAttri("", false, "A204CorreosDeMail", A204CorreosDeMail);
            pr_default.close(12);
         }
      }

      /// <summary>
      /// Closes cursor 0 unless in insert mode, runs BeforeComplete079, and on success calls
      /// ConfirmValues070 and sets trnEnded to 1. IsModified is cleared on every path. On error,
      /// wjLoc is emptied and nUserReturn goes back to 0, undoing a 1 set earlier by Update079 or
      /// delete.
      /// </summary>
      protected void EndLevel079( )
      {
         if ( ! ( IsIns( ) ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete079( ) ;
         }
         if ( AnyError == 0 )
         {
            /* Save values for previous() function. */
            if ( AnyError == 0 )
            {
               ConfirmValues070( ) ;
            }
            trnEnded = 1;
         }
         else
         {
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 13 for the current country and tbFabrikat. If the status is not 101,
      /// RcdFound9 becomes 1 and A203CorreosCodigo takes the first code. Otherwise RcdFound9 is 0
      /// and the code keeps its old value. The cursor stays open until ScanEnd079.
      /// </summary>
      public void ScanStart079( )
      {
         /* Using cursor T000715 */
         pr_default.execute(13, new Object[] {A179tbCountry, A140tbFabrikat});
         RcdFound9 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound9 = 1;
            A203CorreosCodigo = T000715_A203CorreosCodigo[0];
            AssignAttri("", false, "A203CorreosCodigo", StringUtil.LTrimStr( (decimal)(A203CorreosCodigo), 4, 0));
         }
      }

      /// <summary>
      /// Advances cursor 13 opened by ScanStart079 and applies the same rule: RcdFound9 is 1 with
      /// the next code loaded, or 0 at the end.
      /// </summary>
      protected void ScanNext079( )
      {
         /* Scan next routine */
         pr_default.readNext(13);
         RcdFound9 = 0;
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound9 = 1;
            A203CorreosCodigo = T000715_A203CorreosCodigo[0];
            AssignAttri("", false, "A203CorreosCodigo", StringUtil.LTrimStr( (decimal)(A203CorreosCodigo), 4, 0));
         }
      }

      protected void ScanEnd079( )
      {
         // Closes cursor 13. This is required after ScanStart079 even when no row was found.
         pr_default.close(13);
      }

      /// <summary>
      /// Holds no rules. Insert079, Update079 and delete go on past it only while AnyError stays 0.
      /// </summary>
      protected void AfterConfirm079( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert079( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate079( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete079( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete079( )
      {
         /* Before Complete Rules */
      }

      /// <summary>
      /// Holds no rules. It is the first step of Insert079, Update079 and delete.
      /// </summary>
      protected void BeforeValidate079( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Turns off each input on the form and pushes every change to the client. The numeric fields
      /// take Enabled 0. CorreosBody and CorreosPie use a bool, which is sent through BoolToStr.
      /// </summary>
      protected void DisableAttributes079( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         dyntbFabrikat.Enabled = 0;
         AssignProp("", false, dyntbFabrikat_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dyntbFabrikat.Enabled), 5, 0), true);
         edtCorreosCodigo_Enabled = 0;
         AssignProp("", false, edtCorreosCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCodigo_Enabled), 5, 0), true);
         edtCorreosDescripcion_Enabled = 0;
         AssignProp("", false, edtCorreosDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosDescripcion_Enabled), 5, 0), true);
         edtCorreosDeName_Enabled = 0;
         AssignProp("", false, edtCorreosDeName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosDeName_Enabled), 5, 0), true);
         edtCorreosDeMail_Enabled = 0;
         AssignProp("", false, edtCorreosDeMail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosDeMail_Enabled), 5, 0), true);
         edtCorreosParaName_Enabled = 0;
         AssignProp("", false, edtCorreosParaName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosParaName_Enabled), 5, 0), true);
         edtCorreosParaMail_Enabled = 0;
         AssignProp("", false, edtCorreosParaMail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosParaMail_Enabled), 5, 0), true);
         edtCorreosCopiaUno_Enabled = 0;
         AssignProp("", false, edtCorreosCopiaUno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCopiaUno_Enabled), 5, 0), true);
         edtCorreosCopiaDos_Enabled = 0;
         AssignProp("", false, edtCorreosCopiaDos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCopiaDos_Enabled), 5, 0), true);
         edtCorreosCopiaTres_Enabled = 0;
         AssignProp("", false, edtCorreosCopiaTres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCopiaTres_Enabled), 5, 0), true);
         edtCorreosCopiaUnoN_Enabled = 0;
         AssignProp("", false, edtCorreosCopiaUnoN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCopiaUnoN_Enabled), 5, 0), true);
         edtCorreosCopiaDosN_Enabled = 0;
         AssignProp("", false, edtCorreosCopiaDosN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCopiaDosN_Enabled), 5, 0), true);
         edtCorreosCopiaTresN_Enabled = 0;
         AssignProp("", false, edtCorreosCopiaTresN_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosCopiaTresN_Enabled), 5, 0), true);
         edtCorreosAsunto_Enabled = 0;
         AssignProp("", false, edtCorreosAsunto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCorreosAsunto_Enabled), 5, 0), true);
         Correosbody_Enabled = false;
         AssignProp("", false, Correosbody_Internalname, "Enabled", StringUtil.BoolToStr( Correosbody_Enabled), true);
         Correospie_Enabled = false;
         AssignProp("", false, Correospie_Internalname, "Enabled", StringUtil.BoolToStr( Correospie_Enabled), true);
      }

      protected void send_integrity_lvl_hashes079( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues070( )
      {
      }

      /// <summary>
      /// Writes the page's HTML headers from the form's Meta and Metaequiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

   }

}
