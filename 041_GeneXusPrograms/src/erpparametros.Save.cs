/*
 * Saves one ERPParametros parameter record, keyed by tbCountry and ParCodigo, together with the
 * grid of child line rows shown on the web form. Insert0E21, Update0E21 and delete each run a
 * chain of guarded steps (validation, concurrency check, confirmation, then a numbered cursor) and
 * skip the remaining steps once any of them sets the shared AnyError flag to nonzero. After the
 * parent row is written, ProcessLevel0E21 walks the posted grid rows and inserts, updates or
 * deletes each child line according to its existence, deletion and modification flags. Gx_mode is
 * shared state: child steps switch it to INS, UPD, DLT or DSP, the parent mode is saved and
 * restored around them, and each change is pushed to the client through AssignAttri.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Utils;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Http;

namespace GeneXus.Programs
{
   public partial class erpparametros : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Adds the parent row. Each step runs only while AnyError is still 0, so the first failure
      /// skips the rest, but CloseExtendedTableCursors0E21 at the end runs in every case.
      /// </summary>
      protected void Insert0E21( )
      {
         BeforeValidate0E21( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0E21( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0E21( 0) ;
            // If the concurrency check fails, the else branch below calls Load0E21 instead of
            // inserting, and EndLevel0E21 still follows.
            CheckOptimisticConcurrency0E21( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0E21( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0E21( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000E11 */
                     pr_default.execute(9, new Object[] {A240ParCodigo, n366ParDescripcion, A366ParDescripcion, n241ParRutaLectura, A241ParRutaLectura, n248ParRutaProceso, A248ParRutaProceso, n254ParFTPServer, A254ParFTPServer, n255ParFTPUser, A255ParFTPUser, n256ParFTPPasswd, A256ParFTPPasswd, n367ParFTPRuta, A367ParFTPRuta, n368ParFTPRutaOrigen, A368ParFTPRutaOrigen, n369ParFTPRutaDestino, A369ParFTPRutaDestino, n370ParUsaFTP, A370ParUsaFTP, n371ParUsaWS, A371ParUsaWS, n374ParLocHost, A374ParLocHost, n375ParLocBaseUrl, A375ParLocBaseUrl, n785ParLocBaseUrlTokens, A785ParLocBaseUrlTokens, n376ParLocTimeOut, A376ParLocTimeOut, n787ParLocSecurity, A787ParLocSecurity, n788ParLocUsuario, A788ParLocUsuario, n786ParLocClave, A786ParLocClave, n529ParProxyHost, A529ParProxyHost, n530ParProxyPort, A530ParProxyPort, n540ParStockIdeal, A540ParStockIdeal, n549ParRutsmsg, A549ParRutsmsg, n587ParWsSigna, A587ParWsSigna, A179tbCountry});
                     // Cursor 9 has just run with the whole row. Each nullable attribute is passed
                     // as its null flag (n...) followed by its value (A...), and tbCountry comes
                     // last. The smart cache is marked updated before the status is tested, so
                     // this also happens when the insert was rejected.
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPParametros");
                     // Status 1 is reported as DuplicatePrimaryKey: a row with this key already
                     // exists, nothing was added, and the child rows are not processed.
                     if ( (pr_default.getStatus(9) == 1) )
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
                              // Child rows are written only after the parent insert succeeded.
                              // Their cursors use the same tbCountry and ParCodigo values,
                              // followed by ParLinea.
                              ProcessLevel0E21( ) ;
                              if ( AnyError == 0 )
                              {
                                 // The success text and code are stored only when the parent
                                 // insert and every child step left AnyError at 0.
                                 endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                                 endTrnMsgCod = "SuccessfullyAdded";
                                 ResetCaption0E0( ) ;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // Reached when BeforeInsert0E21 has set an error; it is reported as an
                     // unexpected failure.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load0E21( ) ;
            }
            // Runs whenever the extended-table checks passed, whether the insert itself succeeded
            // or not.
            EndLevel0E21( ) ;
         }
         CloseExtendedTableCursors0E21( ) ;
      }

      /// <summary>
      /// Updates the parent row through the same guarded chain as the insert, except that ZM0E21 is
      /// not called. Cursor 10 takes the same null-flag/value pairs, with the key pair tbCountry,
      /// ParCodigo moved to the end.
      /// </summary>
      protected void Update0E21( )
      {
         BeforeValidate0E21( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0E21( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0E21( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0E21( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0E21( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000E12 */
                     pr_default.execute(10, new Object[] {n366ParDescripcion, A366ParDescripcion, n241ParRutaLectura, A241ParRutaLectura, n248ParRutaProceso, A248ParRutaProceso, n254ParFTPServer, A254ParFTPServer, n255ParFTPUser, A255ParFTPUser, n256ParFTPPasswd, A256ParFTPPasswd, n367ParFTPRuta, A367ParFTPRuta, n368ParFTPRutaOrigen, A368ParFTPRutaOrigen, n369ParFTPRutaDestino, A369ParFTPRutaDestino, n370ParUsaFTP, A370ParUsaFTP, n371ParUsaWS, A371ParUsaWS, n374ParLocHost, A374ParLocHost, n375ParLocBaseUrl, A375ParLocBaseUrl, n785ParLocBaseUrlTokens, A785ParLocBaseUrlTokens, n376ParLocTimeOut, A376ParLocTimeOut, n787ParLocSecurity, A787ParLocSecurity, n788ParLocUsuario, A788ParLocUsuario, n786ParLocClave, A786ParLocClave, n529ParProxyHost, A529ParProxyHost, n530ParProxyPort, A530ParProxyPort, n540ParStockIdeal, A540ParStockIdeal, n549ParRutsmsg, A549ParRutsmsg, n587ParWsSigna, A587ParWsSigna, A179tbCountry, A240ParCodigo});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPParametros");
                     // Status 103 is reported as RecordIsLocked. AnyError is then 1, so the child
                     // rows are skipped and the else branch below also adds the unexpected-error
                     // message.
                     if ( (pr_default.getStatus(10) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ERPParametros"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0E21( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0E21( ) ;
                           if ( AnyError == 0 )
                           {
                              // IsUpd and IsDlt read Gx_mode, which ProcessLevel0E21 has restored
                              // to the parent mode. The nUserReturn value set here is cleared
                              // again by EndLevel0E21, together with wjLoc, if an error is present
                              // by then.
                              if ( IsUpd() || IsDlt() )
                              {
                                 if ( AnyError == 0 )
                                 {
                                    context.nUserReturn = 1;
                                 }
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
            EndLevel0E21( ) ;
         }
         CloseExtendedTableCursors0E21( ) ;
      }

      protected void DeferredUpdate0E21( )
      {
      }

      /// <summary>
      /// Deletes the parent row. There is no extended-table check here. Every child line is removed
      /// first, one at a time, and only then is the parent removed through cursor 11.
      /// </summary>
      protected void delete( )
      {
         BeforeValidate0E21( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0E21( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0E21( ) ;
            AfterConfirm0E21( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0E21( ) ;
               if ( AnyError == 0 )
               {
                  // The loop runs while RcdFound22 is nonzero, a flag that ScanStart0E22 and
                  // ScanNext0E22 set. Each pass loads the current line by its key, deletes it, and
                  // moves to the next line.
                  ScanStart0E22( ) ;
                  while ( RcdFound22 != 0 )
                  {
                     getByPrimaryKey0E22( ) ;
                     Delete0E22( ) ;
                     ScanNext0E22( ) ;
                  }
                  ScanEnd0E22( ) ;
                  // The parent row is deleted only if every child delete left AnyError at 0.
                  if ( AnyError == 0 )
                  {
                     /* Using cursor T000E13 */
                     pr_default.execute(11, new Object[] {A179tbCountry, A240ParCodigo});
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("ERPParametros");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           if ( IsUpd() || IsDlt() )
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
         }
         // EndLevel0E21 runs here whatever AnyError holds. It runs in DLT mode, so IsIns() is
         // false and cursor 2 gets closed, and the caller's mode is restored afterwards. Both mode
         // changes are sent to the client.
         sMode21 = Gx_mode;
         Gx_mode = "DLT";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         EndLevel0E21( ) ;
         Gx_mode = sMode21;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      protected void OnDeleteControls0E21( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Walks the posted grid rows from index 0 up to nRC_GXsfl_169. For each row, ReadRow0E22
      /// loads the row's values and its three state flags, and this method then decides which
      /// database action to take.
      /// </summary>
      protected void ProcessNestedLevel0E22( )
      {
         nGXsfl_169_idx = 0;
         while ( nGXsfl_169_idx < nRC_GXsfl_169 )
         {
            ReadRow0E22( ) ;
            // A row that neither exists in the database nor was modified skips every database
            // step, but its values are still written back below.
            if ( ( nRcdExists_22 != 0 ) || ( nIsMod_22 != 0 ) )
            {
               standaloneNotModal0E22( ) ;
               // GetKey0E22 sets RcdFound22 from whether the row's three-part key is currently in
               // the table.
               GetKey0E22( ) ;
               // Decision table. A new row that is not marked deleted is inserted. If the line is
               // found and the row exists, it is deleted when marked deleted and updated
               // otherwise. Example: a row with nRcdExists_22=1 and nRcdDeleted_22=0 whose line is
               // no longer in the table gets RcdFound22=0, which produces GXM_recdeleted.
               if ( ( nRcdExists_22 == 0 ) && ( nRcdDeleted_22 == 0 ) )
               {
                  Gx_mode = "INS";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  Insert0E22( ) ;
               }
               else
               {
                  if ( RcdFound22 != 0 )
                  {
                     if ( ( nRcdDeleted_22 != 0 ) && ( nRcdExists_22 != 0 ) )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Delete0E22( ) ;
                     }
                     else
                     {
                        if ( nRcdExists_22 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           Update0E22( ) ;
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_22 == 0 )
                     {
                        // The control name is built from the row index, so the message and the
                        // focus attach to that row's line cell.
                        GXCCtl = "PARLINEA_" + sGXsfl_169_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtParLinea_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // Every row, including skipped ones, gets its current values, its Z snapshot and its
            // three flags written back under per-row post names, so the next postback carries this
            // row's state. Numbers are written as text with 4 digits and no decimals.
            ChangePostValue( edtParLinea_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A243ParLinea), 4, 0, ",", "")));
            ChangePostValue( edtParNombreArchivo_Internalname, StringUtil.RTrim( A242ParNombreArchivo));
            ChangePostValue( edtParExtensionArchivo_Internalname, StringUtil.RTrim( A244ParExtensionArchivo));
            ChangePostValue( edtParMetodo_Internalname, StringUtil.RTrim( A249ParMetodo));
            ChangePostValue( "ZT_Z243ParLinea_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z243ParLinea), 4, 0, ",", "")));
            ChangePostValue( "ZT_Z242ParNombreArchivo_"+sGXsfl_169_idx, StringUtil.RTrim( Z242ParNombreArchivo));
            ChangePostValue( "ZT_Z244ParExtensionArchivo_"+sGXsfl_169_idx, StringUtil.RTrim( Z244ParExtensionArchivo));
            ChangePostValue( "ZT_Z249ParMetodo_"+sGXsfl_169_idx, StringUtil.RTrim( Z249ParMetodo));
            ChangePostValue( "nRcdDeleted_22_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_22), 4, 0, ",", "")));
            ChangePostValue( "nRcdExists_22_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_22), 4, 0, ",", "")));
            ChangePostValue( "nIsMod_22_"+sGXsfl_169_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_22), 4, 0, ",", "")));
            // The per-row Enabled states are echoed back only for modified rows.
            if ( nIsMod_22 != 0 )
            {
               ChangePostValue( "PARLINEA_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParLinea_Enabled), 5, 0, ".", "")));
               ChangePostValue( "PARNOMBREARCHIVO_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParNombreArchivo_Enabled), 5, 0, ".", "")));
               ChangePostValue( "PAREXTENSIONARCHIVO_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParExtensionArchivo_Enabled), 5, 0, ".", "")));
               ChangePostValue( "PARMETODO_"+sGXsfl_169_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtParMetodo_Enabled), 5, 0, ".", "")));
            }
         }
         // After the loop, the child attributes and the three flags are reset, so values from the
         // last row do not carry over into later parent steps.
         InitAll0E22( ) ;
         nRcdExists_22 = 0;
         nIsMod_22 = 0;
         nRcdDeleted_22 = 0;
      }

      /// <summary>
      /// The child loop sets Gx_mode separately for each row. The parent mode is saved before the
      /// loop and restored afterwards, so the following IsUpd/IsDlt tests and EndLevel0E21 see the
      /// parent's mode again.
      /// </summary>
      protected void ProcessLevel0E21( )
      {
         /* Save parent mode. */
         sMode21 = Gx_mode;
         ProcessNestedLevel0E22( ) ;
         Gx_mode = sMode21;
         AssignAttri("", false, "Gx_mode", Gx_mode);
      }

      /// <summary>
      /// Ends a parent operation. Cursor 2 is closed in every mode except insert.
      /// BeforeComplete0E21 and ConfirmValues0E0 run, and trnEnded is set to 1, only when no error
      /// is present. IsModified is cleared in every case, and on error wjLoc and nUserReturn are
      /// also cleared.
      /// </summary>
      protected void EndLevel0E21( )
      {
         if ( ! IsIns() )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0E21( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               ConfirmValues0E0( ) ;
            }
            trnEnded = 1;
         }
         IsModified = 0;
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 12, filtered by tbCountry, and reads the first ParCodigo. A status of 101 is
      /// treated as "no row" and leaves RcdFound21 at 0. Callers use ScanStart, then ScanNext while
      /// RcdFound21 is 1, then ScanEnd.
      /// </summary>
      public void ScanStart0E21( )
      {
         /* Scan By routine */
         /* Using cursor T000E14 */
         pr_default.execute(12, new Object[] {A179tbCountry});
         RcdFound21 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound21 = 1;
            A240ParCodigo = T000E14_A240ParCodigo[0];
            // The key is sent to the client as integer text with up to 4 digits.
            AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
         }
      }

      /// <summary>
      /// Advances cursor 12, which ScanStart0E21 must already have opened, and sets RcdFound21 and
      /// ParCodigo in the same way.
      /// </summary>
      protected void ScanNext0E21( )
      {
         pr_default.readNext(12);
         RcdFound21 = 0;
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound21 = 1;
            A240ParCodigo = T000E14_A240ParCodigo[0];
            AssignAttri("", false, "A240ParCodigo", StringUtil.LTrimStr( (decimal)(A240ParCodigo), 4, 0));
         }
      }

      protected void ScanEnd0E21( )
      {
         pr_default.close(12);
      }

      protected void AfterConfirm0E21( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert0E21( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate0E21( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0E21( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0E21( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0E21( )
      {
         /* Before Validate Rules */
      }

      /// <summary>
      /// Sets the Enabled value of every parent field to 0, key fields included, and pushes each
      /// Enabled property so that the client also shows the field as read-only.
      /// </summary>
      protected void DisableAttributes0E21( )
      {
         edttbCountry_Enabled = 0;
         AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
         edtParCodigo_Enabled = 0;
         AssignProp("", false, edtParCodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParCodigo_Enabled), 5, 0), true);
         edtParDescripcion_Enabled = 0;
         AssignProp("", false, edtParDescripcion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParDescripcion_Enabled), 5, 0), true);
         edtParRutaLectura_Enabled = 0;
         AssignProp("", false, edtParRutaLectura_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaLectura_Enabled), 5, 0), true);
         edtParRutaProceso_Enabled = 0;
         AssignProp("", false, edtParRutaProceso_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParRutaProceso_Enabled), 5, 0), true);
         edtParStockIdeal_Enabled = 0;
         AssignProp("", false, edtParStockIdeal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParStockIdeal_Enabled), 5, 0), true);
         cmbParWsSigna.Enabled = 0;
         AssignProp("", false, cmbParWsSigna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParWsSigna.Enabled), 5, 0), true);
         edtParFTPServer_Enabled = 0;
         AssignProp("", false, edtParFTPServer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPServer_Enabled), 5, 0), true);
         edtParLocHost_Enabled = 0;
         AssignProp("", false, edtParLocHost_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParLocHost_Enabled), 5, 0), true);
         edtParFTPUser_Enabled = 0;
         AssignProp("", false, edtParFTPUser_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPUser_Enabled), 5, 0), true);
         edtParLocBaseUrl_Enabled = 0;
         AssignProp("", false, edtParLocBaseUrl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParLocBaseUrl_Enabled), 5, 0), true);
         edtParFTPPasswd_Enabled = 0;
         AssignProp("", false, edtParFTPPasswd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPPasswd_Enabled), 5, 0), true);
         edtParLocBaseUrlTokens_Enabled = 0;
         AssignProp("", false, edtParLocBaseUrlTokens_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParLocBaseUrlTokens_Enabled), 5, 0), true);
         edtParFTPRuta_Enabled = 0;
         AssignProp("", false, edtParFTPRuta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPRuta_Enabled), 5, 0), true);
         edtParLocTimeOut_Enabled = 0;
         AssignProp("", false, edtParLocTimeOut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParLocTimeOut_Enabled), 5, 0), true);
         chkParLocSecurity.Enabled = 0;
         AssignProp("", false, chkParLocSecurity_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkParLocSecurity.Enabled), 5, 0), true);
         edtParFTPRutaOrigen_Enabled = 0;
         AssignProp("", false, edtParFTPRutaOrigen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPRutaOrigen_Enabled), 5, 0), true);
         edtParLocUsuario_Enabled = 0;
         AssignProp("", false, edtParLocUsuario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParLocUsuario_Enabled), 5, 0), true);
         edtParLocClave_Enabled = 0;
         AssignProp("", false, edtParLocClave_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParLocClave_Enabled), 5, 0), true);
         edtParFTPRutaDestino_Enabled = 0;
         AssignProp("", false, edtParFTPRutaDestino_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtParFTPRutaDestino_Enabled), 5, 0), true);
         cmbParUsaFTP.Enabled = 0;
         AssignProp("", false, cmbParUsaFTP_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParUsaFTP.Enabled), 5, 0), true);
         cmbParUsaWS.Enabled = 0;
         AssignProp("", false, cmbParUsaWS_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbParUsaWS.Enabled), 5, 0), true);
      }

      /// <summary>
      /// Fills the Z (previous-value) fields of a child row. With 8 or 0 outside insert mode, it
      /// copies from the T000E3 buffers, so it must follow cursor 1 in getByPrimaryKey0E22. With 8
      /// or 0 in insert mode, it copies the current values. With -8, as Load0E22 uses it, it copies
      /// every current value, key included.
      /// </summary>
      protected void ZM0E22( short GX_JID )
      {
         if ( ( GX_JID == 8 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z242ParNombreArchivo = T000E3_A242ParNombreArchivo[0];
               Z244ParExtensionArchivo = T000E3_A244ParExtensionArchivo[0];
               Z249ParMetodo = T000E3_A249ParMetodo[0];
            }
            else
            {
               Z242ParNombreArchivo = A242ParNombreArchivo;
               Z244ParExtensionArchivo = A244ParExtensionArchivo;
               Z249ParMetodo = A249ParMetodo;
            }
         }
         if ( GX_JID == -8 )
         {
            Z179tbCountry = A179tbCountry;
            Z240ParCodigo = A240ParCodigo;
            Z243ParLinea = A243ParLinea;
            Z242ParNombreArchivo = A242ParNombreArchivo;
            Z244ParExtensionArchivo = A244ParExtensionArchivo;
            Z249ParMetodo = A249ParMetodo;
         }
      }

      protected void standaloneNotModal0E22( )
      {
      }

      /// <summary>
      /// The line number is part of the child key, so it is editable only in INS mode and read-only
      /// in every other mode.
      /// </summary>
      protected void standaloneModal0E22( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            edtParLinea_Enabled = 0;
         }
         else
         {
            edtParLinea_Enabled = 1;
         }
      }

      /// <summary>
      /// Reads the child line by tbCountry, ParCodigo and ParLinea through cursor 13. On a hit it
      /// copies the non-key values and their null flags and snapshots them with ZM0E22(-8). On a
      /// miss, RcdFound22 is left unchanged.
      /// </summary>
      protected void Load0E22( )
      {
         /* Using cursor T000E15 */
         pr_default.execute(13, new Object[] {A179tbCountry, A240ParCodigo, A243ParLinea});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound22 = 1;
            A242ParNombreArchivo = T000E15_A242ParNombreArchivo[0];
            n242ParNombreArchivo = T000E15_n242ParNombreArchivo[0];
            A244ParExtensionArchivo = T000E15_A244ParExtensionArchivo[0];
            n244ParExtensionArchivo = T000E15_n244ParExtensionArchivo[0];
            A249ParMetodo = T000E15_A249ParMetodo[0];
            n249ParMetodo = T000E15_n249ParMetodo[0];
            ZM0E22( -8) ;
         }
         pr_default.close(13);
         OnLoadActions0E22( ) ;
      }

      protected void OnLoadActions0E22( )
      {
      }

      /// <summary>
      /// Clears the dirty flag, sets Gx_BScreen to 1 and sends it to the client, then reapplies the
      /// mode-based enabling of the line field.
      /// </summary>
      protected void CheckExtendedTable0E22( )
      {
         nIsDirty_22 = 0;
         Gx_BScreen = 1;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal0E22( ) ;
      }

      protected void CloseExtendedTableCursors0E22( )
      {
      }

      protected void enableDisable0E22( )
      {
      }

      /// <summary>
      /// Only tests whether the key exists; it loads no column values.
      /// </summary>
      protected void GetKey0E22( )
      {
         /* Using cursor T000E16 */
         pr_default.execute(14, new Object[] {A179tbCountry, A240ParCodigo, A243ParLinea});
         if ( (pr_default.getStatus(14) != 101) )
         {
            RcdFound22 = 1;
         }
         else
         {
            RcdFound22 = 0;
         }
         pr_default.close(14);
      }

      /// <summary>
      /// Counts the line as found only if cursor 1 returned a row and that row's tbCountry string
      /// equals the current one. On a hit, ZM0E22(8) takes its snapshot before the A fields are
      /// overwritten. On a miss, the non-key fields are cleared. Cursor 1 is closed last because
      /// ZM0E22 reads its buffers.
      /// </summary>
      protected void getByPrimaryKey0E22( )
      {
         /* Using cursor T000E3 */
         pr_default.execute(1, new Object[] {A179tbCountry, A240ParCodigo, A243ParLinea});
         if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T000E3_A179tbCountry[0], A179tbCountry) == 0 ) )
         {
            ZM0E22( 8) ;
            RcdFound22 = 1;
            InitializeNonKey0E22( ) ;
            A243ParLinea = T000E3_A243ParLinea[0];
            A242ParNombreArchivo = T000E3_A242ParNombreArchivo[0];
            n242ParNombreArchivo = T000E3_n242ParNombreArchivo[0];
            A244ParExtensionArchivo = T000E3_A244ParExtensionArchivo[0];
            n244ParExtensionArchivo = T000E3_n244ParExtensionArchivo[0];
            A249ParMetodo = T000E3_A249ParMetodo[0];
            n249ParMetodo = T000E3_n249ParMetodo[0];
            Z179tbCountry = A179tbCountry;
            Z240ParCodigo = A240ParCodigo;
            Z243ParLinea = A243ParLinea;
            // Gx_mode is DSP only while Load0E22 runs and is restored right after; both changes
            // are pushed to the client.
            sMode22 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            Load0E22( ) ;
            Gx_mode = sMode22;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         else
         {
            RcdFound22 = 0;
            InitializeNonKey0E22( ) ;
            sMode22 = Gx_mode;
            Gx_mode = "DSP";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            // Running standaloneModal0E22 under DSP leaves the line field disabled for a key that
            // was not found.
            standaloneModal0E22( ) ;
            Gx_mode = sMode22;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
         // In display or delete mode, the child row's fields are disabled so they cannot be
         // edited.
         if ( IsDsp() || IsDlt() )
         {
            DisableAttributes0E22( ) ;
         }
         pr_default.close(1);
      }
   }
}
