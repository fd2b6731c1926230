/*
 * Maintains one level of a web transaction over rows keyed by country, make and group code
 * (A179tbCountry, A140tbFabrikat, A238tbModGrupo), reading and writing them through numbered
 * cursors on pr_default. Insert, update and delete follow the same sequence: empty hook methods,
 * an extended-table check, an optimistic-concurrency check against the Z snapshot, the cursor
 * statement, cache invalidation and EndLevel1G17. The shared AnyError flag carries failures from
 * step to step, and most later steps run only while it is zero. Gx_mode decides which fields are
 * editable. It is switched to DSP while a row is loaded and to DLT around EndLevel1G17 on delete,
 * and each change is sent to the client. Grid helpers build per-row control names from a
 * zero-padded row index.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
namespace GeneXus.Programs {
	public partial class erpmarcasco : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// On insert, before the screen has been processed (Gx_BScreen 0), a zero estado is kept as
		/// 0 and marked non-null. The group key field is editable only in INS mode, so an existing
		/// row's key cannot be edited.
		/// </summary>
		protected void standaloneModal1G17( )
		{
			if ( IsIns( )  && (0==A259tbModGrupoEstado) && ( Gx_BScreen == 0 ) )
			{
				A259tbModGrupoEstado = 0;
				n259tbModGrupoEstado = false;
			}
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				edttbModGrupo_Enabled = 1;
			}
			else
			{
				edttbModGrupo_Enabled = 0;
			}
		}

		/// <summary>
		/// Reads the non-key columns by the full key through cursor 35, where status 101 means no
		/// row. On a miss, the A fields and RcdFound17 are left as they were.
		/// </summary>
		protected void Load1G17( )
		{
			/* Using cursor T001G37 */
			pr_default.execute(35, new Object[] {A179tbCountry, A140tbFabrikat, A238tbModGrupo});
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound17 = 1;
				A259tbModGrupoEstado = T001G37_A259tbModGrupoEstado[0];
				n259tbModGrupoEstado = T001G37_n259tbModGrupoEstado[0];
				A239tbModGrupoName = T001G37_A239tbModGrupoName[0];
				n239tbModGrupoName = T001G37_n239tbModGrupoName[0];
				A373tbModGrupoOrder = T001G37_A373tbModGrupoOrder[0];
				n373tbModGrupoOrder = T001G37_n373tbModGrupoOrder[0];
				ZM1G17( -11) ;
			}
			pr_default.close(35);
			OnLoadActions1G17( ) ;
		}

		protected void OnLoadActions1G17( )
		{
		}

		/// <summary>
		/// Sets Gx_BScreen to 1 before re-running standaloneModal1G17, so its insert-only default
		/// no longer applies. nIsDirty_17 is reset here, which affects the write test in
		/// Update1G17.
		/// </summary>
		protected void CheckExtendedTable1G17( )
		{
			nIsDirty_17 = 0;
			Gx_BScreen = 1;
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
			standaloneModal1G17( ) ;
		}

		protected void CloseExtendedTableCursors1G17( )
		{
		}

		protected void enableDisable1G17( )
		{
		}

		/// <summary>
		/// Only checks whether the key exists and sets RcdFound17 to 1 or 0. No columns are copied.
		/// </summary>
		protected void GetKey1G17( )
		{
			/* Using cursor T001G38 */
			pr_default.execute(36, new Object[] {A179tbCountry, A140tbFabrikat, A238tbModGrupo});
			if ( (pr_default.getStatus(36) != 101) )
			{
				RcdFound17 = 1;
			}
			else
			{
				RcdFound17 = 0;
			}
			pr_default.close(36);
		}

		protected void getByPrimaryKey1G17( )
		{
			/* Using cursor T001G3 */
			pr_default.execute(1, new Object[] {A179tbCountry, A140tbFabrikat, A238tbModGrupo});
			// A row counts as found only if the cursor returned one and its country equals the
			// requested country.
			if ( (pr_default.getStatus(1) != 101) && ( StringUtil.StrCmp(T001G3_A179tbCountry[0], A179tbCountry) == 0 ) )
			{
				ZM1G17( 11) ;
				RcdFound17 = 1;
				InitializeNonKey1G17( ) ;
				A238tbModGrupo = T001G3_A238tbModGrupo[0];
				A259tbModGrupoEstado = T001G3_A259tbModGrupoEstado[0];
				n259tbModGrupoEstado = T001G3_n259tbModGrupoEstado[0];
				A239tbModGrupoName = T001G3_A239tbModGrupoName[0];
				n239tbModGrupoName = T001G3_n239tbModGrupoName[0];
				A373tbModGrupoOrder = T001G3_A373tbModGrupoOrder[0];
				n373tbModGrupoOrder = T001G3_n373tbModGrupoOrder[0];
				// Keeps the key as the Z snapshot, which later identifies the row for comparison.
				Z179tbCountry = A179tbCountry;
				Z140tbFabrikat = A140tbFabrikat;
				Z238tbModGrupo = A238tbModGrupo;
				// Loads under DSP mode and then restores the caller's mode, and the client is told
				// of both changes.
				sMode17 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				Load1G17( ) ;
				Gx_mode = sMode17;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				// On a miss, the non-key fields are cleared and the defaults are applied under
				// DSP. IsIns is then false, so the estado default in standaloneModal1G17 does not
				// fire.
				RcdFound17 = 0;
				InitializeNonKey1G17( ) ;
				sMode17 = Gx_mode;
				Gx_mode = "DSP";
				AssignAttri("", false, "Gx_mode", Gx_mode);
				standaloneModal1G17( ) ;
				Gx_mode = sMode17;
				AssignAttri("", false, "Gx_mode", Gx_mode);
			}
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes1G17( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Skipped on insert. Status 103 means the row is locked. Otherwise the row is re-read and
		/// compared with the Z values taken at load. A vanished row (101) or any differing column
		/// logs each change and reports RecordWasChanged. For example, if Z373 is 5 and the
		/// database holds 7, it logs Old 5 and Current 7 and sets AnyError to 1.
		/// </summary>
		protected void CheckOptimisticConcurrency1G17( )
		{
			if ( ! ( IsIns( ) ) )
			{
				/* Using cursor T001G2 */
				pr_default.execute(0, new Object[] {A179tbCountry, A140tbFabrikat, A238tbModGrupo});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"ERPMarcasGrupo"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( Z259tbModGrupoEstado != T001G2_A259tbModGrupoEstado[0] ) || ( StringUtil.StrCmp(Z239tbModGrupoName, T001G2_A239tbModGrupoName[0]) != 0 ) || ( Z373tbModGrupoOrder != T001G2_A373tbModGrupoOrder[0] ) )
					{
						if ( Z259tbModGrupoEstado != T001G2_A259tbModGrupoEstado[0] )
						{
							GXUtil.WriteLog("erpmarcasco:[seudo value changed for attri]"+"tbModGrupoEstado");
							GXUtil.WriteLogRaw("Old: ",Z259tbModGrupoEstado);
							GXUtil.WriteLogRaw("Current: ",T001G2_A259tbModGrupoEstado[0]);
						}
						if ( StringUtil.StrCmp(Z239tbModGrupoName, T001G2_A239tbModGrupoName[0]) != 0 )
						{
							GXUtil.WriteLog("erpmarcasco:[seudo value changed for attri]"+"tbModGrupoName");
							GXUtil.WriteLogRaw("Old: ",Z239tbModGrupoName);
							GXUtil.WriteLogRaw("Current: ",T001G2_A239tbModGrupoName[0]);
						}
						if ( Z373tbModGrupoOrder != T001G2_A373tbModGrupoOrder[0] )
						{
							GXUtil.WriteLog("erpmarcasco:[seudo value changed for attri]"+"tbModGrupoOrder");
							GXUtil.WriteLogRaw("Old: ",Z373tbModGrupoOrder);
							GXUtil.WriteLogRaw("Current: ",T001G2_A373tbModGrupoOrder[0]);
						}
						GX_msglist.addItem(context.GetMessage("GXM_waschg", new   object[]  {"ERPMarcasGrupo"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		protected void Insert1G17( )
		{
			BeforeValidate1G17( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1G17( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1G17( 0) ;
				CheckOptimisticConcurrency1G17( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1G17( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1G17( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001G39 */
							pr_default.execute(37, new Object[] {A179tbCountry, A140tbFabrikat, A238tbModGrupo, n259tbModGrupoEstado, A259tbModGrupoEstado, n239tbModGrupoName, A239tbModGrupoName, n373tbModGrupoOrder, A373tbModGrupoOrder});
							// The cache entry for ERPMarcasGrupo is marked updated before the
							// status is read, so it is invalidated even when the insert fails.
							// Status 1 is reported as a duplicate primary key.
							pr_default.close(37);
							dsDefault.SmartCacheProvider.SetUpdated("ERPMarcasGrupo");
							if ( (pr_default.getStatus(37) == 1) )
							{
								GX_msglist.addItem(context.GetMessage("GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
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
							GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// If the concurrency check set AnyError, the stored columns are loaded back
					// into the form.
					Load1G17( ) ;
				}
				EndLevel1G17( ) ;
			}
			CloseExtendedTableCursors1G17( ) ;
		}

		protected void Update1G17( )
		{
			BeforeValidate1G17( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1G17( ) ;
			}
			// Only nIsMod_17 or nIsDirty_17 lets the write happen. When neither is set, only
			// BeforeValidate1G17 and CheckExtendedTable1G17 run, and nothing is written.
			if ( ( nIsMod_17 != 0 ) || ( nIsDirty_17 != 0 ) )
			{
				if ( AnyError == 0 )
				{
					CheckOptimisticConcurrency1G17( ) ;
					if ( AnyError == 0 )
					{
						AfterConfirm1G17( ) ;
						if ( AnyError == 0 )
						{
							BeforeUpdate1G17( ) ;
							if ( AnyError == 0 )
							{
								/* Using cursor T001G40 */
								pr_default.execute(38, new Object[] {n259tbModGrupoEstado, A259tbModGrupoEstado, n239tbModGrupoName, A239tbModGrupoName, n373tbModGrupoOrder, A373tbModGrupoOrder, A179tbCountry, A140tbFabrikat, A238tbModGrupo});
								pr_default.close(38);
								dsDefault.SmartCacheProvider.SetUpdated("ERPMarcasGrupo");
								// Status 103 from the update cursor means the row is locked, and
								// it is reported like a concurrency lock.
								if ( (pr_default.getStatus(38) == 103) )
								{
									GX_msglist.addItem(context.GetMessage("GXM_lock", new   object[]  {"ERPMarcasGrupo"}), "RecordIsLocked", 1, "");
									AnyError = 1;
								}
								DeferredUpdate1G17( ) ;
								if ( AnyError == 0 )
								{
									if ( AnyError == 0 )
									{
										// After a successful update the row is read again, so the
										// Z snapshot matches the stored values for the next
										// concurrency check.
										getByPrimaryKey1G17( ) ;
									}
								}
								else
								{
									GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
									AnyError = 1;
								}
							}
						}
					}
					EndLevel1G17( ) ;
				}
			}
			CloseExtendedTableCursors1G17( ) ;
		}

		protected void DeferredUpdate1G17( )
		{
		}

		protected void Delete1G17( )
		{
			// Delete forces DLT mode, skips CheckExtendedTable1G17 and removes the row by its full
			// key through cursor 39.
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			BeforeValidate1G17( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1G17( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1G17( ) ;
				AfterConfirm1G17( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1G17( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001G41 */
						pr_default.execute(39, new Object[] {A179tbCountry, A140tbFabrikat, A238tbModGrupo});
						pr_default.close(39);
						dsDefault.SmartCacheProvider.SetUpdated("ERPMarcasGrupo");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage("GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// Gx_mode was already set to DLT at the start, so the value saved and restored around
			// EndLevel1G17 is also DLT.
			sMode17 = Gx_mode;
			Gx_mode = "DLT";
			AssignAttri("", false, "Gx_mode", Gx_mode);
			EndLevel1G17( ) ;
			Gx_mode = sMode17;
			AssignAttri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls1G17( )
		{
			standaloneModal1G17( ) ;
		}

		/// <summary>
		/// Cursor 0 is opened by the concurrency check only outside insert, so it is closed only
		/// then. On error, the redirect location and user-return flag are cleared, so the response
		/// does not leave the form.
		/// </summary>
		protected void EndLevel1G17( )
		{
			if ( ! ( IsIns( ) ) )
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
		/// Opens cursor 40 over the group codes for the current country and make and loads the
		/// first one. Callers then call ScanNext1G17 until RcdFound17 is 0, and ScanEnd1G17 to
		/// close the cursor.
		/// </summary>
		public void ScanStart1G17( )
		{
			/* Using cursor T001G42 */
			pr_default.execute(40, new Object[] {A179tbCountry, A140tbFabrikat});
			RcdFound17 = 0;
			if ( (pr_default.getStatus(40) != 101) )
			{
				RcdFound17 = 1;
				A238tbModGrupo = T001G42_A238tbModGrupo[0];
			}
		}

		protected void ScanNext1G17( )
		{
			// Advances the same open cursor and sets RcdFound17 to 0 when no row is left, so the
			// caller's loop stops.
			pr_default.readNext(40);
			RcdFound17 = 0;
			if ( (pr_default.getStatus(40) != 101) )
			{
				RcdFound17 = 1;
				A238tbModGrupo = T001G42_A238tbModGrupo[0];
			}
		}

		protected void ScanEnd1G17( )
		{
			pr_default.close(40);
		}

		protected void AfterConfirm1G17( )
		{
		}

		protected void BeforeInsert1G17( )
		{
		}

		protected void BeforeUpdate1G17( )
		{
		}

		protected void BeforeDelete1G17( )
		{
		}

		protected void BeforeComplete1G17( )
		{
		}

		protected void BeforeValidate1G17( )
		{
		}

		/// <summary>
		/// Used in display and delete modes, so no key or data field can be edited.
		/// </summary>
		protected void DisableAttributes1G17( )
		{
			edttbModGrupo_Enabled = 0;
			edttbModGrupoName_Enabled = 0;
			edttbModGrupoOrder_Enabled = 0;
			cmbtbModGrupoEstado.Enabled = 0;
		}

		protected void send_integrity_lvl_hashes1G17( )
		{
		}

		protected void send_integrity_lvl_hashes1G6( )
		{
		}

		/// <summary>
		/// Names each grid control with the current row suffix. The fel variant builds the same
		/// names from sGXsfl_90_fel_idx instead.
		/// </summary>
		protected void SubsflControlProps_907( )
		{
			edttbModGrup_Internalname = "TBMODGRUP_"+sGXsfl_90_idx;
			edttbModGrupName_Internalname = "TBMODGRUPNAME_"+sGXsfl_90_idx;
			edttbModGrupOrder_Internalname = "TBMODGRUPORDER_"+sGXsfl_90_idx;
			edttbModGrupGrup_Internalname = "TBMODGRUPGRUP_"+sGXsfl_90_idx;
			cmbtbModGrupEstado_Internalname = "TBMODGRUPESTADO_"+sGXsfl_90_idx;
		}

		protected void SubsflControlProps_fel_907( )
		{
			edttbModGrup_Internalname = "TBMODGRUP_"+sGXsfl_90_fel_idx;
			edttbModGrupName_Internalname = "TBMODGRUPNAME_"+sGXsfl_90_fel_idx;
			edttbModGrupOrder_Internalname = "TBMODGRUPORDER_"+sGXsfl_90_fel_idx;
			edttbModGrupGrup_Internalname = "TBMODGRUPGRUP_"+sGXsfl_90_fel_idx;
			cmbtbModGrupEstado_Internalname = "TBMODGRUPESTADO_"+sGXsfl_90_fel_idx;
		}

		/// <summary>
		/// The index must be advanced and formatted before the names are built. For example, if
		/// nGXsfl_90_idx is 7, it becomes 8 and sGXsfl_90_idx becomes "0008", so the row's controls
		/// are TBMODGRUP_0008 and so on when SendRow1G7 runs.
		/// </summary>
		protected void AddRow1G7( )
		{
			nGXsfl_90_idx = (int)(nGXsfl_90_idx+1);
			sGXsfl_90_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_90_idx), 4, 0), 4, "0");
			SubsflControlProps_907( ) ;
			SendRow1G7( ) ;
		}
	}
}
