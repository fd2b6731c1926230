/*
 * Writes a Log_Privotro record, keyed by A179tbCountry and A588Sch_Vin, together with the rows of
 * its nested grid (level 70, grid 286) as one transaction step. Insert1469, Update1469 and delete
 * pass through a chain of validation and rule hooks, and each step runs only while the shared
 * AnyError flag is still 0. After the parent row is written, ProcessLevel1469 walks the grid and
 * inserts, updates or deletes each child row. EndLevel1469 then closes the step. Database work
 * goes through pr_default cursor slots: 16 inserts, 17 updates, 18 deletes, 19 looks up, 20 scans.
 * Gx_mode is shared state that the child loop changes, so it is saved and restored around that
 * loop.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http.Client;

namespace GeneXus.Programs {
public partial class log_privotro : GXDataArea , System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Runs the insert pipeline: validation, extended-table checks, concurrency check, rule hooks,
   /// the insert statement, then the child rows. Every stage is skipped once AnyError becomes 1. If
   /// the concurrency check fails, Load1469 runs instead of the insert. EndLevel1469 runs whenever
   /// validation passed, whether or not the write succeeded.
   /// </summary>
   protected void Insert1469( )
   {
      BeforeValidate1469( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable1469( ) ;
      }
      if ( AnyError == 0 )
      {
         ZM1469( 0) ;
         CheckOptimisticConcurrency1469( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm1469( ) ;
            if ( AnyError == 0 )
            {
               BeforeInsert1469( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T00147 */
                  pr_default.execute(16, new Object[] {A588Sch_Vin, n622Tgt_HDL, A622Tgt_HDL, n623Tgt_FZGKOMM, A623Tgt_FZGKOMM, n589Tgt_Modell, A589Tgt_Modell, n590Tgt_FabFab, A590Tgt_FabFab, n591Tgt_Motn, A591Tgt_Motn, n592Tgt_Modbez, A592Tgt_Modbez, n593Tgt_FakDat, A593Tgt_FakDat, n594Tgt_Color, A594Tgt_Color, n705Tgt_VKZ, A705Tgt_VKZ, n595Sch_Marca, A595Sch_Marca, n596Sch_Sucursal, A596Sch_Sucursal, n597Sch_Modelo, A597Sch_Modelo, n598Sch_Color, A598Sch_Color, n599Sch_Motor, A599Sch_Motor, n600Sch_DiasDispo, A600Sch_DiasDispo, n601Sch_FechaSolicitudBravarex, A601Sch_FechaSolicitudBravarex, n602Sch_AM_PM, A602Sch_AM_PM, n603Sch_FechaArribo, A603Sch_FechaArribo, n604Sch_FechaDespacho, A604Sch_FechaDespacho, n641Sch_NumeroDespacho, A641Sch_NumeroDespacho, n690Sch_EstadoFecha, A690Sch_EstadoFecha, n606Sch_Emplazamiento, A606Sch_Emplazamiento, n607Sch_StatusVenta, A607Sch_StatusVenta, n608Sch_StatusCompra, A608Sch_StatusCompra, n609Sch_Propietario, A609Sch_Propietario, n610Sch_FechaFin, A610Sch_FechaFin, n611Sch_DescripcionRepuesto, A611Sch_DescripcionRepuesto, n612Sch_DescripcionPieza, A612Sch_DescripcionPieza, n613Sch_TipoDanho, A613Sch_TipoDanho, n614Sch_CargoDanho, A614Sch_CargoDanho, n615Sch_Area, A615Sch_Area, n616Sch_Cantidad, A616Sch_Cantidad, n617Sch_FechaIngreso, A617Sch_FechaIngreso, n618Sch_NroPedido, A618Sch_NroPedido, n619Sch_FechaSolicitudRepuesto, A619Sch_FechaSolicitudRepuesto, n620Sch_OT, A620Sch_OT, n621Sch_FechaWS, A621Sch_FechaWS, n696Sch_HoraWS, A696Sch_HoraWS, n700Sch_FechaEntrega, A700Sch_FechaEntrega, n701Sch_EntregaSch, A701Sch_EntregaSch, n702Sch_DestinoGD, A702Sch_DestinoGD, n723Sch_Comentario, A723Sch_Comentario, n732Sch_ComentarioInterno, A732Sch_ComentarioInterno, A179tbCountry, n605Sch_EstadoActual, A605Sch_EstadoActual, n710Tgt_FVDTNR, A710Tgt_FVDTNR, n697Sch_TipoAgendamiento, A697Sch_TipoAgendamiento});
                  // Cursor 16 receives each nullable column as a null-flag/value pair, with the
                  // VIN key first and the country key near the end. Its status is read only after
                  // the close and the cache invalidation below.
                  pr_default.close(16);
                  // Marks cached queries on Log_Privotro as stale, so later reads do not serve the
                  // pre-insert data.
                  dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro");
                  // Status 1 from the insert cursor is reported as a duplicate primary key. The
                  // row already exists, so AnyError is set and no child rows are processed.
                  if ( (pr_default.getStatus(16) == 1) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1 ;
                  }
                  // Child grid rows are written only after the parent insert raised no error.
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        ProcessLevel1469( ) ;
                        if ( AnyError == 0 )
                        {
                           // The success text and code are set only when the parent row and every
                           // processed child row finished without error.
                           endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                           endTrnMsgCod = "SuccessfullyAdded";
                           ResetCaption140( ) ;
                        }
                     }
                  }
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                  AnyError = 1 ;
               }
            }
         }
         else
         {
            Load1469( ) ;
         }
         // Runs after a successful insert and after a failed one. On failure, EndLevel1469 clears
         // the pending redirect and sets no trnEnded.
         EndLevel1469( ) ;
      }
      // Runs on every path, including failed validation, so cursors used by the extended-table
      // check are released.
      CloseExtendedTableCursors1469( ) ;
   }

   /// <summary>
   /// Follows the same gated chain as Insert1469, but does not call ZM1469 and does not reload on a
   /// concurrency failure. Cursor 17 receives the data pairs first and the key values (country,
   /// then VIN) last.
   /// </summary>
   protected void Update1469( )
   {
      BeforeValidate1469( ) ;
      if ( AnyError == 0 )
      {
         CheckExtendedTable1469( ) ;
      }
      if ( AnyError == 0 )
      {
         CheckOptimisticConcurrency1469( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm1469( ) ;
            if ( AnyError == 0 )
            {
               BeforeUpdate1469( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor T00148 */
                  pr_default.execute(17, new Object[] {n622Tgt_HDL, A622Tgt_HDL, n623Tgt_FZGKOMM, A623Tgt_FZGKOMM, n589Tgt_Modell, A589Tgt_Modell, n590Tgt_FabFab, A590Tgt_FabFab, n591Tgt_Motn, A591Tgt_Motn, n592Tgt_Modbez, A592Tgt_Modbez, n593Tgt_FakDat, A593Tgt_FakDat, n594Tgt_Color, A594Tgt_Color, n705Tgt_VKZ, A705Tgt_VKZ, n595Sch_Marca, A595Sch_Marca, n596Sch_Sucursal, A596Sch_Sucursal, n597Sch_Modelo, A597Sch_Modelo, n598Sch_Color, A598Sch_Color, n599Sch_Motor, A599Sch_Motor, n600Sch_DiasDispo, A600Sch_DiasDispo, n601Sch_FechaSolicitudBravarex, A601Sch_FechaSolicitudBravarex, n602Sch_AM_PM, A602Sch_AM_PM, n603Sch_FechaArribo, A603Sch_FechaArribo, n604Sch_FechaDespacho, A604Sch_FechaDespacho, n641Sch_NumeroDespacho, A641Sch_NumeroDespacho, n690Sch_EstadoFecha, A690Sch_EstadoFecha, n606Sch_Emplazamiento, A606Sch_Emplazamiento, n607Sch_StatusVenta, A607Sch_StatusVenta, n608Sch_StatusCompra, A608Sch_StatusCompra, n609Sch_Propietario, A609Sch_Propietario, n610Sch_FechaFin, A610Sch_FechaFin, n611Sch_DescripcionRepuesto, A611Sch_DescripcionRepuesto, n612Sch_DescripcionPieza, A612Sch_DescripcionPieza, n613Sch_TipoDanho, A613Sch_TipoDanho, n614Sch_CargoDanho, A614Sch_CargoDanho, n615Sch_Area, A615Sch_Area, n616Sch_Cantidad, A616Sch_Cantidad, n617Sch_FechaIngreso, A617Sch_FechaIngreso, n618Sch_NroPedido, A618Sch_NroPedido, n619Sch_FechaSolicitudRepuesto, A619Sch_FechaSolicitudRepuesto, n620Sch_OT, A620Sch_OT, n621Sch_FechaWS, A621Sch_FechaWS, n696Sch_HoraWS, A696Sch_HoraWS, n700Sch_FechaEntrega, A700Sch_FechaEntrega, n701Sch_EntregaSch, A701Sch_EntregaSch, n702Sch_DestinoGD, A702Sch_DestinoGD, n723Sch_Comentario, A723Sch_Comentario, n732Sch_ComentarioInterno, A732Sch_ComentarioInterno, n605Sch_EstadoActual, A605Sch_EstadoActual, n710Tgt_FVDTNR, A710Tgt_FVDTNR, n697Sch_TipoAgendamiento, A697Sch_TipoAgendamiento, A179tbCountry, A588Sch_Vin});
                  pr_default.close(17);
                  dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro");
                  // Status 103 from the update cursor means the row is locked by another process.
                  // The error flag is set, and because AnyError is then 1, the else branch below
                  // also adds the generic unexpected-error message. A locked row therefore yields
                  // two messages.
                  if ( (pr_default.getStatus(17) == 103) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Log_Privotro"}), "RecordIsLocked", 1, "");
                     AnyError = 1 ;
                  }
                  // Called after every update statement, including one that reported a lock. Its
                  // body is empty, so it changes nothing.
                  DeferredUpdate1469( ) ;
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        ProcessLevel1469( ) ;
                        if ( AnyError == 0 )
                        {
                           // After the child rows are saved, the record is loaded again through
                           // getByPrimaryKey before the success message is set.
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                           ResetCaption140( ) ;
                        }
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
         EndLevel1469( ) ;
      }
      CloseExtendedTableCursors1469( ) ;
   }

   /// <summary>
   /// Empty hook reached only from Update1469, between the update statement and the child
   /// processing.
   /// </summary>
   protected void DeferredUpdate1469( )
   {
   }

   /// <summary>
   /// Deletes the current record. Its child rows go first, then the parent row through cursor 18 by
   /// country and VIN, and then the form moves to the next record. Unlike insert and update, it
   /// runs no extended-table check.
   /// </summary>
   protected void delete( )
   {
      Gx_mode = "DLT";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      BeforeValidate1469( ) ;
      if ( AnyError == 0 )
      {
         CheckOptimisticConcurrency1469( ) ;
      }
      if ( AnyError == 0 )
      {
         // Fills A734Sch_Final through cursor 19 before the delete rules run.
         OnDeleteControls1469( ) ;
         AfterConfirm1469( ) ;
         if ( AnyError == 0 )
         {
            BeforeDelete1469( ) ;
            if ( AnyError == 0 )
            {
               // Scans all level-70 child rows and deletes each one. RcdFound70 turns 0 when the
               // scan is exhausted, which ends the loop. The parent row is removed only after its
               // children.
               ScanStart1470( ) ;
               while ( RcdFound70 != 0 )
               {
                  getByPrimaryKey1470( ) ;
                  Delete1470( ) ;
                  ScanNext1470( ) ;
               }
               ScanEnd1470( ) ;
               // An error from any child delete stops the parent delete, so the parent row
               // remains.
               if ( AnyError == 0 )
               {
                  /* Using cursor T00149 */
                  pr_default.execute(18, new Object[] {A179tbCountry, A588Sch_Vin});
                  pr_default.close(18);
                  dsDefault.SmartCacheProvider.SetUpdated("Log_Privotro");
                  if ( AnyError == 0 )
                  {
                     if ( AnyError == 0 )
                     {
                        // After the delete, the form moves on. If no next record exists
                        // (RcdFound69 is 0), the fields are cleared and the form switches to
                        // insert mode. Otherwise that record is loaded and shown in update mode.
                        move_next( ) ;
                        if ( RcdFound69 == 0 )
                        {
                           InitAll1469( ) ;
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
                        ResetCaption140( ) ;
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
      }
      // Gx_mode may now be INS or UPD, but EndLevel1469 must run in DLT mode. For example, with
      // INS its IsIns check would skip closing cursor 2. The new mode is kept in sMode69, DLT is
      // set for the call, and the new mode is restored afterwards.
      sMode69 = Gx_mode;
      Gx_mode = "DLT";
      AssignAttri("", false, "Gx_mode", Gx_mode);
      EndLevel1469( ) ;
      Gx_mode = sMode69;
      AssignAttri("", false, "Gx_mode", Gx_mode);
   }

   /// <summary>
   /// Runs standaloneModal, then reads A734Sch_Final and its null flag through cursor 19, filtered
   /// by country and Sch_EstadoActual. The first result slot is read with no status check.
   /// </summary>
   protected void OnDeleteControls1469( )
   {
      standaloneModal( ) ;
      if ( AnyError == 0 )
      {
         /* Using cursor T001421 */
         pr_default.execute(19, new Object[] {A179tbCountry, n605Sch_EstadoActual, A605Sch_EstadoActual});
         A734Sch_Final = T001421_A734Sch_Final[0];
         n734Sch_Final = T001421_n734Sch_Final[0];
         // The value is published as a one-character number with no decimals, for example 1
         // becomes "1".
         AssignAttri("", false, "A734Sch_Final", StringUtil.Str( (decimal)(A734Sch_Final), 1, 0));
         pr_default.close(19);
      }
   }

   /// <summary>
   /// Applies the posted grid rows to the database, one row at a time, from index 0 up to
   /// nRC_GXsfl_286. This loop body never increments nGXsfl_286_idx, so the loop ends only because
   /// a called method advances that index.
   /// </summary>
   protected void ProcessNestedLevel1470( )
   {
      nGXsfl_286_idx = 0;
      while ( nGXsfl_286_idx < nRC_GXsfl_286 )
      {
         ReadRow1470( ) ;
         // A row that neither exists in the database nor was modified (for example an untouched
         // empty row) gets no database action, but its values are still posted back below.
         if ( ( nRcdExists_70 != 0 ) || ( nIsMod_70 != 0 ) )
         {
            standaloneNotModal1470( ) ;
            GetKey1470( ) ;
            // The per-row flags choose the action. A row that does not exist and is not marked
            // deleted is inserted. When GetKey1470 finds the row (RcdFound70 not 0), a row that
            // exists and is marked deleted is deleted, and a row that exists is updated. Example:
            // exists=1, deleted=0, found gives an update.
            if ( ( nRcdExists_70 == 0 ) && ( nRcdDeleted_70 == 0 ) )
            {
               Gx_mode = "INS";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               Insert1470( ) ;
            }
            else
            {
               if ( RcdFound70 != 0 )
               {
                  if ( ( nRcdDeleted_70 != 0 ) && ( nRcdExists_70 != 0 ) )
                  {
                     Gx_mode = "DLT";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Delete1470( ) ;
                  }
                  else
                  {
                     if ( nRcdExists_70 != 0 )
                     {
                        Gx_mode = "UPD";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        Update1470( ) ;
                     }
                  }
               }
               else
               {
                  // The row was expected in the database but was not found, and it was not marked
                  // for deletion. It is reported against this row's date cell, and focus moves
                  // there.
                  if ( nRcdDeleted_70 == 0 )
                  {
                     GXCCtl = "SCH_EVEESTADOFECHA_" + sGXsfl_286_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                     AnyError = 1 ;
                     GX_FocusControl = edtSch_EveEstadoFecha_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
         }
         // Each row's current values are posted back under its control names so the grid is
         // redrawn with what was entered. Dates use the 99/99/9999 mask, and the status is shown
         // as a single digit.
         ChangePostValue(edtSch_EveEstadoFecha_Internalname, context.localUtil.Format(A692Sch_EveEstadoFecha, "99/99/9999"));
         ChangePostValue(cmbSch_EveEstadoNombre_Internalname, StringUtil.RTrim( A693Sch_EveEstadoNombre));
         ChangePostValue(edtSch_EveAgendamiento_Internalname, StringUtil.RTrim( A691Sch_EveAgendamiento));
         ChangePostValue(edtSch_EveFecha_Internalname, context.localUtil.Format(A694Sch_EveFecha, "99/99/9999"));
         ChangePostValue(edtSch_EveHora_Internalname, StringUtil.RTrim( A695Sch_EveHora));
         ChangePostValue(edtSch_EveStatus_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A726Sch_EveStatus), 1, 0, ",", "")));
         ChangePostValue(edtSch_EveZona_Internalname, A793Sch_EveZona);
         ChangePostValue(edtSch_EveCalle_Internalname, A794Sch_EveCalle);
         ChangePostValue(edtSch_EvePosicion_Internalname, A795Sch_EvePosicion);
         ChangePostValue(edtSch_EveEstadoGP_Internalname, A796Sch_EveEstadoGP);
         // Hidden ZT_ fields, suffixed with the row index, carry the row's Z (previously read)
         // values with the posted data.
         ChangePostValue("ZT_Z692Sch_EveEstadoFecha_"+sGXsfl_286_idx, context.localUtil.DToC( Z692Sch_EveEstadoFecha, 0, "/"));
         ChangePostValue("ZT_Z693Sch_EveEstadoNombre_"+sGXsfl_286_idx, StringUtil.RTrim( Z693Sch_EveEstadoNombre));
         ChangePostValue("ZT_Z726Sch_EveStatus_"+sGXsfl_286_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z726Sch_EveStatus), 1, 0, ",", "")));
         ChangePostValue("ZT_Z691Sch_EveAgendamiento_"+sGXsfl_286_idx, StringUtil.RTrim( Z691Sch_EveAgendamiento));
         ChangePostValue("ZT_Z694Sch_EveFecha_"+sGXsfl_286_idx, context.localUtil.DToC( Z694Sch_EveFecha, 0, "/"));
         ChangePostValue("ZT_Z695Sch_EveHora_"+sGXsfl_286_idx, StringUtil.RTrim( Z695Sch_EveHora));
         ChangePostValue("ZT_Z793Sch_EveZona_"+sGXsfl_286_idx, Z793Sch_EveZona);
         ChangePostValue("ZT_Z794Sch_EveCalle_"+sGXsfl_286_idx, Z794Sch_EveCalle);
         ChangePostValue("ZT_Z795Sch_EvePosicion_"+sGXsfl_286_idx, Z795Sch_EvePosicion);
         ChangePostValue("ZT_Z796Sch_EveEstadoGP_"+sGXsfl_286_idx, Z796Sch_EveEstadoGP);
         // The row's exists, deleted and modified flags are posted as numbers of up to four
         // digits, so the next post can rebuild the row state.
         ChangePostValue("nRcdDeleted_70_"+sGXsfl_286_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_70), 4, 0, ",", "")));
         ChangePostValue("nRcdExists_70_"+sGXsfl_286_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_70), 4, 0, ",", "")));
         ChangePostValue("nIsMod_70_"+sGXsfl_286_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_70), 4, 0, ",", "")));
         // Enabled states of the cells are posted only for rows the user modified.
         if ( nIsMod_70 != 0 )
         {
            ChangePostValue("SCH_EVEESTADOFECHA_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveEstadoFecha_Enabled), 5, 0, ".", "")));
            ChangePostValue("SCH_EVEESTADONOMBRE_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbSch_EveEstadoNombre.Enabled), 5, 0, ".", "")));
            ChangePostValue("SCH_EVEAGENDAMIENTO_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveAgendamiento_Enabled), 5, 0, ".", "")));
            ChangePostValue("SCH_EVEFECHA_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveFecha_Enabled), 5, 0, ".", "")));
            ChangePostValue("SCH_EVEHORA_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveHora_Enabled), 5, 0, ".", "")));
            ChangePostValue("SCH_EVESTATUS_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveStatus_Enabled), 5, 0, ".", "")));
            ChangePostValue("SCH_EVEZONA_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveZona_Enabled), 5, 0, ".", "")));
            ChangePostValue("SCH_EVECALLE_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveCalle_Enabled), 5, 0, ".", "")));
            ChangePostValue("SCH_EVEPOSICION_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EvePosicion_Enabled), 5, 0, ".", "")));
            ChangePostValue("SCH_EVEESTADOGP_"+sGXsfl_286_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtSch_EveEstadoGP_Enabled), 5, 0, ".", "")));
         }
      }
      // After the last row, the row buffers and the three flags are reset, so no row state carries
      // over to a later pass.
      InitAll1470( ) ;
      nRcdExists_70 = 0;
      nIsMod_70 = 0;
      nRcdDeleted_70 = 0;
   }

   /// <summary>
   /// ProcessNestedLevel1470 sets Gx_mode to INS, UPD or DLT for each child row. Without the
   /// restore, for example, a parent update would continue in the mode of the last child row.
   /// </summary>
   protected void ProcessLevel1469( )
   {
      /* Save parent mode. */
      sMode69 = Gx_mode;
      ProcessNestedLevel1470( ) ;
      /* Restore parent mode. */
      Gx_mode = sMode69;
      AssignAttri("", false, "Gx_mode", Gx_mode);
   }

   /// <summary>
   /// Closes cursor 2 unless the form is in insert mode. trnEnded is set only when no error
   /// occurred. IsModified is reset on every path. On error, context.wjLoc and context.nUserReturn
   /// are cleared.
   /// </summary>
   protected void EndLevel1469( )
   {
      if ( ! IsIns( ) )
      {
         pr_default.close(2);
      }
      if ( AnyError == 0 )
      {
         BeforeComplete1469( ) ;
      }
      if ( AnyError == 0 )
      {
         if ( AnyError == 0 )
         {
            ConfirmValues140( ) ;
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
   /// Opens scan cursor 20. Status 101 means no row, which leaves RcdFound69 at 0. Otherwise the
   /// first row's country and VIN become the current key and are published to the form. Call this
   /// method, then ScanNext1469 while RcdFound69 is not 0, then ScanEnd1469.
   /// </summary>
   public void ScanStart1469( )
   {
      /* Using cursor T001422 */
      pr_default.execute(20);
      RcdFound69 = 0;
      if ( (pr_default.getStatus(20) != 101) )
      {
         RcdFound69 = 1;
         A179tbCountry = T001422_A179tbCountry[0];
         AssignAttri("", false, "A179tbCountry", A179tbCountry);
         A588Sch_Vin = T001422_A588Sch_Vin[0];
         AssignAttri("", false, "A588Sch_Vin", A588Sch_Vin);
      }
   }

   /// <summary>
   /// Reads the next row from the cursor that ScanStart1469 opened. RcdFound69 is cleared first, so
   /// it is 1 only when another row was read.
   /// </summary>
   protected void ScanNext1469( )
   {
      /* Scan next routine */
      pr_default.readNext(20);
      RcdFound69 = 0;
      if ( (pr_default.getStatus(20) != 101) )
      {
         RcdFound69 = 1;
         A179tbCountry = T001422_A179tbCountry[0];
         AssignAttri("", false, "A179tbCountry", A179tbCountry);
         A588Sch_Vin = T001422_A588Sch_Vin[0];
         AssignAttri("", false, "A588Sch_Vin", A588Sch_Vin);
      }
   }

   /// <summary>
   /// Closes scan cursor 20. The caller must run it after the scan, including when the scan stops
   /// before the end.
   /// </summary>
   protected void ScanEnd1469( )
   {
      pr_default.close(20);
   }

   /// <summary>
   /// Empty rule hook. None of these hooks changes AnyError, so the checks that follow them always
   /// pass in the code shown.
   /// </summary>
   protected void AfterConfirm1469( )
   {
      /* After Confirm Rules */
   }

   protected void BeforeInsert1469( )
   {
      /* Before Insert Rules */
   }

   protected void BeforeUpdate1469( )
   {
      /* Before Update Rules */
   }

   protected void BeforeDelete1469( )
   {
      /* Before Delete Rules */
   }

   protected void BeforeComplete1469( )
   {
      /* Before Complete Rules */
   }

   /// <summary>
   /// First hook run by insert, update and delete, before any other check.
   /// </summary>
   protected void BeforeValidate1469( )
   {
      /* Before Validate Rules */
   }

}

}
