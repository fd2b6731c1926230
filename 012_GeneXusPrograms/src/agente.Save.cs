/*
 * Saves an "agente" record and its grid of location rows. The Enter and Delete button handlers
 * choose between insert, update and delete from the current mode, the lookup result and whether
 * the key fields changed. Each write path runs the validation chain in a fixed order and stops at
 * the first step that sets AnyError; concurrency is checked against a fresh read. Grid rows are
 * handled by a nested level that borrows Gx_mode, so the parent mode is saved and restored around
 * it. The key is the pair tbCountry/CODIGOAGENTE, with A* holding screen values and Z* the values
 * read before editing.
 */
namespace GeneXus.Programs {
using System;
using System.Drawing.Printing;
using System.Security;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
public partial class agente : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Enter handler. It looks the key up with GetKey0154, which sets RcdFound54, then picks the
   /// action. In insert mode it always inserts. If the record exists but the key on screen differs
   /// from the loaded key, CODIGOAGENTE is reset to its old value and an error is raised, so the
   /// key is never changed by an update. If the record is missing and the key is unchanged in
   /// update mode, the record was deleted in the meantime. In every other case it inserts.
   /// </summary>
   protected void btn_enter( )
   {
      // Records that Enter was pressed, as opposed to another submit.
      nKeyPressed = 1;
      GetKey0154( ) ;
      if ( ( IsIns( )  ) )
      {
         GX_FocusControl = edtCODIGOAGENTE_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         // Focus stays on the code field for a successful insert and is cleared below when the
         // insert fails.
         Insert0154( ) ;
         if ( AnyError == 1 )
         {
            GX_FocusControl = "";
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }
      else if ( RcdFound54 == 1 )
      {
         // Compares the key on screen (A) with the key the record was loaded under (Z). Example:
         // loaded with code 10, user types 11, so 11 != 10 and the update is refused.
         if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( A134CODIGOAGENTE != Z134CODIGOAGENTE ) )
         {
            // Puts the loaded code back and pushes it to the client, so the form shows the record
            // that actually exists.
            A134CODIGOAGENTE = Z134CODIGOAGENTE;
            AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "CODIGOAGENTE");
            AnyError = 1;
            GX_FocusControl = edtCODIGOAGENTE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else if ( IsDlt( ) )
         {
            delete ();
            AfterTrn( ) ;
            GX_FocusControl = edtCODIGOAGENTE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            Update0154( ) ;
            GX_FocusControl = edtCODIGOAGENTE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }
      else
      {
         // The typed key has no matching row. Because the key was edited, this is treated as a new
         // record rather than a lost one.
         if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( A134CODIGOAGENTE != Z134CODIGOAGENTE ) )
         {
            GX_FocusControl = edtCODIGOAGENTE_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0154( ) ;
            if ( AnyError == 1 )
            {
               GX_FocusControl = "";
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            // Same key as loaded but no row any more: in update mode this means another session
            // removed it.
            if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "CODIGOAGENTE");
               AnyError = 1;
               GX_FocusControl = edtCODIGOAGENTE_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               GX_FocusControl = edtCODIGOAGENTE_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               Insert0154( ) ;
               if ( AnyError == 1 )
               {
                  GX_FocusControl = "";
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
         }
      }
      // Runs for every branch, including failed ones.
      AfterTrn( ) ;
      // Only a clean update or delete sets nUserReturn so the caller can return. A successful
      // insert leaves the form open.
      if ( IsUpd( )  || IsDlt( )  )
      {
         if ( AnyError == 0 )
         {
            context.nUserReturn = 1;
         }
      }
   }

   /// <summary>
   /// Delete handler. It uses the same key-change rule as Enter: a record is deleted only under the
   /// key it was loaded with. Otherwise the code is restored and an error is raised.
   /// </summary>
   protected void btn_delete( )
   {
      if ( ( StringUtil.StrCmp(A179tbCountry, Z179tbCountry) != 0 ) || ( A134CODIGOAGENTE != Z134CODIGOAGENTE ) )
      {
         A134CODIGOAGENTE = Z134CODIGOAGENTE;
         AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
         GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "CODIGOAGENTE");
         AnyError = 1;
         GX_FocusControl = edtCODIGOAGENTE_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      else
      {
         delete ();
         AfterTrn( ) ;
         GX_FocusControl = edtCODIGOAGENTE_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
   }

   /// <summary>
   /// Optimistic concurrency check for updates and deletes. Any mode other than insert, including
   /// an Insert0154 call reached from update mode, rereads the row with cursor 2 and compares each
   /// Z (as-loaded) value with the fresh T00014 value. Status 103 means the row is locked by
   /// someone else, and status 101 means it is gone; both stop the save.
   /// </summary>
   protected void CheckOptimisticConcurrency0154( )
   {
      if ( ! IsIns( ) )
      {
         pr_default.execute(2, new Object[] {A179tbCountry, A134CODIGOAGENTE});
         if ( (pr_default.getStatus(2) == 103) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AGENTE"}), "RecordIsLocked", 1, "");
            AnyError = 1;
         }
         else
         {
            // Gx_longc collects the result of the comparison across three conditions so that no
            // single if grows too long. Once it is true, it stays true through the later tests.
            Gx_longc = false;
            // Status 101 (row not found) is treated the same as a changed value.
            if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z135RZAGENTE, T00014_A135RZAGENTE[0]) != 0 ) || ( Z136RUTAGENTE != T00014_A136RUTAGENTE[0] ) || ( StringUtil.StrCmp(Z531RutAgenteRecep, T00014_A531RutAgenteRecep[0]) != 0 ) || ( Z532ForumAgente != T00014_A532ForumAgente[0] ) || ( Z535DMRAgente != T00014_A535DMRAgente[0] ) )
            {
               Gx_longc = true;
            }
            if ( Gx_longc || ( Z559GDAgente != T00014_A559GDAgente[0] ) || ( StringUtil.StrCmp(Z551AgenteDireccion, T00014_A551AgenteDireccion[0]) != 0 ) || ( StringUtil.StrCmp(Z552AgenteComuna, T00014_A552AgenteComuna[0]) != 0 ) || ( StringUtil.StrCmp(Z553AgenteCiudad, T00014_A553AgenteCiudad[0]) != 0 ) || ( StringUtil.StrCmp(Z554AgenteTelefono, T00014_A554AgenteTelefono[0]) != 0 ) )
            {
               Gx_longc = true;
            }
            // When anything differs, each changed attribute is logged with its old and current
            // value before the single "was changed" error is added. Only attributes that actually
            // differ are written to the log.
            if ( Gx_longc || ( Z560AgenteGiroCodigo != T00014_A560AgenteGiroCodigo[0] ) )
            {
               if ( StringUtil.StrCmp(Z135RZAGENTE, T00014_A135RZAGENTE[0]) != 0 )
               {
                  GXUtil.WriteLog("agente:[seudo value changed for attri]"+"RZAGENTE");
                  GXUtil.WriteLogRaw("Old: ",Z135RZAGENTE);
                  GXUtil.WriteLogRaw("Current: ",T00014_A135RZAGENTE[0]);
               }
               if ( Z136RUTAGENTE != T00014_A136RUTAGENTE[0] )
               {
                  GXUtil.WriteLog("agente:[seudo value changed for attri]"+"RUTAGENTE");
                  GXUtil.WriteLogRaw("Old: ",Z136RUTAGENTE);
                  GXUtil.WriteLogRaw("Current: ",T00014_A136RUTAGENTE[0]);
               }
               if ( StringUtil.StrCmp(Z531RutAgenteRecep, T00014_A531RutAgenteRecep[0]) != 0 )
               {
                  GXUtil.WriteLog("agente:[seudo value changed for attri]"+"RutAgenteRecep");
                  GXUtil.WriteLogRaw("Old: ",Z531RutAgenteRecep);
                  GXUtil.WriteLogRaw("Current: ",T00014_A531RutAgenteRecep[0]);
               }
               if ( Z532ForumAgente != T00014_A532ForumAgente[0] )
               {
                  GXUtil.WriteLog("agente:[seudo value changed for attri]"+"ForumAgente");
                  GXUtil.WriteLogRaw("Old: ",Z532ForumAgente);
                  GXUtil.WriteLogRaw("Current: ",T00014_A532ForumAgente[0]);
               }
               if ( Z535DMRAgente != T00014_A535DMRAgente[0] )
               {
                  GXUtil.WriteLog("agente:[seudo value changed for attri]"+"DMRAgente");
                  GXUtil.WriteLogRaw("Old: ",Z535DMRAgente);
                  GXUtil.WriteLogRaw("Current: ",T00014_A535DMRAgente[0]);
               }
               if ( Z559GDAgente != T00014_A559GDAgente[0] )
               {
                  GXUtil.WriteLog("agente:[seudo value changed for attri]"+"GDAgente");
                  GXUtil.WriteLogRaw("Old: ",Z559GDAgente);
                  GXUtil.WriteLogRaw("Current: ",T00014_A559GDAgente[0]);
               }
               if ( StringUtil.StrCmp(Z551AgenteDireccion, T00014_A551AgenteDireccion[0]) != 0 )
               {
                  GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteDireccion");
                  GXUtil.WriteLogRaw("Old: ",Z551AgenteDireccion);
                  GXUtil.WriteLogRaw("Current: ",T00014_A551AgenteDireccion[0]);
               }
               if ( StringUtil.StrCmp(Z552AgenteComuna, T00014_A552AgenteComuna[0]) != 0 )
               {
                  GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteComuna");
                  GXUtil.WriteLogRaw("Old: ",Z552AgenteComuna);
                  GXUtil.WriteLogRaw("Current: ",T00014_A552AgenteComuna[0]);
               }
               if ( StringUtil.StrCmp(Z553AgenteCiudad, T00014_A553AgenteCiudad[0]) != 0 )
               {
                  GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteCiudad");
                  GXUtil.WriteLogRaw("Old: ",Z553AgenteCiudad);
                  GXUtil.WriteLogRaw("Current: ",T00014_A553AgenteCiudad[0]);
               }
               if ( StringUtil.StrCmp(Z554AgenteTelefono, T00014_A554AgenteTelefono[0]) != 0 )
               {
                  GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteTelefono");
                  GXUtil.WriteLogRaw("Old: ",Z554AgenteTelefono);
                  GXUtil.WriteLogRaw("Current: ",T00014_A554AgenteTelefono[0]);
               }
               if ( Z560AgenteGiroCodigo != T00014_A560AgenteGiroCodigo[0] )
               {
                  GXUtil.WriteLog("agente:[seudo value changed for attri]"+"AgenteGiroCodigo");
                  GXUtil.WriteLogRaw("Old: ",Z560AgenteGiroCodigo);
                  GXUtil.WriteLogRaw("Current: ",T00014_A560AgenteGiroCodigo[0]);
               }
               // One error covers all changed attributes. The details go only to the log.
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AGENTE"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
         }
      }
   }

   /// <summary>
   /// Insert path. The steps run in order BeforeValidate, CheckExtendedTable, ZM0154(0),
   /// concurrency, AfterConfirm, BeforeInsert, the write, and then the nested grid rows. Each step
   /// runs only while AnyError is 0. EndLevel0154 runs once validation has passed, and the
   /// extended-table cursors are always closed, even on failure.
   /// </summary>
   protected void Insert0154( )
   {
      BeforeValidate0154( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable0154( ) ;
      }
      if ( AnyError == 0 )
      {
         ZM0154(0) ;
         CheckOptimisticConcurrency0154( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm0154( ) ;
            if ( AnyError == 0 )
            {
               BeforeInsert0154( ) ;
               if ( AnyError == 0 )
               {
                  // Each nullable column is passed as a pair: its null flag (n*) followed by its
                  // value. The key values and tbCountry are passed without flags, so they are
                  // never null.
                  pr_default.execute(11, new Object[] {A134CODIGOAGENTE, n135RZAGENTE, A135RZAGENTE, n136RUTAGENTE, A136RUTAGENTE, n531RutAgenteRecep, A531RutAgenteRecep, n532ForumAgente, A532ForumAgente, n535DMRAgente, A535DMRAgente, n559GDAgente, A559GDAgente, n551AgenteDireccion, A551AgenteDireccion, n552AgenteComuna, A552AgenteComuna, n553AgenteCiudad, A553AgenteCiudad, n554AgenteTelefono, A554AgenteTelefono, A179tbCountry, n560AgenteGiroCodigo, A560AgenteGiroCodigo});
                  pr_default.close(11);
                  // Marks the AGENTE table as changed in the smart cache, so cached reads of it
                  // are dropped.
                  dsDefault.SmartCacheProvider.SetUpdated("AGENTE");
                  // Status 1 from the insert cursor is reported as a duplicate primary key.
                  if ( (pr_default.getStatus(11) == 1) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // The grid rows are saved only after the parent row exists.
                        ProcessLevel0154( ) ;
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           // Success text and code are stored for the end-of-transaction message.
                           ResetCaption010( ) ;
                        }
                     }
                  }
               }
               else
               {
                  // BeforeInsert0154 failed: a generic unexpected-error message is added next to
                  // whatever it reported.
                  GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                  AnyError = 1;
               }
            }
         }
         else
         {
            // If the concurrency check failed, the record is reloaded so the screen shows current
            // data.
            Load0154( ) ;
         }
         EndLevel0154( ) ;
      }
      CloseExtendedTableCursors0154( ) ;
   }

   /// <summary>
   /// Update path. It follows the same step order as Insert0154 but uses BeforeUpdate0154 and
   /// cursor 12, and on failure it does not reload. When no error occurs, nUserReturn is set so the
   /// caller can return.
   /// </summary>
   protected void Update0154( )
   {
      BeforeValidate0154( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable0154( ) ;
      }
      if ( AnyError == 0 )
      {
         CheckOptimisticConcurrency0154( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm0154( ) ;
            if ( AnyError == 0 )
            {
               BeforeUpdate0154( ) ;
               if ( AnyError == 0 )
               {
                  // The non-key columns come first, as null-flag/value pairs, and tbCountry and
                  // CODIGOAGENTE come last. The key identifies the row to update, and the key
                  // itself is never rewritten.
                  pr_default.execute(12, new Object[] {n135RZAGENTE, A135RZAGENTE, n136RUTAGENTE, A136RUTAGENTE, n531RutAgenteRecep, A531RutAgenteRecep, n532ForumAgente, A532ForumAgente, n535DMRAgente, A535DMRAgente, n559GDAgente, A559GDAgente, n551AgenteDireccion, A551AgenteDireccion, n552AgenteComuna, A552AgenteComuna, n553AgenteCiudad, A553AgenteCiudad, n554AgenteTelefono, A554AgenteTelefono, n560AgenteGiroCodigo, A560AgenteGiroCodigo, A179tbCountry, A134CODIGOAGENTE});
                  pr_default.close(12);
                  dsDefault.SmartCacheProvider.SetUpdated("AGENTE");
                  // Status 103 means the row is locked at write time, even though the earlier
                  // concurrency read succeeded.
                  if ( (pr_default.getStatus(12) == 103) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AGENTE"}), "RecordIsLocked", 1, "");
                     AnyError = 1;
                  }
                  // Called on every update path after the write. Its body is empty here.
                  DeferredUpdate0154( ) ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        ProcessLevel0154( ) ;
                        if ( AnyError == 0 )
                        {
                           if ( IsUpd( ) || IsDlt( ) )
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
                     // Reached whenever AnyError is set after the write, including after a lock
                     // error. In that case the generic unexpected-error message is added next to
                     // the lock message.
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         EndLevel0154( ) ;
      }
      CloseExtendedTableCursors0154( ) ;
   }

   /// <summary>
   /// Hook in the update sequence, called after the row write. It has no body.
   /// </summary>
   protected void DeferredUpdate0154( )
   {
   }

   /// <summary>
   /// Delete path. It runs BeforeValidate, the concurrency check, the reference checks,
   /// AfterConfirm and BeforeDelete, then deletes every child location row before the parent row.
   /// The EndLevel step always runs with Gx_mode forced to DLT.
   /// </summary>
   protected void delete( )
   {
      BeforeValidate0154( ) ;
      if ( AnyError == 0 )
      {
         CheckOptimisticConcurrency0154( ) ;
      }
      if ( AnyError == 0 )
      {
         // OnDeleteControls0154 and AfterConfirm0154 both run when the concurrency check passed.
         // AfterConfirm runs even if the reference checks have set AnyError, and BeforeDelete then
         // stops the delete.
         OnDeleteControls0154( ) ;
         AfterConfirm0154( ) ;
         if ( AnyError == 0 )
         {
            BeforeDelete0154( ) ;
            if ( AnyError == 0 )
            {
               // Child rows of level 74 are scanned and deleted one by one while RcdFound74 is
               // non-zero, so the parent row is never removed while its children still exist.
               ScanStart0174( ) ;
               while ( RcdFound74 != 0 )
               {
                  getByPrimaryKey0174( ) ;
                  Delete0174( ) ;
                  ScanNext0174( ) ;
               }
               ScanEnd0174( ) ;
               // The parent delete (cursor 13) is skipped if any child delete set an error.
               if ( AnyError == 0 )
               {
                  pr_default.execute(13, new Object[] {A179tbCountry, A134CODIGOAGENTE});
                  pr_default.close(13);
                  dsDefault.SmartCacheProvider.SetUpdated("AGENTE");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        if ( IsUpd( ) || IsDlt( ) )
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
      // EndLevel0154 must see delete mode, whatever mode the form is in. The current mode is
      // parked in sMode54 and restored afterwards, and both changes are pushed to the client.
      sMode54 = Gx_mode;
      Gx_mode = "DLT";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      EndLevel0154( ) ;
      Gx_mode = sMode54;
      AssignAttri("", false, "Gx_mode", Gx_mode);
   }

   /// <summary>
   /// Checks run before a delete. First it reloads the giro description for display. Then it looks
   /// for rows in five other tables that point to this agente, spread across the pr_finanzas and
   /// pr_default data stores. Any status other than 101 (not found) means a referencing row exists.
   /// All five checks run, so several "cannot delete" messages can be reported at once.
   /// </summary>
   protected void OnDeleteControls0154( )
   {
      standaloneModal( ) ;
      if ( AnyError == 0 )
      {
         // Cursor 14 fetches the description for the current giro code, passing the null flag
         // first.
         pr_default.execute(14, new Object[] {n560AgenteGiroCodigo, A560AgenteGiroCodigo});
         A561AgenteGiroDescripcion = T000116_A561AgenteGiroDescripcion[0];
         n561AgenteGiroDescripcion = T000116_n561AgenteGiroDescripcion[0];
         AssignAttri("", false, "A561AgenteGiroDescripcion", A561AgenteGiroDescripcion);
         pr_default.close(14);
      }
      if ( AnyError == 0 )
      {
         // The first of three references checked in the pr_finanzas store. They are mixed in with
         // the pr_default checks, and each cursor is closed right after its status is read.
         pr_finanzas.execute(0, new Object[] {A179tbCountry, A134CODIGOAGENTE});
         if ( (pr_finanzas.getStatus(0) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"DTESii2"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_finanzas.close(0);
         pr_default.execute(15, new Object[] {A179tbCountry, A134CODIGOAGENTE});
         if ( (pr_default.getStatus(15) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Sucursal"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(15);
         pr_finanzas.execute(1, new Object[] {A179tbCountry, A134CODIGOAGENTE});
         if ( (pr_finanzas.getStatus(1) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"DTESii2 (glog_ Locales)"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_finanzas.close(1);
         pr_default.execute(16, new Object[] {A179tbCountry, A134CODIGOAGENTE});
         if ( (pr_default.getStatus(16) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"CCSGrupo Lista"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(16);
         pr_default.execute(17, new Object[] {A179tbCountry, A134CODIGOAGENTE});
         if ( (pr_default.getStatus(17) != 101) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Marcas"}), "CannotDeleteReferencedRecord", 1, "");
            AnyError = 1;
         }
         pr_default.close(17);
      }
   }

   /// <summary>
   /// Saves the grid rows (level 74) of the parent form, one row at a time, up to nRC_GXsfl_119.
   /// Rows with neither nRcdExists_74 nor nIsMod_74 set are left alone. The loop body never
   /// increments nGXsfl_119_idx itself, so it depends on the row-reading call to move forward. Each
   /// row sets Gx_mode for its own operation, which is why ProcessLevel0154 restores the parent
   /// mode afterwards.
   /// </summary>
   protected void ProcessNestedLevel0174( )
   {
      nGXsfl_119_idx = 0;
      while ( nGXsfl_119_idx < nRC_GXsfl_119 )
      {
         ReadRow0174( ) ;
         // Untouched new rows (not existing, not modified) are skipped entirely.
         if ( ( nRcdExists_74 != 0 ) || ( nIsMod_74 != 0 ) )
         {
            standaloneNotModal0174( ) ;
            GetKey0174( ) ;
            // A row that did not exist and was not marked deleted is inserted. Example: exists=0
            // and deleted=0 gives INS.
            if ( ( nRcdExists_74 == 0 ) && ( nRcdDeleted_74 == 0 ) )
            {
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               Insert0174( ) ;
            }
            else
            {
               if ( RcdFound74 != 0 )
               {
                  // Exists=1, deleted=1 and found gives DLT. Exists=1, deleted=0 and found gives
                  // UPD. A row flagged deleted that never existed has nothing to do.
                  if ( ( nRcdDeleted_74 != 0 ) && ( nRcdExists_74 != 0 ) )
                  {
                     Gx_mode = "DLT";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Delete0174( ) ;
                  }
                  else if ( nRcdExists_74 != 0 )
                  {
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Update0174( ) ;
                  }
               }
               else
               {
                  // The row was expected in the database but is missing. Unless the user also
                  // deleted it, this is reported as a row deleted by someone else, on that row's
                  // id cell.
                  if ( nRcdDeleted_74 == 0 )
                  {
                     // Control names in the grid are suffixed with the row index, so the message
                     // attaches to the right row.
                     GXCCtl = "AGENTELOCALID_" + sGXsfl_119_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtAgenteLocalId_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // Writes the row's current values back into the posted form data, so a failed save
         // redisplays what the user entered.
         ChangePostValue( edtAgenteLocalId_Internalname, StringUtil.RTrim( A555AgenteLocalId)) ;
         ChangePostValue( edtAgenteDirDest_Internalname, StringUtil.RTrim( A556AgenteDirDest)) ;
         ChangePostValue( edtAgenteCmnaDest_Internalname, StringUtil.RTrim( A557AgenteCmnaDest)) ;
         ChangePostValue( edtAgenteCiudadDest_Internalname, StringUtil.RTrim( A558AgenteCiudadDest)) ;
         ChangePostValue( cmbAgenteZonaDest_Internalname, StringUtil.RTrim( A566AgenteZonaDest)) ;
         ChangePostValue( cmbAgenteTipoUbicacion_Internalname, StringUtil.RTrim( A565AgenteTipoUbicacion)) ;
         // The ZT_ entries carry the as-loaded (Z) values to the next request, where they serve as
         // the old values again.
         ChangePostValue( "ZT_"+"Z555AgenteLocalId_"+sGXsfl_119_idx, StringUtil.RTrim( Z555AgenteLocalId)) ;
         ChangePostValue( "ZT_"+"Z565AgenteTipoUbicacion_"+sGXsfl_119_idx, StringUtil.RTrim( Z565AgenteTipoUbicacion)) ;
         ChangePostValue( "ZT_"+"Z566AgenteZonaDest_"+sGXsfl_119_idx, StringUtil.RTrim( Z566AgenteZonaDest)) ;
         ChangePostValue( "ZT_"+"Z556AgenteDirDest_"+sGXsfl_119_idx, StringUtil.RTrim( Z556AgenteDirDest)) ;
         ChangePostValue( "ZT_"+"Z557AgenteCmnaDest_"+sGXsfl_119_idx, StringUtil.RTrim( Z557AgenteCmnaDest)) ;
         ChangePostValue( "ZT_"+"Z558AgenteCiudadDest_"+sGXsfl_119_idx, StringUtil.RTrim( Z558AgenteCiudadDest)) ;
         ChangePostValue( "ZT_"+"Z562AgenteTelefonoDest_"+sGXsfl_119_idx, StringUtil.RTrim( Z562AgenteTelefonoDest)) ;
         // The row flags are posted back as well, so the next round trip knows each row's state.
         ChangePostValue( "nRcdDeleted_74_" + sGXsfl_119_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_74), 4, 0, ",", ""))) ;
         ChangePostValue( "nRcdExists_74_" + sGXsfl_119_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_74), 4, 0, ",", ""))) ;
         ChangePostValue( "nIsMod_74_" + sGXsfl_119_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_74), 4, 0, ",", ""))) ;
         // Enabled states are re-posted only for modified rows.
         if ( nIsMod_74 != 0 )
         {
            ChangePostValue( "AGENTELOCALID_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteLocalId_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue( "AGENTEDIRDEST_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteDirDest_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue( "AGENTECMNADEST_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteCmnaDest_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue( "AGENTECIUDADDEST_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtAgenteCiudadDest_Enabled), 5, 0, ".", ""))) ;
            ChangePostValue( "AGENTEZONADEST_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAgenteZonaDest.Enabled), 5, 0, ".", ""))) ;
            ChangePostValue( "AGENTETIPOUBICACION_"+sGXsfl_119_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbAgenteTipoUbicacion.Enabled), 5, 0, ".", ""))) ;
         }
      }
      // Clears the row buffers and all three flags, so the last row's state cannot leak into later
      // processing.
      InitAll0174( ) ;
      nRcdExists_74 = 0;
      nIsMod_74 = 0;
      nRcdDeleted_74 = 0;
   }

   /// <summary>
   /// Runs the nested grid level after the parent row has been written. Saving Gx_mode into sMode54
   /// first is required because ProcessNestedLevel0174 sets Gx_mode per row; without the restore,
   /// the parent would finish in whatever mode the last row used.
   /// </summary>
   protected void ProcessLevel0154( )
   {
      /* Save parent mode. */
      sMode54 = Gx_mode;
      ProcessNestedLevel0174( ) ;
      /* Restore parent mode. */
      Gx_mode = sMode54;
      // The restored parent mode is also pushed to the client.
      AssignAttri("", false, "Gx_mode", Gx_mode);
   }

}

}
