/*
 * Manages the persistence of one AGENTE header record and its grid of model-group rows. The record
 * is keyed by country and agent code. Insert, update and delete each run a fixed chain of rule
 * hooks and cursor calls, and the shared AnyError flag stops later steps once any step fails.
 * Header writes come first, and then ProcessNestedLevel0Z55 walks the grid rows and inserts,
 * updates or deletes each one according to its posted state flags. Gx_mode is shared state:
 * several routines switch it for a while and restore it afterwards. Scan routines let a caller
 * step through every header key in order.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	public partial class agentemetas : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Checks for concurrent changes only when not inserting. It re-reads the header through
		/// cursor 8 and compares the Z snapshot against the stored row. Cursor 8 stays open here,
		/// and EndLevel0Z54 closes it when the mode is not insert.
		/// </summary>
		protected void CheckOptimisticConcurrency0Z54( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor T000Z11 */
				pr_default.execute(8, new Object[] {A179tbCountry, A134CODIGOAGENTE});
				// Status 103 means another session holds a lock on the row.
				if ( (pr_default.getStatus(8) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AGENTE"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Status 101 means the row is no longer there, which counts as a change.
					// Otherwise, any one of the four non-key columns differing from its snapshot
					// also counts as a change.
					if ( ( (pr_default.getStatus(8) == 101) || ( StringUtil.StrCmp(Z135RZAGENTE, T000Z11_A135RZAGENTE[0]) != 0 ) || ( Z535DMRAgente != T000Z11_A535DMRAgente[0] ) || ( Z532ForumAgente != T000Z11_A532ForumAgente[0] ) || ( StringUtil.StrCmp(Z531RutAgenteRecep, T000Z11_A531RutAgenteRecep[0]) != 0 ) ) )
					{
						// Each differing column is logged with its old and current value. Only one
						// "was changed" message is raised afterwards, however many columns differ.
						if ( ( StringUtil.StrCmp(Z135RZAGENTE, T000Z11_A135RZAGENTE[0]) != 0 ) )
						{
							GXUtil.WriteLog("agentemetas:[seudo value changed for attri]"+"RZAGENTE");
							GXUtil.WriteLogRaw("Old: ",Z135RZAGENTE);
							GXUtil.WriteLogRaw("Current: ",T000Z11_A135RZAGENTE[0]);
						}
						if ( ( Z535DMRAgente != T000Z11_A535DMRAgente[0] ) )
						{
							GXUtil.WriteLog("agentemetas:[seudo value changed for attri]"+"DMRAgente");
							GXUtil.WriteLogRaw("Old: ",Z535DMRAgente);
							GXUtil.WriteLogRaw("Current: ",T000Z11_A535DMRAgente[0]);
						}
						if ( ( Z532ForumAgente != T000Z11_A532ForumAgente[0] ) )
						{
							GXUtil.WriteLog("agentemetas:[seudo value changed for attri]"+"ForumAgente");
							GXUtil.WriteLogRaw("Old: ",Z532ForumAgente);
							GXUtil.WriteLogRaw("Current: ",T000Z11_A532ForumAgente[0]);
						}
						if ( ( StringUtil.StrCmp(Z531RutAgenteRecep, T000Z11_A531RutAgenteRecep[0]) != 0 ) )
						{
							GXUtil.WriteLog("agentemetas:[seudo value changed for attri]"+"RutAgenteRecep");
							GXUtil.WriteLogRaw("Old: ",Z531RutAgenteRecep);
							GXUtil.WriteLogRaw("Current: ",T000Z11_A531RutAgenteRecep[0]);
						}
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AGENTE"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Steps run in order: validate, check the extended table, snapshot, check concurrency,
		/// confirm, run before-insert rules, write, then process the grid. Each step runs only
		/// while AnyError is still 0.
		/// </summary>
		protected void Insert0Z54( )
		{
			BeforeValidate0Z54( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Z54( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0Z54( 0) ;
				CheckOptimisticConcurrency0Z54( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Z54( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Z54( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000Z12 */
							pr_default.execute(16, new Object[] {A134CODIGOAGENTE, n135RZAGENTE, A135RZAGENTE, n535DMRAgente, A535DMRAgente, n532ForumAgente, A532ForumAgente, n531RutAgenteRecep, A531RutAgenteRecep, A179tbCountry});
							pr_default.close(16);
							// The AGENTE cache entry is marked updated before the status is
							// checked, so this also happens when the insert failed as a duplicate.
							dsDefault.SmartCacheProvider.SetUpdated("AGENTE");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(16) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									/* Save values for previous() function. */
									ProcessLevel0Z54( ) ;
									if ( AnyError == 0 )
									{
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
										ResetCaption0Z0( ) ;
									}
								}
							}
						}
						else
						{
							// Reached when the before-insert rules raised AnyError. A generic
							// unexpected-error message is added alongside theirs.
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the header is reloaded instead of being
					// written.
					Load0Z54( ) ;
				}
				// EndLevel0Z54 runs whenever validation passed, even if a later step failed.
				// Closing the extended-table cursors follows in every case.
				EndLevel0Z54( ) ;
			}
			CloseExtendedTableCursors0Z54( ) ;
		}

		/// <summary>
		/// Mirrors Insert0Z54. The difference is that the update cursor takes the non-key columns
		/// first and the key columns last.
		/// </summary>
		protected void Update0Z54( )
		{
			BeforeValidate0Z54( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Z54( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Z54( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Z54( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0Z54( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T000Z13 */
							pr_default.execute(17, new Object[] {n135RZAGENTE, A135RZAGENTE, n535DMRAgente, A535DMRAgente, n532ForumAgente, A532ForumAgente, n531RutAgenteRecep, A531RutAgenteRecep, A179tbCountry, A134CODIGOAGENTE});
							pr_default.close(17);
							dsDefault.SmartCacheProvider.SetUpdated("AGENTE");
							// Status 103 means the row is locked. The error is recorded, but
							// DeferredUpdate0Z54 still runs before the AnyError check.
							if ( (pr_default.getStatus(17) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AGENTE"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0Z54( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									/* Save values for previous() function. */
									ProcessLevel0Z54( ) ;
									if ( AnyError == 0 )
									{
										// After the grid is processed, the header is re-read so
										// the form shows the stored values.
										getByPrimaryKey( ) ;
										endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
										endTrnMsgCod = "SuccessfullyUpdated";
										ResetCaption0Z0( ) ;
									}
								}
							}
							else
							{
								// Reached when the lock check or DeferredUpdate0Z54 set AnyError
								// after the update cursor ran.
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0Z54( ) ;
			}
			CloseExtendedTableCursors0Z54( ) ;
		}

		protected void DeferredUpdate0Z54( )
		{
		}

		/// <summary>
		/// Deletes the current header and then moves to the next record. If there is no next
		/// record, the form is cleared and switches to insert mode. If there is one, it is loaded
		/// in update mode.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate0Z54( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Z54( ) ;
			}
			if ( AnyError == 0 )
			{
				// The referential checks run before the after-confirm rules. Any row still
				// referencing this agent blocks the delete through AnyError.
				OnDeleteControls0Z54( ) ;
				AfterConfirm0Z54( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0Z54( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T000Z14 */
						pr_default.execute(18, new Object[] {A179tbCountry, A134CODIGOAGENTE});
						pr_default.close(18);
						dsDefault.SmartCacheProvider.SetUpdated("AGENTE");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								// move_next sets RcdFound54, and its value decides the mode the
								// form lands in after the delete.
								move_next( ) ;
								if ( RcdFound54 == 0 )
								{
									InitAll0Z54( ) ;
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
								ResetCaption0Z0( ) ;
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
			// EndLevel0Z54 must see DLT so that IsIns() is false and cursor 8 gets closed. The INS
			// or UPD mode chosen above is restored afterwards.
			sMode54 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel0Z54( ) ;
			Gx_mode = sMode54;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Looks for dependent rows in five tables that match the same country and agent code; one
		/// of these lookups runs on the pr_finanzas data store. Any status other than 101 means a
		/// row exists, and the error names the dependent entity. All five checks run, so every
		/// blocking reference is reported at once.
		/// </summary>
		protected void OnDeleteControls0Z54( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor T000Z15 */
				pr_finanzas.execute(0, new Object[] {A179tbCountry, A134CODIGOAGENTE});
				if ( (pr_finanzas.getStatus(0) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"DTESii2"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_finanzas.close(0);
				/* Using cursor T000Z16 */
				pr_default.execute(19, new Object[] {A179tbCountry, A134CODIGOAGENTE});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Sucursal"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
				/* Using cursor T000Z17 */
				pr_default.execute(20, new Object[] {A179tbCountry, A134CODIGOAGENTE});
				if ( (pr_default.getStatus(20) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Locales"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(20);
				/* Using cursor T000Z18 */
				pr_default.execute(21, new Object[] {A179tbCountry, A134CODIGOAGENTE});
				if ( (pr_default.getStatus(21) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"CCSGrupo Lista"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(21);
				/* Using cursor T000Z19 */
				pr_default.execute(22, new Object[] {A179tbCountry, A134CODIGOAGENTE});
				if ( (pr_default.getStatus(22) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {"Marcas"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(22);
			}
		}

		/// <summary>
		/// Handles each posted grid row, from index 0 up to nRC_GXsfl_56. A row that neither
		/// existed nor was modified is skipped. A new row (exists 0, deleted 0) is inserted. A row
		/// found in the table that existed is deleted if it is flagged deleted, and updated
		/// otherwise. A row that existed but can no longer be found, and is not flagged deleted,
		/// raises a record-deleted error on its TBFABRIKAT cell. For example, a row added and then
		/// removed in the same edit (exists 0, deleted 1) reaches the else branch and is ignored
		/// when GetKey0Z55 finds nothing.
		/// </summary>
		protected void ProcessNestedLevel0Z55( )
		{
			nGXsfl_56_idx = 0;
			while ( nGXsfl_56_idx < nRC_GXsfl_56 )
			{
				ReadRow0Z55( ) ;
				if ( ( nRcdExists_55 != 0 ) || ( nIsMod_55 != 0 ) )
				{
					standaloneNotModal0Z55( ) ;
					GetKey0Z55( ) ;
					if ( ( nRcdExists_55 == 0 ) && ( nRcdDeleted_55 == 0 ) )
					{
						Gx_mode = "INS";
						AssignAttri("", false, "Gx_mode", Gx_mode);
						Insert0Z55( ) ;
					}
					else
					{
						if ( RcdFound55 != 0 )
						{
							if ( ( nRcdDeleted_55 != 0 ) && ( nRcdExists_55 != 0 ) )
							{
								Gx_mode = "DLT";
								AssignAttri("", false, "Gx_mode", Gx_mode);
								Delete0Z55( ) ;
							}
							else
							{
								if ( nRcdExists_55 != 0 )
								{
									Gx_mode = "UPD";
									AssignAttri("", false, "Gx_mode", Gx_mode);
									Update0Z55( ) ;
								}
							}
						}
						else
						{
							if ( nRcdDeleted_55 == 0 )
							{
								GXCCtl = "TBFABRIKAT_" + sGXsfl_56_idx;
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
								AnyError = 1;
								GX_FocusControl = edttbFabrikat_Internalname;
								AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
							}
						}
					}
				}
				// Every row's values, Z snapshots and state flags are written back into the post
				// data, so the next round trip rebuilds the grid with the same state. Numbers are
				// formatted as whole numbers with no decimals.
				ChangePostValue( edttbFabrikat_Internalname, StringUtil.RTrim( A140tbFabrikat)) ;
				ChangePostValue( edttbModGrup_Internalname, StringUtil.RTrim( A139tbModGrup)) ;
				ChangePostValue( edttbModGrupMetaOrden_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A541tbModGrupMetaOrden), 2, 0, ",", ""))) ;
				ChangePostValue( edttbModGrupName_Internalname, StringUtil.RTrim( A185tbModGrupName)) ;
				ChangePostValue( "ZT_Z140tbFabrikat_"+sGXsfl_56_idx, StringUtil.RTrim( Z140tbFabrikat)) ;
				ChangePostValue( "ZT_Z139tbModGrup_"+sGXsfl_56_idx, StringUtil.RTrim( Z139tbModGrup)) ;
				ChangePostValue( "ZT_Z541tbModGrupMetaOrden_"+sGXsfl_56_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z541tbModGrupMetaOrden), 2, 0, ",", ""))) ;
				ChangePostValue( "nRC_GXsfl_86_"+sGXsfl_56_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_86), 8, 0, ",", ""))) ;
				ChangePostValue( "nRcdDeleted_55_"+sGXsfl_56_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_55), 4, 0, ",", ""))) ;
				ChangePostValue( "nRcdExists_55_"+sGXsfl_56_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_55), 4, 0, ",", ""))) ;
				ChangePostValue( "nIsMod_55_"+sGXsfl_56_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_55), 4, 0, ",", ""))) ;
				// Enabled states are posted back only for rows that were modified.
				if ( nIsMod_55 != 0 )
				{
					ChangePostValue( "TBFABRIKAT_"+sGXsfl_56_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbFabrikat_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "TBMODGRUP_"+sGXsfl_56_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrup_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "TBMODGRUPMETAORDEN_"+sGXsfl_56_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupMetaOrden_Enabled), 5, 0, ".", ""))) ;
					ChangePostValue( "TBMODGRUPNAME_"+sGXsfl_56_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edttbModGrupName_Enabled), 5, 0, ".", ""))) ;
				}
			}
			// The per-row flags are cleared after the loop so that the last row's state does not
			// carry over.
			InitAll0Z55( ) ;
			nRcdExists_55 = 0;
			nIsMod_55 = 0;
			nRcdDeleted_55 = 0;
		}

		/// <summary>
		/// Each grid row sets Gx_mode to its own INS, UPD or DLT, so the header's mode has to be
		/// saved and restored around the loop.
		/// </summary>
		protected void ProcessLevel0Z54( )
		{
			/* Save parent mode. */
			sMode54 = Gx_mode;
			ProcessNestedLevel0Z55( ) ;
			/* Restore parent mode. */
			Gx_mode = sMode54;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		/// <summary>
		/// Closes the concurrency cursor that was opened outside insert mode. On success it runs
		/// the before-complete rules, confirms values and sets trnEnded. IsModified is cleared in
		/// every case.
		/// </summary>
		protected void EndLevel0Z54( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(8);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete0Z54( ) ;
			}
			if ( AnyError == 0 )
			{
				if ( AnyError == 0 )
				{
					ConfirmValues0Z0( ) ;
				}
				trnEnded = 1;
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On failure, the redirect target and user-return flag are cleared so the page
				// stays put and shows the errors.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 23 with no filter and loads the first header key into A179tbCountry and
		/// A134CODIGOAGENTE, setting RcdFound54 to 1 if a row exists. Callers go on with
		/// ScanNext0Z54 and finish with ScanEnd0Z54, which closes the cursor.
		/// </summary>
		public void ScanStart0Z54( )
		{
			/* Scan By routine */
			/* Using cursor T000Z27 */
			pr_default.execute(23);
			RcdFound54 = 0;
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound54 = 1;
				A179tbCountry = T000Z27_A179tbCountry[0];
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
				A134CODIGOAGENTE = T000Z27_A134CODIGOAGENTE[0];
				// The agent code is shown as a whole number up to 6 digits wide.
				AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
			}
		}

		protected void ScanNext0Z54( )
		{
			/* Scan next routine */
			pr_default.readNext(23);
			RcdFound54 = 0;
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound54 = 1;
				A179tbCountry = T000Z27_A179tbCountry[0];
				AssignAttri("", false, "A179tbCountry", A179tbCountry);
				A134CODIGOAGENTE = T000Z27_A134CODIGOAGENTE[0];
				AssignAttri("", false, "A134CODIGOAGENTE", StringUtil.LTrimStr( (decimal)(A134CODIGOAGENTE), 6, 0));
			}
		}

		protected void ScanEnd0Z54( )
		{
			pr_default.close(23);
		}

		protected void AfterConfirm0Z54( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0Z54( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0Z54( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0Z54( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0Z54( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0Z54( )
		{
			/* Before Validate Rules */
		}

		/// <summary>
		/// Locks the country, agent code and company-name fields on the form.
		/// </summary>
		protected void DisableAttributes0Z54( )
		{
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtCODIGOAGENTE_Enabled = 0;
			AssignProp("", false, edtCODIGOAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCODIGOAGENTE_Enabled), 5, 0), true);
			edtRZAGENTE_Enabled = 0;
			AssignProp("", false, edtRZAGENTE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtRZAGENTE_Enabled), 5, 0), true);
		}

		/// <summary>
		/// With JID 9 or 0, the meta-order snapshot comes from cursor 6's buffer when not
		/// inserting, and from the current value when inserting. With JID -9, all grid fields are
		/// snapshotted from their current values; Load0Z55 uses this after a read.
		/// </summary>
		protected void ZM0Z55( short GX_JID )
		{
			if ( ( GX_JID == 9 ) || ( GX_JID == 0 ) )
			{
				if ( ! IsIns( ) )
				{
					Z541tbModGrupMetaOrden = T000Z9_A541tbModGrupMetaOrden[0];
				}
				else
				{
					Z541tbModGrupMetaOrden = A541tbModGrupMetaOrden;
				}
			}
			if ( GX_JID == -9 )
			{
				Z134CODIGOAGENTE = A134CODIGOAGENTE;
				Z541tbModGrupMetaOrden = A541tbModGrupMetaOrden;
				Z179tbCountry = A179tbCountry;
				Z140tbFabrikat = A140tbFabrikat;
				Z139tbModGrup = A139tbModGrup;
				Z185tbModGrupName = A185tbModGrupName;
			}
		}

		protected void standaloneNotModal0Z55( )
		{
		}

		/// <summary>
		/// The row's key columns, Fabrikat and ModGrup, can be edited only in insert mode. In
		/// update, display and delete modes they are locked.
		/// </summary>
		protected void standaloneModal0Z55( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				edttbFabrikat_Enabled = 0;
			}
			else
			{
				edttbFabrikat_Enabled = 1;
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
		/// Fetches the non-key columns of one grid row by the full four-part key through cursor 24.
		/// If no row is found, RcdFound55 and the current values are left untouched.
		/// </summary>
		protected void Load0Z55( )
		{
			/* Using cursor T000Z28 */
			pr_default.execute(24, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup});
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound55 = 1;
				A541tbModGrupMetaOrden = T000Z28_A541tbModGrupMetaOrden[0];
				n541tbModGrupMetaOrden = T000Z28_n541tbModGrupMetaOrden[0];
				A185tbModGrupName = T000Z28_A185tbModGrupName[0];
				n185tbModGrupName = T000Z28_n185tbModGrupName[0];
				ZM0Z55( -9) ;
			}
			pr_default.close(24);
			OnLoadActions0Z55( ) ;
		}

		protected void OnLoadActions0Z55( )
		{
		}

		/// <summary>
		/// Confirms that the row's Fabrikat and ModGrup form an existing model for the header's
		/// country through cursor 7, and copies its name into A185tbModGrupName. A missing model
		/// puts an error on the row's TBMODGRUP cell and moves focus to Fabrikat.
		/// </summary>
		protected void CheckExtendedTable0Z55( )
		{
			nIsDirty_55 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal0Z55( ) ;
			/* Using cursor T000Z10 */
			pr_default.execute(7, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
			if ( (pr_default.getStatus(7) == 101) )
			{
				GXCCtl = "TBMODGRUP_" + sGXsfl_56_idx;
				GX_msglist.addItem("No existe 'Modelo'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edttbFabrikat_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A185tbModGrupName = T000Z10_A185tbModGrupName[0];
			n185tbModGrupName = T000Z10_n185tbModGrupName[0];
			pr_default.close(7);
		}

		protected void CloseExtendedTableCursors0Z55( )
		{
			pr_default.close(7);
		}

		protected void enableDisable0Z55( )
		{
		}

		/// <summary>
		/// Does the same model lookup for an asynchronous request and writes a small array as the
		/// response. For example, if the model name is "Sedan" the response is [["Sedan"]], and if
		/// no model is found ",101" is appended to the outer array.
		/// </summary>
		protected void gxLoad_10( string A179tbCountry ,
								  string A140tbFabrikat ,
								  string A139tbModGrup )
		{
			/* Using cursor T000Z29 */
			pr_default.execute(25, new Object[] {A179tbCountry, A140tbFabrikat, A139tbModGrup});
			if ( (pr_default.getStatus(25) == 101) )
			{
				GXCCtl = "TBMODGRUP_" + sGXsfl_56_idx;
				GX_msglist.addItem("No existe 'Modelo'.", "ForeignKeyNotFound", 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edttbFabrikat_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			A185tbModGrupName = T000Z29_A185tbModGrupName[0];
			n185tbModGrupName = T000Z29_n185tbModGrupName[0];
			GxWebStd.set_html_headers( context, 0, "", "");
			context.AddJavascriptSource("gxsls.js", context.GetScriptsPath()+"gxsls.js", false, true);
			AddString( "[[")
			;
			AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A185tbModGrupName))+"\"")
			;
			AddString( "]")
			;
			if ( (pr_default.getStatus(25) == 101) )
			{
				AddString( ",")
				;
				AddString( "101")
				;
			}
			AddString( "]")
			;
			pr_default.close(25);
		}

		/// <summary>
		/// Only tests whether the grid row's four-part key exists, setting RcdFound55 to 1 or 0
		/// without loading any columns.
		/// </summary>
		protected void GetKey0Z55( )
		{
			/* Using cursor T000Z30 */
			pr_default.execute(26, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup});
			if ( (pr_default.getStatus(26) != 101) )
			{
				RcdFound55 = 1;
			}
			else
			{
				RcdFound55 = 0;
			}
			pr_default.close(26);
		}

		/// <summary>
		/// Reads one grid row by key through cursor 6. ZM0Z55(9) takes its snapshot from cursor 6's
		/// buffer, which is why cursor 6 is closed only at the end. The mode is switched to DSP for
		/// a while so that standaloneModal0Z55 locks the key columns before Load0Z55 runs, and then
		/// the caller's mode is restored.
		/// </summary>
		protected void getByPrimaryKey0Z55( )
		{
			/* Using cursor T000Z9 */
			pr_default.execute(6, new Object[] {A179tbCountry, A134CODIGOAGENTE, A140tbFabrikat, A139tbModGrup});
			if ( (pr_default.getStatus(6) != 101) )
			{
				ZM0Z55( 9) ;
				RcdFound55 = 1;
				InitializeNonKey0Z55( ) ;
				A541tbModGrupMetaOrden = T000Z9_A541tbModGrupMetaOrden[0];
				n541tbModGrupMetaOrden = T000Z9_n541tbModGrupMetaOrden[0];
				A140tbFabrikat = T000Z9_A140tbFabrikat[0];
				A139tbModGrup = T000Z9_A139tbModGrup[0];
				Z179tbCountry = A179tbCountry;
				Z134CODIGOAGENTE = A134CODIGOAGENTE;
				Z140tbFabrikat = A140tbFabrikat;
				Z139tbModGrup = A139tbModGrup;
				sMode55 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0Z55( ) ;
				Load0Z55( ) ;
				Gx_mode = sMode55;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// When no row matches, the non-key fields are reset, and the DSP switch still runs
				// so the key columns end up locked.
				RcdFound55 = 0;
				InitializeNonKey0Z55( ) ;
				sMode55 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal0Z55( ) ;
				Gx_mode = sMode55;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			// In display or delete mode the whole row is disabled for editing.
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes0Z55( ) ;
			}
			pr_default.close(6);
		}
	}
}
